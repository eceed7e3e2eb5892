using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DravoTec.WinForms.Adornments.Internal;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// A plot area of the chart. The panes share the plot area, stacked from the top (from the
    /// left in a horizontal chart) in collection order; each takes a fixed size when one is set
    /// and a share of the rest by its <see cref="Proportion"/> otherwise. The series plotted
    /// against the Y axes of a pane are drawn in its bounds.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Pane : IPropertyManagerContainer, IPersistable, IRequiresAmbient, IRequiresIndex
    {
        /// <summary>Logical space between two panes.</summary>
        internal const int DefaultSeparation = 10;

        static readonly string[] propertyNames = { "Proportion", "Visible", "FixedSize", "Separation", "Title" };
        PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);

        private static class PropertyIndices
        {
            public const int ProportionSlot = 0;
            public const int VisibleSlot = 1;
            public const int FixedSizeSlot = 2;
            public const int SeparationSlot = 3;
            public const int TitleSlot = 4;
        }

        private IAmbient ambient;
        private int index;
        private AxisYCollection axes;
        private double proportion = 1.0;
        private bool visible = true;
        private int fixedSize;
        private int separation = DefaultSeparation;
        private string title;

        // layout of the last resize, in pixels along the stacking direction
        private int layoutSize;
        private Rectangle bounds;

        public Pane()
        {
            axes = new AxisYCollection(null, this);
        }

        public Pane(IAmbient ambient) : this()
        {
            SetAmbient(ambient);
        }

        internal IAmbient Ambient
        {
            get { return ambient; }
        }

        void IRequiresAmbient.SetAmbient(IAmbient ambient)
        {
            SetAmbient(ambient);
        }

        private void SetAmbient(IAmbient ambient)
        {
            this.ambient = ambient;
            AmbientUtils.SetAmbient(axes, ambient);
        }

        void IRequiresIndex.SetIndex(int index)
        {
            this.index = index;
        }

        /// <summary>Gets the position of the pane in the chart's panes.</summary>
        [Browsable(false)]
        public int Index
        {
            get { return index; }
        }

        /// <summary>Gets the Y axes of the pane; the first one is the main axis of the pane.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public System.Collections.ObjectModel.Collection<AxisY> Axes
        {
            get { return axes; }
        }

        internal AxisYCollection AxisCollection
        {
            get { return axes; }
        }

        /// <summary>Gets the main Y axis of the pane.</summary>
        [Browsable(false)]
        public AxisY AxisY
        {
            get { return axes.Count > 0 ? axes[0] : null; }
        }

        /// <summary>Gets or sets the share of the free plot area the pane takes, relative to the other panes.</summary>
        [DefaultValue(1.0), NotifyParentProperty(true)]
        public double Proportion
        {
            get { return proportion; }
            set
            {
                if (value < 0)
                    throw new ArgumentOutOfRangeException("value");
                proportion = propertyManager.Set(value, PropertyIndices.ProportionSlot);
                Repaint();
            }
        }

        /// <summary>Gets or sets whether the pane takes part in the layout.</summary>
        [DefaultValue(true), NotifyParentProperty(true)]
        public bool Visible
        {
            get { return visible; }
            set { visible = propertyManager.Set(value, PropertyIndices.VisibleSlot); Repaint(); }
        }

        /// <summary>Gets or sets a fixed size in pixels; 0 lets the pane share the plot area by proportion.</summary>
        [DefaultValue(0), NotifyParentProperty(true)]
        public int FixedSize
        {
            get { return fixedSize; }
            set { fixedSize = propertyManager.Set(Math.Max(value, 0), PropertyIndices.FixedSizeSlot); Repaint(); }
        }

        /// <summary>Gets or sets the space in logical units between this pane and the one before.</summary>
        [DefaultValue(DefaultSeparation), NotifyParentProperty(true)]
        public int Separation
        {
            get { return separation; }
            set { separation = propertyManager.Set(Math.Max(value, 0), PropertyIndices.SeparationSlot); Repaint(); }
        }

        /// <summary>Gets or sets a name for the pane.</summary>
        [DefaultValue(null), NotifyParentProperty(true)]
        public string Title
        {
            get { return title; }
            set { title = propertyManager.Set(value, PropertyIndices.TitleSlot); }
        }

        /// <summary>Gets the bounds of the pane after the last layout.</summary>
        [Browsable(false)]
        public Rectangle BoundingRectangle
        {
            get { return bounds; }
        }

        private void Repaint()
        {
            if (ambient != null)
                ambient.Repaint(RepaintFlags.SizeChanged | RepaintFlags.RecalcLayout | RepaintFlags.Invalidate);
        }

        private int GetSeparation(ScaleInfoBase scaleInfo, bool first)
        {
            if (first)
                return 0;
            return scaleInfo != null ? scaleInfo.LogicalToPhysical(separation) : separation;
        }

        /// <summary>Makes sure the axes of the pane know their pane before the layout.</summary>
        internal void TouchChildren(ScaleInfoBase scaleInfo)
        {
            foreach (AxisY axis in axes)
                axis.Pane = this;
        }

        /// <summary>Gets the part of the pane's extent that does not scale: the fixed size and the gap before it.</summary>
        internal int MeasureView(IGraphicsEx gx, bool first)
        {
            ScaleInfoBase scaleInfo = ambient != null ? ambient.ScaleInfo : null;
            return GetSeparation(scaleInfo, first) + fixedSize;
        }

        /// <summary>
        /// Takes the pane's extent: the fixed size, or its proportion of the free extent left by
        /// the panes before it. Rounding errors go to the last pane.
        /// </summary>
        internal void AdjustLayout(int availableHeight, double proportionRemaining, double totalProportion, ref int totalAxisCount, ref int totalFixedHeight)
        {
            if (fixedSize > 0)
            {
                layoutSize = fixedSize;
            }
            else if (proportionRemaining <= 0 || totalProportion <= 0)
            {
                layoutSize = 0;
            }
            else
            {
                // The share is taken of what the previous panes left, so the last pane gets all
                // that remains.
                int used = GetUsedProportionalExtent();
                int free = Math.Max(availableHeight - used, 0);
                layoutSize = proportion >= proportionRemaining ? free : (int)Math.Round(free * proportion / proportionRemaining);
            }
            totalAxisCount += axes.Count;
        }

        private int GetUsedProportionalExtent()
        {
            int used = 0;
            foreach (Pane pane in EnumeratePanesBefore())
            {
                if (pane.fixedSize == 0)
                    used += pane.layoutSize;
            }
            return used;
        }

        private IEnumerable<Pane> EnumeratePanesBefore()
        {
            Chart chart = ambient as Chart;
            if (chart == null || chart.PaneCollection == null)
                yield break;
            foreach (Pane pane in chart.PaneCollection)
            {
                if (pane == this)
                    yield break;
                if (pane.Visible)
                    yield return pane;
            }
        }

        /// <summary>Leaves the pane without any extent.</summary>
        internal void ResizeEmpty()
        {
            layoutSize = 0;
        }

        /// <summary>
        /// Places the pane in the plot area and arranges its axes along its extent. The axes are
        /// arranged along the whole value length with the space of the other panes as leading
        /// and trailing margins.
        /// </summary>
        internal void Resize(ScaleInfoBase scaleInfo, IGraphicsEx gx, int width, int height, bool resetMargins)
        {
            int offsetFromMax = 0;
            bool first = true;
            foreach (Pane pane in EnumeratePanesBefore())
            {
                offsetFromMax += pane.GetSeparation(scaleInfo, first) + pane.layoutSize;
                first = false;
            }
            if (visible)
                offsetFromMax += GetSeparation(scaleInfo, first);
            int size = visible ? Math.Min(layoutSize, Math.Max(height - offsetFromMax, 0)) : 0;
            int offsetFromMin = Math.Max(height - offsetFromMax - size, 0);

            Rectangle plot = scaleInfo.m_plotAreaBounds;
            if (scaleInfo.m_horizontalChart)
                bounds = new Rectangle(plot.Left + offsetFromMax, plot.Top, size, plot.Height);
            else
                bounds = new Rectangle(plot.Left, plot.Top + offsetFromMax, plot.Width, size);

            // The Y axes run along the value direction, so their length is the height.
            axes.Resize(scaleInfo, gx, height, width, offsetFromMin, offsetFromMax, resetMargins);
        }

        /// <summary>Gets the bounds of the pane in the layout.</summary>
        internal Rectangle GetBounds(ScaleInfoBase scaleInfo)
        {
            return bounds;
        }

        /// <summary>Lets the axes of the pane take the margins their labels and titles need.</summary>
        internal void AdjustMargins(ScaleInfoBase scaleInfo, IGraphicsEx gx, RepaintFlags affectedMargins, ref Rectangle r)
        {
            if (!visible)
                return;
            axes.AdjustMargins(scaleInfo, gx, affectedMargins, ref r);
        }

        /// <summary>Paints the back of the pane and, when asked, the sections of its axes.</summary>
        internal void PaintBackground(SeriesPainter pms, IAdornment adornmentInside, bool paintAxis)
        {
            if (!visible || bounds.Width <= 0 || bounds.Height <= 0)
                return;
            if (adornmentInside != null && !pms.m_hitTesting)
                adornmentInside.Draw(pms.m_gx, bounds, pms.BackColor);
            if (paintAxis)
                axes.PaintBackground(pms);
        }

        /// <summary>Paints the axes of the pane.</summary>
        internal DockFlags PaintDispatch(SeriesPainter pms, Rectangle[] margins, DockFlags axisPaint)
        {
            if (!visible)
                return DockFlags.None;
            return axes.Paint(pms, margins, axisPaint);
        }

        /// <summary>Finds the axis element of the pane under a point.</summary>
        internal IHitTestElement HitTest(SeriesPainter pms, Rectangle[] margins, int x, int y, bool frontOnly)
        {
            if (!visible)
                return null;
            return axes.HitTest(pms, margins, x, y, frontOnly);
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(title) ? "Pane " + (index + 1) : title;
        }

        #region IPersistable Members

        void IPersistable.Save(IPersistWriter writer)
        {
            propertyManager.Save(writer);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.ProportionSlot))
                writer.Write("Proportion", proportion);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.VisibleSlot))
                writer.Write("Visible", visible);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.FixedSizeSlot))
                writer.Write("FixedSize", fixedSize);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.SeparationSlot))
                writer.Write("Separation", separation);
            if (propertyManager.ShouldSerialize(writer, PropertyIndices.TitleSlot))
                writer.Write("Title", title);
            writer.WriteCollection("Axes", axes, typeof(AxisYCollection), typeof(AxisY));
        }

        void IPersistable.Load(IPersistReader reader)
        {
            propertyManager.Load(reader);
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.ProportionSlot))
            {
                double value = 1.0;
                if (reader.Read("Proportion", ref value))
                    proportion = propertyManager.Set(value, PropertyIndices.ProportionSlot);
            }
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.VisibleSlot))
            {
                bool value = true;
                if (reader.Read("Visible", ref value))
                    visible = propertyManager.Set(value, PropertyIndices.VisibleSlot);
            }
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.FixedSizeSlot))
            {
                int value = 0;
                if (reader.Read("FixedSize", ref value))
                    fixedSize = propertyManager.Set(value, PropertyIndices.FixedSizeSlot);
            }
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.SeparationSlot))
            {
                int value = DefaultSeparation;
                if (reader.Read("Separation", ref value))
                    separation = propertyManager.Set(value, PropertyIndices.SeparationSlot);
            }
            if (propertyManager.ShouldSerialize(reader, PropertyIndices.TitleSlot))
            {
                string value = null;
                if (reader.Read("Title", ref value))
                    title = propertyManager.Set(value, PropertyIndices.TitleSlot);
            }
            bool found;
            reader.ReadCollection("Axes", axes, typeof(AxisYCollection), typeof(AxisY), out found);
        }

        #endregion

        #region IPropertyManagerContainer Members

        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            propertyManager.SaveState(savedPropertyManagers, level, index);
            isAnyPropertySet = propertyManager.IsAnySet;
            isAnyPropertyDirty = propertyManager.IsAnyDirty;
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
            propertyManager.RestoreFromState(savedPropertyManagers, level, index);
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            propertyManager.ResetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
            propertyManager.MakeSetDirty();
        }

        #endregion
    }
}
