/*
 * Static rules for ordering, overlap, enclosure and membership of intervals whose ends may be open
 * or closed, plus a routine that saves or loads an Interval as text through IntervalConverter.
 */
using System;
using System.ComponentModel;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Primitives;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge { 

	internal static class IntervalHelper {
		public static int CompareIntervals(IInterval first, IInterval second) {
			if (first.MinValue != second.MinValue)
				return first.MinValue.CompareTo(second.MinValue);
			return first.IsMinValueClose.CompareTo(second.IsMinValueClose);
		}
		/// <summary>
		/// Besides strict overlap, equal minimums with matching closedness, or equal maximums with
		/// matching closedness, also count; [0,1] and [1,2] fail every test and do not overlap.
		/// </summary>
		public static bool Overlaps(IInterval first, IInterval second) {
			if (first.MinValue < second.MaxValue && first.MaxValue > second.MinValue)
				return true;
			if (second.IsMinValueClose == first.IsMinValueClose && first.MinValue == second.MinValue)
				return true;
			if (second.IsMaxValueClose != first.IsMaxValueClose)
				return false;
			return first.MaxValue == second.MaxValue;
		}
		/// <summary>
		/// True when first encloses second: it starts no later and ends no earlier, with matching
		/// closedness at any shared end, so [0,10] against [2,5] is true.
		/// </summary>
		public static bool IsSameRange(IInterval first, IInterval second) {
			if (first.MinValue > second.MinValue)
				return false;
			if (first.MinValue == second.MinValue && first.IsMinValueClose != second.IsMinValueClose)
				return false;
			if (first.MaxValue < second.MaxValue)
				return false;
			if (first.MaxValue != second.MaxValue)
				return true;
			return first.IsMaxValueClose == second.IsMaxValueClose;
		}
		/// <summary>
		/// Interior values always count; an endpoint counts only if that end is closed, so ]0,5]
		/// holds 5 but not 0.
		/// </summary>
		public static bool ContainsValue(IInterval interval, double value) {
			if (value > interval.MinValue && value < interval.MaxValue)
				return true;
			if (value == interval.MinValue && interval.IsMinValueClose)
				return true;
			if (value != interval.MaxValue)
				return false;
			return interval.IsMaxValueClose;
		}
		/// <summary>
		/// Handles both directions: writing stores value as text, or null when value is null, while
		/// reading replaces value only if the stored text is not blank.
		/// </summary>
		public static void PersistValue(string name, bool writing, ref Interval value, IPersistBase persist) {
			string text = null;
			TypeConverter converter = new IntervalConverter();
			if (writing && value != null)
				text = converter.ConvertToInvariantString(value);
			if (writing)
				((IPersistWriter)persist).Write(name, text);
			else
				((IPersistReader)persist).Read(name, ref text);
			if (!writing && !GaugeUtilities.IsBlank(text))
				value = (Interval)converter.ConvertFromInvariantString(text);
		}
	}
}
