namespace DravoTec.WinForms.Gauge.Tree {
	/// <summary>
	/// Represents the layers of a gauge.
	/// </summary>
	public enum GaugeLayerType {
		/// <summary>
		/// Layer values are single bits; All sets every bit except the sign bit.
		/// </summary>
		None = 0,
		Background = 1,
		ScaleTickmarkTitle = 2,
		Tickmarks = 4,
		Image = 8,
		InnerGauge = 16,
		Indicator = 32,
		Cap = 64,
		Glare = 128,
		All = 0x7FFFFFFF,
	}
}
