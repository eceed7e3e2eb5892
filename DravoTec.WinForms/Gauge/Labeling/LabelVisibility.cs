/*
 * Hidden is zero, so an unset LabelVisibility value reads as Hidden.
 */
namespace DravoTec.WinForms.Gauge.Labeling {
	internal enum LabelVisibility {
		Hidden = 0,
		Shown = 1,
	}
}
