using System;

namespace DravoTec.WinForms
{
	/// <summary>
	/// Running sums of a stacked point: the totals of its positive and negative values over all
	/// series, and the sums reached so far while the series are stacked one on the other.
	/// </summary>
	internal struct StackTotals
	{
		/// <summary>Sum of the positive values of the point over all series.</summary>
		public double PositiveTotal;
		/// <summary>Sum of the negative values of the point over all series.</summary>
		public double NegativeTotal;
		/// <summary>Top of the positive stack so far.</summary>
		public double PositiveSum;
		/// <summary>Bottom of the negative stack so far.</summary>
		public double NegativeSum;
	}
}
