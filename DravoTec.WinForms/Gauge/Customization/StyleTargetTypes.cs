namespace DravoTec.WinForms.Gauge.Customization {
	/// <summary>
	/// The kind of gauge a style is made for.
	/// </summary>
	public enum StyleTargetTypes {
		NotSpecified = 0,
		RadialGauge = 1,
		VerticalGauge = 2,
		HorizontalGauge = 3,
		DigitalPanel = 4,
	}
}
