/*
 * Holds its rotation as a settable LayerNodeBase rather than a numeric angle.
 */
namespace DravoTec.WinForms.Gauge.Tree {
	internal interface IRotatable2 {
		LayerNodeBase Rotation { get; set; }
	}
}
