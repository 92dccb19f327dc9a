// Stand-in for the ComponentFactory Krypton Toolkit: resolves a control's palette chain (the first
// palette that sets a value wins) and paints backs, borders, images and text with GDI+.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
	internal static class Renderer
	{
		internal static T Pick<TPalette, T>(TPalette[] Chain, Func<TPalette, T> Get, Func<T, bool> IsSet, T Default)
			where TPalette : class
		{
			foreach (TPalette palette in Chain)
			{
				if (palette != null)
				{
					T value = Get(palette);
					if (IsSet(value))
					{
						return value;
					}
				}
			}
			return Default;
		}

		internal static bool IsColor(Color c) { return !c.IsEmpty; }
		internal static bool IsObject(object o) { return o != null; }

		internal static bool IsSolid(PaletteColorStyle Style)
		{
			return Style == PaletteColorStyle.Solid || Style == PaletteColorStyle.SolidFocused
				|| Style == PaletteColorStyle.SolidVertical || Style == PaletteColorStyle.Inherit;
		}

		/// <summary>
		/// Outline of a rectangle whose corners are rounded where both sides meeting there are drawn.
		/// </summary>
		internal static GraphicsPath Outline(Rectangle R, PaletteDrawBorders Sides, int Rounding)
		{
			GraphicsPath path = new GraphicsPath();
			int d = Math.Min(Math.Max(Rounding, 0) * 2, Math.Min(R.Width, R.Height));
			bool top = Has(Sides, PaletteDrawBorders.Top), bottom = Has(Sides, PaletteDrawBorders.Bottom);
			bool left = Has(Sides, PaletteDrawBorders.Left), right = Has(Sides, PaletteDrawBorders.Right);
			if (d > 0 && top && left) path.AddArc(R.X, R.Y, d, d, 180, 90); else path.AddLine(R.X, R.Y, R.X, R.Y);
			if (d > 0 && top && right) path.AddArc(R.Right - d, R.Y, d, d, 270, 90); else path.AddLine(R.Right, R.Y, R.Right, R.Y);
			if (d > 0 && bottom && right) path.AddArc(R.Right - d, R.Bottom - d, d, d, 0, 90); else path.AddLine(R.Right, R.Bottom, R.Right, R.Bottom);
			if (d > 0 && bottom && left) path.AddArc(R.X, R.Bottom - d, d, d, 90, 90); else path.AddLine(R.X, R.Bottom, R.X, R.Bottom);
			path.CloseFigure();
			return path;
		}

		internal static bool Has(PaletteDrawBorders Sides, PaletteDrawBorders Side)
		{
			return Sides != PaletteDrawBorders.Inherit && (Sides & Side) == Side;
		}

		internal static void FillBack(Graphics G, Rectangle R, GraphicsPath Shape, Color Color1, Color Color2, PaletteColorStyle Style)
		{
			if (R.Width <= 0 || R.Height <= 0)
			{
				return;
			}
			// Every style that is not solid gets the same vertical two-colour gradient here.
			// Krypton draws Sigma, Rounded, the glass styles and its other colour styles each in
			// its own way.
			Brush brush = IsSolid(Style) || Color2.IsEmpty
				? (Brush)new SolidBrush(Color1)
				: new LinearGradientBrush(new Rectangle(R.X, R.Y - 1, R.Width, R.Height + 2), Color1, Color2, LinearGradientMode.Vertical);
			using (brush)
			{
				if (Shape == null)
				{
					G.FillRectangle(brush, R);
				}
				else
				{
					G.FillPath(brush, Shape);
				}
			}
		}

		internal static void DrawBackImage(Graphics G, Rectangle R, Image Picture, PaletteImageStyle Style)
		{
			if (Picture == null)
			{
				return;
			}
			// Every image style other than CenterMiddle tiles the picture with TileFlipXY. Krypton
			// gives Stretch, TopLeft, the plain Tile styles and its other image styles their own
			// placement.
			if (Style == PaletteImageStyle.CenterMiddle)
			{
				G.DrawImage(Picture, R.X + (R.Width - Picture.Width) / 2, R.Y + (R.Height - Picture.Height) / 2, Picture.Width, Picture.Height);
			}
			else
			{
				using (TextureBrush brush = new TextureBrush(Picture, WrapMode.TileFlipXY))
				{
					G.FillRectangle(brush, R);
				}
			}
		}

		internal static void DrawBorder(Graphics G, Rectangle R, PaletteDrawBorders Sides, int Rounding, Color Color1, int Width)
		{
			if (Sides == PaletteDrawBorders.None || Sides == PaletteDrawBorders.Inherit || R.Width < 2 || R.Height < 2)
			{
				return;
			}
			Rectangle r = new Rectangle(R.X, R.Y, R.Width - 1, R.Height - 1);
			SmoothingMode oldMode = G.SmoothingMode;
			if (Rounding > 0)
			{
				G.SmoothingMode = SmoothingMode.AntiAlias;
			}
			using (Pen pen = new Pen(Color1, Math.Max(Width, 1)))
			{
				if (Sides == PaletteDrawBorders.All)
				{
					using (GraphicsPath path = Outline(r, Sides, Rounding))
					{
						G.DrawPath(pen, path);
					}
				}
				else
				{
					int rad = Math.Max(Rounding, 0);
					int d = rad * 2;
					bool top = Has(Sides, PaletteDrawBorders.Top), bottom = Has(Sides, PaletteDrawBorders.Bottom);
					bool left = Has(Sides, PaletteDrawBorders.Left), right = Has(Sides, PaletteDrawBorders.Right);
					int tl = top && left ? rad : 0, tr = top && right ? rad : 0;
					int bl = bottom && left ? rad : 0, br = bottom && right ? rad : 0;
					if (top) G.DrawLine(pen, r.X + tl, r.Y, r.Right - tr, r.Y);
					if (bottom) G.DrawLine(pen, r.X + bl, r.Bottom, r.Right - br, r.Bottom);
					if (left) G.DrawLine(pen, r.X, r.Y + tl, r.X, r.Bottom - bl);
					if (right) G.DrawLine(pen, r.Right, r.Y + tr, r.Right, r.Bottom - br);
					if (tl > 0) G.DrawArc(pen, r.X, r.Y, d, d, 180, 90);
					if (tr > 0) G.DrawArc(pen, r.Right - d, r.Y, d, d, 270, 90);
					if (br > 0) G.DrawArc(pen, r.Right - d, r.Bottom - d, d, d, 0, 90);
					if (bl > 0) G.DrawArc(pen, r.X, r.Bottom - d, d, d, 90, 90);
				}
			}
			G.SmoothingMode = oldMode;
		}

		internal static TextFormatFlags TextFlags(PaletteRelativeAlign H, PaletteRelativeAlign V, bool Wrap, bool Ellipsis)
		{
			TextFormatFlags flags = TextFormatFlags.NoPrefix;
			flags |= H == PaletteRelativeAlign.Near ? TextFormatFlags.Left
				: H == PaletteRelativeAlign.Far ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
			flags |= V == PaletteRelativeAlign.Near ? TextFormatFlags.Top
				: V == PaletteRelativeAlign.Far ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
			if (Wrap)
			{
				flags |= TextFormatFlags.WordBreak;
			}
			if (Ellipsis)
			{
				flags |= TextFormatFlags.EndEllipsis;
			}
			return flags;
		}

		/// <summary>
		/// Draws an image and a text side by side inside R, aligned as H and V say.
		/// </summary>
		internal static void DrawContent(Graphics G, Rectangle R, Image Picture, string Text, Font TextFont, Color TextColor, TextFormatFlags Flags)
		{
			if (Picture != null)
			{
				int width = Picture.Width + (string.IsNullOrEmpty(Text) ? 0 : 3);
				Size textSize = string.IsNullOrEmpty(Text) ? Size.Empty : TextRenderer.MeasureText(Text, TextFont);
				int x = (Flags & TextFormatFlags.HorizontalCenter) != 0 ? R.X + Math.Max(0, (R.Width - width - textSize.Width) / 2)
					: (Flags & TextFormatFlags.Right) != 0 ? Math.Max(R.X, R.Right - width - textSize.Width) : R.X;
				G.DrawImage(Picture, x, R.Y + (R.Height - Picture.Height) / 2, Picture.Width, Picture.Height);
				R = new Rectangle(x + width, R.Y, Math.Max(0, R.Right - x - width), R.Height);
				Flags = (Flags & ~(TextFormatFlags.HorizontalCenter | TextFormatFlags.Right)) | TextFormatFlags.Left;
			}
			if (!string.IsNullOrEmpty(Text))
			{
				TextRenderer.DrawText(G, Text, TextFont, R, TextColor, Flags);
			}
		}

		/// <summary>
		/// Natural size of an image beside a text, plus padding.
		/// </summary>
		internal static Size Measure(Image Picture, string Text, Font TextFont, Padding Pad)
		{
			Size size = TextRenderer.MeasureText(string.IsNullOrEmpty(Text) ? " " : Text, TextFont);
			if (Picture != null)
			{
				size = new Size(size.Width + Picture.Width + 3, Math.Max(size.Height, Picture.Height));
			}
			return new Size(size.Width + Pad.Horizontal, size.Height + Pad.Vertical);
		}

		internal static Padding PickPadding(PaletteContent[] Chain, Padding Default)
		{
			foreach (PaletteContent content in Chain)
			{
				if (content != null && content.Padding != new Padding(-1))
				{
					Padding p = content.Padding;
					return new Padding(p.Left < 0 ? Default.Left : p.Left, p.Top < 0 ? Default.Top : p.Top,
						p.Right < 0 ? Default.Right : p.Right, p.Bottom < 0 ? Default.Bottom : p.Bottom);
				}
			}
			return Default;
		}
	}
}
