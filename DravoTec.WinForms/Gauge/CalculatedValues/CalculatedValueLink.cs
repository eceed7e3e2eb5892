using System;
using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.CalculatedValues
{
	/// <summary>
	/// Specifies a calculated value which follows the value of another indicator.
	/// </summary>
	public class CalculatedValueLink : CalculatedValue
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedValueLink"/> class on the specified indicator.
		/// </summary>
		/// <param name="scaleIndex">Index of the scale which contains the source value.</param>
		/// <param name="indicatorIndex">Index of the indicator which contains the source value.</param>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CalculatedValueLink(int scaleIndex, int indicatorIndex)
			: base(scaleIndex, indicatorIndex)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedValueLink"/> class on an inner gauge.
		/// </summary>
		/// <param name="innerGaugeIndex">Index of the inner gauge.</param>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CalculatedValueLink(int innerGaugeIndex)
			: base(innerGaugeIndex)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedValueLink"/> class using the specified indicator.
		/// </summary>
		public CalculatedValueLink(IIndicator indicator)
			: base(indicator)
		{ }


		///<summary>
		/// Called when the calculated value has changed.
		/// </summary>
		protected override void NotifyValueChanged()
		{
			// Copies the source reading as is, so this value always equals the source after each
			// change event.
			UpdateCalculatedValue(SourceValue.NumericalValue);
		}
	}
}
