using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Tree
{
	/// <summary>
	/// Draws the rendering tree of a gauge. A pass first lets every node rebuild its geometry
	/// (Paint), then draws the nodes in tree order with the transform of each node composed
	/// from the root (RenderLayers); the layers of the gauge choose which parts are drawn.
	/// </summary>
	internal sealed class GaugeTreeController : IDisposable
	{
		private readonly RenderingEngine engine;

		private readonly GaugeElementFactoryBase factory;

		private readonly ChartSizing sizing;

		private readonly ElementContainer root;

		private readonly LayerTree layers;

		private readonly GaugeCache cache = new GaugeCache();

		private GaugeLayerChangedHandler nodeChanged;

		/// <summary>
		/// The controller of a gauge: its surface, its tree and its layers.
		/// </summary>
		public GaugeTreeController(RenderingEngine engine, ElementContainer root, LayerTree layers)
		{
			this.engine = engine;
			this.root = root;
			this.layers = layers;
		}

		/// <summary>
		/// A controller for a tree of its own (an overlay) drawn in the coordinate system the
		/// factory makes on the surface.
		/// </summary>
		public GaugeTreeController(GaugeElementFactoryBase factory, ChartSizing sizing, ElementContainer root)
		{
			this.factory = factory;
			this.sizing = sizing;
			this.root = root;
			this.layers = new LayerTree();
		}

		/// <summary>
		/// The layers the nodes of the tree are drawn in.
		/// </summary>
		public LayerTree Layers
		{
			get { return this.layers; }
		}

		/// <summary>
		/// The style images made ready for drawing.
		/// </summary>
		public GaugeCache GdiCache()
		{
			return this.cache;
		}

		public void AddNodeChanged(GaugeLayerChangedHandler handler)
		{
			this.nodeChanged += handler;
		}

		public void RemoveNodeChanged(GaugeLayerChangedHandler handler)
		{
			this.nodeChanged -= handler;
		}

		/// <summary>
		/// Drops the images made ready, so they are made again from the current styles.
		/// </summary>
		public void Refresh()
		{
			this.cache.Clear();
			if (this.nodeChanged != null)
				this.nodeChanged(this, new NodeEventArgs(this.root));
		}

		/// <summary>
		/// A node of the tree (null: the whole tree) changed: the surface is drawn again, and the
		/// nodes rebuild their geometry in that pass.
		/// </summary>
		public void RenderTree(ElementContainer node)
		{
			ChartSizing surface = this.engine != null ? this.engine.Surface : this.sizing;
			if (surface != null)
				surface.Refresh();
		}

		/// <summary>
		/// The transform from the gauge's units to the pixels of the surface.
		/// </summary>
		private Matrix CreateBaseMatrix()
		{
			if (this.engine != null)
				return this.engine.GetDrawingMatrix();
			IGaugeElement element = this.factory.CreateElement(this.sizing);
			return element.GetFinalTransformation();
		}

		/// <summary>
		/// Lets every node rebuild its geometry for this pass, from the root down, so that a node
		/// rebuilt by its parent is placed before it is drawn.
		/// </summary>
		public void Paint(IGraphicsEx graphics)
		{
			using (Matrix matrix = this.CreateBaseMatrix())
			{
				this.Update(this.root, matrix, graphics);
			}
		}

		private void Update(GaugeItem node, Matrix parent, IGraphicsEx graphics)
		{
			node.UpdateGeometry(new RenderEventArgs(parent, graphics, this));
			ElementContainer container = node as ElementContainer;
			if (container == null)
				return;
			using (Matrix matrix = parent.Clone())
			{
				using (Matrix local = node.Transform)
					matrix.Multiply(local, MatrixOrder.Prepend);
				for (int i = 0; i < container.Children.Count; i++)
					this.Update(container.Children[i], matrix, graphics);
			}
		}

		/// <summary>
		/// Draws the parts of the tree whose layer is one of the given types.
		/// </summary>
		public void RenderLayers(IGraphicsEx graphics, Bitmap bitmap, GaugeLayerType layerTypes)
		{
			using (Matrix matrix = this.CreateBaseMatrix())
			{
				this.Draw(this.root, matrix, graphics, layerTypes);
			}
		}

		/// <summary>
		/// Prepares and draws the whole tree.
		/// </summary>
		public void RenderToImage(IGraphicsEx graphics)
		{
			this.Paint(graphics);
			this.RenderLayers(graphics, null, GaugeLayerType.All);
		}

		private void Draw(GaugeItem node, Matrix parent, IGraphicsEx graphics, GaugeLayerType layerTypes)
		{
			if (!node.IsVisible())
				return;
			if (this.layers != null && node is IRotatable2)
			{
				GaugeLayerNode layer = this.layers.FindNode((IRotatable2)node);
				if (layer != null && (layer.LayerType & layerTypes) == 0)
					return;
			}
			using (Matrix matrix = parent.Clone())
			{
				using (Matrix local = node.Transform)
					matrix.Multiply(local, MatrixOrder.Prepend);
				HitTargetNode drawable = node as HitTargetNode;
				if (drawable != null)
				{
					object state = graphics.Save();
					graphics.Transform = matrix;
					drawable.Render(graphics);
					graphics.Restore(state);
				}
				ElementContainer container = node as ElementContainer;
				if (container != null)
				{
					for (int i = 0; i < container.Children.Count; i++)
						this.Draw(container.Children[i], matrix, graphics, layerTypes);
				}
			}
		}

		/// <summary>
		/// The hit test targets of the nodes drawn under the point (in the surface's pixels), the
		/// last drawn on top.
		/// </summary>
		public HitDetection.HitTestTargetStack HitTest(PointF point)
		{
			HitDetection.HitTestTargetStack stack = new HitDetection.HitTestTargetStack();
			using (Matrix matrix = this.CreateBaseMatrix())
			{
				this.HitTest(this.root, matrix, point, stack);
			}
			return stack;
		}

		private void HitTest(GaugeItem node, Matrix parent, PointF point, HitDetection.HitTestTargetStack stack)
		{
			if (!node.IsVisible())
				return;
			using (Matrix matrix = parent.Clone())
			{
				using (Matrix local = node.Transform)
					matrix.Multiply(local, MatrixOrder.Prepend);
				HitTargetNode target = node as HitTargetNode;
				if (target != null && target.IsHittable)
				{
					foreach (GraphicsPath path in target.GetPaths())
					{
						if (path == null)
							continue;
						using (GraphicsPath copy = (GraphicsPath)path.Clone())
						{
							copy.Transform(matrix);
							if (copy.IsVisible(point))
							{
								stack.Push(((HitDetection.IHitTestTargetBoundable)target).Target);
								break;
							}
						}
					}
				}
				ElementContainer container = node as ElementContainer;
				if (container != null)
				{
					for (int i = 0; i < container.Children.Count; i++)
						this.HitTest(container.Children[i], matrix, point, stack);
				}
			}
		}

		/// <summary>
		/// The transform from a node's coordinates to those of one of its ancestors (to the root
		/// when to is null). The caller owns the matrix.
		/// </summary>
		public Matrix GetTransform(GaugeItem from, ElementContainer to)
		{
			Matrix matrix = new Matrix();
			for (GaugeItem node = from; node != null && !ReferenceEquals(node, to); node = node.Parent)
			{
				using (Matrix local = node.Transform)
					matrix.Multiply(local, MatrixOrder.Append);
			}
			return matrix;
		}

		/// <summary>
		/// The segments (labels, tickmarks) under the container, with their bounds in the
		/// container's coordinates.
		/// </summary>
		public TreeNodeList CreateView(ElementContainer container)
		{
			TreeNodeList list = new TreeNodeList();
			this.Collect(container, container, list);
			return list;
		}

		private void Collect(ElementContainer view, ElementContainer container, TreeNodeList list)
		{
			for (int i = 0; i < container.Children.Count; i++)
			{
				GaugeItem child = container.Children[i];
				StripSegment segment = child as StripSegment;
				if (segment != null)
				{
					segment.SetBounds(this.MeasureSegment(segment, view));
					list.Add(segment);
				}
				ElementContainer inner = child as ElementContainer;
				if (inner != null)
					this.Collect(view, inner, list);
			}
		}

		private RectangleF MeasureSegment(StripSegment segment, ElementContainer view)
		{
			RectangleF local;
			PlacedLabel label = segment as PlacedLabel;
			if (label != null)
			{
				SizeF size = label.GetStyle().Size;
				local = new RectangleF(-size.Width / 2f, -size.Height / 2f, size.Width, size.Height);
			}
			else
			{
				GraphicsPath outline = segment.GetOutline();
				local = outline != null ? outline.GetBounds() : RectangleF.Empty;
			}
			if (local.IsEmpty)
				return RectangleF.Empty;
			PointF[] corners = new PointF[]
			{
				new PointF(local.Left, local.Top), new PointF(local.Right, local.Top),
				new PointF(local.Right, local.Bottom), new PointF(local.Left, local.Bottom),
			};
			using (Matrix matrix = this.GetTransform(segment, view))
				matrix.TransformPoints(corners);
			float left = corners[0].X, top = corners[0].Y, right = left, bottom = top;
			foreach (PointF corner in corners)
			{
				left = Math.Min(left, corner.X);
				top = Math.Min(top, corner.Y);
				right = Math.Max(right, corner.X);
				bottom = Math.Max(bottom, corner.Y);
			}
			return RectangleF.FromLTRB(left, top, right, bottom);
		}

		public void Dispose()
		{
			this.cache.Dispose();
		}
	}
}
