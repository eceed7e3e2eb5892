using System;
using System.Drawing;
using DravoTec.WinForms.Gauge.VectorialEngine;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Tree
{
	/// <summary>
	/// A style image ready to draw: the image element and the shapes made from it, made on first
	/// use and kept until the node is disposed.
	/// </summary>
	internal sealed class GaugeTreeNode : IDisposable
	{
		private readonly Customization.GaugeElement element;

		private RenderContext context;

		public GaugeTreeNode(Customization.GaugeElement element)
		{
			this.element = element;
		}

		public Customization.GaugeElement Element
		{
			get { return this.element; }
		}

		/// <summary>
		/// The size of the image in its own units.
		/// </summary>
		public SizeF GetSize()
		{
			return this.element.MeasureSize();
		}

		/// <summary>
		/// The shapes and brushes of the image.
		/// </summary>
		public RenderContext GetContext()
		{
			if (this.context == null)
				this.context = this.element.CreateShape();
			return this.context;
		}

		public ShapeCollection GetShapes()
		{
			return this.GetContext().Shapes();
		}

		/// <summary>
		/// The image's child images, copied for the caller.
		/// </summary>
		public GaugeTreeNode2[] GetChildren()
		{
			return this.element.GetChildrenCopy();
		}

		/// <summary>
		/// Draws the image; the mask session chooses the colors and the shapes shown.
		/// </summary>
		/// <summary>
		/// True for a composite element: its parts are selected one by one.
		/// </summary>
		public bool HasChildren()
		{
			GaugeTreeNode2[] children = this.GetChildren();
			return children != null && children.Length != 0;
		}

		public void Render(IGraphicsEx graphics, MaskController mask)
		{
			this.GetContext().Render(graphics, mask);
		}

		public void Render(IGraphicsEx graphics, MaskController mask, LayerCache layer)
		{
			this.GetContext().RenderItems(graphics, new ElementCache(), layer, mask);
		}

		public void Dispose()
		{
			if (this.context != null)
			{
				this.context.Dispose();
				this.context = null;
			}
		}
	}
}
