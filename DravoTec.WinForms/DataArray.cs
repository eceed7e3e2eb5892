using System;
using System.ComponentModel;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// The values of one data element (Y, X or YFrom) of the chart data: one row of points per
    /// series. The storage is allocated on the first write, sized by the owning data to its
    /// allocated series and point counts; until then the element has no data and every value
    /// reads as hidden. A shared X element keeps one row that every series reads.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DataArray : IDataElementEx, IDataArray, IPersistable
    {
        private IDataEx owner;
        private readonly bool isX;
        private double[][] values;
        private bool shared;
        private CompactFormulaHandler compactFormula;

        internal DataArray(DataValues owner, bool isX)
        {
            this.owner = owner;
            this.isX = isX;
        }

        /// <summary>Gets whether any value was written (the storage is allocated).</summary>
        [Browsable(false)]
        public bool HasData
        {
            get { return values != null; }
        }

        /// <summary>Gets or sets whether all series share the values of the first series (X values).</summary>
        [Browsable(false)]
        public bool Shared
        {
            get { return shared; }
            set { shared = value; }
        }

        /// <summary>Gets or sets how the values are reduced when the data is compacted.</summary>
        [Browsable(false)]
        public CompactFormulaHandler CompactFormula
        {
            get { return compactFormula; }
            set { compactFormula = value; }
        }

        /// <summary>Gets or sets a value by series and point.</summary>
        public DataUnit this[int series, int point]
        {
            get { return new DataUnit(GetValue(series, point)); }
            set { SetValue(series, point, (object)value == null ? DataUnit.Hidden : (double)value); }
        }

        /// <summary>Gets or sets a value of the first series.</summary>
        public DataUnit this[int point]
        {
            get { return this[0, point]; }
            set { this[0, point] = value; }
        }

        double IDataElement.this[int series, int point]
        {
            get { return GetValue(series, point); }
            set { SetValue(series, point, value); }
        }

        double IDataElement.this[int point]
        {
            get { return GetValue(0, point); }
            set { SetValue(0, point, value); }
        }

        IDataEx IDataElementEx.Data
        {
            get { return owner; }
            set { owner = value; }
        }

        internal int SeriesAllocated
        {
            get { return values == null ? 0 : values.Length; }
        }

        internal int PointsAllocated
        {
            get { return values == null || values.Length == 0 ? 0 : values[0].Length; }
        }

        private int Row(int series)
        {
            return shared ? 0 : series;
        }

        private double GetValue(int series, int point)
        {
            int row = Row(series);
            if (values == null || row < 0 || row >= values.Length || point < 0 || point >= values[row].Length)
                return DataUnit.Hidden;
            return values[row][point];
        }

        private void SetValue(int series, int point, double value)
        {
            if (series < 0)
                throw new ArgumentOutOfRangeException("series");
            if (point < 0)
                throw new ArgumentOutOfRangeException("point");
            int row = Row(series);
            // The owner grows its series and point counts and sizes this element through SetSize.
            if (owner != null)
                owner.AdjustSize(this, series, point);
            if (values == null || row >= values.Length || point >= values[row].Length)
                SetSize(Math.Max(row + 1, SeriesAllocated), Math.Max(point + 1, PointsAllocated), true);
            values[row][point] = value;
        }

        /// <summary>
        /// Resizes the storage, keeping the values that still fit. New cells are hidden when
        /// <paramref name="initHidden"/> is set and zero otherwise.
        /// </summary>
        public void SetSize(int seriesCount, int pointCount, bool initHidden)
        {
            if (shared && seriesCount > 1)
                seriesCount = 1;
            seriesCount = Math.Max(seriesCount, 0);
            pointCount = Math.Max(pointCount, 0);
            if (values != null && values.Length == seriesCount && PointsAllocated == pointCount)
                return;
            double fill = initHidden ? DataUnit.Hidden : 0.0;
            double[][] resized = new double[seriesCount][];
            for (int s = 0; s < seriesCount; s++)
            {
                double[] row = new double[pointCount];
                int copied = 0;
                if (values != null && s < values.Length)
                {
                    copied = Math.Min(pointCount, values[s].Length);
                    Array.Copy(values[s], row, copied);
                }
                for (int p = copied; p < pointCount; p++)
                    row[p] = fill;
                resized[s] = row;
            }
            values = resized;
        }

        /// <summary>Drops all values; the element has no data afterwards.</summary>
        public void Clear()
        {
            values = null;
        }

        /// <summary>Gets the point index of the smallest visible value of a series, 0 when there is none.</summary>
        public int GetMinIndex(int series)
        {
            return FindExtreme(series, -1);
        }

        /// <summary>Gets the point index of the largest visible value of a series, 0 when there is none.</summary>
        public int GetMaxIndex(int series)
        {
            return FindExtreme(series, 1);
        }

        private int FindExtreme(int series, int sign)
        {
            int row = Row(series);
            if (values == null || row < 0 || row >= values.Length)
                return 0;
            double[] data = values[row];
            int count = data.Length;
            if (owner != null)
                count = Math.Min(count, owner.Points);
            int found = 0;
            bool any = false;
            double best = 0;
            for (int p = 0; p < count; p++)
            {
                double value = data[p];
                if (DataUnit.IsValueHidden(value))
                    continue;
                if (!any || (sign > 0 ? value > best : value < best))
                {
                    best = value;
                    found = p;
                    any = true;
                }
            }
            return found;
        }

        /// <summary>Moves the series rows into the given order: row i takes the old row order[i].</summary>
        internal void ReorderSeries(int[] order)
        {
            if (values == null || shared || order == null)
                return;
            double[][] reordered = new double[values.Length][];
            for (int i = 0; i < reordered.Length; i++)
            {
                int from = i < order.Length ? order[i] : i;
                reordered[i] = from >= 0 && from < values.Length ? values[from] : values[i];
            }
            values = reordered;
        }

        /// <summary>Moves every point <paramref name="shift"/> places to the front; the freed end is hidden.</summary>
        internal void ShiftData(int shift)
        {
            if (values == null || shift == 0)
                return;
            foreach (double[] row in values)
            {
                int count = row.Length;
                if (shift > 0)
                {
                    int keep = Math.Max(count - shift, 0);
                    Array.Copy(row, Math.Min(shift, count), row, 0, keep);
                    for (int p = keep; p < count; p++)
                        row[p] = DataUnit.Hidden;
                }
                else
                {
                    int move = -shift;
                    int keep = Math.Max(count - move, 0);
                    Array.Copy(row, 0, row, Math.Min(move, count), keep);
                    for (int p = 0; p < Math.Min(move, count); p++)
                        row[p] = DataUnit.Hidden;
                }
            }
        }

        /// <summary>Removes the row of a series; the following series move up and the last row is hidden.</summary>
        internal void RemoveSeries(int series)
        {
            if (values == null || shared || series < 0 || series >= values.Length)
                return;
            double[] removed = values[series];
            for (int s = series; s < values.Length - 1; s++)
                values[s] = values[s + 1];
            for (int p = 0; p < removed.Length; p++)
                removed[p] = DataUnit.Hidden;
            values[values.Length - 1] = removed;
        }

        void IPersistable.Save(IPersistWriter writer)
        {
            int seriesCount = SeriesAllocated;
            int pointCount = PointsAllocated;
            writer.Write("Shared", shared);
            writer.Write("Series", seriesCount);
            writer.Write("Points", pointCount);
            double[] flat = new double[seriesCount * pointCount];
            for (int s = 0; s < seriesCount; s++)
                Array.Copy(values[s], 0, flat, s * pointCount, pointCount);
            writer.WriteArray("Values", flat, typeof(double[]), typeof(double));
        }

        void IPersistable.Load(IPersistReader reader)
        {
            int seriesCount = 0;
            int pointCount = 0;
            bool found;
            reader.Read("Shared", ref shared);
            reader.Read("Series", ref seriesCount);
            reader.Read("Points", ref pointCount);
            double[] flat = reader.ReadArray("Values", null, typeof(double[]), typeof(double), out found) as double[];
            values = null;
            if (seriesCount <= 0 && pointCount <= 0)
                return;
            SetSize(seriesCount, pointCount, true);
            if (flat == null)
                return;
            for (int s = 0; s < seriesCount; s++)
            {
                int count = Math.Min(pointCount, flat.Length - s * pointCount);
                if (count <= 0)
                    break;
                Array.Copy(flat, s * pointCount, values[s], 0, count);
            }
        }
    }
}
