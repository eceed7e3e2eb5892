namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element with a tag.
	/// </summary>
	public interface IHasTag {
		/// <summary>
		/// Gets or sets the tag.
		/// </summary>
		object Tag { get; set; }
	}
}
