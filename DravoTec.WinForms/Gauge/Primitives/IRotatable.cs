namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element that can be rotated.
	/// </summary>
	public interface IRotatable {
		/// <summary>
		/// Gets or sets the angle.
		/// </summary>
		float Angle { get; set; }
	}
}
