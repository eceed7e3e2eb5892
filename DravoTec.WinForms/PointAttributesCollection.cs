using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Attributes of single points (<see cref="Chart.Points"/>): <c>Points[point]</c> applies to the
    /// point in every series, <c>Points[series, point]</c> to one point of one series. Entries are
    /// made on first access; while painting, the point-wide attributes are applied first and the
    /// series-specific ones over them.
    /// </summary>
    public class PointAttributesCollection : IEnumerable<PointAttributes>, ICollection
    {
        private readonly Chart chart;
        private readonly Dictionary<long, PointAttributes> items = new Dictionary<long, PointAttributes>();

        internal PointAttributesCollection(Chart chart)
        {
            this.chart = chart;
        }

        private static long Key(int series, int point)
        {
            return ((long)series << 32) | (uint)point;
        }

        /// <summary>The attributes of <paramref name="point"/> in all series.</summary>
        public PointAttributes this[int point]
        {
            get { return Serialize(-1, point); }
        }

        /// <summary>The attributes of <paramref name="point"/> of <paramref name="series"/>.</summary>
        public PointAttributes this[int series, int point]
        {
            get { return Serialize(series, point); }
        }

        /// <summary>Number of points with attributes of their own.</summary>
        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>The attributes of a point, made when missing.</summary>
        internal PointAttributes Serialize(int series, int point)
        {
            PointAttributes attributes;
            long key = Key(series, point);
            if (!items.TryGetValue(key, out attributes))
            {
                attributes = new PointAttributes(chart, series, point);
                items.Add(key, attributes);
            }
            return attributes;
        }

        /// <summary>The attributes of a point, or null when it has none.</summary>
        internal PointAttributes GetPointAttributes(int series, int point)
        {
            PointAttributes attributes;
            items.TryGetValue(Key(series, point), out attributes);
            return attributes;
        }

        /// <summary>Same as <see cref="GetPointAttributes"/>.</summary>
        internal PointAttributes a(int series, int point)
        {
            return GetPointAttributes(series, point);
        }

        /// <summary>Whether the point has attributes of its own (for its series or for all series).</summary>
        internal bool b(int series, int point)
        {
            if (items.Count == 0)
                return false;
            PointAttributes attributes;
            if (items.TryGetValue(Key(-1, point), out attributes) && attributes.HasAttributes)
                return true;
            return items.TryGetValue(Key(series, point), out attributes) && attributes.HasAttributes;
        }

        /// <summary>Applies the attributes of the point onto <paramref name="attributes"/>.</summary>
        internal bool a(int series, int point, AttributesBase attributes)
        {
            bool applied = false;
            PointAttributes own;
            if (items.TryGetValue(Key(-1, point), out own))
                applied |= own.Apply(attributes);
            if (items.TryGetValue(Key(series, point), out own))
                applied |= own.Apply(attributes);
            return applied;
        }

        /// <summary>Removes the attributes of every point.</summary>
        public void Clear()
        {
            if (items.Count == 0)
                return;
            items.Clear();
            if (chart != null)
                ((IAmbient)chart).Repaint(RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.LegendBox | RepaintFlags.DataGrid);
        }

        /// <summary>Removes one attribute from every point.</summary>
        public void ClearAttribute(AttributeCode code)
        {
            foreach (PointAttributes attributes in items.Values)
                attributes.RemoveAttribute(code);
        }

        public IEnumerator<PointAttributes> GetEnumerator()
        {
            return items.Values.GetEnumerator();
        }

        void ICollection.CopyTo(Array array, int index)
        {
            foreach (PointAttributes attributes in items.Values)
                array.SetValue(attributes, index++);
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return items; }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
