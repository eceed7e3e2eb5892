/*
 * A layerable element that also carries a settable integer layer index.
 */
namespace DravoTec.WinForms.Gauge.Tree {
	internal interface ILayerIndexed : ILayerableElement {
		int LayerIndex { get; set; }
	}
}
