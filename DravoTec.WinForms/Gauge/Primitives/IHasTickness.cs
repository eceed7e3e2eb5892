namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element with a thickness.
	/// </summary>
	public interface IHasTickness {
		/// <summary>
		/// Gets or sets the thickness.
		/// </summary>
		float Thickness { get; set; }
	}
}
