using System;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Statistical
{
	public partial class CalculatorMulti
	{
		/// <summary>d2 control chart constants for subgroup sizes 2 to 25.</summary>
		internal static double[] D2Constants
		{
			get { return FStandard; }
		}

		/// <summary>d3 control chart constants for subgroup sizes 2 to 25.</summary>
		internal static double[] D3Constants
		{
			get { return FSmall; }
		}

		/// <summary>
		/// Computes the statistics of every series of <paramref name="data"/>. A frozen collection
		/// that already holds results keeps them.
		/// </summary>
		internal void Compute(IData data, bool sampleData, bool freeze)
		{
			if (freeze && numSeries > 0)
				return;
			Calculate(data, sampleData, false);
		}
	}
}
