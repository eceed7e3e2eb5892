namespace DravoTec.WinForms.Gauge.Performance {
	/// <summary>
	/// What a performance sampler measures.
	/// </summary>
	internal enum PerformanceTarget {
		Drawing = 0,
		Updating = 1,
		HitTesting = 2,
	}
}
