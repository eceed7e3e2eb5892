/*
 * Inside is zero, so a default-initialized LabelPlacement reads as Inside.
 */
namespace DravoTec.WinForms.Gauge.Labeling {
	internal enum LabelPlacement {
		Inside = 0,
		Outside = 1,
	}
}
