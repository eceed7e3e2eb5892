/*
 * Horizontal is zero and therefore the default for an unset TextDirection.
 */
namespace DravoTec.WinForms.Gauge.Labeling {
	internal enum TextDirection {
		Horizontal = 0,
		Vertical = 1,
	}
}
