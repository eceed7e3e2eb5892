namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// Whether the gauge painter draws a licence notice (error text or logo) over the gauge.
	/// </summary>
	internal enum PainterState {
		None = 0,
		Notice = 1,
	}
}
