using System;
using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents a range.
	/// </summary>
	[EldevexDocumentation(true)]
	public interface IRange : IInterval, IElement, IGaugeServiceProviderContainer, IViewable {
		/// <summary>
		/// Gets or sets the minimum.
		/// </summary>
		double Min { get; set; }

		/// <summary>
		/// Gets or sets the maximum.
		/// </summary>
		double Max { get; set; }

		/// <summary>
		/// Occurs when the minimum changes.
		/// </summary>
		event EventHandler MinChanged;

		/// <summary>
		/// Occurs when the maximum changes.
		/// </summary>
		event EventHandler MaxChanged;

		/// <summary>
		/// Gets the support.
		/// </summary>
		IColorable Support { get; }

		Scale RelatedScale { get; }
	}
}
