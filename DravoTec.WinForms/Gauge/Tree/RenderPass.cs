/*
 * Three passes, with Opaque at zero and therefore the default value.
 */
namespace DravoTec.WinForms.Gauge.Tree {
	internal enum RenderPass {
		Opaque = 0,
		Translucent = 1,
		Overlay = 2,
	}
}
