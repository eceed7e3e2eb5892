namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// How the bounds of a range are given.
	/// </summary>
	public enum RangeType {
		Values = 0,
		Percentage = 1,
		Auto = 2,
	}
}
