/*
 * Loads one series' Y values, with X values or point positions, from an IData source and computes
 * summary statistics over them on demand. LoadData packs the non-NaN points into arrays, marks the
 * results dirty and raises the changed handlers. The next GetStatistic, or GetValue through
 * IValueSource, runs Compute once and caches every result in statistics by LetterSlot index. The
 * series read depends on the attributes, so they are needed before loading. FillSmoothedSeries is
 * a separate static moving average that writes one series of a data element from another.
 */
using System;
using System.Threading;

namespace DravoTec.WinForms.Internal
{

  internal class SeriesStatistics : IValueSource
  {

    /// <summary>
    /// Non-NaN Y values packed from index 0; only the first count entries count, and Compute sorts
    /// them in place.
    /// </summary>
    private double[] values;
    private double[] xValues;
    private double[] statistics;
    private double[] originalValues;
    private int count;
    private SeriesAttributes attributes;
    /// <summary>
    /// Set by LoadData and cleared by Compute, so statistics are recalculated only after new data
    /// arrives.
    /// </summary>
    private bool dirty;
    private IData data;
    private bool hasValues;
    private EventHandler changed;

    public SeriesStatistics()
    {
    }

    internal SeriesStatistics(SeriesAttributes attributes)
    {
      this.attributes = attributes;
    }

    internal bool HasValues()
    {
      return hasValues;
    }

    internal IData Data()
    {
      return data;
    }

    internal SeriesAttributes Attributes()
    {
      return attributes;
    }

    internal void SetAttributes(SeriesAttributes value)
    {
      attributes = value;
    }

    internal void LoadData(IData source)
    {
      hasValues = false;
      // The table is replaced before the null and HasData checks, so an early return leaves a
      // zero-filled table while values and data keep their earlier contents.
      statistics = new double[Enum.GetValues(typeof(LetterSlot)).Length];
      if (source == null)
        return;

      data = source;
      IDataElement yElement = source.Y;
      if (!yElement.HasData)
        return;

      IDataElement xElement = source.X;
      int points = source.Points;
      bool hasX = xElement.HasData;
      values = new double[points];
      originalValues = new double[points];
      xValues = new double[points];
      count = 0;

      for (int index = 0; index < points; index++)
      {
        double value = yElement[GetSeriesIndex(), index];
        // Equals treats NaN as equal to itself, unlike ==, so missing points are skipped here.
        if (value.Equals(double.NaN))
          continue;

        hasValues = true;
        values[count] = value;
        originalValues[count] = value;
        // Without X data the point's position stands in, gaps included: Y of 5, NaN, 7 gives
        // values 5 and 7 with X of 0 and 2.
        xValues[count] = hasX ? xElement[GetSeriesIndex(), index] : index;
        count++;
      }

      dirty = true;
      if (changed != null)
        changed(this, EventArgs.Empty);
    }

    public void AddChanged(EventHandler value)
    {
      // Lock-free add: if another thread swaps the field between the read and CompareExchange, the
      // loop retries with the newer delegate.
      EventHandler current = changed;
      EventHandler previous;
      do
      {
        previous = current;
        EventHandler combined = (EventHandler)Delegate.Combine(previous, value);
        current = Interlocked.CompareExchange(ref changed, combined, previous);
      }
      while (current != previous);
    }

    public void RemoveChanged(EventHandler value)
    {
      EventHandler current = changed;
      EventHandler previous;
      do
      {
        previous = current;
        EventHandler remaining = (EventHandler)Delegate.Remove(previous, value);
        current = Interlocked.CompareExchange(ref changed, remaining, previous);
      }
      while (current != previous);
    }

    internal int GetSeriesIndex()
    {
      // A calculated series reads the point data of its study's target series instead of its own
      // index.
      if (attributes.IsCalculated)
        return attributes.Study.TargetSeries.SeriesIndex;
      return attributes.Series;
    }

    private void Compute()
    {
      dirty = false;
      if (values == null)
        return;

      int n = count;
      // Index 0 is not reset here; with no points it keeps its zero, and otherwise it is
      // overwritten by the median below.
      for (int index = 1; index < statistics.Length; index++)
        statistics[index] = double.NaN;

      if (n < 1)
        return;

      double sumY = 0d;
      double sumX = 0d;
      for (int index = 0; index < n; index++)
      {
        sumY += values[index];
        sumX += xValues[index];
      }

      double meanY = sumY / n;
      double meanX = sumX / n;
      double sumSquaresX = 0d;
      double sumSquaresY = 0d;
      double covariance = 0d;
      for (int index = 0; index < n; index++)
      {
        double deviationY = values[index] - meanY;
        double deviationX = xValues[index] - meanX;
        sumSquaresY += deviationY * deviationY;
        sumSquaresX += deviationX * deviationX;
        covariance += deviationY * deviationX;
      }

      statistics[1] = meanY;
      statistics[6] = meanX;

      // Dividing by n gives population variance; with all X equal, varianceX is zero and the slope
      // becomes NaN or infinite.
      double varianceY = sumSquaresY / n;
      double varianceX = sumSquaresX / n;
      covariance /= n;
      statistics[2] = Math.Sqrt(varianceY);
      statistics[7] = Math.Sqrt(varianceX);
      double slope = covariance / varianceX;
      statistics[10] = slope;
      statistics[11] = meanY - slope * meanX;

      // Both arrays are sorted separately, so after this YValues and XValues return ascending
      // order, no longer paired point by point.
      Array.Sort<double>(values, 0, n);
      Array.Sort<double>(xValues, 0, n);

      // Split-point values on the sorted data: for 1, 2, 3, 4 the median is 2.5, slot 3 gets
      // (2+1)/2 = 1.5 and slot 4 gets (4+3)/2 = 3.5.
      statistics[0] = n % 2 == 0 ? (values[n / 2] + values[n / 2 - 1]) / 2d : values[n / 2];
      statistics[3] = n % 4 == 0 ? (values[n / 4] + values[n / 4 - 1]) / 2d : values[n / 4];
      statistics[4] = n * 3 % 4 == 0 ? (values[n * 3 / 4] + values[n * 3 / 4 - 1]) / 2d : values[n * 3 / 4];
      statistics[5] = n % 2 == 0 ? (xValues[n / 2] + xValues[n / 2 - 1]) / 2d : xValues[n / 2];
      statistics[8] = n % 4 == 0 ? (xValues[n / 4] + xValues[n / 4 - 1]) / 2d : xValues[n / 4];
      statistics[9] = n * 3 % 4 == 0 ? (xValues[n * 3 / 4] + xValues[n * 3 / 4 - 1]) / 2d : xValues[n * 3 / 4];
    }

    internal void ClearValues()
    {
      values = null;
    }

    internal double GetRelativeChange(int fromIndex, int toIndex)
    {
      // Reads the raw source data, not the packed values: from 50 to 60 returns 0.2, and a zero
      // start value gives NaN.
      double fromValue = data.Y[GetSeriesIndex(), fromIndex];
      double toValue = data.Y[GetSeriesIndex(), toIndex];
      if (fromValue != 0d)
        return (toValue - fromValue) / fromValue;
      return double.NaN;
    }

    internal static void FillSmoothedSeries(IDataElement element, int sourceSeries, int targetSeries, int pointCount, bool showPartial, int period, double power)
    {
      int first = 0;
      double sum = 0d;
      // Each average is multiplied by 10 to the power, so a power of 2 multiplies by 100.
      double scale = Math.Pow(10d, power);
      int index;

      if (period <= 0)
      {
        for (index = 0; index < pointCount; index++)
          element[targetSeries, index] = double.NaN;
        return;
      }

      // Warm-up phase: each NaN bumps first, extending the warm-up by one point, and partial
      // averages divide by the valid points seen so far.
      index = 0;
      while (index < period - 1 + first && index < pointCount)
      {
        if (double.IsNaN(element[sourceSeries, index]))
        {
          first++;
          element[targetSeries, index] = double.NaN;
        }
        else
        {
          sum += element[sourceSeries, index];
          element[targetSeries, index] = showPartial ? sum / (index + 1 - first) * scale : double.NaN;
        }
        index++;
      }

      // From here first tracks the oldest value still in the window: for period 3 over 1, 2, 3, 4,
      // index 2 writes 6/3 = 2 then drops 1, and index 3 writes 9/3 = 3.
      first = 0;
      for (; index < pointCount; index++)
      {
        // Skips NaNs so the value subtracted below is one that was actually added to sum.
        while (first < pointCount && double.IsNaN(element[sourceSeries, first]))
          first++;

        if (double.IsNaN(element[sourceSeries, index]))
        {
          element[targetSeries, index] = double.NaN;
          continue;
        }

        sum += element[sourceSeries, index];
        element[targetSeries, index] = sum / period * scale;
        sum -= element[sourceSeries, first];
        first++;
      }
    }

    internal double[] XValues()
    {
      return xValues;
    }

    internal double[] YValues()
    {
      return values;
    }

    internal double GetStatistic(LetterSlot statistic)
    {
      // Lazy evaluation; statistics is null only before the first LoadData, which yields 0.
      if (dirty)
        Compute();
      if (statistics == null)
        return 0d;
      return statistics[(int)statistic];
    }

    public double GetValue(int index)
    {
      return GetStatistic((LetterSlot)index);
    }

    public double GetTrendValue(double x)
    {
      // Sums the stored statistic at Twelfth with the one at Eleventh multiplied by x.
      return GetStatistic(LetterSlot.Twelfth) + GetStatistic(LetterSlot.Eleventh) * x;
    }
  }
}
