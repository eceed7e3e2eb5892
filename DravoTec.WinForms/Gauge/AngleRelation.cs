namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// How one angle stands to another on a radial scale.
	/// </summary>
	internal enum AngleRelation {
		Inside = 0,
		Outside = 1,
		Clockwise = 2,
		CounterClockwise = 3,
	}
}
