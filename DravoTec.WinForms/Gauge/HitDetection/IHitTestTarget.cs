using DravoTec.WinForms.Gauge.Designer.Services;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.HitDetection {
	/// <summary>
	/// Represents a hit test. The target can be queried on its tooltip and via the <see cref="Label.Value"/> String.
	/// </summary>
	[EldevexDocumentation(true)]
	public interface IHitTestTarget : IElement, IGaugeServiceProviderContainer {

		/// <summary>
		/// Gets or sets the tool tip that assigned by the user or <see cref="DravoTec.WinForms.Gauge.HitDetection.IHitTestTarget.DisplayedToolTip">DisplayedToolTip</see> if not assigned.
		/// </summary>
		/// <value>Returns the tool tip that assigned by the user.</value>
		string ToolTip { get; set; }

		/// <summary>
		/// Gets the tool tip that is currently displayed.
		/// </summary>
		/// <value>Returns the tool tip that is currently displayed.</value>
		string DisplayedToolTip { get; }
	}
}
