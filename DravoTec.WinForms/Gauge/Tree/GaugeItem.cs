using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;

namespace DravoTec.WinForms.Gauge.Tree
{
	/// <summary>
	/// A node of the rendering tree of a gauge. Its place in its parent is given by an offset,
	/// a chain of positioning steps (translations and radial placements, applied in the order
	/// they were added), a radial position and a scale factor; together they make the
	/// transform from the node's coordinates to its parent's.
	/// </summary>
	internal abstract class GaugeItem : IPositionable, IDisposable
	{
		private static int lastId;

		private ElementContainer parent;

		private object tag;

		private string name;

		private int id = -1;

		private PointF offset = PointF.Empty;

		private readonly ArrayList steps = new ArrayList();

		private RadialPoint radialPosition;

		private float radius;

		private float scaleFactor = 1f;

		private bool skipMe;

		private HitDetection.IHitTestTarget toolTip;

		private LayerAttributeChangedHandler attributeChanged;

		#region Tree

		/// <summary>
		/// The container this node is a child of; null for a root.
		/// </summary>
		public ElementContainer Parent
		{
			get { return this.parent; }
		}

		public ElementContainer GetParent()
		{
			return this.parent;
		}

		/// <summary>
		/// Set by the child list of the container when the node is inserted or removed.
		/// </summary>
		public void SetParent(ElementContainer value)
		{
			this.parent = value;
		}

		/// <summary>
		/// Free data attached to the node (the owning element, a layer cache...).
		/// </summary>
		public object Tag
		{
			get { return this.tag; }
			set { this.tag = value; }
		}

		public string Name
		{
			get { return this.name != null ? this.name : this.GetType().Name; }
			set { this.name = value; }
		}

		/// <summary>
		/// The identifier of the node, -1 until one is assigned.
		/// </summary>
		public int Id
		{
			get { return this.id; }
		}

		/// <summary>
		/// Gives the node the next free identifier of the process.
		/// </summary>
		public void AssignRecommendedId()
		{
			this.id = Interlocked.Increment(ref lastId);
		}

		/// <summary>
		/// The element whose tooltip is shown over what this node draws.
		/// </summary>
		public HitDetection.IHitTestTarget ToolTip
		{
			get { return this.toolTip; }
			set { this.toolTip = value; }
		}

		/// <summary>
		/// A skipped node and its children are not drawn.
		/// </summary>
		public void SetSkipMe(bool value)
		{
			this.skipMe = value;
		}

		public bool IsVisible()
		{
			return !this.skipMe;
		}

		#endregion

		#region Position

		public PointF CartesianPosition
		{
			get { return this.offset; }
			set { this.offset = value; }
		}

		public RadialPoint RadialPosition
		{
			get { return this.radialPosition; }
			set { this.radialPosition = value; }
		}

		public float Radius
		{
			get { return this.radius; }
			set { this.radius = value; }
		}

		public void SetOffset(PointF value)
		{
			this.offset = value;
		}

		public PointF GetOffset()
		{
			return this.offset;
		}

		public void SetScaleFactor(float value)
		{
			this.scaleFactor = value;
		}

		public float GetScaleFactor()
		{
			return this.scaleFactor;
		}

		/// <summary>
		/// Appends a translation to the positioning steps.
		/// </summary>
		public void Add(PointF translation)
		{
			this.steps.Add(translation);
		}

		/// <summary>
		/// Appends a radial placement: a turn by the angle, then a move by the radius along the
		/// turned x axis.
		/// </summary>
		public void Add(RadialPoint placement)
		{
			this.steps.Add(placement);
		}

		/// <summary>
		/// The radial placement of the node: the last radial step added, else its radial
		/// position.
		/// </summary>
		public RadialPoint GetRadialPlacement()
		{
			for (int i = this.steps.Count - 1; i >= 0; i--)
			{
				if (this.steps[i] is RadialPoint)
					return (RadialPoint)this.steps[i];
			}
			return this.radialPosition;
		}

		/// <summary>
		/// Removes every positioning step, so the node can be placed again.
		/// </summary>
		public void ClearPositions()
		{
			this.steps.Clear();
		}

		/// <summary>
		/// The transform from this node's coordinates to its parent's. The caller owns the matrix.
		/// </summary>
		public Matrix Transform
		{
			get
			{
				Matrix matrix = new Matrix();
				matrix.Translate(this.offset.X, this.offset.Y);
				foreach (object step in this.steps)
				{
					if (step is PointF)
					{
						PointF translation = (PointF)step;
						matrix.Translate(translation.X, translation.Y);
					}
					else
					{
						RadialPoint placement = (RadialPoint)step;
						matrix.Rotate(placement.Angle);
						matrix.Translate(placement.Radius, 0f);
					}
				}
				if (this.radialPosition.Angle != 0f || this.radialPosition.Radius != 0f)
				{
					matrix.Rotate(this.radialPosition.Angle);
					matrix.Translate(this.radialPosition.Radius, 0f);
				}
				if (this.scaleFactor != 1f && this.scaleFactor != 0f)
					matrix.Scale(this.scaleFactor, this.scaleFactor);
				return matrix;
			}
		}

		/// <summary>
		/// The transform from this node's coordinates to the root's. The caller owns the matrix.
		/// </summary>
		public Matrix GetTransformToRoot()
		{
			Matrix matrix = this.Transform;
			for (GaugeItem ancestor = this.parent; ancestor != null; ancestor = ancestor.parent)
			{
				using (Matrix step = ancestor.Transform)
				{
					matrix.Multiply(step, MatrixOrder.Append);
				}
			}
			return matrix;
		}

		#endregion

		#region Changes

		public void AddAttributeChangedHandler(LayerAttributeChangedHandler handler)
		{
			this.attributeChanged += handler;
		}

		public void RemoveAttributeChangedHandler(LayerAttributeChangedHandler handler)
		{
			this.attributeChanged -= handler;
		}

		/// <summary>
		/// Same as AddAttributeChangedHandler: the handler rebuilds what hangs under this node.
		/// </summary>
		public void InternalAddNode(LayerAttributeChangedHandler handler)
		{
			this.AddAttributeChangedHandler(handler);
		}

		/// <summary>
		/// Called on each node before a drawing pass: the positioning steps of the last pass are
		/// dropped and the handlers place the node again and rebuild its geometry for the current
		/// size and transform.
		/// </summary>
		public virtual void UpdateGeometry(RenderEventArgs args)
		{
			if (this.attributeChanged != null)
			{
				this.ClearPositions();
				this.attributeChanged(this, args);
			}
		}

		#endregion

		#region Disposal

		public virtual void Dispose()
		{
			this.attributeChanged = null;
			this.tag = null;
		}

		/// <summary>
		/// Disposes the node with what hangs under it.
		/// </summary>
		public virtual void DisposeChildren()
		{
			this.Dispose();
		}

		/// <summary>
		/// Frees the drawing resources (paths, images) of the node.
		/// </summary>
		public virtual void ReleaseResources()
		{
			this.Dispose();
		}

		#endregion
	}
}
