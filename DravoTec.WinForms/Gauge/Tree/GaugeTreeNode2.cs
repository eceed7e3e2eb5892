using System;
using System.Drawing;

namespace DravoTec.WinForms.Gauge.Tree
{
	/// <summary>
	/// A child image of a style image (for example the glare over a border), placed at an offset
	/// in the parent image. The parent keeps templates and hands out clones.
	/// </summary>
	internal sealed class GaugeTreeNode2 : ICloneable, IDisposable
	{
		private readonly GaugeTreeNode node;

		private readonly PointF offset;

		public GaugeTreeNode2(Customization.GaugeElement element, PointF offset)
		{
			this.node = new GaugeTreeNode(element);
			this.offset = offset;
		}

		public GaugeTreeNode Node
		{
			get { return this.node; }
		}

		/// <summary>
		/// Where the child image stands in the parent image.
		/// </summary>
		public PointF Offset
		{
			get { return this.offset; }
		}

		private VectorialEngine.MaskController masks;

		/// <summary>
		/// The part is drawn with the mask switches of the node it belongs to.
		/// </summary>
		public void SetMasks(VectorialEngine.MaskController value)
		{
			this.masks = value;
		}

		public VectorialEngine.MaskController Masks
		{
			get { return this.masks; }
		}

		public object Clone()
		{
			return new GaugeTreeNode2(this.node.Element, this.offset);
		}

		public void Dispose()
		{
			this.node.Dispose();
		}
	}
}
