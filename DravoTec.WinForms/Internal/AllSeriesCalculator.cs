/*
 * Combines statistics from all of a chart's series into one Results array, indexed by
 * ShortLetterSlot. Update loads the incoming data into each series' SeriesStatistics, marks the
 * results stale and raises the change event that IValueSource subscribers attach to. The next
 * GetResult call recomputes the results. It merges the X and Y value arrays of every series that
 * has values, reads medians, deviations and quartiles from the merged arrays, and averages two
 * per-series statistics. GetCalculator sends a series reference either to this combined source or
 * to one series' own calculator.
 */
using System;

namespace DravoTec.WinForms.Internal
{
  public class AllSeriesCalculator : IValueSource
  {
    public AllSeriesCalculator () : this (null) { }

    internal AllSeriesCalculator (Chart chart)
    {
      m_Chart = chart;
      m_DataY = 0;
      // One slot per ShortLetterSlot member; Compute writes indices 0 through 9.
      Results = new double [Enum.GetValues (typeof (ShortLetterSlot)).Length];
    }

    void IValueSource.AddChanged (EventHandler value)
    {
      DataAnalyzed += value;
    }

    void IValueSource.RemoveChanged (EventHandler value)
    {
      DataAnalyzed -= value;
    }

    internal void SetChart (Chart chart)
    {
      m_Chart = chart;
    }

    internal double [] Results
    {
      get { return m_Results; }
      private set { m_Results = value; }
    }

    internal SeriesStatistics [] Calculators
    {
      get
      {
        if (m_Chart == null || m_Chart.RawSeriesAttributes == null || m_Chart.RawSeriesAttributes.Count == 0) { return null; }
        // Before any Update, m_DataY is 0, so the processed SeriesAttributes are chosen whenever
        // the chart has series.
        var scs = m_Chart.Series.Count >= m_DataY ?
          m_Chart.SeriesAttributes :
          m_Chart.RawSeriesAttributes;

        var calculators = new SeriesStatistics [scs.Count];
        int i = 0;
        foreach (var sa in scs) { calculators [i++] = sa.Calculator; }
        return calculators;
      }
    }

    internal IValueSource GetCalculator (SeriesReference sr)
    {
      // A reference that names neither a data field nor a non-negative index means all series, so
      // the combined source answers it.
      if (m_Chart.RawSeriesAttributes == null) { return this; }
      if (sr.DataField == null && sr.SeriesIndex < 0) { return this; }

      SeriesAttributes sa = sr.FindSeriesAttributes (m_Chart.RawSeriesAttributes);
      // Null when the reference matches no series attribute.
      if (sa != null) { return sa.Calculator; }
      else { return null; }
    }

    internal void Update (IData data)
    {
      if (data == null) { return; }
      m_DataY = data.Series;
      // Calculators builds a new array on every access, and the loop expects at least m_DataY
      // entries.
      if (Calculators != null)
      {
        int i = 0;
        while (i < m_DataY)
        {
          Calculators [i].LoadData (data);
          ++i;
        }
      }
      // Only marks the results stale; the work waits until a value is requested.
      needsCompute = true;

      if (DataAnalyzed != null)
      {
        DataAnalyzed (this, EventArgs.Empty);
      }
    }

    private void Compute ()
    {
      // The flag is cleared first, so the early returns below leave the previous Results in place.
      needsCompute = false;
      if (m_DataY < 1) { return; }
      var calculators = Calculators;
      if (calculators == null) { return; }

      double d_avg = 0;
      double d2_avg = 0;
      double [] arrMerged = null;
      double [] arrMerged2 = null;

      for (int series = 0; series < m_DataY; ++series)
      {
        // Series without values are left out of the merge and the sums, but the division at the
        // end still counts them.
        if (!calculators [series].HasValues ()) { continue; }
        if (arrMerged == null) { arrMerged = calculators [series].XValues (); }
        else { arrMerged = MergedArrays (arrMerged, calculators [series].XValues ()); }

        if (arrMerged2 == null) { arrMerged2 = calculators [series].YValues (); }
        else { arrMerged2 = MergedArrays (arrMerged2, calculators [series].YValues ()); }

        d_avg += calculators [series].GetStatistic (LetterSlot.Second);
        d2_avg += calculators [series].GetStatistic (LetterSlot.Seventh);
      }
      if (arrMerged == null) { return; }

      // Median: with 4 merged values, indices 1 and 2 are averaged; with 5 values, index 2 is
      // taken.
      Results [3] = (arrMerged.Length % 2 == 0) ?
        (arrMerged [arrMerged.Length / 2] + arrMerged [(arrMerged.Length / 2) - 1]) / 2 :
        arrMerged [arrMerged.Length / 2];

      Results [8] = (arrMerged.Length % 2 == 0) ?
        (arrMerged2 [arrMerged.Length / 2] + arrMerged2 [(arrMerged.Length / 2) - 1]) / 2 :
        arrMerged2 [arrMerged.Length / 2];

      CalcStandardDeviation (arrMerged, false);
      CalcStandardDeviation (arrMerged2, true);

      // Dividing by m_DataY averages over every loaded series. For example, sums of 6 over 3
      // series give 2.
      d_avg /= m_DataY;
      d2_avg /= m_DataY;

      Results [4] = d_avg;
      Results [9] = d2_avg;
    }

    /// <summary>
    /// Population deviation, divided by length rather than length minus 1. X results go to slots 0
    /// to 2 and Y results to slots 5 to 7.
    /// </summary>
    private void CalcStandardDeviation (double [] arr, bool bMarker)
    {
      int length = arr.Length;
      double avg = 0;
      for (var j = 0; j < length; j++)
      {
        avg += arr [j];
      }
      avg /= length;
      double variance = 0;
      for (var j = 0; j < length; j++)
      {
        var delta = arr [j];
        var diff = (delta - avg);
        variance += diff * diff;
      }
      variance /= length;
      var standardDeviation = Math.Sqrt (variance);
      // Quartiles: for length 8, Q1 averages arr[1] and arr[2], and Q3 averages arr[5] and arr[6].
      // For length 5, Q1 is arr[1] and Q3 is arr[3].
      Results [bMarker ? 5 : 0] = standardDeviation;

      // Quartile 1
      Results [bMarker ? 6 : 1] = (length % 4 == 0) ? (arr [length / 4] + arr [(length / 4) - 1]) / 2 : arr [length / 4];
      // Quartile 3
      Results [bMarker ? 7 : 2] = ((length * 3) % 4 == 0) ? (arr [(length * 3) / 4] + arr [((length * 3) / 4) - 1]) / 2 : arr [(length * 3) / 4];
    }

    /// <summary>
    /// Two-way merge. The output is ascending when both inputs are ascending, and on ties the
    /// element from the first array goes first.
    /// </summary>
    private double [] MergedArrays (double [] first, double [] second)
    {
      var whole = new double [first.Length + second.Length];
      int resultIndex = 0;
      int firstIndex = 0;
      int secondIndex = 0;
      int mergeCount = 0;

      while (mergeCount != first.Length + second.Length)
      {
        mergeCount++;
        if (firstIndex == first.Length)
        {
          whole [resultIndex++] = second [secondIndex++];
          continue;
        }
        else if (secondIndex == second.Length)
        {
          whole [resultIndex++] = first [firstIndex++];
          continue;
        }
        if (first [firstIndex] <= second [secondIndex])
        {
          whole [resultIndex++] = first [firstIndex++];
        }
        else
        {
          whole [resultIndex++] = second [secondIndex++];
        }
      }
      return whole;
    }

    internal double GetResult (ShortLetterSlot type)
    {
      if (needsCompute)
      {
        Compute ();
      }

      // The enum value is used directly as the array index.
      return Results [(int)type];
    }

    double IValueSource.GetValue (int statType)
    {
      return GetResult ((ShortLetterSlot)statType);
    }

    private Chart m_Chart;
    private int m_DataY;
    private bool needsCompute;

    private event EventHandler DataAnalyzed;
    private double [] m_Results;
  }
}
