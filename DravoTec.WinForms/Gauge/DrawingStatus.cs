namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// Where the gauge stands in drawing its layers.
	/// </summary>
	internal enum DrawingStatus {
		Idle = 0,
		Drawing = 1,
		Drawn = 2,
	}
}
