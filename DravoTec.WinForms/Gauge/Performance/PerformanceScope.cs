namespace DravoTec.WinForms.Gauge.Performance {
	/// <summary>
	/// The span a performance recorder covers.
	/// </summary>
	internal enum PerformanceScope {
		Gauge = 0,
		Layer = 1,
		Element = 2,
	}
}
