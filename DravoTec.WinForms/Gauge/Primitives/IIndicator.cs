using System;
using DravoTec.WinForms.Gauge.Designer.Services;

namespace DravoTec.WinForms.Gauge.Primitives {
	/// <summary>
	/// Represents an indicator.
	/// </summary>
	[EldevexDocumentation(true)]
	public interface IIndicator : IElement, IGaugeServiceProviderContainer {
		/// <summary>
		/// Gets the displayed value.
		/// </summary>
		object DisplayedValue { get; }

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		object Value { get; set; }

		/// <summary>
		/// Gets or sets the numerical value.
		/// </summary>
		double NumericalValue { get; set; }

		/// <summary>
		/// Formats the specified value.
		/// </summary>
		/// <param name="value">The value.</param>
		string FormatValue(object value);

		/// <summary>
		/// Occurs when the underlying value changes.
		/// </summary>
		event EventHandler UnderlyingValueChanged;
	}
}
