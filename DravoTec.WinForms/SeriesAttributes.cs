using System;
using System.ComponentModel;
using System.IO;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Attributes of a series: its gallery (chart type), its axes and pane, its data bindings,
    /// whether it is stacked and, for a calculated series, the study that computes it. Attributes
    /// not set on the series read through to the attributes of all series.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class SeriesAttributes : PointAttributes
    {
        private SeriesBindings bindings;
        private SeriesStudy study;
        private SeriesStatistics calculator;
        private int originalPosition = -1;

        public SeriesAttributes()
        {
        }

        internal SeriesAttributes(IAmbient ambient, int index) : base(ambient, index, -1)
        {
            originalPosition = index;
        }

        protected override void SetAmbient(IAmbient ambient)
        {
            base.SetAmbient(ambient);
            if (bindings != null)
                AmbientUtils.SetAmbient(bindings, ambient);
        }

        /// <summary>Gets the position the series had before the series were reordered.</summary>
        internal int OriginalPosition
        {
            get { return originalPosition < 0 ? Series : originalPosition; }
            set { originalPosition = value; }
        }

        /// <summary>Records the position of a series added to the chart's series.</summary>
        internal void OnAddedToCollection()
        {
            if (originalPosition < 0)
                originalPosition = Series;
        }

        #region Gallery

        /// <summary>Gets or sets the gallery (chart type) of the series.</summary>
        [NotifyParentProperty(true)]
        public Gallery Gallery
        {
            get
            {
                object value = GetAttribute(AttributeCode.Gallery, true);
                return value is Gallery ? (Gallery)value : AttributesBase.DefaultGallery;
            }
            set
            {
                Chart chart = Ambient as Chart;
                if (chart != null && Series >= 0)
                    chart.AllSeries.UpdateSeriesGallery(this, value, true);
                else
                    SetAttribute(AttributeCode.Gallery, value);
            }
        }

        /// <summary>Gets the gallery number used to ask the gallery object for its properties.</summary>
        internal int GalleryIndex
        {
            get { return (int)Gallery; }
        }

        /// <summary>Gets the object that paints the gallery of the series.</summary>
        [Browsable(false)]
        public IGalleryType GalleryType
        {
            get
            {
                Gallery gallery = Gallery;
                Chart chart = Ambient as Chart;
                if (chart == null)
                    return null;
                if ((int)gallery > (int)Gallery.Gantt)
                {
                    IGalleryType extension = chart.Extensions.GetGalleryType((int)gallery);
                    if (extension != null)
                        return extension;
                }
                return ((IContainerX)chart).GetGalleryObj(gallery);
            }
        }

        internal IGalleryTypeEx GalleryTypeEx
        {
            get { return GalleryType as IGalleryTypeEx; }
        }

        /// <summary>Gets what the gallery of the series supports.</summary>
        internal GalleryProp TypeProp
        {
            get
            {
                IGalleryType galleryType = GalleryType;
                return galleryType != null ? galleryType.GetProperties(GalleryIndex) : (GalleryProp)0;
            }
        }

        /// <summary>Gets how many data series one unit of the gallery takes (3 for high-low-close).</summary>
        internal int RequiredSeries
        {
            get
            {
                IGalleryType galleryType = GalleryType;
                int count = galleryType != null ? galleryType.GetNumSeries(GalleryIndex) : 1;
                return Math.Max(count, 1);
            }
        }

        /// <summary>Gets the number of series in the gallery unit of this series.</summary>
        internal int GetGroupSize()
        {
            return RequiredSeries;
        }

        /// <summary>Gets the number of series in the gallery unit of this series.</summary>
        internal int GetGroupCount()
        {
            return RequiredSeries;
        }

        /// <summary>Gets the number of series in the gallery unit of this series.</summary>
        internal void GetGroupCount(out int count)
        {
            count = RequiredSeries;
        }

        /// <summary>Gets the number of series in the gallery unit of this series.</summary>
        internal int Count
        {
            get { return RequiredSeries; }
        }

        internal virtual void ApplyGalleryForAll(Gallery id, IGalleryType galleryType, IGalleryTypeEx galleryTypeEx)
        {
            SetAttribute(AttributeCode.Gallery, id);
            // The gallery of all series is followed by every series without a gallery of its own.
            Chart chart = Ambient as Chart;
            if (Series < 0 && chart != null && chart.SeriesAttributes != null)
            {
                foreach (SeriesAttributes series in chart.SeriesAttributes)
                    series.RemoveAttribute(AttributeCode.Gallery);
            }
        }

        protected internal virtual bool ShouldSerializeGallery()
        {
            return GetAttribute(AttributeCode.Gallery, false) != null;
        }

        #endregion

        #region Stacking and order

        /// <summary>Gets or sets whether the series is stacked on the series before it.</summary>
        [DefaultValue(false), NotifyParentProperty(true)]
        public new bool Stacked
        {
            get
            {
                object value = GetAttribute(AttributeCode.Stacked, true);
                return value is DravoTec.WinForms.Stacked && (DravoTec.WinForms.Stacked)value != DravoTec.WinForms.Stacked.No;
            }
            set { SetAttribute(AttributeCode.Stacked, value ? DravoTec.WinForms.Stacked.Normal : DravoTec.WinForms.Stacked.No); }
        }

        /// <summary>Gets whether the gallery of the series can be stacked.</summary>
        internal bool CanStack
        {
            get { return (TypeProp & GalleryProp.Stacked) != 0; }
        }

        /// <summary>Paints the series first, behind the others.</summary>
        public void SendToBack()
        {
            MoveInCollection(0);
        }

        /// <summary>Paints the series last, in front of the others.</summary>
        public void BringToFront()
        {
            Chart chart = Ambient as Chart;
            if (chart != null && chart.SeriesAttributes != null)
                MoveInCollection(chart.SeriesAttributes.Count - 1);
        }

        private void MoveInCollection(int position)
        {
            Chart chart = Ambient as Chart;
            if (chart == null || chart.SeriesAttributes == null)
                return;
            SeriesAttributesCollection collection = chart.SeriesAttributes;
            int index = collection.IndexOf(this);
            if (index < 0 || index == position)
                return;
            collection.RemoveAt(index);
            collection.Insert(position, this);
            chart.RepaintChart(RepaintFlags.ReorderSeries | RepaintFlags.SizeChanged | RepaintFlags.Invalidate | RepaintFlags.LegendBox | RepaintFlags.DataGrid);
        }

        #endregion

        #region Axes and panes

        /// <summary>Gets whether the series can get an axis of its own.</summary>
        internal bool CanMoveToNewAxis
        {
            get { return (TypeProp & GalleryProp.Axis) != 0 && Ambient is Chart; }
        }

        /// <summary>Gets whether the series can get a pane of its own.</summary>
        internal bool CanMoveToNewPane
        {
            get { return (TypeProp & GalleryProp.Axis) != 0 && Ambient is Chart; }
        }

        /// <summary>Plots the series against a Y axis; null adds a new axis to the series' pane.</summary>
        internal void MoveToAxis(AxisY axis)
        {
            Chart chart = Ambient as Chart;
            if (chart == null)
                return;
            if (axis == null)
            {
                Pane pane = Pane ?? chart.Panes[0];
                axis = new AxisY();
                pane.Axes.Add(axis);
            }
            AxisY = axis;
        }

        /// <summary>Plots the series in a pane; null adds a new pane after the others.</summary>
        internal void MoveToPane(Pane pane)
        {
            Chart chart = Ambient as Chart;
            if (chart == null)
                return;
            if (pane == null)
            {
                pane = new Pane();
                chart.Panes.Add(pane);
            }
            AxisY = pane.AxisY;
        }

        #endregion

        #region Data

        /// <summary>Gets the data fields the values of the series are read from.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
        public SeriesBindings Bindings
        {
            get
            {
                if (bindings == null)
                {
                    bindings = new SeriesBindings();
                    if (Ambient != null)
                        AmbientUtils.SetAmbient(bindings, Ambient);
                }
                return bindings;
            }
        }

        /// <summary>Gets whether a data field is bound to the series.</summary>
        internal bool HasBindings
        {
            get { return bindings != null && bindings.IsAnySet; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetBindings()
        {
            if (bindings != null)
                bindings.Clear();
        }

        /// <summary>Gets or sets the study that calculates the series from another one.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SeriesStudy Study
        {
            get { return study; }
            set { study = value; Invalidate(RepaintFlags.SizeChanged | RepaintFlags.Invalidate); }
        }

        /// <summary>Gets whether the series is calculated by a study.</summary>
        internal bool IsCalculated
        {
            get { return study != null; }
        }

        /// <summary>Gets whether a linear regression of this series is shown.</summary>
        internal bool HasLinearRegression
        {
            get
            {
                Chart chart = Ambient as Chart;
                if (chart == null || chart.SeriesAttributes == null)
                    return false;
                foreach (SeriesAttributes series in chart.SeriesAttributes)
                {
                    SeriesStudy other = series.study;
                    if (other != null && other.SeriesStudyType == SeriesStudyType.LinearRegression && other.TargetSeries != null && other.TargetSeries.SeriesIndex == Series)
                        return true;
                }
                return false;
            }
        }

        /// <summary>Gets whether a linear regression can be added for the series.</summary>
        internal bool CanAddLinearRegression
        {
            get { return !IsCalculated && !HasLinearRegression && (TypeProp & GalleryProp.Axis) != 0; }
        }

        /// <summary>Gets the statistics of the values of the series.</summary>
        internal SeriesStatistics Calculator
        {
            get { return calculator ?? (calculator = new SeriesStatistics(this)); }
        }

        #endregion

        protected override void Dispose()
        {
            base.Dispose();
            if (bindings != null)
                bindings.Clear();
        }
    }
}
