using System;
using DravoTec.WinForms.Gauge.Labeling;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Works out the automatic step of the major tickmarks of a section: a round step (1, 2 or 5
	/// times a power of ten) that cuts the range into about as many intervals as the mode asks
	/// for (about ten along the label direction, about five across it).
	/// </summary>
	internal sealed class StepCalculator
	{
		private const int IntervalsAlong = 10;

		private const int IntervalsAcross = 5;

		private static readonly double[] Multipliers = new double[] { 1d, 2d, 5d };

		private readonly BaseSection section;

		public StepCalculator(BaseSection section)
		{
			this.section = section;
		}

		private double Range
		{
			get { return this.section != null ? Math.Abs(this.section.MaxValue - this.section.MinValue) : 0d; }
		}

		private static int TargetIntervals(TextDirection mode)
		{
			return mode == TextDirection.Horizontal ? IntervalsAlong : IntervalsAcross;
		}

		/// <summary>
		/// The two round steps whose interval counts come nearest the target, best first.
		/// </summary>
		private void FindBestSteps(TextDirection mode, out double best, out double second)
		{
			best = 0d;
			second = 0d;
			double range = this.Range;
			if (range <= 0d || double.IsInfinity(range) || double.IsNaN(range))
				return;
			int target = TargetIntervals(mode);
			double rough = range / target;
			int exponent = (int)Math.Floor(Math.Log10(rough));
			double bestScore = double.MaxValue;
			double secondScore = double.MaxValue;
			for (int power = exponent - 1; power <= exponent + 1; power++)
			{
				foreach (double multiplier in Multipliers)
				{
					double step = multiplier * Math.Pow(10d, power);
					double score = Math.Abs(range / step - target);
					if (score < bestScore)
					{
						second = best;
						secondScore = bestScore;
						best = step;
						bestScore = score;
					}
					else if (score < secondScore)
					{
						second = step;
						secondScore = score;
					}
				}
			}
		}

		/// <summary>
		/// True when the two best steps cut the range into equally good interval counts.
		/// </summary>
		public bool AreBestStepsEqual()
		{
			double best;
			double second;
			this.FindBestSteps(TextDirection.Horizontal, out best, out second);
			if (best == 0d || second == 0d)
				return false;
			int target = TargetIntervals(TextDirection.Horizontal);
			return Math.Abs(this.Range / best - target) == Math.Abs(this.Range / second - target);
		}

		/// <summary>
		/// True when the best step does not divide the range, so the last interval is shorter.
		/// </summary>
		public bool IsStepRemainderAwayFromZero(TextDirection mode)
		{
			double step = this.ComputeOptimumMajorStep(mode);
			if (step <= 0d)
				return false;
			double intervals = this.Range / step;
			return Math.Abs(intervals - Math.Round(intervals)) > 1e-9;
		}

		/// <summary>
		/// The best round step; 0 when the section has no range.
		/// </summary>
		public double ComputeOptimumMajorStep(TextDirection mode)
		{
			double best;
			double second;
			this.FindBestSteps(mode, out best, out second);
			return best;
		}
	}
}
