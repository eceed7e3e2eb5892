/*
 * Defines a numeric interval whose two bounds can each be closed or open, and a subclass that
 * takes its closedness from a source range. Ordering, overlap and membership tests go through
 * IntervalHelper, so both classes follow one set of rules. Equality compares bounds and closedness
 * flags but never the source range.
 */
using System;

using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Designer;

namespace DravoTec.WinForms.Gauge {
	[System.ComponentModel.TypeConverter(typeof(DravoTec.WinForms.Gauge.Designer.IntervalConverter))]
	internal class Interval : IInterval, IComparable {
		private double m_min;
		private double m_max;

		/// <summary>
		/// Bounds are kept as given, with no check that min is at most max; for (5, 2), Length
		/// would be -3.
		/// </summary>
		public Interval(double min, double max) {
			m_min = min;
			m_max = max;
		}

		public Interval(IInterval interval) 
			: this(interval.MinValue, interval.MaxValue)
		{
		}

		public double Length {
			get {
				return MaxValue - MinValue;
			}
		}
		/// <summary>
		/// Plain intervals are closed at both ends; RangeInterval overrides both flags to follow
		/// its range.
		/// </summary>
		public virtual bool IsMinValueClose {
			get {
				return true;
			}
		}
		public virtual bool IsMaxValueClose {
			get {
				return true;
			}
		}
		public double MinValue {
			get {
				return m_min;
			}
		}
		public double MaxValue {
			get {
				return m_max;
			}
		}

		/// <summary>
		/// Each bound is rounded to a whole number with group separators, and an open end is shown
		/// with an outward-facing bracket.
		/// </summary>
		public override string ToString() {
			return string.Format("{0}{1:0,0}, {2:0,0}{3}",
				IsMinValueClose ? "[" : "]",
				MinValue,
				MaxValue,
				IsMaxValueClose ? "]" : "[");
		}

	    /// <summary>
	    /// Orders by MinValue, then puts an open minimum before a closed one; MaxValue is never
	    /// compared. An argument that is not an IInterval throws on the cast.
	    /// </summary>
	    public int CompareTo(object obj)
	    {
	        return IntervalHelper.CompareIntervals(this, (IInterval) obj);
	    }

        public bool Intersect(IInterval interval) {
			return IntervalHelper.Overlaps(this, interval);
		}
        public bool Contains(double value) {
			return IntervalHelper.ContainsValue(this, value);
		}

        /// <summary>
        /// Widens in place, moving only the bound that value passes; a value already inside changes
        /// nothing.
        /// </summary>
        public void ExpandToIncludeValue(double value)
        {
            if (MinValue > value)
                m_min = value;
            if (MaxValue < value)
                m_max = value;
        }
        /// <summary>
        /// Two nulls are equal and one null is not; otherwise both bounds and both closedness flags
        /// must match.
        /// </summary>
        public static bool operator ==(Interval lhs, Interval rhs)
        {
            if ((object)lhs == null && (object)rhs == null)
                return true;
            if ((object)lhs == null || (object)rhs == null)
                return false;
            return lhs.MinValue == rhs.MinValue
                && lhs.IsMinValueClose == rhs.IsMinValueClose
                && lhs.MaxValue == rhs.MaxValue
                && lhs.IsMaxValueClose == rhs.IsMaxValueClose;
        }
        public static bool operator !=(Interval lhs, Interval rhs)
        {
            return !(lhs == rhs);
		}
        public override bool Equals(object obj)
        {
            Interval other = obj as Interval;
            return this == other;
        }
	}

	internal class RangeInterval : Interval, IInterval {
		/// <summary>
		/// The copy shares the same SourceRange reference.
		/// </summary>
		public RangeInterval(RangeInterval other) : this(other.MinValue, other.MaxValue, other.SourceRange) { }
		public RangeInterval(IRange range)
			: this(range.MinValue, range.MaxValue, range)
		{
		}

		public RangeInterval(double min, double max, IRange range) : base(min, max) {
			m_range = range;
		}

		public IRange SourceRange {
			get {
				return m_range;
			}
		}
		/// <summary>
		/// Reads the source range on every call, so a null range makes this and the inherited
		/// ToString throw.
		/// </summary>
		public override bool IsMinValueClose {
			get {
				return m_range.IsMinValueClose;
			}
		}
		public override bool IsMaxValueClose {
			get {
				return m_range.IsMaxValueClose;
			}
		}

		public override string ToString() {
			return string.Format("{0} ({1})", base.ToString(), SourceRange);
		}

		private IRange m_range;
	}
}
