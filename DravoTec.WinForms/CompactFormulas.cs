using System;

namespace DravoTec.WinForms {
	/// <summary>
	/// Contains a set of precoded compact formuals.
	/// </summary>
	public sealed class CompactFormulas {
		private CompactFormulas() {}
		
		/// <summary>
		/// Range is inclusive at both ends. Hidden (NaN) values never compare less, so they are
		/// skipped. An empty range (to &lt; from) returns positive infinity.
		/// </summary>
		static private double __min (IDataArray data, int idx, int from, int to) {
			double d_min = Double.PositiveInfinity;
			for (int n = from; n <= to; n++) {
				double d = (double)data[idx, n];
				if (d < d_min) d_min = d;
			}
			return d_min;
		}

		/// <summary>
		/// Mirrors __min: inclusive range, NaN values skipped, and an empty range returns negative
		/// infinity.
		/// </summary>
		static private double __max (IDataArray data, int idx, int from, int to) {
			double d_max = Double.NegativeInfinity;
			for (int n = from; n <= to; n++) {
				double d = (double)data[idx, n];
				if (d > d_max) d_max = d;
			}
			return d_max;
		}

		/// <summary>
		/// A single hidden value makes the whole average NaN. For to == from - 1 the result is 0/0
		/// = NaN. Example: values 2, 4, 9 over 0..2 give 15 / 3 = 5.
		/// </summary>
		static private double __avg (IDataArray data, int idx, int from, int to) {		
			double d = 0;
			for (int n = from; n <= to; n++) d += (double)data[idx, n];
			return d / (to - from + 1);			
		}

		/// <summary>
		/// These two assume from and to are valid indices; no bounds or hidden checks are made
		/// here.
		/// </summary>
		static private double __first (IDataArray data, int idx, int from, int to) {
			return (double)data[idx, from];
		}

		static private double __last (IDataArray data, int idx, int from, int to) {
			return (double)data[idx, to];
		}

		/// <summary>
		/// Index 0 takes the range minimum, index 2 the maximum, and every other index takes the
		/// last value.
		/// </summary>
		static private double __hilow (IDataArray data, int idx, int from, int to) {
			if (idx == 0)
				return __min(data, idx, from, to);
			else if (idx == 2)
				return __max(data, idx, from, to);
			else
				return __last(data, idx, from, to);
		}

		/// <summary>
		/// Index 0 takes the minimum, 1 the first value, 3 the maximum, and any other index the
		/// last value.
		/// </summary>
		static private double __open_hi_low_close (IDataArray data, int idx, int from, int to) {
			if (idx == 0) 
				return __min(data, idx, from, to);
			else if (idx == 1) 
				return __first(data, idx, from, to);
			else if (idx == 3) 
				return __max(data, idx, from, to);			
			else
				return __last(data, idx, from, to);
		}

		/// <summary>
		/// Gets the minimum formula.
		/// </summary>
		static public CompactFormulaHandler Min { get { return new CompactFormulaHandler(__min); } }
		
		/// <summary>
		/// Gets the maximum formula.
		/// </summary>
		static public CompactFormulaHandler Max { get { return new CompactFormulaHandler(__max); } }

		/// <summary>
		/// Gets the average formula.
		/// </summary>
		static public CompactFormulaHandler Average { get { return new CompactFormulaHandler(__avg); } }

		/// <summary>
		/// Gets the first value formula.
		/// </summary>
		static public CompactFormulaHandler First { get { return new CompactFormulaHandler(__first); } }

		/// <summary>
		/// Gets the last value formula.
		/// </summary>
		static public CompactFormulaHandler Last { get { return new CompactFormulaHandler(__last); } }

		/// <summary>
		/// Gets the formula which projects the data as a High-Low Close chart.
		/// </summary>
		static public CompactFormulaHandler HiLowClose { get { return new CompactFormulaHandler(__hilow); } }

		/// <summary>
		/// Gets the formula which projects the data as an Open-Hi-Low-Close chart.
		/// </summary>
		static public CompactFormulaHandler OpenHiLowClose { get { return new CompactFormulaHandler(__open_hi_low_close); } }
	}
}
