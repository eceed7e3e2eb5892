/*
 * Describes high-low charts, with either three or four series per point (low, open, close, high),
 * as a gallery type that a host drives through its interfaces. A PropertyManager tracks whether
 * the one option, HighLowClose4Series, is set or dirty; the option changes the series count, the
 * tooltip mask and which series Paint reads as the open value. The binary and named persistence
 * paths both go through that manager, using slot 0. Paint splits the series into fixed-size groups
 * and draws each point as wick halves, a body or a close tick, plus open and close ticks.
 */
using System;
using System.IO;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;


namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// Represents the high-low gallery (high-low-close and open-high-low-close charts).
    /// </summary>
    public sealed class HighLow : IPropertyManagerContainer, IGalleryType, IGallery, IExtension, SysaVo.WinForms.Internal.IPersistable, IRequiresAmbient
    {
        /// <summary>
        /// Property names indexed by PropertyManager slot; slot 0 is HighLowClose4Series. The
        /// static constructor fills it before any instance exists, so the m_pm initializer below
        /// sees a filled array.
        /// </summary>
        private static readonly string[] pn;

        bool m_highLowClose4;

        /// <summary>
        /// Text received through the DesignString attribute; ToString returns it when it is not
        /// null.
        /// </summary>
        string m_Hint;

        /// <summary>
        /// Supplied by SetAmbient. GetAttr casts it to IStringAmbient for tooltip masks, so it must
        /// be set first.
        /// </summary>
        private IAmbient m_ambient;

        private PropertyManager m_pm = new PropertyManager(pn, new int[0]);

        static HighLow()
        {
            pn = new string[] { "HighLowClose4Series" };
        }

        public HighLow()
        {
        }

        private void SaveProperties(BinaryWriter writer, int index, int version, bool nested, out bool anySet, out bool anyDirty)
        {
            this.m_pm.SaveState(writer, index, version);
            anySet = this.m_pm.IsAnySet;
            anyDirty = this.m_pm.IsAnyDirty;
        }

        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter writer, int index, int version, bool nested, out bool anySet, out bool anyDirty)
        {
            this.SaveProperties(writer, index, version, nested, out anySet, out anyDirty);
        }

        private void RestoreProperties(BinaryReader reader, int index, int version, bool nested)
        {
            this.m_pm.RestoreFromState(reader, index, version);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader reader, int index, int version, bool nested)
        {
            this.RestoreProperties(reader, index, version, nested);
        }

        private void ResetPropertiesDirty()
        {
            this.m_pm.ResetDirty();
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            this.ResetPropertiesDirty();
        }

        private void MakePropertiesSetDirty()
        {
            this.m_pm.MakeSetDirty();
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
            this.MakePropertiesSetDirty();
        }

        #region IPersistable Members

        void SysaVo.WinForms.Internal.IPersistable.Save(IPersistWriter writer)
        {
            this.SaveTo(writer);
        }

        private void SaveTo(IPersistWriter writer)
        {
            this.m_pm.Save(writer);
            if (this.m_pm.ShouldSerialize(writer, 0))
            {
                writer.Write("HighLowClose4Series", this.m_highLowClose4);
            }
        }

        void SysaVo.WinForms.Internal.IPersistable.Load(IPersistReader reader)
        {
            this.LoadFrom(reader);
        }

        /// <summary>
        /// The manager loads its own state first, so ShouldSerialize can then decide whether slot 0
        /// is read at all.
        /// </summary>
        private void LoadFrom(IPersistReader reader)
        {
            this.m_pm.Load(reader);
            // When bit 0 of the reader style is clear, a property that is absent from the stream
            // is reset to its default. When the bit is set, the current value is kept.
            bool resetMissing = (((int)reader.Style) & 1) == 0;
            bool found = false;
            if (this.m_pm.ShouldSerialize(reader, 0))
            {
                bool flag = false;
                found = reader.Read("HighLowClose4Series", ref flag);
                if (found)
                {
                    // Set records slot 0 as set in the manager and returns the value, which is
                    // then cached in the field.
                    this.m_highLowClose4 = this.m_pm.Set<bool>(flag, 0);
                }
            }
            if (resetMissing && !found)
            {
                this.ResetHighLowClose4Series();
            }
        }

        #endregion

        private bool ShouldSerializeHighLowClose4Series()
        {
            return this.m_pm.IsSet(0);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetHighLowClose4Series()
        {
            // Clears the set state of slot 0 and restores the default, false.
            this.m_highLowClose4 = this.m_pm.Reset<bool>(0, false);
        }

        [Browsable(false)]
        [DefaultValue(false)]
        public bool HighLowClose4Series
        {
            get
            {
                return this.m_highLowClose4;
            }
            set
            {
                // Goes through the manager so the value is marked set and dirty for both
                // persistence paths.
                this.m_highLowClose4 = this.m_pm.Set<bool>(value, 0);
            }
        }

        void IRequiresAmbient.SetAmbient(IAmbient ambient)
        {
            this.m_ambient = ambient;
        }

        int IGalleryType.GetNumSeries(int gallery)
        {
            return this.GetSeriesCount(gallery);
        }

        /// <summary>
        /// Gallery 9 needs 3 series unless the four-series option is on. Every other gallery, and
        /// gallery 9 with the option, needs 4.
        /// </summary>
        private int GetSeriesCount(int gallery)
        {
            if (gallery == 9 && !this.m_highLowClose4)
            {
                return 3;
            }
            return 4;
        }

        GalleryProp IGalleryType.GetProperties(int gallery)
        {
            return GalleryProp.Horz | GalleryProp.SideBySide | GalleryProp.Cylinder | GalleryProp.Axis | GalleryProp.InfoString;
        }

        object IGalleryType.GetAttr(int gallery, GalleryAttribute attribute, object value, PaintMarkBase paint)
        {
            switch (attribute)
            {
                case GalleryAttribute.DesignObject:
                    return new HighLowDesignObject(gallery, this.m_highLowClose4);
                case GalleryAttribute.ToolTipFormat:
                    string key;
                    // Galleries 16 and 17 share one mask. Gallery 9 picks its mask by the
                    // four-series option. Any other gallery falls back to the default key.
                    if (gallery == 16 || gallery == 17)
                    {
                        key = "Mask.OHLC";
                    }
                    else if (gallery == 9)
                    {
                        key = this.m_highLowClose4 ? "Mask.HLC_O" : "Mask.HLC";
                    }
                    else
                    {
                        key = "Mask.Default";
                    }
                    return ((IStringAmbient)this.m_ambient).GetStringFromTable(key);
                case GalleryAttribute.Highlight:
                    return Gallery.Bar;
                case GalleryAttribute.DesignString:
                    // A value that is not a string stores null, so ToString falls back to
                    // "HighLow".
                    this.m_Hint = value as string;
                    return null;
                default:
                    return null;
            }
        }

        public override string ToString()
        {
            if (this.m_Hint != null)
            {
                return this.m_Hint;
            }
            return "HighLow";
        }

        void IGalleryType.Paint(PaintMarkBase paint, AttributesBase[] attributes, LogicalItem[][] items)
        {
            // Integer division drops trailing series that do not fill a whole group. With 7 series
            // and 4 per group, only series 0 to 3 are drawn. If there are fewer series than one
            // group, groupCount is 0 and nothing is drawn.
            int seriesPerGroup = (attributes[0].gallery == Gallery.HighLowClose && !this.m_highLowClose4) ? 3 : 4;
            int groupSize = Math.Min(items.Length, seriesPerGroup);
            int groupCount = items.Length / seriesPerGroup;

            for (int group = 0; group < groupCount; group++)
            {
                int first = group * seriesPerGroup;
                bool isHighLowClose = attributes[first].gallery == Gallery.HighLowClose;
                bool drawTicks = attributes[first].gallery == Gallery.OpenHighLowClose || isHighLowClose;

                // With a 4-series group starting at 0, low is 0, open 1, close 2 and high 3. With
                // a 3-series group, low is 0, open and close are both 1, and high is 2.
                int lowSeries = first;
                int openSeries = first + 1;
                int closeSeries = first + groupSize - 2;
                int highSeries = first + groupSize - 1;

                // In four-series high-low-close mode, open is pointed at close (series 2). Series
                // 1 of the group is then never read and the body has zero height.
                if (isHighLowClose && this.m_highLowClose4)
                {
                    openSeries = closeSeries;
                }

                // A negative series sign swaps the roles, so low and high, and open and close,
                // exchange series.
                if (paint.m_seriesSign < 0)
                {
                    ValueSwapper.Swap(ref lowSeries, ref highSeries);
                    ValueSwapper.Swap(ref openSeries, ref closeSeries);
                }

                AttributesBase lowAttributes = attributes[lowSeries];
                AttributesBase openAttributes = attributes[openSeries];
                AttributesBase highAttributes = attributes[highSeries];
                LogicalItemPainterDelegate painter = Bar.CreatePointPainter(paint, Face.All);
                Point3D point;
                // These two visibility probes, one below the origin and one to its left, decide
                // the drawing order of the wick halves and the ticks for every point in the group.
                bool viewFromBelow = paint.m_engine3D.IsVisible(0, -100, 0, out point);
                bool viewFromLeft = paint.m_engine3D.IsVisible(-100, 0, 0, out point);

                for (int i = 0; i < items[first].Length; i++)
                {
                    // A point is skipped if any of its four series is hidden at that index. An end
                    // marker in any of them stops this group's loop.
                    if (items[lowSeries][i].IsHidden || items[openSeries][i].IsHidden ||
                        items[closeSeries][i].IsHidden || items[highSeries][i].IsHidden)
                    {
                        continue;
                    }

                    if (items[lowSeries][i].IsEndMarker || items[openSeries][i].IsEndMarker ||
                        items[closeSeries][i].IsEndMarker || items[highSeries][i].IsEndMarker)
                    {
                        break;
                    }

                    int pointIndex = items[first][i].pointIndex;
                    // Equal open and close count as rising. The body then runs from open (bottom)
                    // to close (top).
                    bool rising = items[closeSeries][i].yValue >= items[openSeries][i].yValue;
                    int bodyBottom = rising ? openSeries : closeSeries;
                    int bodyTop = rising ? closeSeries : openSeries;

                    AttributesBase wickAttributes = paint.GetPointAttributes(lowAttributes, pointIndex);

                    // The two wick halves are drawn one before and one after the body, in an order
                    // set by viewFromBelow, so a segment drawn later can cover one drawn earlier.
                    if (viewFromBelow)
                    {
                        this.PaintSegment(paint, wickAttributes, items[highSeries][i], items[bodyTop][i].yValuePixel, true, painter);
                    }
                    else
                    {
                        this.PaintSegment(paint, wickAttributes, items[lowSeries][i], items[bodyBottom][i].yValuePixel, true, painter);
                    }

                    // Each time HitTestPoint returns true, the point loop for this group ends and
                    // painting moves on to the next group.
                    if (paint.HitTestPoint(lowAttributes.seriesIndex, pointIndex))
                    {
                        break;
                    }

                    // High-low-close points draw no body, only a close tick to the right of the
                    // wick, using the low series' point attributes.
                    if (isHighLowClose)
                    {
                        this.PaintTick(paint, wickAttributes, items[closeSeries][i], false, painter);
                        if (paint.HitTestPoint(lowAttributes.seriesIndex, pointIndex))
                        {
                            break;
                        }
                    }
                    else
                    {
                        // The body's look comes from the high series when rising and from the open
                        // series when falling.
                        AttributesBase bodySeriesAttributes = rising ? highAttributes : openAttributes;
                        AttributesBase bodyAttributes = paint.GetPointAttributes(bodySeriesAttributes, pointIndex);

                        if (drawTicks)
                        {
                            // Tracing both cases, the open tick always lands on the left and the
                            // close tick on the right. Only the order of tick, body and tick
                            // changes with viewFromLeft and rising.
                            if (viewFromLeft != rising)
                            {
                                this.PaintTick(paint, bodyAttributes, items[bodyBottom][i], rising, painter);
                            }
                            else
                            {
                                this.PaintTick(paint, bodyAttributes, items[bodyTop][i], !rising, painter);
                            }
                        }

                        // With ticks, the body is narrowed like a wick. Without ticks, it keeps
                        // the full slot width.
                        this.PaintSegment(paint, bodyAttributes, items[bodyBottom][i], items[bodyTop][i].yValuePixel, drawTicks, painter);

                        if (drawTicks)
                        {
                            if (viewFromLeft != rising)
                            {
                                this.PaintTick(paint, bodyAttributes, items[bodyTop][i], !rising, painter);
                            }
                            else
                            {
                                this.PaintTick(paint, bodyAttributes, items[bodyBottom][i], rising, painter);
                            }
                        }

                        if (paint.HitTestPoint(bodySeriesAttributes.seriesIndex, pointIndex))
                        {
                            break;
                        }
                    }

                    if (viewFromBelow)
                    {
                        this.PaintSegment(paint, wickAttributes, items[lowSeries][i], items[bodyBottom][i].yValuePixel, true, painter);
                    }
                    else
                    {
                        this.PaintSegment(paint, wickAttributes, items[highSeries][i], items[bodyTop][i].yValuePixel, true, painter);
                    }

                    if (paint.HitTestPoint(lowAttributes.seriesIndex, pointIndex))
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the segment's start to fromPixel, and its end stays at the item's own yValuePixel.
        /// When narrow, it keeps the middle third of the slot in width and depth: a slot at x 100,
        /// width 30 becomes x 110, width 10.
        /// </summary>
        private void PaintSegment(PaintMarkBase paint, AttributesBase attributes, LogicalItem item, int fromPixel, bool narrow, LogicalItemPainterDelegate painter)
        {
            item.yFromValuePixel = fromPixel;
            if (narrow)
            {
                item.xValuePixel = item.xValuePixel + item.slotWidth / 3;
                item.slotWidth = item.slotWidth / 3;
                item.zPixel = item.zPixel + item.slotDepth / 3;
                item.slotDepth = item.slotDepth / 3;
            }
            painter(paint, attributes, ref item);
        }

        /// <summary>
        /// Moves x by a third of the slot, then PaintSegment narrows it, so the tick fills the
        /// outer third. Slot x 100, width 30: left gives 90, then 100, width 10. Right gives 110,
        /// then 120, width 10.
        /// </summary>
        private void PaintTick(PaintMarkBase paint, AttributesBase attributes, LogicalItem item, bool left, LogicalItemPainterDelegate painter)
        {
            if (left)
            {
                item.xValuePixel = item.xValuePixel - item.slotWidth / 3;
            }
            else
            {
                item.xValuePixel = item.xValuePixel + item.slotWidth / 3;
            }
            // Starting one pixel from the value gives a tick about one pixel tall at that y.
            this.PaintSegment(paint, attributes, item, item.yValuePixel + 1, true, painter);
        }
    }
}
