/*
 * Values run zero to eight; combining them bitwise would collide, as Front | Back equals Left.
 */
namespace DravoTec.WinForms.Gauge.Tree {
	[EnumSet]
	internal enum TreeNodeKind {
		Unspecified = 0,
		Front = 1,
		Back = 2,
		Left = 3,
		Right = 4,
		Top = 5,
		Bottom = 6,
		Center = 7,
		Fill = 8,
	}
}
