using System;
using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.CalculatedValues
{
	/// <summary>
	/// Specifies a calculated value which has a maximum value.
	/// </summary>
	public class CalculatedValueMax : CalculatedInitialValue
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedValueMax"/> class.
		/// </summary>
		public CalculatedValueMax(IIndicator indicator, double initialValue)
			: base(indicator, initialValue)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedValueMax"/> class.
		/// </summary>
		public CalculatedValueMax(IIndicator indicator)
			: base(indicator)
		{
		}

		/// <summary>
		/// Initializes on the indicator at the specified indexes.
		/// </summary>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CalculatedValueMax(int scaleIndex, int indicatorIndex, double initialValue)
			: base(scaleIndex, indicatorIndex, initialValue)
		{ }

		/// <summary>
		/// Initializes on an inner gauge.
		/// </summary>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CalculatedValueMax(int innerGaugeIndex, double initialValue)
			: base(innerGaugeIndex, initialValue)
		{ }


		///<summary>
		/// Called when the calculated value has changed.
		/// </summary>
		protected override void NotifyValueChanged()
		{
			// Keeps the larger of the source and the current value, so the result never falls.
			// Example: current 5, source 8 gives 8; a later source of 2 keeps 8.
			UpdateCalculatedValue(Math.Max(SourceValue.NumericalValue, this.CurrentValue));
		}
	}
}
