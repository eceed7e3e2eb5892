namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element that belongs to a gauge.
	/// </summary>
	public interface IBaseGaugeElement : IViewable {
		/// <summary>
		/// Gets or sets the parent gauge.
		/// </summary>
		BaseGauge ParentGauge { get; set; }
	}
}
