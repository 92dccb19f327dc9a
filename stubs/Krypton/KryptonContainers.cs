// Stand-in for the ComponentFactory Krypton Toolkit: KryptonPanel, KryptonBorderEdge, KryptonForm,
// KryptonDataGridView and its text column, on their Windows Forms counterparts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
	/// <summary>
	/// A panel whose background is painted from StateCommon.
	/// </summary>
	public class KryptonPanel : Panel, ISupportInitialize
	{
		public KryptonPanel()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			StateCommon = new PaletteBack(Invalidate);
		}

		public PaletteBack StateCommon { get; private set; }

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Renderer.FillBack(e.Graphics, ClientRectangle, null,
				StateCommon.Color1.IsEmpty ? SystemColors.Control : StateCommon.Color1, StateCommon.Color2, StateCommon.ColorStyle);
			Renderer.DrawBackImage(e.Graphics, ClientRectangle, StateCommon.Image, StateCommon.ImageStyle);
		}

		public void BeginInit() { }

		public void EndInit() { }
	}

	/// <summary>
	/// A line, horizontal or vertical, filled with the colour of its palette.
	/// </summary>
	public class KryptonBorderEdge : Control
	{
		public KryptonBorderEdge()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Selectable, false);
			TabStop = false;
			StateCommon = new PaletteBorder(Invalidate);
			StateDisabled = new PaletteBorder(Invalidate);
			Size = new Size(50, 1);
		}

		public Orientation Orientation { get; set; }
		public PaletteBorder StateCommon { get; private set; }
		public PaletteBorder StateDisabled { get; private set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			PaletteBorder[] chain = { Enabled ? null : StateDisabled, StateCommon };
			Renderer.FillBack(e.Graphics, ClientRectangle, null,
				Renderer.Pick(chain, b => b.Color1, Renderer.IsColor, SystemColors.ControlDark),
				Renderer.Pick(chain, b => b.Color2, Renderer.IsColor, Color.Empty),
				Renderer.Pick(chain, b => b.ColorStyle, s => s != PaletteColorStyle.Inherit, PaletteColorStyle.Solid));
		}
	}

	/// <summary>
	/// A form whose client area is painted from StateCommon.Back. AllowFormChrome asks for the
	/// toolkit's own themed frame; this stand-in draws none, so the form always shows the frame its
	/// FormBorderStyle gives.
	/// </summary>
	public class KryptonForm : Form
	{
		public KryptonForm()
		{
			AllowFormChrome = true;
			StateCommon = new PaletteTriple(Invalidate);
		}

		[DefaultValue(true)]
		public bool AllowFormChrome { get; set; }

		public PaletteTriple StateCommon { get; private set; }

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (StateCommon.Back.Color1.IsEmpty)
			{
				base.OnPaintBackground(e);
				return;
			}
			Renderer.FillBack(e.Graphics, ClientRectangle, null, StateCommon.Back.Color1, StateCommon.Back.Color2, StateCommon.Back.ColorStyle);
		}
	}

	public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
	{
	}

	/// <summary>
	/// A grid whose cell and header styles follow its palettes: StateNormal and StateSelected over
	/// StateCommon.
	/// </summary>
	public class KryptonDataGridView : DataGridView
	{
		public KryptonDataGridView()
		{
			EnableHeadersVisualStyles = false;
			StateCommon = new PaletteDataGridViewStates(ApplyPalette);
			StateNormal = new PaletteDataGridViewStates(ApplyPalette);
			StateSelected = new PaletteDataGridViewStates(ApplyPalette);
		}

		/// <summary>
		/// PaletteMode is stored but nothing in this stub reads it. Unset values fall back to fixed
		/// system colours, whereas Krypton uses this mode to choose the palette that supplies them.
		/// </summary>
		public PaletteMode PaletteMode { get; set; }
		public PaletteDataGridViewStates StateCommon { get; private set; }
		public PaletteDataGridViewStates StateNormal { get; private set; }
		public PaletteDataGridViewStates StateSelected { get; private set; }

		public bool HideOuterBorders
		{
			get { return BorderStyle == BorderStyle.None; }
			set { BorderStyle = value ? BorderStyle.None : BorderStyle.FixedSingle; }
		}

		private void ApplyPalette()
		{
			PaletteTriple[] cell = { StateNormal.DataCell, StateCommon.DataCell };
			PaletteTriple[] selected = { StateSelected.DataCell, StateCommon.DataCell };
			PaletteTriple[] header = { StateNormal.HeaderColumn, StateCommon.HeaderColumn };
			BackgroundColor = Renderer.Pick(new[] { StateNormal.Background, StateCommon.Background }, b => b.Color1, Renderer.IsColor, SystemColors.AppWorkspace);

			DefaultCellStyle.Font = Renderer.Pick(cell, t => t.Content.Font, Renderer.IsObject, Font);
			DefaultCellStyle.ForeColor = Renderer.Pick(cell, t => t.Content.Color1, Renderer.IsColor, SystemColors.ControlText);
			DefaultCellStyle.BackColor = Renderer.Pick(cell, t => t.Back.Color1, Renderer.IsColor, SystemColors.Window);
			DefaultCellStyle.SelectionBackColor = Renderer.Pick(selected, t => t.Back.Color1, Renderer.IsColor, SystemColors.Highlight);
			DefaultCellStyle.SelectionForeColor = Renderer.Pick(selected, t => t.Content.Color1, Renderer.IsColor, DefaultCellStyle.ForeColor);
			GridColor = Renderer.Pick(cell, t => t.Border.Color1, Renderer.IsColor, SystemColors.ControlDark);
			bool drawCellBorders = Renderer.Pick(cell, t => t.Border.Draw, b => b != InheritBool.Inherit, InheritBool.True) == InheritBool.True
				&& Renderer.Pick(cell, t => t.Border.DrawBorders, s => s != PaletteDrawBorders.Inherit, PaletteDrawBorders.All) != PaletteDrawBorders.None;
			CellBorderStyle = drawCellBorders ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None;

			ColumnHeadersDefaultCellStyle.BackColor = Renderer.Pick(header, t => t.Back.Color1, Renderer.IsColor, SystemColors.Control);
			ColumnHeadersDefaultCellStyle.ForeColor = Renderer.Pick(header, t => t.Content.Color1, Renderer.IsColor, SystemColors.ControlText);
			ColumnHeadersDefaultCellStyle.Font = Renderer.Pick(header, t => t.Content.Font, Renderer.IsObject, Font);
			Padding pad = Renderer.Pick(header, t => t.Content.Padding, p => p != new Padding(-1), Padding.Empty);
			ColumnHeadersDefaultCellStyle.Padding = pad;
		}
	}
}
