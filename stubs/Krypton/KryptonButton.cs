// Stand-in for the ComponentFactory Krypton Toolkit: KryptonButton, KryptonCheckButton,
// KryptonDropButton and KryptonCheckSet, built on the Windows Forms Button (so DialogResult and
// AcceptButton work) and painted from the state palettes: Override* first while the button rests,
// then the palette of its state (normal, tracking, pressed, checked, disabled), then StateCommon.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
	public class KryptonButton : Button
	{
		private static readonly Padding CONTENT_PADDING = new Padding(4, 2, 4, 2);
		protected bool m_bTracking;
		protected bool m_bPressed;

		public KryptonButton()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw, true);
			Action changed = Invalidate;
			StateCommon = new PaletteTriple(changed);
			StateNormal = new PaletteTriple(changed);
			StateDisabled = new PaletteTriple(changed);
			StatePressed = new PaletteTriple(changed);
			StateTracking = new PaletteTriple(changed);
			OverrideDefault = new PaletteTriple(changed);
			OverrideFocus = new PaletteTriple(changed);
			Values = new ContentValues(this, changed);
			Size = new Size(90, 25);
		}

		/// <summary>
		/// PaletteMode is only stored and never read while painting, so ProfessionalOffice2003
		/// draws exactly like any other mode here; in the Krypton Toolkit, the mode selects the
		/// palette the control is drawn from.
		/// </summary>
		public PaletteMode PaletteMode { get; set; }
		public PaletteTriple StateCommon { get; private set; }
		public PaletteTriple StateNormal { get; private set; }
		public PaletteTriple StateDisabled { get; private set; }
		public PaletteTriple StatePressed { get; private set; }
		public PaletteTriple StateTracking { get; private set; }
		public PaletteTriple OverrideDefault { get; private set; }
		public PaletteTriple OverrideFocus { get; private set; }
		public ContentValues Values { get; private set; }

		/// <summary>
		/// Palette of the current state and the image that goes with it.
		/// </summary>
		protected virtual PaletteTriple CurrentState(out Image StateImage)
		{
			ButtonImageStates images = Values.ImageStates;
			// No form sets a disabled image, so a disabled button shows only Values.Image.
			StateImage = !Enabled ? null : m_bPressed ? images.ImagePressed : m_bTracking ? images.ImageTracking : images.ImageNormal;
			return !Enabled ? StateDisabled : m_bPressed ? StatePressed : m_bTracking ? StateTracking : StateNormal;
		}

		protected PaletteTriple[] Chain(out Image StateImage)
		{
			PaletteTriple state = CurrentState(out StateImage);
			bool resting = Enabled && !m_bPressed && !m_bTracking;
			return new PaletteTriple[] { resting && Focused ? OverrideFocus : null, resting && IsDefault ? OverrideDefault : null, state, StateCommon };
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Image stateImage;
			PaletteTriple[] chain = Chain(out stateImage);
			Graphics g = e.Graphics;
			Rectangle r = ClientRectangle;
			g.Clear(Parent != null ? Parent.BackColor : SystemColors.Control);

			bool drawBorder = Renderer.Pick(chain, t => t.Border.Draw, b => b != InheritBool.Inherit, InheritBool.True) == InheritBool.True;
			PaletteDrawBorders sides = drawBorder
				? Renderer.Pick(chain, t => t.Border.DrawBorders, s => s != PaletteDrawBorders.Inherit, PaletteDrawBorders.All)
				: PaletteDrawBorders.None;
			int rounding = Renderer.Pick(chain, t => t.Border.Rounding, n => n >= 0, 0);
			using (GraphicsPath shape = Renderer.Outline(new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1), sides, rounding))
			{
				Renderer.FillBack(g, r, rounding > 0 ? shape : null,
					Renderer.Pick(chain, t => t.Back.Color1, Renderer.IsColor, SystemColors.Control),
					Renderer.Pick(chain, t => t.Back.Color2, Renderer.IsColor, Color.Empty),
					Renderer.Pick(chain, t => t.Back.ColorStyle, s => s != PaletteColorStyle.Inherit, PaletteColorStyle.Solid));
			}
			Renderer.DrawBackImage(g, r, Renderer.Pick(chain, t => t.Back.Image, Renderer.IsObject, null),
				Renderer.Pick(chain, t => t.Back.ImageStyle, s => s != PaletteImageStyle.Inherit, PaletteImageStyle.TileFlipXY));
			Renderer.DrawBorder(g, r, sides, rounding, Renderer.Pick(chain, t => t.Border.Color1, Renderer.IsColor, SystemColors.ControlDark),
				Renderer.Pick(chain, t => t.Border.Width, n => n > 0, 1));

			Rectangle content = ContentRectangle;
			content = new Rectangle(content.X + CONTENT_PADDING.Left, content.Y + CONTENT_PADDING.Top,
				content.Width - CONTENT_PADDING.Horizontal, content.Height - CONTENT_PADDING.Vertical);
			TextFormatFlags flags = Renderer.TextFlags(
				Renderer.Pick(chain, t => t.Content.ShortText.TextH, a => a != PaletteRelativeAlign.Inherit, PaletteRelativeAlign.Center),
				Renderer.Pick(chain, t => t.Content.ShortText.TextV, a => a != PaletteRelativeAlign.Inherit, PaletteRelativeAlign.Center),
				false, false);
			if (Renderer.Pick(chain, t => t.Content.ShortText.MultiLine, b => b != InheritBool.Inherit, InheritBool.True) == InheritBool.False)
			{
				flags |= TextFormatFlags.SingleLine;
			}
			Renderer.DrawContent(g, content, stateImage ?? Values.Image, Values.DisplayText,
				Renderer.Pick(chain, t => t.Content.ShortText.Font, Renderer.IsObject, Font),
				Renderer.Pick(chain, t => t.Content.ShortText.Color1, Renderer.IsColor, Enabled ? SystemColors.ControlText : SystemColors.GrayText),
				flags);
		}

		/// <summary>
		/// The part of the button that holds the image and text.
		/// </summary>
		protected virtual Rectangle ContentRectangle
		{
			get { return ClientRectangle; }
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			m_bTracking = true;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			m_bTracking = false;
			m_bPressed = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			m_bPressed = e.Button == MouseButtons.Left;
			Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			m_bPressed = false;
			Invalidate();
			base.OnMouseUp(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			Invalidate();
			base.OnGotFocus(e);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			Invalidate();
			base.OnLostFocus(e);
		}
	}

	public class KryptonCheckButton : KryptonButton
	{
		private bool m_bChecked;

		public KryptonCheckButton()
		{
			Action changed = Invalidate;
			StateCheckedNormal = new PaletteTriple(changed);
			StateCheckedPressed = new PaletteTriple(changed);
			StateCheckedTracking = new PaletteTriple(changed);
		}

		public PaletteTriple StateCheckedNormal { get; private set; }
		public PaletteTriple StateCheckedPressed { get; private set; }
		public PaletteTriple StateCheckedTracking { get; private set; }

		internal KryptonCheckSet CheckSet { get; set; }

		public event EventHandler CheckedChanged;

		[DefaultValue(false)]
		public bool Checked
		{
			get { return m_bChecked; }
			set
			{
				if (m_bChecked != value)
				{
					m_bChecked = value;
					Invalidate();
					if (CheckSet != null)
					{
						CheckSet.OnButtonCheckedChanged(this);
					}
					if (CheckedChanged != null)
					{
						CheckedChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		protected override PaletteTriple CurrentState(out Image StateImage)
		{
			PaletteTriple state = base.CurrentState(out StateImage);
			if (!m_bChecked || !Enabled)
			{
				return state;
			}
			ButtonImageStates images = Values.ImageStates;
			StateImage = m_bPressed ? images.ImageCheckedPressed : m_bTracking ? images.ImageCheckedTracking : images.ImageCheckedNormal;
			return m_bPressed ? StateCheckedPressed : m_bTracking ? StateCheckedTracking : StateCheckedNormal;
		}

		/// <summary>
		/// A click toggles the button; in a check set it only checks, since the set keeps one
		/// button checked.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			if (CheckSet == null || !m_bChecked)
			{
				Checked = !m_bChecked;
			}
			base.OnClick(e);
		}
	}

	/// <summary>
	/// This stub's args carry no data. In the Krypton Toolkit, ContextPositionMenuArgs carries the
	/// context menu to show and its horizontal and vertical placement, which a DropDown handler can
	/// read or set.
	/// </summary>
	public class ContextPositionMenuArgs : EventArgs
	{
	}

	/// <summary>
	/// A button with a drop-down arrow at its right: a click on the arrow raises DropDown instead of
	/// Click.
	/// </summary>
	public class KryptonDropButton : KryptonButton
	{
		private const int ARROW_WIDTH = 16;
		private bool m_bOnArrow;

		public event EventHandler<ContextPositionMenuArgs> DropDown;

		protected override Rectangle ContentRectangle
		{
			get { return new Rectangle(0, 0, Math.Max(0, Width - ARROW_WIDTH), Height); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int x = Width - ARROW_WIDTH / 2 - 4, y = Height / 2 - 2;
			using (Brush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
			{
				e.Graphics.FillPolygon(brush, new Point[] { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 4) });
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			m_bOnArrow = e.X >= Width - ARROW_WIDTH;
			base.OnMouseDown(e);
		}

		protected override void OnClick(EventArgs e)
		{
			if (m_bOnArrow && DropDown != null)
			{
				m_bOnArrow = false;
				DropDown(this, new ContextPositionMenuArgs());
				return;
			}
			base.OnClick(e);
		}
	}

	public class KryptonCheckButtonCollection : Collection<KryptonCheckButton>
	{
		private readonly KryptonCheckSet m_Set;

		internal KryptonCheckButtonCollection(KryptonCheckSet Set)
		{
			m_Set = Set;
		}

		protected override void InsertItem(int index, KryptonCheckButton item)
		{
			base.InsertItem(index, item);
			item.CheckSet = m_Set;
			if (item.Checked)
			{
				m_Set.OnButtonCheckedChanged(item);
			}
		}
	}

	/// <summary>
	/// Keeps at most one of its buttons checked: checking one unchecks the one checked before.
	/// CheckedIndex -1 means none.
	/// </summary>
	public class KryptonCheckSet : Component
	{
		private KryptonCheckButton m_CheckedButton;

		public KryptonCheckSet()
		{
			CheckButtons = new KryptonCheckButtonCollection(this);
		}

		public KryptonCheckSet(IContainer Container) : this()
		{
			Container.Add(this);
		}

		public KryptonCheckButtonCollection CheckButtons { get; private set; }

		public event EventHandler CheckedButtonChanged;

		public KryptonCheckButton CheckedButton
		{
			get { return m_CheckedButton; }
			set
			{
				if (value != null)
				{
					value.Checked = true;
				}
				else if (m_CheckedButton != null)
				{
					m_CheckedButton.Checked = false;
				}
			}
		}

		public int CheckedIndex
		{
			get { return m_CheckedButton == null ? -1 : CheckButtons.IndexOf(m_CheckedButton); }
			set { CheckedButton = value < 0 ? null : CheckButtons[value]; }
		}

		internal void OnButtonCheckedChanged(KryptonCheckButton Button)
		{
			if (Button.Checked)
			{
				if (m_CheckedButton == Button)
				{
					return;
				}
				KryptonCheckButton previous = m_CheckedButton;
				m_CheckedButton = Button;
				if (previous != null)
				{
					previous.Checked = false;
				}
			}
			else if (m_CheckedButton == Button)
			{
				m_CheckedButton = null;
			}
			else
			{
				return;
			}
			if (CheckedButtonChanged != null)
			{
				CheckedButtonChanged(this, EventArgs.Empty);
			}
		}
	}
}
