namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// Performance settings of the gauges.
	/// </summary>
	[System.Flags]
	public enum ChartFlags {
		None = 0,
		DoubleBuffer = 1,
		AppliedStartAndSweepAngle = 2,
		AppliedRadius = 4,
		BorderClipping = 8,
		OptimizedInvalidation = 16,
		All = DoubleBuffer | AppliedStartAndSweepAngle | AppliedRadius | BorderClipping | OptimizedInvalidation,
	}
}
