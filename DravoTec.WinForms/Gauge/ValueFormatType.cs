namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// How a value is formatted as text.
	/// </summary>
	public enum ValueFormatType {
		Numeric = 0,
		Currency = 1,
		Percentage = 2,
		Scientific = 3,
		Custom = 4,
	}
}
