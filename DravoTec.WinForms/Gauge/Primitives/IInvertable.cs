namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element that can be inverted.
	/// </summary>
	public interface IInvertable {
		/// <summary>
		/// Gets or sets a value indicating whether the element is inverted.
		/// </summary>
		bool Inverted { get; set; }
	}
}
