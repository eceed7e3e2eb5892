namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// How the requested start and sweep angles of a scale fit the angles a border allows.
	/// </summary>
	[System.Flags]
	internal enum AllowableAngleResults {
		StartAndSweepAnglesOutOfRange = 0,
		StartAngleInRange = 1,
		SweepAngleInRange = 2,
		StartAndSweepAnglesInRange = StartAngleInRange | SweepAngleInRange,
		SweepAngleInRangeIfScaleDockAgainstAllowableStartAngle = SweepAngleInRange | 4,
		SweepAngleInRangeIfScaleDockAgainstAllowableEndAngle = SweepAngleInRange | 8,
	}
}
