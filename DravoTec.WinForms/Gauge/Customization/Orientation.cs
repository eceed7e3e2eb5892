namespace DravoTec.WinForms.Gauge.Customization {
	/// <summary>
	/// Orientation of a gauge element image; zero is not a valid orientation.
	/// </summary>
	public enum Orientation {
		Horizontal = 1,
		Vertical = 2,
	}
}
