/*
 * Places a label on a circular gauge. It derives a rotation angle from the label orientation and
 * the owner's radial position, and a radial distance from the position setting, then builds the
 * PlacedLabel. For one orientation and position combination it also shifts the label, using
 * ComputeShift to turn the label angle into an offset of half the text box. Place must store the
 * measured text size in the shared field before ComputeShift runs, because ComputeShift reads it
 * from there.
 */
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;
using System.Drawing;

namespace DravoTec.WinForms.Gauge.Labeling
{
    internal sealed class RadialLabelLayout : PlacementStrategy
    {
        /// <summary>
        /// Set by each Place call and read by ComputeShift, so it always holds the size of the
        /// label being placed.
        /// </summary>
        private SizeF textSize;

        public RadialLabelLayout(LabelContext context) : base(context)
        {
        }

        public override PlacedLabel Place(ILabelHost host, RenderEventArgs args)
        {
            LabelAttributes attributes = host.Label2.Label;
            Scale scale = host.Label2.RelatedBaseSection.RelatedScale;
            textSize = args.MeasureText(Context.Label, attributes.Font);
            StringAlignment alignment = StringAlignment.Center;
            StringAlignment lineAlignment = StringAlignment.Center;
            float angle = 0f;

            // Horizontal cancels the owner's angle, so an owner at 30 degrees gives -30.
            // Perpendicular turns 180 only when the owner angle lies strictly between 90 and 270,
            // and every other orientation uses -90.
            switch (attributes.Orientation)
            {
                case LabelOrientation.Horizontal:
                    RadialPoint ownerPoint = Context.Owner.GetRadialPlacement();
                    angle = -ownerPoint.Angle;
                    break;
                case LabelOrientation.Perpendicular:
                    if (Context.Owner.GetRadialPlacement().Angle > 90f && Context.Owner.GetRadialPlacement().Angle < 270f)
                    {
                        angle = 180f;
                    }
                    break;
                default:
                    angle = -90f;
                    break;
            }

            float distance = 0f;
            switch (attributes.Position)
            {
                case Position.Top:
                    distance = 1f;
                    switch (attributes.Orientation)
                    {
                        case LabelOrientation.Tangent:
                            lineAlignment = StringAlignment.Far;
                            break;
                        case LabelOrientation.Perpendicular:
                            // When the text is turned 180 degrees its reading direction reverses,
                            // so Near and Far swap to keep the same side of the text at the
                            // anchor. Bottom mirrors this below.
                            alignment = angle == 180f ? StringAlignment.Far : StringAlignment.Near;
                            break;
                    }
                    break;
                case Position.Bottom:
                    distance = -1f;
                    switch (attributes.Orientation)
                    {
                        case LabelOrientation.Tangent:
                            lineAlignment = StringAlignment.Near;
                            break;
                        case LabelOrientation.Perpendicular:
                            alignment = angle == 180f ? StringAlignment.Near : StringAlignment.Far;
                            break;
                    }
                    break;
                case Position.Custom:
                    distance = attributes.PositionCustom;
                    break;
                case Position.Center:
                default:
                    distance = 0f;
                    break;
            }

            // Converts the unit distance to sink units, as in the linear layout.
            distance *= Context.Sink.GetScaleFactor();
            LabelStyle style = new LabelStyle(attributes, Context.Label, textSize, alignment, lineAlignment);
            PlacedLabel label = new PlacedLabel(new LabelHitZoneTarget(host, Context.Label, Context.Offset), style);
            ((GaugeItem) label).Add(new RadialPoint(0f, angle));
            ((GaugeItem) label).Add(new PointF(distance, 0f));
            ((GaugeItem) label).SetScaleFactor(label.GetScaleFactor() * scale.FontSizeFactor);
            label.SetFixedSize(attributes.Font.Size == GaugeFontSize.Fixed);

            // The shift applies only to the orientation's zero value with Bottom or the position's
            // zero value. It uses the label's own radial angle and scale factor.
            if (attributes.Orientation == 0 && (attributes.Position == Position.Bottom || attributes.Position == 0))
            {
                RadialPoint labelPoint = label.GetRadialPlacement();
                PointF shift = ComputeShift(host, label.GetScaleFactor(), labelPoint.Angle, args);
                label.SetOffset(shift);
            }

            return label;
        }

        /// <summary>
        /// Returns the vector from the text box centre to the point where a ray at the given angle
        /// leaves that box, mirrored for Bottom.
        /// </summary>
        private PointF ComputeShift(
            ILabelHost host,
            float size,
            float angle,
            RenderEventArgs args)
        {
            LabelAttributes attributes = host.Label2.Label;
            // Folds the angle so its tangent can be taken directly: 120 becomes 60 and 300 becomes
            // 60. Values from 180 to 270 stay as they are because the tangent repeats every 180
            // degrees, so 200 gives the same tangent as 20.
            float absoluteAngle = System.Math.Abs(angle);
            float reducedAngle;
            if (absoluteAngle > 90f && absoluteAngle <= 180f)
            {
                reducedAngle = 180f - absoluteAngle;
            }
            else if (absoluteAngle > 270f && absoluteAngle < 360f)
            {
                reducedAngle = 360f - absoluteAngle;
            }
            else
            {
                reducedAngle = absoluteAngle;
            }

            // Converts degrees to radians for Math.Tan.
            float radians = reducedAngle * 0.017453292f;
            float tangent = (float) System.Math.Tan((double) radians);
            float dx = 0f;
            float dy = 0f;
            // At a reduced angle of 0, for example 0 or 180, the tangent is zero and would divide
            // by zero, so the ray exits through the side at half the width with dy 0.
            if (reducedAngle != 0f)
            {
                // First assumes the ray leaves through the top edge at half the height. If that x
                // lies past the side, it clamps to half the width and recomputes dy. With a box 40
                // wide and 10 high, 45 degrees gives dx 5 and dy 5, while 10 degrees gives dx
                // about 28.4, which clamps to 20 with dy about 3.5.
                dx = textSize.Height / (2f * tangent);
                if (dx > textSize.Width / 2f)
                {
                    dx = textSize.Width / 2f;
                    dy = dx * tangent;
                }
                else
                {
                    dy = textSize.Height / 2f;
                }
            }
            else
            {
                dx = textSize.Width / 2f;
            }

            // Restores the quadrant signs: angles from 90 to 270 point left, and angles from 180
            // to 360 point down.
            if (absoluteAngle > 90f && absoluteAngle <= 270f)
            {
                dx *= -1f;
            }

            if (absoluteAngle > 180f && absoluteAngle < 360f)
            {
                dy *= -1f;
            }

            // Bottom labels sit on the other side of the anchor, so the whole vector is mirrored.
            if (attributes.Position == Position.Bottom)
            {
                dx *= -1f;
                dy *= -1f;
            }

            return new PointF(dx, dy);
        }
    }
}
