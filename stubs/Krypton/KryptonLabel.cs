// Stand-in for the ComponentFactory Krypton Toolkit: KryptonLabel and KryptonLinkLabel, drawn on a
// plain Control. With AutoSize on (the default) a label takes the size of its text at once, so a
// caller can lay out the next control from its Right and Bottom before it is shown.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
	public class KryptonLabel : Control
	{
		private static readonly Padding DEFAULT_PADDING = new Padding(2, 1, 2, 1);
		private bool m_bAutoSize = true;

		public KryptonLabel()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.Selectable, false);
			BackColor = Color.Transparent;
			TabStop = false;
			Action changed = OnPaletteChanged;
			StateCommon = new PaletteContent(changed);
			StateNormal = new PaletteContent(changed);
			StateDisabled = new PaletteContent(changed);
			Values = new ContentValues(this, changed);
			FitToContent();
		}

		public PaletteMode PaletteMode { get; set; }
		public PaletteContent StateCommon { get; private set; }
		public PaletteContent StateNormal { get; private set; }
		public PaletteContent StateDisabled { get; private set; }
		public ContentValues Values { get; private set; }

		[DefaultValue(true)]
		public override bool AutoSize
		{
			get { return m_bAutoSize; }
			set
			{
				m_bAutoSize = value;
				FitToContent();
			}
		}

		protected virtual PaletteContent[] Chain()
		{
			return new PaletteContent[] { Enabled ? StateNormal : StateDisabled, StateCommon };
		}

		protected virtual Color DefaultTextColor
		{
			get { return Enabled ? SystemColors.ControlText : SystemColors.GrayText; }
		}

		protected Font TextFont
		{
			get { return Renderer.Pick(Chain(), c => c.ShortText.Font, Renderer.IsObject, Font); }
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			return Renderer.Measure(Values.Image, Values.DisplayText, TextFont, Renderer.PickPadding(Chain(), DEFAULT_PADDING));
		}

		private void FitToContent()
		{
			if (m_bAutoSize && Values != null)
			{
				Size = GetPreferredSize(Size.Empty);
			}
		}

		protected void OnPaletteChanged()
		{
			FitToContent();
			Invalidate();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			FitToContent();
			Invalidate();
			base.OnTextChanged(e);
		}

		protected override void OnFontChanged(EventArgs e)
		{
			FitToContent();
			base.OnFontChanged(e);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			Invalidate();
			base.OnEnabledChanged(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			PaletteContent[] chain = Chain();
			Rectangle r = ClientRectangle;
			Padding pad = Renderer.PickPadding(chain, DEFAULT_PADDING);
			r = new Rectangle(r.X + pad.Left, r.Y + pad.Top, r.Width - pad.Horizontal, r.Height - pad.Vertical);
			TextFormatFlags flags = Renderer.TextFlags(
				Renderer.Pick(chain, c => c.ShortText.TextH, a => a != PaletteRelativeAlign.Inherit, PaletteRelativeAlign.Near),
				Renderer.Pick(chain, c => c.ShortText.TextV, a => a != PaletteRelativeAlign.Inherit, PaletteRelativeAlign.Center),
				!m_bAutoSize && Renderer.Pick(chain, c => c.ShortText.MultiLine, b => b != InheritBool.Inherit, InheritBool.True) == InheritBool.True,
				Renderer.Pick(chain, c => c.ShortText.Trim, t => t != PaletteTextTrim.Inherit, PaletteTextTrim.Inherit) == PaletteTextTrim.EllipsisCharacter);
			Renderer.DrawContent(e.Graphics, r, Values.Image, Values.DisplayText, TextFont,
				Renderer.Pick(chain, c => c.ShortText.Color1, Renderer.IsColor, DefaultTextColor), flags);
		}
	}

	/// <summary>
	/// A label that raises LinkClicked when clicked; OverrideNotVisited comes first in its palette.
	/// </summary>
	public class KryptonLinkLabel : KryptonLabel
	{
		public KryptonLinkLabel()
		{
			OverrideNotVisited = new PaletteContent(OnPaletteChanged);
			Cursor = Cursors.Hand;
		}

		public PaletteContent OverrideNotVisited { get; private set; }

		public event EventHandler LinkClicked;

		/// <summary>
		/// OverrideNotVisited always applies, because this stub keeps no visited state. Krypton's
		/// KryptonLinkLabel has a LinkVisited property and an OverrideVisited palette that take
		/// over once the link is marked visited.
		/// </summary>
		protected override PaletteContent[] Chain()
		{
			return new PaletteContent[] { OverrideNotVisited, Enabled ? StateNormal : StateDisabled, StateCommon };
		}

		protected override Color DefaultTextColor
		{
			get { return Enabled ? Color.Blue : SystemColors.GrayText; }
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			if (LinkClicked != null)
			{
				LinkClicked(this, e);
			}
		}
	}
}
