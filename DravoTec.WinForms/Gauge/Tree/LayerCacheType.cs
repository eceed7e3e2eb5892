namespace DravoTec.WinForms.Gauge.Tree {
	/// <summary>
	/// Represents the way a layer is cached.
	/// </summary>
	public enum LayerCacheType {
		/// <summary>
		/// None disables caching; the others choose an uncompressed or compressed cache.
		/// </summary>
		None = 0,
		Uncompressed = 1,
		Compressed = 2,
	}
}
