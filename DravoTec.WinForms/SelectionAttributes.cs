using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Data.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// The points the user selected by clicking, and the attributes selected points are painted
    /// with. A click on a point selects it (Ctrl+click adds it when several may be selected); a
    /// click elsewhere clears the selection.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class SelectionAttributes : IPersistable, IPropertyManagerContainer
    {
        private readonly Chart chart;
        private bool enabled;
        private bool allowMultiple;
        private int selectedSeries = -1;
        private int selectedPoint = -1;
        private readonly List<int> multipleSelectedSeries = new List<int>();
        private readonly List<int> multipleSelectedPoint = new List<int>();
        private PointAttributes attributes;

        /// <summary>Occurs when the selection changes.</summary>
        public event EventHandler SelectionChanged;

        internal SelectionAttributes(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>Gets or sets whether clicking selects points.</summary>
        [DefaultValue(false), NotifyParentProperty(true)]
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; if (!value) ClearSelection(); }
        }

        /// <summary>Gets or sets whether several points can be selected at once.</summary>
        [DefaultValue(false), NotifyParentProperty(true)]
        public bool AllowMultiple
        {
            get { return allowMultiple; }
            set { allowMultiple = value; ClearSelection(); }
        }

        /// <summary>Gets the series of the selected point, -1 for none.</summary>
        [Browsable(false)]
        public int SelectedSeries
        {
            get { return selectedSeries; }
        }

        /// <summary>Gets the selected point, -1 for none.</summary>
        [Browsable(false)]
        public int SelectedPoint
        {
            get { return selectedPoint; }
        }

        /// <summary>Gets the series of the selected points when several can be selected.</summary>
        [Browsable(false)]
        public IList<int> MultipleSelectedSeries
        {
            get { return multipleSelectedSeries; }
        }

        /// <summary>Gets the selected points when several can be selected (parallel to <see cref="MultipleSelectedSeries"/>).</summary>
        [Browsable(false)]
        public IList<int> MultipleSelectedPoint
        {
            get { return multipleSelectedPoint; }
        }

        /// <summary>Gets the attributes selected points are painted with.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
        public PointAttributes Attributes
        {
            get
            {
                if (attributes == null)
                {
                    attributes = new PointAttributes();
                    attributes.Border.Effect = BorderEffect.None;
                    attributes.Border.Color = SystemColors.Highlight;
                    attributes.Border.Width = 2;
                }
                return attributes;
            }
        }

        /// <summary>Gets whether a point is selected.</summary>
        internal bool IsSelected(int series, int point)
        {
            if (allowMultiple)
            {
                for (int i = 0; i < multipleSelectedSeries.Count; i++)
                {
                    if (multipleSelectedSeries[i] == series && multipleSelectedPoint[i] == point)
                        return true;
                }
                return false;
            }
            return series == selectedSeries && point == selectedPoint && series >= 0;
        }

        /// <summary>Removes every point from the selection.</summary>
        public void ClearSelection()
        {
            bool changed = selectedSeries != -1 || selectedPoint != -1 || multipleSelectedSeries.Count != 0;
            selectedSeries = -1;
            selectedPoint = -1;
            multipleSelectedSeries.Clear();
            multipleSelectedPoint.Clear();
            if (changed)
                OnSelectionChanged();
        }

        /// <summary>Updates the selection after a click on the chart.</summary>
        internal void ProcessClick(HitTestEventArgs args)
        {
            if (!enabled || args == null || args.Button != MouseButtons.Left)
                return;
            int series = args.Series;
            int point = args.Point;
            if (args.HitType != HitType.Point || series < 0 || point < 0)
            {
                ClearSelection();
                return;
            }
            if (allowMultiple)
            {
                bool add = (Control.ModifierKeys & Keys.Control) != 0;
                if (!add)
                {
                    multipleSelectedSeries.Clear();
                    multipleSelectedPoint.Clear();
                }
                int index = IndexOf(series, point);
                if (index >= 0)
                {
                    multipleSelectedSeries.RemoveAt(index);
                    multipleSelectedPoint.RemoveAt(index);
                }
                else
                {
                    multipleSelectedSeries.Add(series);
                    multipleSelectedPoint.Add(point);
                }
            }
            else
            {
                if (series == selectedSeries && point == selectedPoint)
                    return;
                selectedSeries = series;
                selectedPoint = point;
            }
            OnSelectionChanged();
        }

        private int IndexOf(int series, int point)
        {
            for (int i = 0; i < multipleSelectedSeries.Count; i++)
            {
                if (multipleSelectedSeries[i] == series && multipleSelectedPoint[i] == point)
                    return i;
            }
            return -1;
        }

        private void OnSelectionChanged()
        {
            if (chart != null)
                chart.RepaintChart(RepaintFlags.Invalidate);
            EventHandler handler = SelectionChanged;
            if (handler != null)
                handler(chart, EventArgs.Empty);
        }

        /// <summary>
        /// Gets the data item a selected point stands for: the item of the data source when the
        /// chart is bound, the value otherwise.
        /// </summary>
        internal object GetSelectedItem(object data, object dataProvider, ExtensionCollection extensions)
        {
            if (data == null)
                return null;
            if (extensions != null)
            {
                foreach (IExtension extension in extensions)
                {
                    IDataExtenderX extender = extension as IDataExtenderX;
                    if (extender != null)
                    {
                        object item = extender.GetDataItem();
                        if (item != null)
                            return item;
                    }
                }
            }
            return data;
        }

        /// <summary>Gets the properties of the data items of the chart's data source.</summary>
        internal PropertyDescriptor[] GetItemProperties(object dataProvider, ExtensionCollection extensions)
        {
            List<PropertyDescriptor> properties = new List<PropertyDescriptor>();
            IDataProvider provider = dataProvider as IDataProvider;
            if (provider != null)
            {
                ItemProperties itemProperties = provider.GetItemProperties();
                if (itemProperties != null)
                {
                    foreach (PropertyDescriptor descriptor in itemProperties)
                        properties.Add(descriptor);
                }
            }
            return properties.ToArray();
        }

        void IPersistable.Save(IPersistWriter writer)
        {
            writer.Write("Enabled", enabled);
            writer.Write("AllowMultiple", allowMultiple);
        }

        void IPersistable.Load(IPersistReader reader)
        {
            reader.Read("Enabled", ref enabled);
            reader.Read("AllowMultiple", ref allowMultiple);
        }

        public override string ToString()
        {
            return "Selection";
        }

        #region IPropertyManagerContainer Members

        // The selection itself is not saved; the attributes selected points are painted with are.
        void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter writer, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            isAnyPropertySet = isAnyPropertyDirty = false;
            if (attributes != null)
                ((IPropertyManagerContainer)attributes).ResolveNestedProperties(writer, level, index, reverseOperations, out isAnyPropertySet, out isAnyPropertyDirty);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader reader, int level, int index, bool reverseOperations)
        {
            if (attributes != null)
                ((IPropertyManagerContainer)attributes).RestorePropertyManagers(reader, level, index, reverseOperations);
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            if (attributes != null)
                ((IPropertyManagerContainer)attributes).ResetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
            if (attributes != null)
                ((IPropertyManagerContainer)attributes).MakeSetDirty();
        }

        #endregion
    }
}
