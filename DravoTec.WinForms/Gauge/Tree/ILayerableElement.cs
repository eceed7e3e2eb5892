namespace DravoTec.WinForms.Gauge.Tree {
	/// <summary>
	/// Represents an element that can be cached in a layer.
	/// </summary>
	public interface ILayerableElement {
		/// <summary>
		/// Gets or sets the layer cache type.
		/// </summary>
		LayerCacheType LayerCacheType { get; set; }
	}
}
