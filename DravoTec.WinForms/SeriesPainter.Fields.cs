using System.Drawing;
using System.Drawing.Drawing2D;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
    internal sealed partial class SeriesPainter : PaintMarkBase
    {
        /// <summary>
        /// Brushes, pens and fonts of the series being painted, cached per attribute level.
        /// </summary>
        private AttributePool GraphicsStyles;

        /// <summary>
        /// Places the point labels of this paint so they do not overlap; null when the chart's
        /// label organizer is off or while hit testing.
        /// </summary>
        private PointLabelOrganizer LabelArranger;

        private sealed partial class AttributePool
        {
            /// <summary>
            /// Slot 0 holds the series-level objects, slot 1 the point-level ones.
            /// </summary>
            private PooledAttribute[] entries;
        }

        /// <summary>
        /// One cache slot: the graphics objects built for a set of attributes and the attribute
        /// values they were built from, which decide whether the objects can be reused.
        /// </summary>
        private struct PooledAttribute
        {
            public Brush Brush;
            public FillMode FillMode;
            public Color Color;
            public Color AlternateColor;
            public HatchStyle Pattern;
            public Image Image;
            public int PaneIndex;

            public Pen BorderPen;
            public Pen LinePen;
            public Pen StrokePen;
            public BorderEffect BorderEffect;
            public Color PenColor;
            public LineInfo Line;
            public LineInfo Border;
            public GalleryProp TypeProp;
            public bool HasBorder;

            public Font Font;
            public string FontName;
            public FontStyle FontStyle;
            public short MarkerSize;
        }
    }
}
