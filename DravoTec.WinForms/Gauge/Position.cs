namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// Where an element stands against the scale bar.
	/// </summary>
	public enum Position {
		Top = 0,
		Center = 1,
		Bottom = 2,
		Custom = 3,
	}
}
