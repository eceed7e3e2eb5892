namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element with a font.
	/// </summary>
	public interface IHasGaugeFont {
		/// <summary>
		/// Gets or sets the font.
		/// </summary>
		GaugeFont Font { get; set; }
	}
}
