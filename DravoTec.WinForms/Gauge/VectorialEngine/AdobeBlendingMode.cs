/*
 * Three blending modes, with Screen at zero as the default value.
 */
namespace DravoTec.WinForms.Gauge.VectorialEngine {
	internal enum AdobeBlendingMode {
		Screen = 0,
		Multiply = 1,
		Normal = 2,
	}
}
