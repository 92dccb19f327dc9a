// Stand-in for the ComponentFactory Krypton Toolkit, which is not served here: the palette enums
// that Fence's designers set, with only the values they use.
using System;

namespace ComponentFactory.Krypton.Toolkit
{
	public enum InheritBool { Inherit, True, False }

	public enum PaletteMode
	{
		Global, ProfessionalSystem, ProfessionalOffice2003, Office2007Blue, Office2007BlueWhite,
		Office2007Silver, Office2007Black, Office2010Blue, Office2010White
	}

	/// <summary>
	/// How Color1 and Color2 fill an area: the Solid styles use Color1 alone, every other style a
	/// top-to-bottom gradient from Color1 to Color2.
	/// </summary>
	public enum PaletteColorStyle
	{
		Inherit, Solid, SolidFocused, SolidVertical, Linear, LinearVertical, OneNote, QuarterPhase,
		Rounded, RoundedFlat, RoundedInternalSmall, RoundedTopLeftWhite, RoundedVertical, Sigma,
		GlassOuter, GlassCheckedTrackingStump, GlassTrackingSimple
	}

	[Flags]
	public enum PaletteDrawBorders
	{
		None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15, Inherit = 16
	}

	public enum PaletteRelativeAlign { Inherit, Near, Center, Far }

	public enum PaletteImageStyle { Inherit, CenterMiddle, TileFlipXY }

	public enum PaletteBackStyle { ControlClient, GridCustom }

	public enum PaletteTextTrim { Inherit, EllipsisCharacter }
}
