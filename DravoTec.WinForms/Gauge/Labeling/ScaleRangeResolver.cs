/*
 * Works out the range a gauge scale should span for a value and reports whether that range
 * changed. GetLabelMode builds a candidate interval from GetMin and GetMax, which use the scale's
 * fixed bounds or, when auto, widen past the stored interval by a configured factor.
 */
using SysaVo.WinForms.Internal;
using System;

namespace DravoTec.WinForms.Gauge.Labeling
{
	internal sealed partial class ScaleRangeResolver
	{
		private Scale _scale;

		private Interval _interval;

		public ScaleRangeResolver(Scale scale)
			: this(scale, null)
		{
		}

		public ScaleRangeResolver(Scale scale, Interval interval)
		{
			_scale = scale;
			_interval = interval;
		}

		private double GetMin(double minValue)
		{
			if (_scale.IsAutoMin())
			{
				double intervalMin = (_interval != null) ? _interval.MinValue : 0.0;
				// A negative value only moves the auto minimum when it lies below the stored
				// minimum, or below zero with none stored; with a factor of 0.1, -50 becomes -55
				// before GetCorrectMin adjusts it.
				if (minValue < 0.0 && (_interval == null || minValue < intervalMin))
				{
					double expandedMin = minValue - Math.Abs(minValue) * GaugeSettings.GetInstance().GetAutoScaleExpansionInPercent();
					expandedMin = GetCorrectMin(expandedMin, minValue);
					return expandedMin;
				}
				return intervalMin;
			}
			return _scale.Min;
		}

		private static double GetCorrectMin(double min, double someValue)
		{
			return LabelStepCalculator.ComputeNiceStep(min, someValue, LabelVisibility.Shown);
		}

		private double GetMax(double maxValue)
		{
			if (_scale.IsAutoMax())
			{
				double num = (_interval != null) ? _interval.MaxValue : 100.0;
				if (maxValue > 0.0 && (_interval == null || maxValue > num))
				{
					num = maxValue + Math.Abs(maxValue) * GaugeSettings.GetInstance().GetAutoScaleExpansionInPercent();
					num = GetCorrectMin(num, maxValue);
				}
				else if (_interval == null && maxValue <= 0.0)
				{
					num = 0.0;
				}
				return num;
			}
			return _scale.Max;
		}

		private Interval SetupInterval(double value)
		{
			double min = GetMin(value);
			double max = GetMax(value);
			// Equal bounds would give an empty range.
			if (min == max)
			{
				return new Interval(0.0, 100.0);
			}
			return new Interval(min, max);
		}

		public LabelPlacement GetLabelMode(double value)
		{
			Interval interval = SetupInterval(value);
			// With no stored interval, the candidate is compared with the default; only a
			// differing candidate is stored.
			if ((_interval == null) ? (GetDefaultInterval() == interval) : (_interval == interval))
			{
				return LabelPlacement.Inside;
			}
			_interval = interval;
			return LabelPlacement.Outside;
		}

		private Interval GetDefaultInterval()
		{
			return new Interval(0.0, 100.0);
		}

		public bool HasInterval
		{
			get
			{
				return _interval != null;
			}
		}

		public Interval CurrentInterval
		{
			get
			{
				return (_interval == null) ? GetDefaultInterval() : _interval;
			}
		}

		public void PersistInterval(string tag, bool old, IPersistBase pb)
		{
			IntervalHelper.PersistValue(tag, old, ref _interval, pb);
		}
	}
}
