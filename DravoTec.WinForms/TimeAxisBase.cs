/*
 * Base for time axes, where each subclass supplies a table of ScaleSteps. FitToSteps picks the
 * first entry whose Threshold is below value and takes its Start and Increment. A value above
 * maximum is instead rounded up to a whole multiple of ds.
 */
using System;

namespace DravoTec.WinForms
{
abstract class TimeAxisBase : DataElementLayout {
		/// <summary>
		/// This is one table row: when the value exceeds Threshold, Start becomes the value and
		/// Increment becomes the minor step.
		/// </summary>
		protected struct ScaleStep {
			public double Threshold;
			public double Start;
			public double Increment;

			public ScaleStep(double threshold, double start, double increment) {
				this.Threshold = threshold;
				this.Start = start;
				this.Increment = increment;
			}
		}

		public TimeAxisBase(Axis axis, DravoTec.WinForms.Internal.IDataElement data, int scaleIndex) : base(axis, data, scaleIndex) {
		}

		[System.Runtime.CompilerServices.SpecialName]
		protected abstract ScaleStep[] GetScaleSteps();

		protected void FitToSteps(ref double value, ref double step, double maximum, double divisor) {
			double ds = 3.1536e10;
			double years;
			ScaleStep[] limits;
			ScaleStep minimum;
			int index;
			if (value > maximum) {
				// For example, 2.5 × ds with divisor 2 gives 3, so value becomes 3 × ds and step
				// becomes 2 × ds.
				years = Math.Ceiling(value / ds);
				value = years * ds;
				step = Math.Ceiling(years / divisor) * ds;
				return;
			}

			limits = GetScaleSteps();
			// The first match wins, so the array order decides the result. If no entry matches,
			// value and step are left unchanged.
			for (index = 0; index < limits.Length; index++) {
				minimum = limits[index];
				if (value > minimum.Threshold) {
					value = minimum.Start;
					if ((DataAxis.Style & AxisStyles.AutoMinorStep) == 0)
						step = 0.0;
					else
						step = minimum.Increment;
					return;
				}
			}
		}
	}
}
