using System;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Handles the creation of the axis labels when the axis values are time spans
	/// expressed in milliseconds.
	/// </summary>
	internal sealed class AutoScaleAxis : TimeAxisBase, IAxisValueConverter
	{
		/// <summary>
		/// Each row is three durations in milliseconds, ordered from one day down to half a second;
		/// the last column is the step used at that scale, e.g. 3600000 is one hour and 86400000
		/// one day.
		/// </summary>
		static readonly ScaleStep[] s_Scales = new ScaleStep[]
			{
				new ScaleStep(	43200000d,	86400000d,	86400000d),
				new ScaleStep(	21600000d,	43200000d,	3600000d),
				new ScaleStep(	10800000d,	21600000d,	3600000d),
				new ScaleStep(	7200000d,	10800000d,	3600000d),
				new ScaleStep(	3600000d,	7200000d,	3600000d),
				new ScaleStep(	1800000d,	3600000d,	900000d),
				new ScaleStep(	900000d,	1800000d,	300000d),
				new ScaleStep(	600000d,	900000d,	300000d),
				new ScaleStep(	300000d,	600000d,	300000d),
				new ScaleStep(	60000d,		300000d,	60000d),
				new ScaleStep(	30000d,		60000d,		15000d),
				new ScaleStep(	15000d,		30000d,		5000d),
				new ScaleStep(	10000d,		15000d,		5000d),
				new ScaleStep(	5000d,		10000d,		5000d),
				new ScaleStep(	1000d,		5000d,		1000d),
				new ScaleStep(	500d,		1000d,		1000d),
			};

		/// <summary>
		/// Initializes the axis time handler.
		/// </summary>
		/// <param name="a">Axis this handler handles.</param>
		/// <param name="idata">Data element which contains information about value range.</param>
		/// <param name="axisID">Which axis data is retrieved from.</param>
		public AutoScaleAxis( Axis a, Internal.IDataElement idata, int axisID )
			: base( a, idata, axisID )
		{
		}

		/// <summary>
		/// Returns the available display scales that can be used for the labels.
		/// </summary>
		protected override ScaleStep[] GetScaleSteps()
		{
			// The shared static table is returned, so callers must not modify its entries.
			return s_Scales;
		}

		/// <summary>
		/// The value range is left unchanged.
		/// </summary>
		/// <param name="min">Axis minimum value.</param>
		/// <param name="max">Axis maximum value.</param>
		public void ComputeRange( ref double min, ref double max )
		{
		}

		/// <summary>
		/// Computes the step and fits it to the table of time steps.
		/// </summary>
		public override void ComputeStep( double value, ref double step, ref double minorStep )
		{
			base.ComputeStep( value, ref step, ref minorStep );
			// 86400000 is one day in milliseconds, passed with 10 so the step computed by the base
			// class is snapped to the table above.
			FitToSteps( ref step, ref minorStep, 86400000d, 10d );
		}

		/// <summary>
		/// Rounds the value up to the next multiple of the scale factor.
		/// </summary>
		protected override double ComputeAxisOffset( double value, AxisScale scale, ref bool isLast, ref double labelValue )
		{
			// Rounds up to the next multiple of ScaleFactor; with ScaleFactor 900000 (15 minutes),
			// a value of 1000000 becomes 1800000.
			TimeSpan span = DataUnit.DoubleToTimeSpan( Math.Ceiling( value / ScaleFactor ) * ScaleFactor );
			return DataUnit.TimeSpanToDouble( span );
		}

		/// <summary>
		/// Computes the position of the first label.
		/// </summary>
		/// <param name="min">Axis value at the left/top boundary.</param>
		/// <param name="max">Axis value at the right/bottom boundary.</param>
		/// <param name="isAuto">Set to the inversion state of the axis.</param>
		/// <param name="isLast">Always set to <c>true</c>.</param>
		/// <param name="prevValue">Previous value representing the computed label value.</param>
		/// <returns>Distance of the first label from the minimum.</returns>
		public double CalculateMinimum( double min, double max, out bool isAuto, out bool isLast, ref double prevValue )
		{
			isLast = true;
			isAuto = IsInverted();

			// On an inverted axis with an empty or reversed range, the label sits at the resolved
			// minimum and the distance returned is 1.
			if ( min >= max && IsInverted() )
			{
				prevValue = ResolveValue( min );
				return 1d;
			}

			min = ResolveValue( min );
			// AdjustValue adds one ScaleFactor, so the distance passed on is one scale step from
			// the resolved minimum.
			double next = AdjustValue( min );
			// -1 is passed through the ref argument and its result is ignored.
			double unused = -1d;
			return ComputeRangeValue( false, next - min, ref prevValue, ref unused );
		}

		/// <summary>
		/// Computes the next label position.
		/// </summary>
		/// <param name="val">Current value.</param>
		/// <returns>Next axis value.</returns>
		protected override double AdjustValue( double val )
		{
			// Label positions advance by a constant ScaleFactor.
			return val + ScaleFactor;
		}

		/// <summary>
		/// Converts axis value to a human-readable, localized string.
		/// </summary>
		/// <param name="value">Value to be converted.</param>
		/// <param name="labels">Label which contains information about the format, culture, unit...</param>
		/// <returns>Formatted string.</returns>
		public string FormatValue( double value, ValueFormat labels )
		{
			return labels.FormatNumber( value );
		}
	}
}
