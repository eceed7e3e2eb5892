/*
 * Builds and paints a filled band for a strip style along a gauge scale: a ring segment or pie
 * wedge on a radial scale, or a rectangle on a linear one. UpdateGeometry rebuilds the cached
 * _path from the style's start and end values through ComputeArrowPath, and marks the node skipped
 * when no shape results. DrawContent then fills that cached path with a solid, hatch or gradient
 * brush and adds a border, either as a pen stroke or as a widened shape painted underneath. The
 * nested SegmentGeometry types turn angles, radii and positions into a GraphicsPath, and GetPaths
 * exposes the same cached path.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using DravoTec.WinForms.Gauge.HitDetection;

using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Tree
{
    internal sealed class ScaleBarElement : HitTargetNode
    {
        /// <summary>
        /// Divisor applied to one pixel's size in path units; a border whose applied thickness
        /// falls below that quotient counts as thin.
        /// </summary>
        private const float PixelDistance = 5f;

        private readonly IStripStyle _pointer;
        private readonly Scale _scale;
        /// <summary>
        /// Cached shape from the last UpdateGeometry; it is null when the band has no drawable
        /// extent, and this node disposes it before rebuilding.
        /// </summary>
        private GraphicsPath _path;

        public ScaleBarElement(IHitTestTarget parent, IStripStyle pointer, Scale scale)
            : base(parent)
        {
            _pointer = pointer;
            _scale = scale;

            // Only linear scales move this node to the translucent render pass; radial bands keep
            // their default state.
            if (_scale is LinearScale)
            {
                SetState(RenderPass.Translucent);
            }
        }

        private abstract class SegmentGeometry
        {
            /// <summary>
            /// Returns a new path the caller must dispose, or null when there is nothing to draw;
            /// the argument grows the shape by that many units where the subclass uses it.
            /// </summary>
            public abstract GraphicsPath GetPath(float outwardUnthickAdd);
        }

        private abstract class ArcSegmentBase : SegmentGeometry
        {
            protected readonly float startAngle;
            protected readonly float sweepAngle;
            protected readonly float radius;
            protected readonly float thickness;

            protected ArcSegmentBase(float startAngle,
                float sweepAngle, float radius, float thickness)
            {
                this.startAngle = startAngle;
                this.sweepAngle = sweepAngle;
                this.radius = radius;
                this.thickness = thickness;
            }

            /// <summary>
            /// Adds an arc centred on the origin with radius radius + arcMultiplyBy, from
            /// startAngle through sweepAngle; radius 50 and add 2 give a 104-unit bounding square
            /// at (-52, -52).
            /// </summary>
            protected void AddThicknessArc(GraphicsPath path,
                float arcMultiplyBy)
            {
                path.AddArc(new RectangleF(
                    -radius - arcMultiplyBy, -radius - arcMultiplyBy,
                    (radius + arcMultiplyBy) * 2, (radius + arcMultiplyBy) * 2),
                    startAngle, sweepAngle);
            }
        }

        private class ArcSegment : ArcSegmentBase
        {
            public ArcSegment(float startAngle,
                float sweepAngle, float radius, float thickness)
                : base(startAngle, sweepAngle,
                radius, thickness)
            {
            }

            public override GraphicsPath GetPath(float outwardUnthickAdd)
            {
                GraphicsPath retVal = new GraphicsPath();
                // The inner edge moves in by the same amount that the outer edge moves out, so the
                // ring grows on both sides: radius 50, thickness 10 and shift 2 give an outer
                // radius of 52 and an inner radius of 38.
                float innerRadius = radius - outwardUnthickAdd - thickness;

                AddThicknessArc(retVal, outwardUnthickAdd);
                // The inner arc is traced from the end angle back to the start, so the two arcs
                // join into one band once the caller closes the figure.
                retVal.AddArc(new RectangleF(
                    -innerRadius,
                    -innerRadius,
                    innerRadius * 2,
                    innerRadius * 2),
                    startAngle + sweepAngle, -sweepAngle);
                return retVal;
            }
        }

        private class RadialSpokeSegment : ArcSegmentBase
        {
            public RadialSpokeSegment(float startAngle,
                float sweepAngle, float radius, float thickness)
                : base(startAngle, sweepAngle,
                radius, thickness)
            {
            }

            /// <summary>
            /// Builds a pie wedge from a line out of the origin to the outer start point, the outer
            /// arc and a line back to the origin; thickness is not used because the wedge always
            /// reaches the centre.
            /// </summary>
            public override GraphicsPath GetPath(float outwardUnthickAdd)
            {
                RadialPoint pointStart = new RadialPoint(radius + outwardUnthickAdd,
                    this.startAngle);
                RadialPoint pointEnd = new RadialPoint(radius + outwardUnthickAdd,
                    this.startAngle + sweepAngle);
                GraphicsPath retVal = new GraphicsPath();

                retVal.AddLine(PointF.Empty, pointStart.CartesianCoordinate);
                AddThicknessArc(retVal, outwardUnthickAdd);
                retVal.AddLine(pointEnd.CartesianCoordinate, PointF.Empty);

                return retVal;
            }
        }

        private class RectangleSegment : SegmentGeometry
        {
            private readonly float xStart;
            private readonly float xEnd;
            private readonly float radius;
            private readonly float arrowHeightForwardShifter;

            public RectangleSegment(float xStart, float xEnd,
                float radius, float arrowHeightForwardShifter)
            {
                this.xStart = xStart;
                this.xEnd = xEnd;
                this.radius = radius;
                this.arrowHeightForwardShifter = arrowHeightForwardShifter;
            }

            /// <summary>
            /// Scale positions become x, and radius is the bar's far y edge, with the height
            /// extending back toward zero: start 10, end 40, radius 20 and height 5 give a
            /// rectangle at (10, 15) of size 30 by 5. Start and end may come in either order, and
            /// the widening argument is ignored.
            /// </summary>
            public override GraphicsPath GetPath(float outwardUnthickAdd)
            {
                RectangleF rect = new RectangleF(new PointF(
                    Math.Min(xStart, xEnd), radius - arrowHeightForwardShifter),
                    new SizeF(Math.Abs(xStart - xEnd),
                    arrowHeightForwardShifter));

                // RectangleF.IsEmpty holds for a width or height of zero or less, such as equal
                // start and end positions, and callers treat null as no shape.
                if (rect.IsEmpty)
                {
                    return null;
                }

                GraphicsPath retVal = new GraphicsPath();
                retVal.AddRectangle(rect);
                return retVal;
            }
        }

        private bool ShouldDrawBorder
        {
            get
            {
                // Drawing a border needs a visible border element with a positive applied
                // thickness.
                return _pointer.BorderElement != null
                    && _pointer.BorderElement.Visible
                    && _pointer.BorderElement.AppliedThickness > 0;
            }
        }

        public override GraphicsPath[] GetPaths()
        {
            GraphicsPath[] retVal = new GraphicsPath[1];
            retVal[0] = _path;
            return retVal;
        }

        protected override void DrawContent(IGraphicsEx graphics)
        {
            if (_path == null)
            {
                return;
            }

            // With one pixel measuring 2 units under the current transform, the threshold is 2 / 5
            // = 0.4, so a border with an applied thickness of 0.3 counts as thin.
            float onePixelSize = ShareUtils.ComputePixelSize(1, graphics.Transform);
            // Reads BorderElement only when it is set, as ShouldDrawBorder does.
            bool thinBorder = _pointer.BorderElement != null
                && onePixelSize / PixelDistance
                > _pointer.BorderElement.AppliedThickness;

            // A thin border is painted first as a filled copy of the band widened by the border's
            // Thickness, so the fill drawn next leaves only the widened rim in the border color; a
            // thicker border is stroked with a pen later instead.
            if (ShouldDrawBorder && thinBorder)
            {
                GraphicsPath borderPath = ComputeArrowPath(onePixelSize,
                    _pointer.BorderElement.Thickness);
                if (borderPath != null)
                {
                    Brush borderBrush = new SolidBrush(_pointer.BorderElement.Color);
                    graphics.PaintPath(borderBrush, null, borderPath);
                    borderBrush.Dispose();
                    borderPath.Dispose();
                }
            }

            Brush brush;
            switch (_pointer.FillType2)
            {
                case StripFillType.Pattern:
                    brush = new HatchBrush(_pointer.Hatch,
                        _pointer.Color, _pointer.AlternateColor2);
                    break;
                case StripFillType.Gradient:
                    RectangleF arrowBounds;
                    // With IsGradient set, the gradient spans the bounds of the band built from
                    // the scale bar's Adapter style rather than the bounds of this band's own
                    // path.
                    if (_pointer.IsGradient)
                    {
                        GraphicsPath arrowPath = ComputeArrowPath(onePixelSize,
                            _scale.Bar.Adapter, _scale, 0);
                        arrowBounds = arrowPath.GetBounds();
                        arrowPath.Dispose();
                    }
                    else
                    {
                        arrowBounds = _path.GetBounds();
                    }

                    // Linear scales get a horizontal gradient and radial scales a forward-diagonal
                    // one across the same bounds.
                    LinearGradientMode gradientMode = LinearGradientMode.Horizontal;
                    if (_scale is RadialScale)
                    {
                        gradientMode = LinearGradientMode.ForwardDiagonal;
                    }

                    LinearGradientBrush linearGradientBrush;
                    brush = linearGradientBrush = new LinearGradientBrush(arrowBounds,
                        _pointer.Color, _pointer.AlternateColor2,
                        gradientMode);
                    // A single blend point sets the colour mix factor to 0.6 at the midpoint of
                    // the gradient.
                    Blend blend = new Blend(1);
                    blend.Factors = new[] { 0.6f };
                    blend.Positions = new[] { 0.5f };
                    linearGradientBrush.Blend = blend;
                    break;
                default:
                    brush = new SolidBrush(_pointer.Color);
                    break;
            }

            Pen borderPen = null;

            // A border at or above the thin threshold is stroked with a pen of AppliedThickness in
            // AppliedColorImpl while the fill is painted.
            if (ShouldDrawBorder && !thinBorder)
            {
                borderPen = new Pen(_pointer.BorderElement.AppliedColorImpl,
                    _pointer.BorderElement.AppliedThickness);
            }

            graphics.PaintPath(brush, borderPen, _path);

            brush.Dispose();
            if (borderPen != null)
            {
                borderPen.Dispose();
            }
        }

        /// <summary>
        /// Converts a polar point to Cartesian by rotating (Radius, 0) about the origin through
        /// Angle degrees with a temporary Matrix.
        /// </summary>
        private PointF ComputePointFRadial(RadialPoint point)
        {
            PointF[] retVal = new PointF[1];

            retVal[0].X = point.Radius;
            retVal[0].Y = 0;

            Matrix transform = new Matrix();
            transform.Reset();
            transform.Rotate(point.Angle);
            transform.TransformPoints(retVal);
            transform.Dispose();

            return retVal[0];
        }

        /// <summary>
        /// Returns null for a band wholly above MaxValue or below MinValue, for equal start and end
        /// values, or for a scale with no extent; otherwise it picks the segment shape from the
        /// scale type and closes the figure. width is one pixel's size and only decides when a
        /// radial band snaps to a full wedge.
        /// </summary>
        private static GraphicsPath ComputeArrowPath(float width,
            IStripStyle band, Scale scale, float thicknessShift)
        {
            if (band.StartValue > scale.MaxValue)
            {
                return null;
            }

            if (band.EndValue < scale.MinValue)
            {
                return null;
            }

            if (band.StartValue == band.EndValue)
            {
                return null;
            }

            float thickness = band.Thickness2;
            float radius = band.Radius;
            float valueStartPosition = scale.PositionFromValue(band.StartValue);
            float valueEndPosition = scale.PositionFromValue(band.EndValue);

            SegmentGeometry nativePath;

            if (scale is RadialScale)
            {
                RadialScale radialScale = (RadialScale)scale;
                if (radialScale.AppliedSweepAngle == 0)
                {
                    return null;
                }

                // Equal positions are accepted only on a full-turn scale, where both ends of the
                // range can fall on the same angle.
                if (valueStartPosition == valueEndPosition
                    && Math.Abs(radialScale.AppliedSweepAngle) != 360)
                {
                    return null;
                }

                // A band within one pixel of reaching the centre snaps to a wedge: radius 50,
                // width 1 and thickness 49.5 give 49.5 >= 49, so thickness becomes 50 and
                // RadialSpokeSegment is chosen below.
                if (thickness >= radius - width)
                {
                    thickness = radius;
                }

                float sweepDegrees;
                // For any relation other than Clockwise, the sweep is the reduced difference
                // offset by -360, so a reduced difference of 90 gives a sweep of -270.
                if (radialScale.GetAngleRelation(scale.MinValue, scale.MaxValue)
                    != AngleRelation.Clockwise)
                {
                    sweepDegrees = -360 + ShareUtils.ReduceAngle(
                        valueEndPosition - valueStartPosition);
                }
                else
                {
                    sweepDegrees = ShareUtils.ReduceAngle(
                        valueEndPosition - valueStartPosition);
                }

                if (thickness != radius)
                {
                    nativePath = new ArcSegment(valueStartPosition,
                        sweepDegrees, radius, thickness);
                }
                else
                {
                    nativePath = new RadialSpokeSegment(valueStartPosition,
                        sweepDegrees, radius, thickness);
                }
            }
            else
            {
                // A linear scale of zero size yields no shape.
                if (((LinearScale)scale).Size == 0f)
                {
                    return null;
                }

                nativePath = new RectangleSegment(
                    valueStartPosition, valueEndPosition,
                    radius, thickness);
            }

            // The segment is built with the caller's widening, and a null result passes straight
            // through without closing.
            GraphicsPath retVal = nativePath.GetPath(thicknessShift);
            if (retVal != null)
            {
                retVal.CloseFigure();
            }

            return retVal;
        }

        private GraphicsPath ComputeArrowPath(float width,
            float thicknessShift)
        {
            return ComputeArrowPath(width, _pointer, _scale, thicknessShift);
        }

        /// <summary>
        /// Disposes the previous path before replacing it; a null result sets the skip flag, and
        /// the base update runs afterward in every case.
        /// </summary>
        public override void UpdateGeometry(RenderEventArgs innerArgs)
        {
            if (_path != null)
            {
                _path.Dispose();
            }

            float onePixelSize = ShareUtils.ComputePixelSize(1,
                innerArgs.Transform);

            _path = ComputeArrowPath(onePixelSize, 0);

            if (_path == null)
            {
                SetSkipMe(true);
            }

            base.UpdateGeometry(innerArgs);
        }
    }
}
