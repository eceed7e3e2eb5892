using System;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Base of the scale layouts of an axis (linear, label, date/time, time span, custom steps).
	/// A layout rounds the data range to nice limits (<c>ComputeRange</c>), picks the step
	/// (<c>ComputeStep</c>) and walks the ticks: the distance from the start of the axis to the
	/// first tick (<see cref="IAxisValueConverter.CalculateStep"/>), then the distance from each
	/// tick to the next one (<c>CalculateMinimum</c>), and formats the label of each tick
	/// (<c>FormatValue</c>).
	/// </summary>
	internal abstract class DataElementLayout : IAxisValueConverter
	{
		private readonly Axis dataAxis;
		private readonly IDataElement data;
		private readonly int scaleIndex;
		private AxisScale scaleInfo;
		private double scaleFactor = 1;

		protected DataElementLayout(Axis axis, IDataElement data, int scaleIndex)
		{
			this.dataAxis = axis;
			this.data = data;
			this.scaleIndex = scaleIndex;
		}

		/// <summary>The axis the layout belongs to.</summary>
		internal Axis DataAxis
		{
			get { return dataAxis; }
		}

		/// <summary>The values laid out (X values of the main X axis), or null.</summary>
		internal IDataElement Data
		{
			get { return data; }
		}

		/// <summary>Number of points of the data.</summary>
		internal int PointCount
		{
			get { return scaleIndex; }
		}

		/// <summary>The scale being walked.</summary>
		internal AxisScale ScaleInfo
		{
			get { return scaleInfo; }
			set { scaleInfo = value; }
		}

		/// <summary>The current step between ticks (negative when walking down).</summary>
		internal double ScaleFactor
		{
			get { return scaleFactor; }
			set { scaleFactor = value; }
		}

		/// <summary>Whether the walk goes downwards.</summary>
		internal bool IsInverted()
		{
			return scaleFactor < 0;
		}

		/// <summary>The scale value used for a tick value (identity for linear scales).</summary>
		internal double ResolveValue(double value)
		{
			return value;
		}

		/// <summary>
		/// Extends the range to the baseline when the axis forces it; returns whether it did.
		/// </summary>
		protected bool AdjustForBaseline(ref double from, ref double to)
		{
			if (dataAxis == null || !dataAxis.ForceBaseline)
				return false;
			double baseline = dataAxis.Baseline;
			if (from > baseline)
				from = baseline;
			if (to < baseline)
				to = baseline;
			return true;
		}

		/// <summary>
		/// The distance to the next tick. <paramref name="value"/> is the label value of the
		/// current tick; layouts with irregular steps adjust it.
		/// </summary>
		protected double ComputeRangeValue(bool exact, double step, ref double value, ref double bound)
		{
			if (double.IsNaN(step) || double.IsInfinity(step))
				return 0;
			if (exact && bound >= 0 && step > bound)
				step = bound;
			return step;
		}

		/// <summary>Chooses the step for a range of <paramref name="unit"/>; the default keeps the given step.</summary>
		public virtual void ComputeStep(double unit, ref double step, ref double minorStep)
		{
			if (step <= 0 && unit > 0)
			{
				// A tenth of the range rounded to 1, 2 or 5 times a power of ten.
				double raw = unit / 10;
				double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
				double mantissa = raw / power;
				step = (mantissa <= 1 ? 1 : mantissa <= 2 ? 2 : mantissa <= 5 ? 5 : 10) * power;
			}
		}

		/// <summary>The value within one step (used when the axis breaks at the baseline).</summary>
		public virtual double ToLinear(double value)
		{
			if (scaleFactor == 0)
				return value;
			return value - Math.Floor(value / scaleFactor) * scaleFactor;
		}

		/// <summary>Distance from the origin to the first tick at or after <paramref name="value"/> (both relative to the origin).</summary>
		protected virtual double ComputeAxisOffset(double value, AxisScale scale, ref bool adjusted, ref double offset)
		{
			if (scaleFactor == 0)
				return value;
			return Math.Ceiling(value / scaleFactor - 1e-9) * scaleFactor;
		}

		/// <summary>The value of the next tick after <paramref name="value"/>.</summary>
		protected virtual double AdjustValue(double value)
		{
			return value + scaleFactor;
		}

		/// <summary>Finds the first tick; layouts with their own steps override it.</summary>
		public virtual double FindValueTick(double value, double min, double step, AxisScale scale, ref bool isAuto, ref double labelIndex)
		{
			return CalculateStep(value, min, step, scale, ref isAuto, ref labelIndex);
		}

		/// <summary>Finds the first tick of a label axis; defaults to <see cref="FindValueTick"/>.</summary>
		public virtual double FindLabelTick(double value, double min, double step, AxisScale scale, ref bool isAuto, ref double labelIndex)
		{
			return FindValueTick(value, min, step, scale, ref isAuto, ref labelIndex);
		}

		/// <summary>
		/// The distance from <paramref name="value"/> to the first tick, the ticks being
		/// <paramref name="step"/> apart from <paramref name="origin"/>. When
		/// <paramref name="labelIndex"/> is not -1 it receives the index of the first tick.
		/// </summary>
		protected double CalculateStep(double value, double origin, double step, AxisScale scale, ref bool isAuto, ref double labelIndex)
		{
			scaleInfo = scale;
			scaleFactor = Math.Abs(step);
			if (scaleFactor == 0 || double.IsNaN(scaleFactor))
			{
				scaleFactor = 1;
				return 0;
			}
			bool adjusted = isAuto;
			double offset = labelIndex;
			double first = ComputeAxisOffset(value - origin, scale, ref adjusted, ref offset);
			if (first == 0 && value - origin > 0)
				first = Math.Ceiling((value - origin) / scaleFactor - 1e-9) * scaleFactor;
			if (labelIndex != -1d)
				labelIndex = Math.Round(first / scaleFactor);
			double distance = origin + first - value;
			return distance < 0 ? 0 : distance;
		}

		double IAxisValueConverter.CalculateStep(double value, double origin, double step, AxisScale scale, ref bool isAuto, ref double labelIndex)
		{
			return FindLabelTick(value, origin, step, scale, ref isAuto, ref labelIndex);
		}

		double IAxisValueConverter.ToLinear(double value)
		{
			return ToLinear(value);
		}

		void IAxisValueConverter.ComputeStep(double unit, ref double step, ref double minorStep)
		{
			ComputeStep(unit, ref step, ref minorStep);
		}

		void IAxisValueConverter.ComputeRange(ref double from, ref double to)
		{
			AdjustForBaseline(ref from, ref to);
		}

		void IAxisValueConverter.AdjustLimits(ref double min, ref double max)
		{
			((IAxisValueConverter)this).ComputeRange(ref min, ref max);
		}

		double IAxisValueConverter.CalculateMinimum(double value, double max, out bool isAuto, out bool isLast, ref double labelValue)
		{
			isAuto = IsInverted();
			isLast = true;
			double unused = -1;
			return ComputeRangeValue(false, AdjustValue(value) - value, ref labelValue, ref unused);
		}

		string IAxisValueConverter.FormatValue(double value, ValueFormat format)
		{
			return format != null ? format.FormatNumber(value) : value.ToString();
		}

		bool IAxisValueConverter.IsInverted()
		{
			return IsInverted();
		}
	}
}
