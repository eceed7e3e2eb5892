using System;
using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.CalculatedValues
{
	/// <summary>
	/// Specifies a calculated value which provides computes the average of the first values.
	/// </summary>
	public class CalculatedValueAverage : CalculatedInitialValue
	{
		int currentSampleSize;
		int initialSampleSize;


		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedValueAverage"/> class.
		/// </summary>
		/// <param name="initialSampleSize">The number of values to "remember" for the first calculations.</param>
		public CalculatedValueAverage(IIndicator indicator, double initialValue, int initialSampleSize)
			: base(indicator, initialValue)
		{
			Initialize(initialSampleSize);
		}

		void Initialize(int initialSampleSize)
		{
			// A size of at least one keeps the first update's divisor at two or more and gives the
			// starting value real weight.
			if (initialSampleSize < 1)
				throw new ArgumentException("The initial sample size whould be greater than or equal to one.", "initialSampleSize");

			this.currentSampleSize = this.initialSampleSize = initialSampleSize;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedValueAverage"/> class.
		/// </summary>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CalculatedValueAverage(IIndicator indicator)
			: this(indicator, indicator.NumericalValue, 1)
		{ }

		/// <summary>
		/// Initializes on the indicator at the specified indexes.
		/// </summary>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CalculatedValueAverage(int scaleIndex, int indicatorIndex, double initialValue, int initialSampleSize)
			: base(scaleIndex, indicatorIndex, initialValue)
		{
			Initialize(initialSampleSize);
		}

		/// <summary>
		/// Initializes on an inner gauge.
		/// </summary>
		[HiddenAPI]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CalculatedValueAverage(int innerGaugeIndex, double initialValue, int initialSampleSize)
			: base(innerGaugeIndex, initialValue)
		{
			Initialize(initialSampleSize);
		}


		#region Properties

		[Browsable(false)]
		public int CurrentSampleSize
		{
			get { return this.currentSampleSize; }
		}

		/// <summary>
		/// The number of values to "remember" for the first calculations.
		/// </summary>
		public int InitialSampleSize
		{
			get { return this.initialSampleSize; }
		}
		#endregion


		///<summary>
		/// Called when the calculated value has changed.
		/// </summary>
		protected override void NotifyValueChanged()
		{
			// Running mean that counts CurrentValue as currentSampleSize earlier samples. Example:
			// current 10 with size 4 and source 20 gives (40 + 20) / 5 = 12.
			UpdateCalculatedValue((CurrentValue * CurrentSampleSize + SourceValue.NumericalValue) / (this.currentSampleSize + 1));
			// The size grows by one per event with no cap, so each new reading weighs less; an int
			// overflow would wrap to a negative size.
			this.currentSampleSize++;
		}
	}
}
