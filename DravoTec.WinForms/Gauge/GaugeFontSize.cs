namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// Size of a gauge font: a fixed point size or one of the relative sizes.
	/// </summary>
	public enum GaugeFontSize {
		Fixed = -1,
		VerySmall = 0,
		Small = 1,
		Medium = 2,
		Large = 3,
		VeryLarge = 4,
		Huge = 5,
	}
}
