using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Galleries
{
    /// <summary>
    /// The line gallery (and the step gallery): the points of a series joined by straight lines
    /// (or by horizontal then vertical steps), with a marker on each point.
    /// </summary>
    public sealed class Line : IPropertyManagerContainer, IGalleryType, IGallery, IExtension, IPersistable, IRequiresAmbient
    {
        private IAmbient ambient;
        private string designString;

        public Line()
        {
        }

        int IGalleryType.GetNumSeries(int gallery)
        {
            return 1;
        }

        GalleryProp IGalleryType.GetProperties(int gallery)
        {
            return GalleryProp.NeedPen | GalleryProp.Connected | GalleryProp.Stacked | GalleryProp.Marker | GalleryProp.XY
                | GalleryProp.Centered | GalleryProp.Axis | GalleryProp.MarkerAlternate | GalleryProp.ForceClippingRegion;
        }

        object IGalleryType.GetAttr(int gallery, GalleryAttribute attribute, object param, PaintMarkBase pms)
        {
            switch (attribute)
            {
                case GalleryAttribute.Highlight:
                    return null;
                case GalleryAttribute.DesignString:
                    designString = param as string;
                    return null;
            }
            return null;
        }

        void IGalleryType.Paint(PaintMarkBase pms, AttributesBase[] seriesAttributes, LogicalItem[][] logicalItems)
        {
            AttributesBase attributes = seriesAttributes[0];
            LogicalItem[] items = logicalItems[0];
            bool step = attributes.gallery == Gallery.Step;
            pms.EnumerateSegments(items, attributes,
                step ? new SegmentPainterDelegate(DrawStepSegment) : new SegmentPainterDelegate(DrawSegment),
                new SegmentBreakTestDelegate(SeriesPainter.HasAttributeMismatch));
            if (attributes.markerShape != MarkerShape.None)
                pms.EnumerateLogicalItems(items, attributes, new LogicalItemPainterDelegate(PaintMarker));
        }

        private static Point GetPoint(PaintMarkBase pms, ref LogicalItem item)
        {
            return item.GetMarkerLocation(pms.IsFlag(AttributesFlags.Horizontal));
        }

        private static void DrawSegment(PaintMarkBase pms, AttributesBase attributes, LogicalItem[] items, int fromIndex, int toIndex)
        {
            int count = toIndex - fromIndex + 1;
            if (count < 2)
                return;
            Point[] points = new Point[count];
            for (int i = 0; i < count; i++)
                points[i] = GetPoint(pms, ref items[fromIndex + i]);
            pms.m_gx.DrawPolyLine(pms.GetBorderPen(attributes), points);
            pms.HitTestPointSegment(attributes.seriesIndex, items[toIndex].pointIndex, true);
        }

        private static void DrawStepSegment(PaintMarkBase pms, AttributesBase attributes, LogicalItem[] items, int fromIndex, int toIndex)
        {
            int count = toIndex - fromIndex + 1;
            if (count < 2)
                return;
            bool horizontal = pms.IsFlag(AttributesFlags.Horizontal);
            Point[] points = new Point[count * 2 - 1];
            int n = 0;
            Point previous = GetPoint(pms, ref items[fromIndex]);
            points[n++] = previous;
            for (int i = 1; i < count; i++)
            {
                Point current = GetPoint(pms, ref items[fromIndex + i]);
                // The value holds until the next point, then changes in one vertical step.
                points[n++] = horizontal ? new Point(previous.X, current.Y) : new Point(current.X, previous.Y);
                points[n++] = current;
                previous = current;
            }
            pms.m_gx.DrawPolyLine(pms.GetBorderPen(attributes), points);
            pms.HitTestPointSegment(attributes.seriesIndex, items[toIndex].pointIndex, true);
        }

        private static void PaintMarker(PaintMarkBase pms, AttributesBase attributes, ref LogicalItem item)
        {
            Point location = GetPoint(pms, ref item);
            pms.PaintPointMarkerAtLocation(attributes, location);
            // While hit testing the marker was painted on the probe; a hit selects the point.
            pms.HitTestPoint(attributes.seriesIndex, item.pointIndex);
        }

        /// <summary>
        /// Tests whether a line breaks between two points of a segment: where the attributes of
        /// the points differ in their line style.
        /// </summary>
        internal static bool a(PaintMarkBase pms, AttributesBase attributes, AttributesBase previousAttributes, LogicalItem[] items, int fromIndex, int toIndex, ClippingMember member)
        {
            return SeriesPainter.HasAttributeMismatch(pms, previousAttributes, attributes, items, fromIndex, toIndex);
        }

        /// <summary>
        /// Draws the line through the values (or the from-values) of the points of a segment, and
        /// closes it back to the first point when asked.
        /// </summary>
        internal static void a(PaintMarkBase pms, AttributesBase attributes, LogicalItem[] items, int fromIndex, int toIndex, ClippingMember member, bool closed)
        {
            int count = toIndex - fromIndex + 1;
            if (count < 2)
                return;
            bool horizontal = pms.IsFlag(AttributesFlags.Horizontal);
            Point[] points = new Point[closed ? count + 1 : count];
            for (int i = 0; i < count; i++)
            {
                LogicalItem item = items[fromIndex + i];
                int y = member == ClippingMember.YFromValues ? item.yFromValuePixel : item.yValuePixel;
                points[i] = horizontal ? new Point(y, item.xValuePixel) : new Point(item.xValuePixel, y);
            }
            if (closed)
                points[count] = points[0];
            pms.m_gx.DrawPolyLine(pms.GetBorderPen(attributes), points);
        }

        public override string ToString()
        {
            return designString ?? "Line";
        }

        void IRequiresAmbient.SetAmbient(IAmbient ambient)
        {
            this.ambient = ambient;
        }

        void IPersistable.Save(IPersistWriter writer)
        {
        }

        void IPersistable.Load(IPersistReader reader)
        {
        }

        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers, int level, int index, bool reverseOperations, out bool isAnyPropertySet, out bool isAnyPropertyDirty)
        {
            isAnyPropertySet = false;
            isAnyPropertyDirty = false;
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers, int level, int index, bool reverseOperations)
        {
        }

        void IPropertyManagerContainer.ResetDirty()
        {
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
        }
    }
}
