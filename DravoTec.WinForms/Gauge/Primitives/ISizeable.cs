namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element with a size.
	/// </summary>
	public interface ISizeable {
		/// <summary>
		/// Gets or sets the size.
		/// </summary>
		float Size { get; set; }
	}
}
