using System.Drawing;

namespace DravoTec.WinForms.Internal
{
    /// <summary>
    /// One point of a series as laid out for painting: the point index, its values and their
    /// pixel positions, the 3D slot and the clipping state. The painter fills one array per
    /// series and ends it with an item flagged <see cref="LogicalItemFlags.ItemsEndMarker"/>.
    /// </summary>
    public struct LogicalItem
    {
        /// <summary>Reads the Y value pixel of an item.</summary>
        public static readonly GetYPixelDelegate GetYValuePixelDelegate = GetYValuePixel;

        /// <summary>Reads the Y from-value pixel of an item.</summary>
        public static readonly GetYPixelDelegate GetYFromValuePixelDelegate = GetYFromValuePixel;

        public int pointIndex;
        public double xValue;
        public double yValue;
        public double yFromValue;
        public double pointTotal;
        public int xValuePixel;
        public int yValuePixel;
        public int yFromValuePixel;
        public int zPixel;
        public int slotWidth;
        public int slotDepth;
        public LogicalItemFlags flags;
        /// <summary>Clipping of the Y values (index 0) and the Y from-values (index 1).</summary>
        public ClippingInfo[] clippingInfo;

        /// <summary>Gets whether the line is broken before this item.</summary>
        public bool ForceBreak
        {
            get { return (flags & LogicalItemFlags.ForceBreak) != 0; }
        }

        /// <summary>Gets whether this item ends the array.</summary>
        public bool IsEndMarker
        {
            get { return (flags & LogicalItemFlags.ItemsEndMarker) != 0; }
        }

        /// <summary>Gets whether the point is hidden.</summary>
        public bool IsHidden
        {
            get { return (flags & LogicalItemFlags.Hidden) != 0; }
        }

        /// <summary>Gets whether the segment starting here has items clipped in X.</summary>
        public bool SegmentHasClippedXItems
        {
            get { return (flags & LogicalItemFlags.ClippedXItemsInSegment) != 0; }
        }

        /// <summary>Gets whether the segment starting here has items whose Y value is clipped.</summary>
        public bool SegmentHasClippedYItems
        {
            get { return (flags & LogicalItemFlags.ClippedYItemsInSegment) != 0; }
        }

        /// <summary>Gets whether the segment starting here has items whose Y from-value is clipped.</summary>
        public bool SegmentHasClippedYFromItems
        {
            get { return (flags & LogicalItemFlags.ClippedYFromItemsInSegment) != 0; }
        }

        /// <summary>Gets the clipping of the values or of the from-values, null when not clipped.</summary>
        public ClippingInfo GetClippingInfo(ClippingMember member)
        {
            int index = (int)member;
            if (clippingInfo == null || index >= clippingInfo.Length)
                return null;
            return clippingInfo[index];
        }

        /// <summary>Gets the zones the values or the from-values are clipped to.</summary>
        public ClippingZones GetClippingZones(ClippingMember member)
        {
            ClippingInfo info = GetClippingInfo(member);
            return info == null ? ClippingZones.None : info.zones;
        }

        /// <summary>
        /// Gets where the marker of the point goes; a horizontal chart swaps the axes.
        /// </summary>
        public Point GetMarkerLocation(bool horizontal)
        {
            if (horizontal)
                return new Point(yValuePixel, xValuePixel);
            return new Point(xValuePixel, yValuePixel);
        }

        private static int GetYValuePixel(ref LogicalItem item)
        {
            return item.yValuePixel;
        }

        private static int GetYFromValuePixel(ref LogicalItem item)
        {
            return item.yFromValuePixel;
        }
    }
}
