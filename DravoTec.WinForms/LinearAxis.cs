/*
 * Sizes a linear numeric axis. ComputeRange widens a data range to round bounds, ComputeStep turns
 * a raw unit into a rounded major value and minor step, and Decimals supplies the precision both
 * rounding steps use. The remaining members relate values to ScaleFactor: they reduce a value
 * modulo it, round ticks up to a multiple of it, or add it. CalculateMinimum resets ScaleFactor
 * through ScaleInfo.AdjustRange before delegating to ComputeRangeValue.
 */
using System;

namespace DravoTec.WinForms
{
	sealed class LinearAxis : DataElementLayout, IAxisValueConverter {
#region X =========================================================================================
		public LinearAxis(Axis axis, DravoTec.WinForms.Internal.IDataElement data, int scaleIndex) : base(axis, data, scaleIndex) {
		}

		public void ComputeRange(ref double from, ref double to) {
			double oldFrom, oldTo;
			int stepIn;
			bool making;
			double dt;
			double gap;
			// The flag from AdjustForBaseline decides below whether the lower bound may still be
			// rounded.
			making = AdjustForBaseline(ref from, ref to);
			dt = to - from;
			// A zero span has no magnitude to round to, so the bounds stay as given.
			if (dt == 0)
				return;
			// The loop starts at the power of ten of the span and moves one decade finer on each
			// pass. For example, 3..87 gives dt 84 and a gap of 10, which yields 0..90. That span
			// of 90 is within 1.1 × 84, so the loop ends after one pass.
			stepIn = (int)AngleConverter.Floor(Math.Log10(dt));
			oldFrom = from;
			oldTo = to;
			do {
				gap = Math.Pow(10, stepIn);
				oldTo = AngleConverter.Ceiling(to / gap) * gap;
				// The lower bound is rounded down unless baseline handling was reported and from
				// is at or above the baseline. In that case it stays at the adjusted value.
				if (!making || from < DataAxis.Baseline)
					oldFrom = AngleConverter.Floor(from / gap) * gap;
				stepIn--;
			} while (oldTo - oldFrom > 1.1 * dt);
			from = oldFrom;
			to = oldTo;
		}

		public override void ComputeStep(double unit, ref double value, ref double step) {
			AxisFormat format;
			int decimals, r, digit;
			double oldTo, step2;
			double gap;
			base.ComputeStep(unit, ref value, ref step);
			format = DataAxis.LabelsFormat.Format;
			decimals = Decimals(format, DataAxis.LabelsFormat.Decimals);
			// Subtracting 0.5 starts the gap a decade lower for most units. For example, unit 100
			// gives a gap of 10.
			r = (int)AngleConverter.Floor(Math.Log10(unit) - 0.5);
			gap = Math.Pow(10, r);
			step2 = Math.Pow(10, decimals);
			oldTo = AngleConverter.Ceiling(value / gap) * gap;
			// The gap is refined while rounding overshoots value by more than a tenth of unit. The
			// refinement stops once the gap would fall to the smallest step the label decimals can
			// show.
			while (oldTo - value > 0.1 * unit) {
				gap /= 10;
				if (!(gap > Math.Pow(10, -decimals)))
					break;
				oldTo = AngleConverter.Ceiling(value / gap) * gap;
			}

			if ((DataAxis.Style & AxisStyles.AutoMinorStep) == 0) {
				step = 0;
			} else if (oldTo >= 2 * value) {
				step = oldTo / 10;
			} else {
				step = oldTo;
				digit = (int)AngleConverter.Floor(oldTo / gap);
				// A leading 1 is treated as 10 of the next finer gap, which gives a minor step of
				// 2 of that gap.
				if (digit == 1) {
					digit = 10;
					gap /= 10;
				}
				if (digit <= 5)
					step = 1;
				else if (digit == 6 || digit == 8 || digit == 10)
					step = 2;
				else if (digit == 7)
					step = 7;
				else if (digit == 9)
					step = 3;
				step = step * gap;
			}

			if ((DataAxis.Style & AxisStyles.AllowHalf) != 0 && oldTo >= value * 2 && oldTo / (double)DataAxis.ScaleUnit > 2 / step2)
				oldTo /= 2;

			// Value is rounded up to the label precision. If that exceeds unit, the unrounded
			// oldTo is kept and the step is left unrounded.
			value = AngleConverter.Ceiling(oldTo * step2) / step2;
			if (value > unit) {
				value = oldTo;
				return;
			}
			step = AngleConverter.Ceiling(step * step2) / step2;
		}

		public override double ToLinear(double value) {
			// This reduces value into the range (0, ScaleFactor], because an exact multiple maps
			// to ScaleFactor rather than 0. For example, with ScaleFactor 10, 25 gives 5 and 20
			// gives 10.
			double rest = value - AngleConverter.Floor(value / ScaleFactor) * ScaleFactor;
			if (rest == 0)
				return ScaleFactor;
			return rest;
		}

		double IAxisValueConverter.ToLinear(double value) {
			return ToLinear(value);
		}

		protected override double ComputeAxisOffset(double value, AxisScale scale, ref bool adjusted, ref double offset) {
			base.ComputeAxisOffset(value, scale, ref adjusted, ref offset);
			double tick = scale.AdjustTick(value);
			// Only a value that already sits on a tick gets an offset. That tick is rounded up to
			// the next multiple of ScaleFactor.
			if (value != tick)
				return 0;
			return Math.Ceiling(tick / ScaleFactor) * ScaleFactor;
		}

		public double CalculateMinimum(double min, double max, out bool inverted, out bool adjusted, ref double value) {
			double bound;
			adjusted = true;
			inverted = IsInverted();
			// An inverted axis with no positive span skips the range adjustment and returns 1.
			if (min >= max && IsInverted()) {
				value = ResolveValue(min);
				return 1;
			}
			bound = -1;
			ScaleFactor = ScaleInfo.AdjustRange(ScaleFactor, ResolveValue(min), ref inverted, ref adjusted);
			return ComputeRangeValue(false, ScaleFactor, ref value, ref bound);
		}

		protected override double AdjustValue(double value) {
			return value + ScaleFactor;
		}

		public string FormatValue(double value, ValueFormat valueFormat) {
			return valueFormat.FormatNumber(value);
		}

		int Decimals(AxisFormat format, int decimals) {
			double a;
			int na;
			// Percentage format gets two more decimals.
			if (format == AxisFormat.Percentage)
				return decimals + 2;
			if (format == AxisFormat.Scientific) {
				// In scientific format, the decimals are reduced by one less than the digit count
				// of the larger magnitude of scale 0's bounds. For example, -50..1200 gives a
				// count of 3, so 2 decimals become -1.
				a = Math.Max(Math.Abs(DataAxis.Scales[0].From), Math.Abs(DataAxis.Scales[0].To));
				na = (int)(Math.Ceiling(Math.Log10(a)) - 1);
				decimals = decimals - na;
			}
			return decimals;
		}
#endregion =======================================================================================
	}
}
