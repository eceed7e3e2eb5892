namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// Which parts of a composite filler image are drawn.
	/// </summary>
	public enum FillerCoverage {
		IncludeAll = 0,
	}
}
