/*
 * Computes where and how a label is drawn on a linear gauge. It picks a text orientation from the
 * gauge direction and the label settings, then measures the text. From that it derives an offset
 * along the axis and a distance across it, and chooses string alignments from the position. It
 * then builds a PlacedLabel carrying a style, a hit target, a scale factor and two placement
 * points.
 */
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;
using System.Drawing;

namespace DravoTec.WinForms.Gauge.Labeling
{
    internal sealed class LinearLabelLayout : PlacementStrategy
    {
        public LinearLabelLayout(LabelContext context) : base(context)
        {
        }

        public override PlacedLabel Place(ILabelHost host, RenderEventArgs args)
        {
            ILabeledElement element = host.Label2;
            LabelAttributes attributes = element.Label;
            Scale scale = host.Label2.RelatedBaseSection.RelatedScale;
            StringAlignment alignment = StringAlignment.Center;
            StringAlignment lineAlignment = StringAlignment.Center;
            Customization.Orientation gaugeOrientation = element.RelatedGauge.RenderingSystem.GetOrientation();

            LabelOrientation orientation;
            // A horizontal gauge keeps the configured orientation. A vertical gauge maps
            // Horizontal to Perpendicular and every other value to Horizontal.
            if (gaugeOrientation == Customization.Orientation.Horizontal)
            {
                orientation = attributes.Orientation;
            }
            else if (attributes.Orientation == LabelOrientation.Horizontal)
            {
                orientation = LabelOrientation.Perpendicular;
            }
            else
            {
                orientation = LabelOrientation.Horizontal;
            }

            float angle = orientation == LabelOrientation.Perpendicular ? 90f : 0f;
            SizeF textSize = args.MeasureText(Context.Label, attributes.Font);
            float offset = 0f;
            // host.Offset is a multiple of the text extent along the axis: offset 0.5 with
            // horizontal text 40 wide gives 20, while perpendicular text uses the height instead.
            // A zero offset stays zero.
            if (host.Offset != 0f)
            {
                offset = orientation == LabelOrientation.Perpendicular ? textSize.Height : textSize.Width;
                offset *= host.Offset;
            }

            // Uses the same two factors that later form the label's scale factor, so the offset
            // grows with the drawn text.
            offset *= element.RelatedGauge.RenderingSystem.GetFontScale() * scale.FontSizeFactor;
            float distance = 0f;
            // Top and Bottom give a unit distance of +1 or -1 and pick opposite alignments. Custom
            // uses PositionCustom unscaled, and Center or unknown values give 0.
            switch (attributes.Position)
            {
                case Position.Top:
                    distance = 1f;
                    switch (orientation)
                    {
                        case LabelOrientation.Horizontal:
                        case LabelOrientation.Tangent:
                            lineAlignment = StringAlignment.Far;
                            break;
                        case LabelOrientation.Perpendicular:
                            alignment = StringAlignment.Near;
                            break;
                    }
                    break;
                case Position.Bottom:
                    distance = -1f;
                    switch (orientation)
                    {
                        case LabelOrientation.Horizontal:
                        case LabelOrientation.Tangent:
                            lineAlignment = StringAlignment.Near;
                            break;
                        case LabelOrientation.Perpendicular:
                            alignment = StringAlignment.Far;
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

            // Converts the unit distance to sink units: Top with a sink factor of 12 gives 12.
            distance *= Context.Sink.GetScaleFactor();
            // This tests the configured orientation, not the derived one. On a vertical gauge the
            // enum's zero value turns the text a further 180 degrees and sets alignment to Far.
            if (gaugeOrientation == Customization.Orientation.Vertical && attributes.Orientation == 0)
            {
                angle += 180f;
                alignment = StringAlignment.Far;
            }

            LabelStyle style = new LabelStyle(attributes, Context.Label, textSize, alignment, lineAlignment);
            // The hit target links the drawn label back to its host, text and context offset so
            // hit detection can find it.
            PlacedLabel label = new PlacedLabel(new LabelHitZoneTarget(host, Context.Label, Context.Offset), style);
            ((GaugeItem) label).SetScaleFactor(element.RelatedGauge.RenderingSystem.GetFontScale());
            ((GaugeItem) label).SetScaleFactor(label.GetScaleFactor() * scale.FontSizeFactor);
            // Fixed font sizing is passed on as a flag on the label.
            label.SetFixedSize(attributes.Font.Size == GaugeFontSize.Fixed);
            ((GaugeItem) label).Add(new PointF(offset, distance));
            ((GaugeItem) label).Add(new RadialPoint(0f, angle));
            // The label carries a cartesian point (offset along, distance across) followed by a
            // radial point with zero radius and the rotation angle.
            return label;
        }
    }
}
