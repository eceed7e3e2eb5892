/*
 * Sets up the pointer and anchor point for one scale label and, when the label should show, picks
 * a radial or linear layout to place its text. Render adds the context's sink pointer to the
 * owner's children and sizes it. It then derives a distance and turn angle from the element's
 * Position and adds the offset's scale position to the owner. Finally it calls PlaceLabel, whose
 * result is also added to the owner's children.
 */
using DravoTec.WinForms.Gauge.Primitives;
using DravoTec.WinForms.Gauge.Tree;
using System;

namespace DravoTec.WinForms.Gauge.Labeling
{
	internal class LabelRenderer
	{
		private readonly LabelContext context;

		public LabelRenderer(LabelContext context)
		{
			this.context = context;
		}

		public PlacedLabel Render(ILabelHost host, RenderEventArgs args)
		{
			PlacedLabel result = null;
			ILabeledElement element = host.Label2;
			LabelAttributes label = element.Label;
			Scale relatedScale = element.RelatedBaseSection.RelatedScale;
			float thickness = relatedScale.AppliedThickness;
			// Center is the middle of the scale band, measured inward from the outer edge at 1.
			// For example, thickness 0.2 gives center 0.9, and with Size 0.5 the radius is 0.05.
			float center = 1f - thickness / 2f;
			float radius = element.Size * thickness / 2f;
			this.context.Owner.Children.Add(this.context.Sink);
			this.context.Sink.Radius = radius;
			float position = 1f;
			float angle = 0f;
			switch (element.Position)
			{
			case Position.Top:
				// With those numbers, Top sits outside the band at 1.05, and Bottom sits at 0.75
				// turned 180 degrees.
				position += radius;
				break;
			case Position.Bottom:
				position -= thickness;
				position -= radius;
				angle = 180f;
				break;
			case Position.Custom:
				// Custom moves away from center by the gauge's horizontal distance for
				// PositionCustom, keeping its sign, and a negative value also flips the label.
				position = center + Math.Sign(element.PositionCustom) * element.RelatedGauge.RenderingSystem.ComputeHorizontalDistance(element.PositionCustom);
				if (element.PositionCustom < 0f)
				{
					angle = 180f;
				}
				break;
			case Position.Center:
			default:
				position = center;
				break;
			}
			if (relatedScale is LinearScale)
			{
				// Linear scales turn a further 90 degrees and shift the position by -1, so Top's
				// 1.05 becomes 0.05.
				angle += 90f;
				((GaugeItem)this.context.Owner).Add(new System.Drawing.PointF(relatedScale.PositionFromValue(this.context.Offset), position - 1f));
			}
			else
			{
				((GaugeItem)this.context.Owner).Add(new RadialPoint(position, relatedScale.PositionFromValue(this.context.Offset)));
			}
			this.context.Sink.RadialPosition = new RadialPoint(0f, angle);
			// A hidden label, a zero font factor or blank text returns null, but the sink and
			// anchor have already been added.
			if (label.Visible && relatedScale.FontSizeFactor != 0f && !GaugeUtilities.IsBlank(this.context.Label))
			{
				result = this.PlaceLabel(host, args);
			}
			return result;
		}

		private PlacedLabel PlaceLabel(ILabelHost host, RenderEventArgs args)
		{
			// The check is an exact type match, so a subclass of RadialGauge gets the linear
			// layout.
			PlacementStrategy strategy = (host.Label2.RelatedGauge.GetType() == typeof(RadialGauge)) ? (PlacementStrategy)new RadialLabelLayout(this.context) : new LinearLabelLayout(this.context);
			PlacedLabel placed = strategy.Place(host, args);
			this.context.Owner.Children.Add((IPositionable)placed);
			return placed;
		}
	}

	/// <summary>
	/// Base for the layouts that PlaceLabel chooses between; subclasses read the shared
	/// LabelContext through Context.
	/// </summary>
	internal abstract class PlacementStrategy
	{
		private readonly LabelContext context;

		public abstract PlacedLabel Place(ILabelHost host, RenderEventArgs args);

		public PlacementStrategy(LabelContext context)
		{
			this.context = context;
		}

		protected LabelContext Context
		{
			get
			{
				return this.context;
			}
		}
	}
}
