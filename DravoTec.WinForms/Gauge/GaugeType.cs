namespace DravoTec.WinForms.Gauge {
	/// <summary>
	/// The concrete kind of a gauge.
	/// </summary>
	public enum GaugeType {
		NotSet = 0,
		RadialGauge = 1,
		VerticalGauge = 2,
		HorizontalGauge = 3,
		DigitalPanel = 4,
	}
}
