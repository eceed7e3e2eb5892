using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.CalculatedValues
{
	/// <summary>
	/// Specifies a calculated value which has a constant.
	/// </summary>
	public abstract class CalculatedInitialValue : CalculatedValue
	{
		/// <summary>
		/// Fixed at construction and exposed through InitialValue; it is also the starting
		/// CurrentValue.
		/// </summary>
		readonly double initialValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedInitialValue"/> class.
		/// </summary>
		protected CalculatedInitialValue(IIndicator value)
			: this(value, value.NumericalValue)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedInitialValue"/> class.
		/// </summary>
		protected CalculatedInitialValue(IIndicator value, double initialValue)
			: base(value)
		{
			this.initialValue = initialValue;
			this.CurrentValue = initialValue;
		}

		/// <summary>
		/// Initializes on the indicator at the specified indexes.
		/// </summary>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CalculatedInitialValue(int scaleIndex, int indicatorIndex, double initialValue)
			: base(scaleIndex, indicatorIndex)
		{
			this.initialValue = initialValue;
			this.CurrentValue = initialValue;
		}

		/// <summary>
		/// Initializes on an inner gauge.
		/// </summary>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CalculatedInitialValue(int innerGaugeIndex, double initialValue)
			: base(innerGaugeIndex)
		{
			this.initialValue = initialValue;
			this.CurrentValue = initialValue;
		}


		/// <summary>
		/// Gets the initial value.
		/// </summary>
		public double InitialValue
		{
			get { return this.initialValue; }
		}
	}
}
