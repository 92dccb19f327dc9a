// Stand-in for the ComponentFactory Krypton Toolkit: KryptonTextBox, KryptonComboBox,
// KryptonCheckBox and KryptonRadioButton, the Windows Forms controls themselves with the fonts,
// colours and borders of their palettes applied whenever a palette value changes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
	public class KryptonTextBox : TextBox
	{
		public KryptonTextBox()
		{
			StateCommon = new PaletteTriple(ApplyPalette);
		}

		public PaletteMode PaletteMode { get; set; }
		public PaletteTriple StateCommon { get; private set; }

		private void ApplyPalette()
		{
			if (StateCommon.Content.Font != null)
			{
				Font = StateCommon.Content.Font;
			}
			if (!StateCommon.Content.Color1.IsEmpty)
			{
				ForeColor = StateCommon.Content.Color1;
			}
			if (!StateCommon.Back.Color1.IsEmpty)
			{
				BackColor = StateCommon.Back.Color1;
			}
			// Only whether a border shows is taken from the palette; its colours and width are
			// ignored. Krypton, by contrast, draws the border in the palette's colours.
			BorderStyle = StateCommon.Border.DrawBorders == PaletteDrawBorders.None || StateCommon.Border.Draw == InheritBool.False
				? BorderStyle.None : BorderStyle.FixedSingle;
		}
	}

	public class KryptonComboBox : ComboBox
	{
		public KryptonComboBox()
		{
			StateCommon = new PaletteComboBoxStates(ApplyPalette);
			StateActive = new PaletteComboBoxStates(ApplyPalette);
		}

		public PaletteMode PaletteMode { get; set; }
		public PaletteComboBoxStates StateCommon { get; private set; }
		public PaletteComboBoxStates StateActive { get; private set; }

		/// <summary>
		/// Only StateCommon is read here; StateActive is kept but never applied. Krypton uses
		/// StateActive while the combo box is active, meaning focused or under the mouse.
		/// </summary>
		private void ApplyPalette()
		{
			if (StateCommon.ComboBox.Content.Font != null)
			{
				Font = StateCommon.ComboBox.Content.Font;
			}
			if (!StateCommon.Item.Content.ShortText.Color1.IsEmpty)
			{
				ForeColor = StateCommon.Item.Content.ShortText.Color1;
			}
		}
	}

	public class KryptonCheckBox : CheckBox
	{
		public KryptonCheckBox()
		{
			StateCommon = new PaletteContent(ApplyPalette);
			Values = new ContentValues(this, ApplyPalette);
			AutoSize = true;
		}

		public PaletteMode PaletteMode { get; set; }
		public PaletteContent StateCommon { get; private set; }
		public ContentValues Values { get; private set; }

		private void ApplyPalette()
		{
			Palettes.Apply(this, StateCommon, Values);
		}
	}

	public class KryptonRadioButton : RadioButton
	{
		public KryptonRadioButton()
		{
			StateCommon = new PaletteContent(ApplyPalette);
			Values = new ContentValues(this, ApplyPalette);
			AutoSize = true;
		}

		public PaletteMode PaletteMode { get; set; }
		public PaletteContent StateCommon { get; private set; }
		public ContentValues Values { get; private set; }

		private void ApplyPalette()
		{
			Palettes.Apply(this, StateCommon, Values);
		}
	}

	internal static class Palettes
	{
		/// <summary>
		/// Gives a check box or radio button the font, colour and padding of its palette and the
		/// image of its values.
		/// </summary>
		internal static void Apply(ButtonBase Target, PaletteContent Content, ContentValues Values)
		{
			if (Content.ShortText.Font != null)
			{
				Target.Font = Content.ShortText.Font;
			}
			if (!Content.ShortText.Color1.IsEmpty)
			{
				Target.ForeColor = Content.ShortText.Color1;
			}
			if (Content.Padding != new Padding(-1))
			{
				Padding p = Content.Padding;
				Target.Padding = new Padding(Math.Max(p.Left, 0), Math.Max(p.Top, 0), Math.Max(p.Right, 0), Math.Max(p.Bottom, 0));
			}
			Target.Image = Values.Image;
		}
	}
}
