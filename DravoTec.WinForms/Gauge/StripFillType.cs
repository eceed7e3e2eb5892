namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// How a strip or section is filled.
	/// </summary>
	public enum StripFillType {
		Solid = 0,
		Gradient = 1,
		Pattern = 2,
	}
}
