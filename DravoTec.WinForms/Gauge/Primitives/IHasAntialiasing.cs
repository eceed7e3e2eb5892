namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element with antialiasing.
	/// </summary>
	public interface IHasAntialiasing {
		/// <summary>
		/// Gets or sets the antialiasing.
		/// </summary>
		AntialiasingModes Antialiasing { get; set; }
	}
}
