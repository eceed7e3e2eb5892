using System;
using System.Drawing;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.HitDetection;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.Tree
{
	/// <summary>
	/// A filler drawn as a composite bar: the body from the start to the end coordinate at the
	/// filler's thickness, in the filler's colour, with the left and right ends of the filler
	/// style's image scaled to the thickness at its two ends.
	/// </summary>
	internal sealed class MarkerItem : ElementContainer
	{
		public MarkerItem(IHitTestTarget target, IColorable support, MetaDataFiller metaData, IFillableLayer layer)
		{
			float start = Math.Min(layer.Offset, layer.Angle);
			float end = Math.Max(layer.Offset, layer.Angle);
			float thickness = layer.Thickness;
			if (layer.IsFilled)
				this.Children.Add((IPositionable)new FilledRectangle(new RectangleF(new PointF(start, 0f), new SizeF(end - start, thickness)), target, support));
			if (metaData == null || thickness <= 0f)
				return;
			this.AddEnd(target, support, metaData.Left, layer.Brush, start, thickness);
			this.AddEnd(target, support, metaData.Right, layer.Brush, end, thickness);
		}

		/// <summary>
		/// One end of the style's image, centred on the given coordinate and as high as the bar.
		/// </summary>
		private void AddEnd(IHitTestTarget target, IColorable support, MetaDataCompositeExtremity extremity, GaugeLayerBrush brush, float position, float thickness)
		{
			if (extremity == null || extremity.IsEmpty)
				return;
			GaugeTreeNode shape = new GaugeTreeNode(extremity.Image);
			SizeF size = shape.GetSize();
			if (size.Height <= 0f)
				return;
			VectorGaugeNode node = new VectorGaugeNode(target, support, shape, brush, extremity.Profile);
			((GaugeItem)node).SetOffset(new PointF(position, thickness / 2f));
			((GaugeItem)node).SetScaleFactor(thickness / size.Height);
			this.Children.Add((IPositionable)node);
		}
	}
}
