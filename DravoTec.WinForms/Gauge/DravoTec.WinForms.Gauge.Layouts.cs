/*
 * Splits an interval into consecutive pieces at every range boundary that falls inside it, then
 * tags each piece with the range covering it. CalculateIntervals produces the pieces,
 * BuildIntervals pairs each with a range through FindRange or the default scale, and passes each
 * result through the optional factory handler.
 */
using System.Collections;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge
{
	internal sealed partial class RangeSplitter
	{
		public delegate RangeInterval CreateIntervalHandler(RangeInterval interval);

		private IInterval interval;

		private IRange [] ranges;

		private CreateIntervalHandler createIntervalHandler;

		/// <summary>
		/// Default range: given to uncovered pieces and used to filter single-point ranges.
		/// </summary>
		private Scale c;

		public RangeSplitter(Scale scale, IRange [] ranges) : this(new RangeInterval(scale.MinValue, scale.MaxValue, scale), ranges)
		{
		}

		public RangeSplitter(RangeInterval interval, IRange [] ranges) : this(interval, ranges, (Scale)interval.SourceRange, null)
		{
		}

		public RangeSplitter(IInterval interval, IRange [] ranges, Scale defaultRange, CreateIntervalHandler createIntervalHandler)
		{
			this.interval = interval;
			this.ranges = ranges;
			this.c = defaultRange;
			this.createIntervalHandler = createIntervalHandler;
		}

		private RangeInterval Get(RangeInterval init) 
		{
			return createIntervalHandler != null ? createIntervalHandler(init) : init;
		}

		private Interval[] CalculateIntervals()
		{
			ArrayList bounds = new ArrayList();
			// Example: interval 0–100 with ranges 20–50 and 40–80 gives sorted bounds
			// 0,20,40,50,80,100 and pieces 0–20, 20–40, 40–50, 50–80, 80–100.
			bounds.Add(interval.MinValue);
			bounds.Add(interval.MaxValue);

			IRange[] ranges = this.ranges;
			for (int i = 0; i < ranges.Length; ++i)
			{
				IRange range = ranges[i];

				// Each end is clamped to the interval, and a clamped end outside it means the
				// range misses the interval on that side, so it is skipped.
				double min = System.Math.Max(range.MinValue, interval.MinValue);
				double max = System.Math.Min(range.MaxValue, interval.MaxValue);

				if (min <= interval.MaxValue && !bounds.Contains(min))
				{
					bounds.Add(min);
				}
				if (max >= interval.MinValue && !bounds.Contains(max))
				{
					bounds.Add(max);
				}
			}

			bounds.Sort();

			ArrayList intervals = new ArrayList();
			for (int i = 1; i < bounds.Count; ++i)
			{
				intervals.Add(new Interval((double)bounds[i - 1], (double)bounds[i]));
			}

			// Zero-width ranges create no piece above, so those inside the default scale are
			// appended here as point intervals, after the sorted pieces.
			for (int i = 0; i < ranges.Length; ++i)
			{
				IRange range = ranges[i];

				if (range.MinValue != range.MaxValue)
				{
					continue;
				}

				if (range.MinValue >= c.MinValue && range.MaxValue <= c.MaxValue)
				{
					intervals.Add(new Interval(range.MinValue, range.MaxValue));
				}
			}

			return (Interval[])intervals.ToArray(typeof(Interval));
		}

		public IntervalCollection BuildIntervals()
		{
			Interval[] intervals = CalculateIntervals();

			IntervalCollection result = new IntervalCollection();

			IRange range;
			foreach (Interval other in intervals)
			{
				range = null;

				if (ranges.Length == 0)
				{
					range = c;
				}
				else
				{
					range = FindRange(other);
				}
				result.AppendInterval(Get(new RangeInterval(other.MinValue, other.MaxValue, range)));
			}
			return result;
		}

		private IRange FindRange(Interval interval)
		{
			IRange result = null;

			// Scanning backwards makes the last matching range in the array win when ranges
			// overlap.
			for (int i = ranges.Length - 1; i >= 0; i--)
			{
				IRange prototype = ranges[i];

				if (IntervalHelper.IsSameRange((IInterval)prototype, interval))
				{
					result = prototype;
					break;
				}
			}

			if (result == null)
			{
				result = c;
			}

			return result;
		}
	}
}
