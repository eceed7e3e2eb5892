namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element that can be shown or hidden.
	/// </summary>
	public interface IViewable {
		/// <summary>
		/// Gets or sets a value indicating whether the element is visible.
		/// </summary>
		bool Visible { get; set; }
	}
}
