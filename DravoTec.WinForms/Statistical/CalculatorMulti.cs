/*
 * Computes comparison statistics across several data series. Calculate(IData, ...) gives each
 * non-ignored series its own Calculator, and the private Calculate combines their means,
 * variances, counts and ranges into a results array indexed by AnalysisMulti values. For all
 * active series that array holds one-way ANOVA sums of squares, mean squares and degrees of
 * freedom. It also holds pooled, unpooled, paired t and variance-ratio F figures taken from the
 * first two active series. PerformTest turns these figures into cumulative probabilities through
 * Distributions, so Calculate must run without deferral before Get or PerformTest return current
 * values. The calculators, the ignored list and the results are persisted through a
 * PropertyManager and the IPersistable writer and reader.
 */
using System;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Statistical
{
	/// <summary>
	/// Represents a multiple sample statistical calculator object.
	/// </summary>
	public partial class CalculatorMulti : IPersistable, IPropertyManagerContainer
	{
		/// <summary>
		/// Active series fill the first Count slots in order, but the array length is the full
		/// series count of the data, ignored series included.
		/// </summary>
		private Calculator[] calc;
      /// <summary>
      /// Indexed by AnalysisMulti cast to int and sized in the constructor to that enumeration's
      /// value count.
      /// </summary>
      private double[] results;
      private int numSeries;
		private int totalCount;
		/// <summary>
		/// Calculate(IData, ...) only moves to the next entry after a match, so entries must be
		/// sorted ascending without duplicates; one out-of-order entry stops every later entry from
		/// matching.
		/// </summary>
		private int[] ignoredSeries;

		/// <summary>
		/// The index list follows the order of propertyNames, so pmIndexes values address the same
		/// three properties.
		/// </summary>
		private PropertyManager pm = new PropertyManager(propertyNames, new int[] { pmIndexes.IgnoredSeries, pmIndexes.Results, pmIndexes.Calc });

      internal static readonly double[]
         FStandard = { 1.128, 1.693, 2.059,
                        2.326, 2.534, 2.704, 2.847, 2.970, 3.078, 3.173, 3.258, 3.336,
                        3.407, 3.472, 3.532, 3.588, 3.640, 3.689, 3.735, 3.778, 3.819,
                        3.858, 3.895, 3.931 },
         FSmall = { 0.853,
                        0.888, 0.880, 0.864, 0.848, 0.833, 0.820, 0.808, 0.797, 0.787,
                        0.778, 0.770, 0.763, 0.756, 0.750, 0.744, 0.739, 0.734, 0.729,
                        0.724, 0.720, 0.716, 0.712, 0.708 };
 
      /// <summary>
      /// Load passes these positions to the manager to decide whether each array is read.
      /// </summary>
      private static class pmIndexes
		{
			public const int IgnoredSeries = 0;
			public const int Results = 1;
			public const int Calc = 2;
		}

		static readonly string[] propertyNames =
			{
				"IgnoredSeries",
				"Results",
				"Calc"
			};

		/// <summary>
		/// Creates a new <strong>CalculatorMulti</strong> instance.
		/// </summary>
		public CalculatorMulti()
		{
			numSeries = 0;
			results = new double[Enum.GetValues(typeof(AnalysisMulti)).Length];
		}

		/// <summary>
		/// LakesFudge only reaches newly created calculators; with deferCalculation true the pooled
		/// results keep their earlier values until the private Calculate runs.
		/// </summary>
		internal void Calculate(IData data, bool LakesFudge, bool deferCalculation)
		{
			if(data == null)
				return;

         numSeries = data.Series;
			// Resizing copies existing calculators up to the smaller length so they are reused;
			// new slots stay null until the loop fills them.
			if(calc == null)
				calc = new Calculator[numSeries];
			else if(calc.Length != numSeries)
			{
				Calculator[] newCalc = new Calculator[numSeries];
				Array.Copy(calc, 0, newCalc, 0, System.Math.Min(numSeries, calc.Length));
				calc = newCalc;
			}

			// i walks ignoredSeries, count tallies skipped series and ti is the next compact slot;
			// with 4 series and ignored {1}, series 0, 2 and 3 land in slots 0, 1 and 2, and
			// numSeries becomes 3.
			int i = 0, count = 0, ti = 0;
			for(int s = 0; s < numSeries; s++)
			{
				// On an ignored iteration this still creates the slot at ti, ready for the next
				// active series.
				if(calc[ti] == null)
					calc[ti] = new Calculator(LakesFudge);

				if(ignoredSeries != null && i < ignoredSeries.Length && ignoredSeries[i] == s)
				{
					i++;
					count++;
				}
				else
				{
					calc[ti].Add(data, s);
					ti++;
				}
			}
			numSeries -= count;

			if(!deferCalculation)
				Calculate();
		}

		private void Calculate()
		{
			// With no active series every result keeps its previous value.
			if(numSeries < 1)
				return;

			double OverallMean = 0, meanRange = 0,
				min = double.PositiveInfinity,
				max = double.NegativeInfinity,
				value;
			// Averages the series means and ranges without weighting by N, and tracks the extremes
			// across series.
			for(int x = 0; x < numSeries; x++)
			{
				OverallMean += calc[x].Get(Analysis.Mean);
				meanRange += calc[x].Get(Analysis.Range);
				value = calc[x].Get(Analysis.Min);
				if(value < min)
					min = value;
				value = calc[x].Get(Analysis.Max);
				if(value > max)
					max = value;
			}

			results[23] = min;
			results[24] = max;
			// Series with N=2 mean 1 and N=8 mean 3 give an overall mean of 2, not the pooled 2.6.
			OverallMean /= numSeries;
			meanRange /= numSeries;

		   int N;
         double calculation, combVar, SSb = 0, SSw = 0, TotalN = 0;
			totalCount = 0;
         // SSw adds each series' (N-1)*variance and SSb adds N times the squared distance of its
         // mean from OverallMean.
         for(int x = 0; x < numSeries; x++)
         {
            N = (int)calc[x].Get(Analysis.N);
            TotalN += N;

            calculation = calc[x].Get(Analysis.Mean);
            totalCount += N;
            SSw += (N - 1) * calc[x].Get(Analysis.Variance);

            combVar = calculation - OverallMean;
            SSb += N * combVar * combVar;
         }

			results[21] = OverallMean;
			results[20] = meanRange;
			results[22] = TotalN / numSeries;

			// With a single series the ANOVA and two-sample entries keep their previous values.
			if(numSeries < 2)
				return;

			// Two series of N=3 with means 2 and 4 and variance 1 give SSb=6, SSw=4, MSb=6,
			// MSw=4/(6-2)=1 and F=6.
			double MSb = SSb / (numSeries - 1),
				MSw = SSw / (totalCount - numSeries);
			results[12] = SSb;
			results[11] = MSb;
			results[13] = SSw;
			results[15] = MSw;
			results[14] = SSb + SSw;
			results[16] = numSeries - 1;
			results[17] = totalCount - numSeries;
			results[18] = totalCount - 1;
			results[19] = MSb / MSw;

			// The two-sample figures always come from calc[0] and calc[1], the first two active
			// series, however many exist.
			double n0 = calc[0].Get(Analysis.N),
				n1 = calc[1].Get(Analysis.N),
				var0 = calc[0].Get(Analysis.Variance),
				var1 = calc[1].Get(Analysis.Variance),
				meanDif = calc[0].Get(Analysis.Mean) - calc[1].Get(Analysis.Mean);

			results[0] = meanDif / System.Math.Sqrt(var0 / n0 + var1 / n1);

			// For the example above the pooled variance is (2+2)/4=1, so t = -2/sqrt(2/3) ≈ -2.449
			// with 4 degrees of freedom.
			double pooled = ((n0 - 1) * var0 + (n1 - 1) * var1) / (n0 + n1 - 2);
			results[1] = pooled;
			results[2] = meanDif / System.Math.Sqrt(pooled * (1 / n0 + 1 / n1));
			results[3] = n0 + n1 - 2;

			results[4] = meanDif / System.Math.Sqrt(var0 / n0 + var1 / n1);

			double sum = var0 / n0 + var1 / n1,
				part0 = var0 / n0,
				part1 = var1 / n1;
			// Welch–Satterthwaite degrees of freedom: squared total of var/n divided by the sum of
			// each squared part over its n-1.
			results[5] = sum * sum / (part0 * part0 / (n0 - 1) + part1 * part1 / (n1 - 1));

			// The paired test runs only when counts match; it pairs raw values by position through
			// Data and takes the mean difference from the two sums.
			if(n0 == n1)
			{
				double meanDiff = (calc[0].Get(Analysis.Sum) - calc[1].Get(Analysis.Sum)) / n0,
					varDiff = 0;
				for(int x = 0; x < n0; x++)
				{
					double diff = calc[0].Data[x] - calc[1].Data[x] - meanDiff;
					varDiff += diff * diff;
				}
				varDiff /= n0 - 1;
				results[6] = meanDiff / System.Math.Sqrt(varDiff / n0);
				results[7] = n0 - 1;
			}

			// Puts the larger variance on top so the ratio is at least 1; on a tie series 0 is on
			// top.
			int greater, lesser;
			if(var1 > var0)
			{
				greater = 1;
				lesser = 0;
			}
			else
			{
				greater = 0;
				lesser = 1;
			}
			results[8] = calc[greater].Get(Analysis.Variance) / calc[lesser].Get(Analysis.Variance);
			results[9] = calc[greater].Get(Analysis.N) - 1;
			results[10] = calc[lesser].Get(Analysis.N) - 1;
		}

		internal bool SampleData
		{
			set
			{
				// calc must already be allocated by Calculate(IData, ...) or Load.
				int count = calc.Length;
				for(int i = 0; i < count; i++)
					if(calc[i] != null)
						calc[i].SampleData = value;
			}
		}
		
		/// <summary>
		/// Gets the calculator of a sample.
		/// </summary>
		/// <param name="series">The sample number.</param>
		/// <returns>The calculator for the sample.</returns>
		public Calculator this[int series]
		{
			// Indexes past the end are clamped to the last slot of the full-length array; negative
			// indexes are not clamped.
			get {return calc[System.Math.Min(series, calc.Length - 1)];}
		}
      
      /// <summary>
      /// Gets the result of a calculation.
      /// </summary>
      /// <param name="calculation">The calculation to retreive.</param>
      /// <returns>The result of the calculation on the results.</returns>
		public double Get(AnalysisMulti calculation)
		{
			return results[(int)calculation];
		}

      /// <summary>
      /// Performs a test on the data.
      /// </summary>
      /// <param name="test">The test to be performed.</param>
      /// <returns>The result of the test.</returns>
      public double PerformTest(TestMulti test)
      {
			// Fewer than two active series gives 0 for every test.
			if(Count < 2)
				return 0;

			switch(test)
			{
				case TestMulti.TTestMeans:
					// A variance-ratio probability of at least 0.95 selects the unequal-variance
					// t; otherwise the pooled t is used.
					if(PerformTest(TestMulti.FTestEqual, 0.95))
						return PerformTest(TestMulti.TTestDifferentVariances);
					else
						return PerformTest(TestMulti.TTestEqualVariances);
				
				case TestMulti.TTestEqualVariances:
					// When both samples have at least 30 values, the normal approximation 2Φ(z)-1
					// is used instead of the pooled t distribution.
					if(calc[0].Get(Analysis.N) >= 30 && calc[1].Get(Analysis.N) >= 30)
						return 2 * Distributions.CumulativeNormal(results[0]) - 1;
					return Distributions.CumulativeT(results[2], (int)results[3]);
            
            case TestMulti.TTestDifferentVariances:
					return Distributions.CumulativeT(results[4], (int)results[5]);

				case TestMulti.TTestMatched:
					return Distributions.CumulativeT(results[6], (int)results[7]);

				case TestMulti.FTestEqual:
					return Distributions.CumulativeF(results[8], (int)results[9], (int)results[10]);
            
            case TestMulti.FTestGreater:
					return Distributions.CumulativeF(results[8], (int)results[9], (int)results[10]);

            case TestMulti.AnovaF:
               return Distributions.CumulativeF(results[19], (int)results[16], (int)results[17]);
			}

			// Any TestMulti value without a case returns NaN.
			return double.NaN;
      }
      		
		/// <summary>
		/// Determines whether a confidence level is attained.
		/// </summary>
		/// <param name="test">The test on.</param>
		/// <param name="confidence">The confidence level.</param>
		/// <returns><strong>true</strong> if the test attained the confidence;
		/// otherwise <strong>false</strong>.</returns>
		public bool PerformTest(TestMulti test, double confidence)
		{
			// Compares the cumulative probability from PerformTest(test) against confidence; for
			// example, 0.97 passes at 0.95.
			return PerformTest(test) >= confidence;
		}

      /// <summary>
      /// Gets the number of samples in this object.
      /// </summary>
      public int Count {get {return numSeries;}}

      /// <summary>
		/// Gets or sets the series to ignore in calculations.
		/// </summary>
		/// <value>An <strong>Integer[]</strong> containing the zero-based
		/// index of the series to ignore in calculations.</value>
		internal int[] IgnoredSeries
		{
			get {return ignoredSeries;}
			set {ignoredSeries = value;}
		}

		private double[] Results {get {return results;}}
		private Calculator[] Calc {get {return calc;}}

		private PropertyManager.ContainerCollection PropertyManagers{get{return null;}}

		[CLSCompliant(false)]
		protected virtual void ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			// no contained property managers to resolve
			pm.SaveState(savedPropertyManagers, level, index);
			isAnyPropertySet = pm.IsAnySet;
			isAnyPropertyDirty = pm.IsAnyDirty;
		}

		/// <summary>
		/// Each explicit interface member forwards to a protected virtual method so subclasses can
		/// change the behaviour.
		/// </summary>
		void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
		{
			ResolveNestedProperties(savedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
		}

		[CLSCompliant(false)]
		protected virtual void RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			// no contained property managers to restore
			pm.RestoreFromState(savedPropertyManagers, level, index);
		}
		void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
		{
			RestorePropertyManagers(savedPropertyManagers, level, index, reverseOperations);
		}
		protected virtual void ResetDirty()
		{
			// no contained property managers to reset
			pm.ResetDirty();
		}
		void IPropertyManagerContainer.ResetDirty()
		{
			ResetDirty();
		}

		protected virtual void MakeSetDirty()
		{
			// no contained property managers to make dirty
			pm.MakeSetDirty();
		}
		void IPropertyManagerContainer.MakeSetDirty()
		{
			MakeSetDirty();
		}

		void IPersistable.Save(IPersistWriter writer)
		{
			Save(writer);
		}
		[CLSCompliant(false)]
		protected virtual void Save(IPersistWriter writer)
		{
			pm.Save(writer);

			SysaVo.WinForms.Internal.PersistableStyle persistStyle = writer.Style;
			// The names written here must match those Load reads back.
			writer.WriteArray("IgnoredSeries", ignoredSeries, typeof(int[]), null);
			writer.WriteArray("Results", results, typeof(double[]), null);
			writer.WriteArray("Calc", calc, typeof(Calculator[]), null);
		}

		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}

		[CLSCompliant(false)]
		protected virtual void Load(IPersistReader reader)
		{
			pm.Load(reader);

			SysaVo.WinForms.Internal.PersistableStyle persistStyle = reader.Style;
			// When the low bit of Style is clear, any array that is not found or not selected is
			// cleared to null; otherwise the current value is kept.
			bool reset = ((int)reader.Style & 1) == 0;
			bool found = false;

			// The manager decides whether this property takes part in the read; found stays false
			// when it is skipped.
			if(pm.ShouldSerialize(reader, pmIndexes.IgnoredSeries))
			{
				int[] ar = (int[])reader.ReadArray("IgnoredSeries", null, typeof(int[]), null, out found);
				if(found)
					ignoredSeries = ar;
			}
			if(reset && !found)
				ignoredSeries = null;

			found = false;
			if(pm.ShouldSerialize(reader, pmIndexes.Results))
			{
				double[] ar = (double[])reader.ReadArray("Results", null, typeof(double[]), null, out found);
				if(found)
					results = ar;
			}
			if(reset && !found)
				results = null;

			found = false;
			if(pm.ShouldSerialize(reader, pmIndexes.Calc))
			{
				Calculator[]	ar = (Calculator[])reader.ReadArray("Calc", null, typeof(Calculator[]), null, out found);
				if(found)
					calc = ar;
			}
			if(reset && !found)
				calc = null;
		}
	}
}
