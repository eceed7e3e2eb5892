using System;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Base of the conditions that test whether a value lies in a range; each end of the range
	/// may be open (the end value itself is outside) or closed.
	/// </summary>
	public abstract class RangeConditionBase : Condition
	{
		protected RangeConditionBase()
		{
		}

		internal RangeConditionBase(IRefreshable owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Whether <paramref name="value"/> lies between <paramref name="from"/> and
		/// <paramref name="to"/> (in either order); an open end excludes the end value. NaN is
		/// never in range.
		/// </summary>
		protected static bool InRange(double value, bool fromOpen, double from, bool toOpen, double to)
		{
			if (double.IsNaN(value))
				return false;
			if (from > to)
			{
				double swap = from;
				from = to;
				to = swap;
				bool swapOpen = fromOpen;
				fromOpen = toOpen;
				toOpen = swapOpen;
			}
			bool aboveFrom = fromOpen ? value > from : value >= from;
			bool belowTo = toOpen ? value < to : value <= to;
			return aboveFrom && belowTo;
		}
	}
}
