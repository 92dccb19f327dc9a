// Stand-in for the ComponentFactory Krypton Toolkit: the palette objects (StateCommon, StateNormal,
// OverrideFocus, ...) and content values that Fence's designers set. An unset value (Color.Empty,
// a null font, Inherit, -1) falls through to the next palette in the owner's chain; every change
// tells the owner, which repaints or restyles itself.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
	public abstract class PaletteItem
	{
		protected readonly Action m_Changed;

		protected PaletteItem(Action Changed)
		{
			m_Changed = Changed;
		}

		protected void Set<T>(ref T Field, T Value)
		{
			Field = Value;
			if (m_Changed != null)
			{
				m_Changed();
			}
		}
	}

	public class PaletteBack : PaletteItem
	{
		private Color m_Color1 = Color.Empty;
		private Color m_Color2 = Color.Empty;
		private PaletteColorStyle m_ColorStyle = PaletteColorStyle.Inherit;
		private Image m_Image;
		private PaletteImageStyle m_ImageStyle = PaletteImageStyle.Inherit;

		public PaletteBack(Action Changed) : base(Changed) { }

		public Color Color1 { get { return m_Color1; } set { Set(ref m_Color1, value); } }
		public Color Color2 { get { return m_Color2; } set { Set(ref m_Color2, value); } }
		public PaletteColorStyle ColorStyle { get { return m_ColorStyle; } set { Set(ref m_ColorStyle, value); } }
		public Image Image { get { return m_Image; } set { Set(ref m_Image, value); } }
		public PaletteImageStyle ImageStyle { get { return m_ImageStyle; } set { Set(ref m_ImageStyle, value); } }
	}

	public class PaletteBorder : PaletteItem
	{
		private Color m_Color1 = Color.Empty;
		private Color m_Color2 = Color.Empty;
		private PaletteColorStyle m_ColorStyle = PaletteColorStyle.Inherit;
		private PaletteDrawBorders m_DrawBorders = PaletteDrawBorders.Inherit;
		private InheritBool m_Draw = InheritBool.Inherit;
		private int m_nRounding = -1;
		private int m_nWidth = -1;

		public PaletteBorder(Action Changed) : base(Changed) { }

		public Color Color1 { get { return m_Color1; } set { Set(ref m_Color1, value); } }
		public Color Color2 { get { return m_Color2; } set { Set(ref m_Color2, value); } }
		public PaletteColorStyle ColorStyle { get { return m_ColorStyle; } set { Set(ref m_ColorStyle, value); } }
		public PaletteDrawBorders DrawBorders { get { return m_DrawBorders; } set { Set(ref m_DrawBorders, value); } }
		public InheritBool Draw { get { return m_Draw; } set { Set(ref m_Draw, value); } }
		public int Rounding { get { return m_nRounding; } set { Set(ref m_nRounding, value); } }
		public int Width { get { return m_nWidth; } set { Set(ref m_nWidth, value); } }
	}

	public class PaletteContentText : PaletteItem
	{
		private Color m_Color1 = Color.Empty;
		private Color m_Color2 = Color.Empty;
		private PaletteColorStyle m_ColorStyle = PaletteColorStyle.Inherit;
		private Font m_Font;
		private PaletteRelativeAlign m_TextH = PaletteRelativeAlign.Inherit;
		private PaletteRelativeAlign m_TextV = PaletteRelativeAlign.Inherit;
		private InheritBool m_MultiLine = InheritBool.Inherit;
		private PaletteTextTrim m_Trim = PaletteTextTrim.Inherit;

		public PaletteContentText(Action Changed) : base(Changed) { }

		public Color Color1 { get { return m_Color1; } set { Set(ref m_Color1, value); } }
		public Color Color2 { get { return m_Color2; } set { Set(ref m_Color2, value); } }
		public PaletteColorStyle ColorStyle { get { return m_ColorStyle; } set { Set(ref m_ColorStyle, value); } }
		public Font Font { get { return m_Font; } set { Set(ref m_Font, value); } }
		public PaletteRelativeAlign TextH { get { return m_TextH; } set { Set(ref m_TextH, value); } }
		public PaletteRelativeAlign TextV { get { return m_TextV; } set { Set(ref m_TextV, value); } }
		public InheritBool MultiLine { get { return m_MultiLine; } set { Set(ref m_MultiLine, value); } }
		public PaletteTextTrim Trim { get { return m_Trim; } set { Set(ref m_Trim, value); } }
	}

	/// <summary>
	/// Content of a control: ShortText for its text; Color1 and Font
	/// serve the input controls and grid cells, which have a single text.
	/// </summary>
	public class PaletteContent : PaletteItem
	{
		private Padding m_Padding = new Padding(-1);
		private Color m_Color1 = Color.Empty;
		private Font m_Font;

		public PaletteContent(Action Changed) : base(Changed)
		{
			ShortText = new PaletteContentText(Changed);
		}

		public PaletteContentText ShortText { get; private set; }
		public Padding Padding { get { return m_Padding; } set { Set(ref m_Padding, value); } }
		public Color Color1 { get { return m_Color1; } set { Set(ref m_Color1, value); } }
		public Font Font { get { return m_Font; } set { Set(ref m_Font, value); } }
	}

	public class PaletteTriple
	{
		public PaletteTriple(Action Changed)
		{
			Back = new PaletteBack(Changed);
			Border = new PaletteBorder(Changed);
			Content = new PaletteContent(Changed);
		}

		public PaletteBack Back { get; private set; }
		public PaletteBorder Border { get; private set; }
		public PaletteContent Content { get; private set; }
	}

	public class PaletteComboBoxStates
	{
		public PaletteComboBoxStates(Action Changed)
		{
			ComboBox = new PaletteTriple(Changed);
			Item = new PaletteTriple(Changed);
		}

		public PaletteTriple ComboBox { get; private set; }
		public PaletteTriple Item { get; private set; }
	}

	public class PaletteDataGridViewStates : PaletteItem
	{
		private PaletteBackStyle m_BackStyle = PaletteBackStyle.ControlClient;

		public PaletteDataGridViewStates(Action Changed) : base(Changed)
		{
			Background = new PaletteBack(Changed);
			DataCell = new PaletteTriple(Changed);
			HeaderColumn = new PaletteTriple(Changed);
		}

		/// <summary>
		/// Nothing in this stub reads BackStyle, so the grid background comes only from the
		/// Background colours. Krypton uses this value to choose the style the grid background is
		/// drawn in.
		/// </summary>
		public PaletteBackStyle BackStyle { get { return m_BackStyle; } set { Set(ref m_BackStyle, value); } }
		public PaletteBack Background { get; private set; }
		public PaletteTriple DataCell { get; private set; }
		public PaletteTriple HeaderColumn { get; private set; }
	}

	/// <summary>
	/// Nothing in this stub reads these images, so a control shows only ContentValues.Image in
	/// every state. Krypton shows the image set for the button's current state in place of Image.
	/// </summary>
	public class ButtonImageStates : PaletteItem
	{
		private Image m_Normal, m_Pressed, m_Tracking, m_CheckedNormal, m_CheckedPressed, m_CheckedTracking;

		public ButtonImageStates(Action Changed) : base(Changed) { }

		public Image ImageNormal { get { return m_Normal; } set { Set(ref m_Normal, value); } }
		public Image ImagePressed { get { return m_Pressed; } set { Set(ref m_Pressed, value); } }
		public Image ImageTracking { get { return m_Tracking; } set { Set(ref m_Tracking, value); } }
		public Image ImageCheckedNormal { get { return m_CheckedNormal; } set { Set(ref m_CheckedNormal, value); } }
		public Image ImageCheckedPressed { get { return m_CheckedPressed; } set { Set(ref m_CheckedPressed, value); } }
		public Image ImageCheckedTracking { get { return m_CheckedTracking; } set { Set(ref m_CheckedTracking, value); } }
	}

	/// <summary>
	/// What a control shows: Text is the control's own Text, ExtraText a second line beneath it,
	/// Image drawn before the text (ImageStates override it per button state).
	/// </summary>
	public class ContentValues : PaletteItem
	{
		private readonly Control m_Owner;
		private string m_sExtraText = string.Empty;
		private Image m_Image;

		public ContentValues(Control Owner, Action Changed) : base(Changed)
		{
			m_Owner = Owner;
			ImageStates = new ButtonImageStates(Changed);
		}

		public string Text { get { return m_Owner.Text; } set { m_Owner.Text = value; } }
		public string ExtraText { get { return m_sExtraText; } set { Set(ref m_sExtraText, value ?? string.Empty); } }
		public Image Image { get { return m_Image; } set { Set(ref m_Image, value); } }
		public ButtonImageStates ImageStates { get; private set; }

		internal string DisplayText
		{
			// ExtraText goes on a new line in the same font and colour as the text. Krypton styles
			// extra text from the LongText palette entries instead.
			get { return m_sExtraText.Length == 0 ? m_Owner.Text : m_Owner.Text + Environment.NewLine + m_sExtraText; }
		}
	}
}
