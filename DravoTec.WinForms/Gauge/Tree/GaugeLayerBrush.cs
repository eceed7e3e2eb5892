namespace DravoTec.WinForms.Gauge.Tree {
	/// <summary>
	/// Whether a layer image is drawn as it is or mirrored (a filler that runs backwards).
	/// </summary>
	internal enum GaugeLayerBrush {
		Normal = 0,
		Inverted = 1,
	}
}
