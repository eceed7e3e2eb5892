/*
 * Values start at one, so zero, the default, matches no named member.
 */
namespace DravoTec.WinForms.Gauge.Primitives {
	internal enum GaugeInnerElement {
		InnerGauge = 1,
		Title = 2,
		Image = 3,
	}
}
