namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element with a position.
	/// </summary>
	public interface IHasPosition {
		/// <summary>
		/// Gets or sets the position.
		/// </summary>
		Position Position { get; set; }

		/// <summary>
		/// Gets or sets the custom position.
		/// </summary>
		float PositionCustom { get; set; }
	}
}
