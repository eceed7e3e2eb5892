/*
 * Handler signatures for layer changes, attribute changes and tree selection, each receiving a
 * sender and typed event args.
 */
namespace DravoTec.WinForms.Gauge.Tree {
	internal delegate void GaugeLayerChangedHandler(object sender, NodeEventArgs e);

	internal delegate void LayerAttributeChangedHandler(object sender, RenderEventArgs e);

	internal delegate void TreeSelectionHandler(object sender, LayeredRenderEventArgs e);
}
