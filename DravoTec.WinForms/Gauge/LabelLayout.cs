/*
 * Places a text label on a gauge by turning a ContentAlignment into offsets around an anchor
 * point. Alignment comes from the layout object passed in, and is turned a quarter turn whenever
 * the gauge's rendering system is oriented vertically. The static resolve methods do that turn and
 * split an alignment into horizontal and vertical StringAlignment parts. The offset properties and
 * ComputeAnchorPosition build on them. ComputeAnchorPosition adds the aligned text position to an
 * offset taken either from the layout's anchor point or from the rendering system's anchor
 * rectangle, and it alone honours an alignment set through SetAlignment.
 */
using System.Drawing;
using CFX = DravoTec.WinForms.Gauge.Customization;
using CFXP = DravoTec.WinForms.Gauge.Primitives;
// ReSharper disable ArrangeThisQualifier
namespace DravoTec.WinForms.Gauge
{
    /// <summary>
    ///  Text placement object. Manages text alignment around an anchor point.
    /// </summary>
    internal class LabelLayout
    {
        /// <summary>
        /// Text box size; when it equals SizeF.Empty, ComputeAnchorPosition skips text alignment
        /// and starts from the origin.
        /// </summary>
        private readonly SizeF m_size;
        private readonly PointF m_anchor;
        /// <summary>
        /// Supplies the alignment, target, anchor point and the gauge's rendering system; it is
        /// read on every call, so later changes to it show up without building a new LabelLayout.
        /// </summary>
        private readonly CFXP.IHasLayout m_layout;
        private ContentAlignment m_alignment;
        /// <summary>
        /// Set only by SetAlignment and never cleared in this class; while true,
        /// ComputeAnchorPosition uses m_alignment and always takes the anchor rectangle path, even
        /// if the layout targets an anchor point.
        /// </summary>
        private bool m_AnchorAlignmentOverriden;

        public LabelLayout(CFXP.IHasLayout layout, SizeF textSize, PointF anchor)
        {
            m_size = textSize;
            m_anchor = anchor;
            m_layout = layout;
            m_AnchorAlignmentOverriden = false;
        }

        #region Public Members

        /// <summary>
        ///  Sets ContentAlignment.
        /// </summary>
        /// <param name="val"></param>
        public void SetAlignment(ContentAlignment val)
        {
            // The override only affects ComputeAnchorPosition; HorizontalAlignment,
            // VerticalAlignment, OffsetX and OffsetY still read the layout's alignment.
            m_alignment = val;
            m_AnchorAlignmentOverriden = true;
        }

        /// <summary>
        ///  Gets anchor basic location.
        /// </summary>
        public PointF Location
        {
            get {return m_anchor;}
        }

        /// <summary>
        ///  Gets text size.
        /// </summary>
        public SizeF Size
        {
            get {return m_size;}
        }

        /// <summary>
        ///  Converts the ContentAlignment to the appropriate StringAlignment, accounting
        ///  for the possibility of alignment with the vertical text orientation.
        /// </summary>
        public static StringAlignment ResolveHorizontalAlignment(ContentAlignment align, CFX.Orientation orient)
        {
            // A vertical layout is turned first and then resolved as horizontal, so TopLeft
            // becomes TopRight and gives Far; the second call passes Horizontal, so the recursion
            // stops after one step.
            if (orient == CFX.Orientation.Vertical)
                return ResolveHorizontalAlignment(ResolveContentAlignment(align, orient), CFX.Orientation.Horizontal);

            switch (align)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    return StringAlignment.Near;
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    return StringAlignment.Center;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    return StringAlignment.Far;
            }

            // With a non-vertical orientation, values outside the nine named alignments fall
            // through to Near.
            return StringAlignment.Near;
        }

        /// <summary>
        ///  Gets by-orientation, aligned horizontal position in anchor area where text can be placed.
        /// </summary>
        public float OffsetX
        {
            get
            {
                var aligned = this.HorizontalAlignment;
                float px = 0;

                // Near leaves the anchor X, Center moves left by half the width and Far by the
                // full width, so the text ends at the anchor; anchor X 100 and width 40 give 100,
                // 80 and 60.
                switch (aligned)
                {
                    default:
                        return m_anchor.X + px;
                    case StringAlignment.Center:
                        return m_anchor.X + px - m_size.Width/2;
                    case StringAlignment.Far:
                        return m_anchor.X + px - m_size.Width;
                }
            }
        }

        /// <summary>
        ///  Converts the ContentAlignment to the appropriate StringAlignment, accounting
        ///  for the possibility of alignment with the vertical text orientation.
        /// </summary>
        public static StringAlignment ResolveVerticalAlignment(ContentAlignment align, CFX.Orientation orient)
        {
            // Same turn as the horizontal case: vertical TopLeft becomes TopRight, which sits in
            // the top row and gives Near.
            if (orient == CFX.Orientation.Vertical)
                return ResolveVerticalAlignment(ResolveContentAlignment(align, orient), CFX.Orientation.Horizontal);

            switch (align)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    return StringAlignment.Near;
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    return StringAlignment.Center;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    return StringAlignment.Far;
            }

            // Non-vertical values outside the nine named alignments fall through to Near.
            return StringAlignment.Near;
        }

        /// <summary>
        ///  Gets by-orientation, aligned vertical position in anchor area where text can be placed.
        /// </summary>
        public float OffsetY
        {
            get
            {
                var aligned = this.VerticalAlignment;

                // Unlike OffsetX, the height is added rather than subtracted: anchor Y 50 and
                // height 20 give 50 for Near, 60 for Center and 70 for Far.
                switch (aligned)
                {
                    default:
                        {
                            float py = 0;
                            return m_anchor.Y + py;
                        }
                    case StringAlignment.Center:
                        return m_anchor.Y + m_size.Height/2;
                    case StringAlignment.Far:
                        return m_anchor.Y + m_size.Height;
                }
            }
        }

        /// <summary>
        ///  Gets by-orientation, aligned horizontal text position.
        /// </summary>
        public StringAlignment HorizontalAlignment
        {
            // Resolved again on each read from the layout's current alignment and orientation;
            // nothing is cached.
            get { return ResolveHorizontalAlignment(m_layout.Layout.Alignment, m_layout.RelatedGauge.RenderingSystem.Orientation); }
        }

        /// <summary>
        ///  Gets by-orientation, aligned vertical text position.
        /// </summary>
        public StringAlignment VerticalAlignment
        {
            get { return ResolveVerticalAlignment(m_layout.Layout.Alignment, m_layout.RelatedGauge.RenderingSystem.Orientation); }
        }

        /// <summary>
        ///  Gets by-orientation, aligned text position.
        /// </summary>
        public PointF GetOffset
        {
            // Built from OffsetX and OffsetY only; it does not use ComputeAnchorPosition or the
            // SetAlignment override.
            get { return new PointF(this.OffsetX, this.OffsetY); }
        }

        /// <summary>
        /// Maps the ContentAlignment to the one that applies when the rendering system is oriented vertically.
        /// With any other orientation the alignment is returned unchanged.
        /// </summary>
        public static ContentAlignment ResolveContentAlignment(ContentAlignment anchorAlign, CFX.Orientation ro) {
            ContentAlignment align = 0;
            // A vertical orientation turns the 3x3 grid a quarter turn clockwise, so row r and
            // column c move to row c and column 2 minus r. The top row becomes the right column,
            // the left column becomes the top row, and MiddleCenter stays put.
            if (ro == CFX.Orientation.Vertical) {
                switch (anchorAlign) {
                    case ContentAlignment.TopLeft:
                        align = ContentAlignment.TopRight;
                        break;
                    case ContentAlignment.TopCenter:
                        align = ContentAlignment.MiddleRight;
                        break;
                    case ContentAlignment.TopRight:
                        align = ContentAlignment.BottomRight;
                        break;
                    case ContentAlignment.MiddleLeft:
                        align = ContentAlignment.TopCenter;
                        break;
                    case ContentAlignment.MiddleCenter:
                        align = ContentAlignment.MiddleCenter;
                        break;
                    case ContentAlignment.MiddleRight:
                        align = ContentAlignment.BottomCenter;
                        break;
                    case ContentAlignment.BottomLeft:
                        align = ContentAlignment.TopLeft;
                        break;
                    case ContentAlignment.BottomCenter:
                        align = ContentAlignment.MiddleLeft;
                        break;
                    case ContentAlignment.BottomRight:
                        align = ContentAlignment.BottomLeft;
                        break;
                    default:
                        // Any value outside the nine named alignments throws when vertical, which
                        // also reaches callers through both resolve methods and
                        // ComputeAnchorPosition.
                        throw new System.NotImplementedException("Should not be called.");
                }
            } else {
                // Other orientations return the input unchanged, including values that are not
                // among the nine named ones.
                align = anchorAlign;
            }
            return align;
        }

        /// <summary>
        ///  This function returns the location for the text. It accounts for the fact that
        ///  the rendering system may be oriented vertically.
        /// </summary>
        public PointF ComputeAnchorPosition()
        {
            PointF textPos;
            // With no text size the text contributes nothing, and the result is just the relative
            // offset computed below.
            if (m_size == SizeF.Empty) {
                textPos = PointF.Empty;
            } else {
                SizeF size;
                PointF ap2;
                // When the gauge is vertical and the layout rotates its leaf, the text runs
                // sideways. Width and height are swapped and the anchor moves right by the
                // original height, so a 40x10 box at (100, 50) becomes a 10x40 box at (110, 50).
                if (this.m_layout.RelatedGauge.RenderingSystem.Orientation == CFX.Orientation.Vertical && this.m_layout.Layout.IsLeafRotatedWithOrientation) {
                    size = new SizeF(m_size.Height, m_size.Width);
                    ap2 = new PointF(m_anchor.X + m_size.Height, m_anchor.Y);
                } else {
                    size = m_size;
                    ap2 = m_anchor;
                }
                // The calculator takes both resolved alignments and the possibly swapped size, and
                // its offsets are added to the possibly shifted anchor.
                var p1 = new TextPointCalculator(this.HorizontalAlignment, this.VerticalAlignment, size);
                textPos = new PointF(ap2.X + p1.HorizontalOffset(), ap2.Y + p1.VerticalOffset());
            }

            var renderingSystem = this.m_layout.RelatedGauge.RenderingSystem;
            PointF relOffset;
            // The layout's anchor point is used only when the layout targets AnchorPoint and
            // SetAlignment has not been called.
            if (this.m_layout.Layout.Target == LayoutTarget.AnchorPoint && m_AnchorAlignmentOverriden == false) {
                PointF ofs = m_layout.Layout.AnchorPoint;
                // For vertical rendering the point (x, y) becomes (bounds width minus y, x) before
                // the transform, so (10, 30) with bounds width 200 becomes (170, 10).
                if (renderingSystem.Orientation == CFX.Orientation.Vertical)
                    ofs = new PointF(-ofs.Y + renderingSystem.GetBounds().Width, ofs.X);
                relOffset = renderingSystem.TransformPoint(ofs);
            } else {
                SizeF anchorRectSize = renderingSystem.GetAnchorRect().Size;
                // Only the size is kept, and the rectangle is released straight after it is read,
                // pairing the GetAnchorRect call.
                renderingSystem.ReleaseAnchorRect();

                ContentAlignment align;
                if (m_AnchorAlignmentOverriden == true)
                    align = this.m_alignment;
                else
                    align = this.m_layout.Layout.Alignment;

                // The alignment is turned for orientation so the two switches below work in the
                // rendered frame.
                align = ResolveContentAlignment(align, renderingSystem.Orientation);

                float offsetX = 0;
                float offsetY = 0;

                // The left column gives minus half the rectangle width and the right column plus
                // half. The top row gives plus half the height and the bottom row minus half. A
                // 200x100 rectangle gives (-100, -50) for BottomLeft and (100, 50) for TopRight,
                // while values outside the nine named alignments leave both at zero.
                switch (align) {
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.BottomLeft:
                        offsetX = -anchorRectSize.Width / 2;
                        break;
                    case ContentAlignment.TopCenter:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.BottomCenter:
                        offsetX = 0;
                        break;
                    case ContentAlignment.TopRight:
                    case ContentAlignment.MiddleRight:
                    case ContentAlignment.BottomRight:
                        offsetX = anchorRectSize.Width / 2;
                        break;
                }

                switch (align) {
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.TopCenter:
                    case ContentAlignment.TopRight:
                        offsetY = anchorRectSize.Height / 2;
                        break;
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.MiddleRight:
                        offsetY = 0;
                        break;
                    case ContentAlignment.BottomLeft:
                    case ContentAlignment.BottomCenter:
                    case ContentAlignment.BottomRight:
                        offsetY = -anchorRectSize.Height / 2;
                        break;
                }

                relOffset = new PointF(offsetX, offsetY);
            }

            // The final position is the anchor-derived offset plus the aligned text position,
            // component by component.
            return new PointF(relOffset.X + textPos.X, relOffset.Y + textPos.Y);
        }

        #endregion
    }
}
