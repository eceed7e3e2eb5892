using System.Drawing;

namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an element that has a color.
	/// </summary>
	public interface IColorable : IViewable {
		/// <summary>
		/// Gets the applied color.
		/// </summary>
		Color AppliedColor { get; }

		/// <summary>
		/// Gets or sets the color.
		/// </summary>
		Color Color { get; set; }

		/// <summary>
		/// Gets the alpha transparency.
		/// </summary>
		byte AlphaTransparency { get; }
	}
}
