using System.Drawing;

namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents a border.
	/// </summary>
	public interface IBorder : IColorable, IViewable {
		/// <summary>
		/// Gets or sets the inside color.
		/// </summary>
		Color InsideColor { get; set; }

		/// <summary>
		/// Gets or sets the alternate inside color.
		/// </summary>
		Color AlternateInsideColor { get; set; }
	}
}
