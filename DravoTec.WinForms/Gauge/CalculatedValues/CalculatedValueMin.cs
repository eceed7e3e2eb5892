using System;
using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.CalculatedValues
{
	/// <summary>
	/// Specifies a calculated value which has a minimum value.
	/// </summary>
	public class CalculatedValueMin : CalculatedInitialValue
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedValueMin"/> class.
		/// </summary>
		public CalculatedValueMin(IIndicator indicator, double initialValue)
			: base(indicator, initialValue)
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedValueMin"/> class.
		/// </summary>
		public CalculatedValueMin(IIndicator indicator)
			: base(indicator)
		{
		}

		/// <summary>
		/// Initializes on the indicator at the specified indexes.
		/// </summary>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CalculatedValueMin(int scaleIndex, int indicatorIndex, double initialValue)
			: base(scaleIndex, indicatorIndex, initialValue)
		{ }

		/// <summary>
		/// Initializes on an inner gauge.
		/// </summary>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CalculatedValueMin(int innerGaugeIndex, double initialValue)
			: base(innerGaugeIndex, initialValue)
		{ }


		///<summary>
		/// Called when the calculated value has changed.
		/// </summary>
		protected override void NotifyValueChanged()
		{
			// Keeps the smaller of the source and the current value, so the result never rises.
			// Example: current 5, source 3 gives 3; a later source of 7 keeps 3.
			UpdateCalculatedValue(Math.Min(SourceValue.NumericalValue, this.CurrentValue));
		}
	}
}
