using System;
using System.ComponentModel;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// A scale that maps values linearly to pixels. The range From..To of the axis is spread over
	/// the pixel size given to the scale; the automatic step gives room for as many labels as
	/// fit. <see cref="LogarithmicAxisScale"/> plugs in its own value transformation.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class LinearAxisScale : AxisScale
	{
		private double scaleFrom;
		private double scaleSpan = 1;
		private int pixelSize = 1;
		/// <summary>Lower bound chosen by <see cref="CalculateMinimumBound"/>, stored negated (0 when none).</summary>
		internal double minValidated;
		/// <summary>Lower bound of the ruler, stored negated (0 when none).</summary>
		internal double minDefinedInRuler;

		public LinearAxisScale()
		{
		}

		public LinearAxisScale(IAmbient ambient)
			: base(ambient)
		{
		}

		/// <summary>The value transformed into scale units (identity for a linear scale).</summary>
		internal virtual double ToLogScale(double value)
		{
			return value;
		}

		/// <summary>The inverse of <see cref="ToLogScale"/>.</summary>
		internal virtual double FromLogScale(double value)
		{
			return value;
		}

		/// <summary>The first labelled value of a scale starting at <paramref name="value"/>.</summary>
		internal virtual double AdjustMinimum(double value, double range, ref bool updateWidth, ref bool useEffectiveMargin)
		{
			return value;
		}

		/// <summary>Adjusts the lower bound of the automatic range.</summary>
		internal virtual void CalculateMinimumBound(double min, double max, double range, IAxisValueConverter converter, bool force)
		{
		}

		internal override void Initialize(ScaleInfoBase scaleInfo, double valueFrom, double valueTo, int size)
		{
			scaleFrom = ToLogScale(valueFrom);
			scaleSpan = ToLogScale(valueTo) - scaleFrom;
			if (scaleSpan == 0 || double.IsNaN(scaleSpan) || double.IsInfinity(scaleSpan))
				scaleSpan = 1;
			pixelSize = Math.Max(1, size);
		}

		internal override double ScaleValue(double value)
		{
			return (ToLogScale(value) - scaleFrom) / scaleSpan * pixelSize;
		}

		internal override int ToIndex(double value)
		{
			double position = ScaleValue(value);
			if (double.IsNaN(position))
				return 0;
			if (position > int.MaxValue / 2)
				return int.MaxValue / 2;
			if (position < int.MinValue / 2)
				return int.MinValue / 2;
			return (int)Math.Round(position);
		}

		internal override double ComputeValue(int position)
		{
			return FromLogScale(scaleFrom + position * scaleSpan / pixelSize);
		}

		/// <summary>
		/// Chooses the automatic steps: the range divided by the number of labels that fit
		/// (<paramref name="labelCapacity"/>), rounded up to 1, 2 or 5 times a power of ten, or by
		/// <paramref name="converter"/> when the axis rounds its steps. Steps of category axes
		/// (<paramref name="integral"/>) are whole numbers.
		/// </summary>
		internal override void Calculate(double valueFrom, double valueTo, double labelCapacity, IAxisValueConverter converter, bool integral)
		{
			double range = Math.Abs(ToLogScale(valueTo) - ToLogScale(valueFrom));
			if (range == 0 || double.IsNaN(range) || double.IsInfinity(range))
				range = 1;
			if (IsAutoStep)
			{
				double capacity = Math.Max(1, labelCapacity);
				double step = NiceStep(range / capacity);
				double minor = 0;
				if (converter != null)
				{
					double rounded = range / capacity;
					converter.ComputeStep(range, ref rounded, ref minor);
					if (rounded > 0 && !double.IsNaN(rounded) && !double.IsInfinity(rounded))
						step = rounded;
				}
				if (integral)
					step = Math.Max(1, Math.Ceiling(step));
				StepValue = step;
				if (IsAutoMinorStep)
					MinorStepValue = minor > 0 && minor < step ? minor : 0;
			}
			MinStep = Math.Abs(StepValue);
		}

		/// <summary>The smallest of 1, 2, 5 times a power of ten not below <paramref name="raw"/>.</summary>
		internal static double NiceStep(double raw)
		{
			if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw))
				return 1;
			double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
			double mantissa = raw / power;
			double nice = mantissa <= 1 ? 1 : mantissa <= 2 ? 2 : mantissa <= 5 ? 5 : 10;
			return nice * power;
		}

		public override string ToString()
		{
			return "Linear";
		}
	}
}
