using System;
using System.Drawing;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Collections;

using DravoTec.WinForms.Gauge.Tree;
using DravoTec.WinForms.Gauge.VectorialEngine;

namespace DravoTec.WinForms.Gauge.Customization
{
	/// <summary>
	/// Abstract class for various kinds of elements displayed by the component.
	/// </summary>
	internal abstract class GaugeElement : IDisposable
	{
		#region Data Members

		/// <summary>
		/// Contains the description of the element's layout : Horizontal or Vertical.
		/// </summary>
		private readonly Orientation orientation;

		/// <summary>
		/// Flag passed on when the element's shape is created.
		/// </summary>
		private readonly bool isScale;

		/// <summary>
		/// Describes a custom center.
		/// </summary>
		private PointF center;

		/// <summary>
		/// Indicated if overriding of getting the center is required.
		/// </summary>
		private bool customCenter;

		/// <summary>
		/// A list of potential child nodes that should be drawn along wth this element.
		/// </summary>
		private ArrayList children;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructs a new instance of <see cref="GaugeElement"/> with a horizontal orientation.
		/// </summary>
		internal GaugeElement() : this(Orientation.Horizontal, false)
		{
		}

		/// <summary>
		/// Constructs a new instance of <see cref="GaugeElement"/> described by an orientation.
		/// </summary>
		/// <param name="orientation">A value defining the orientation.</param>
		/// <param name="isScale">Flag passed on when the element's shape is created.</param>
		internal GaugeElement(Orientation orientation, bool isScale)
		{
			EnumLabels.ValidateOrientation(orientation);
			this.orientation = orientation;
			this.isScale = isScale;
			this.customCenter = false;
		}

		/// <summary>
		/// Constructs a new instance by cpying the contents of the instance in parameter.
		/// </summary>
		/// <param name="source">The source instance of this element that is to be cloned.</param>
		internal GaugeElement(GaugeElement source) : this(source.GetOrientation(), source.GetInverted())
		{
			// A source without children keeps the list null here too, so the copy only allocates
			// when there is something to copy.
			if (source.children != null)
			{
				this.children = new ArrayList();
				// Children are cloned, not shared, so disposing either element never disposes
				// nodes still used by the other.
				this.children.AddRange(source.GetChildrenCopy());
			}

			// The custom center is copied as a value together with its flag, so a copy measures
			// its center the same way as the source.
			this.center = source.center;
			this.customCenter = source.customCenter;
		}

		#endregion

		#region GetInverted

		/// <summary>
		/// Retrieves the flag passed on when the element's shape is created.
		/// </summary>
		internal bool GetInverted()
		{
			// The inverted state is the isScale flag given at construction; it cannot change
			// afterwards.
			return this.isScale;
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Performs necessary clean up on this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// Disposing an element disposes every child node it holds, including nodes added
			// through AddChild, which are not cloned.
			ClearChildren();
		}

		#endregion

		#region Children

		/// <summary>
		/// Adds a child node to this instance. Added nodes are not cloned.
		/// </summary>
		/// <param name="source">A <see cref="GaugeTreeNode2"/> to be added.</param>
		/// <returns>The index of the added node.</returns>
		internal int AddChild(GaugeTreeNode2 source)
		{
			if (this.children == null)
			{
				this.children = new ArrayList();
			}
			// The list is created lazily on the first add; the returned index counts from zero in
			// insertion order.
			return this.children.Add(source);
		}

		/// <summary>
		/// Returns a copy of the child nodes.
		/// </summary>
		internal GaugeTreeNode2[] GetChildrenCopy()
		{
			if (this.children == null)
			{
				// An element without children yields an empty array rather than null, so callers
				// can enumerate without checks.
				return new GaugeTreeNode2[0];
			}

			ArrayList templates = new ArrayList();
			foreach (GaugeTreeNode2 template in this.children)
			{
				// Each node is cloned so the caller owns the returned nodes and may dispose them
				// independently.
				templates.Add(template.Clone());
			}

			return (GaugeTreeNode2[])templates.ToArray(typeof(GaugeTreeNode2));
		}

		#endregion

		#region Clear

		/// <summary>
		/// Disposes the children before dropping the list; setting it to null makes a second call
		/// do nothing.
		/// </summary>
		internal void ClearChildren()
		{
			if (this.children != null)
			{
				foreach (GaugeTreeNode2 template in this.children)
				{
					template.Dispose();
				}
				this.children = null;
			}
		}

		#endregion

		#region Orientation Member

		/// <summary>
		/// Retrieves the orientation value for this element.
		/// </summary>
		public Orientation GetOrientation()
		{
			return this.orientation;
		}

		#endregion

		#region Center

		/// <summary>
		/// Retrieves the center for this element. 
		/// </summary>
		public PointF GetCenter()
		{
			if (this.customCenter)
			{
				return this.center;
			}

			// Without a custom center the middle of the measured size is used, e.g. a 40 by 20
			// size gives (20, 10). The size is measured twice.
			return new PointF(this.MeasureSize().Width / 2, this.MeasureSize().Height / 2);
		}

		/// <summary>
		/// Performs customization off the center of this element.
		/// </summary>
		public void SetCenter(PointF value)
		{
			this.center = value;
			// Once set, the custom center stays in effect; there is no way to return to the
			// measured center.
			this.customCenter = true;
		}

		#endregion

		#region MeasureSize

		/// <summary>
		/// When overriden in a deriving class, returns the size of the visual element.
		/// </summary>
		public abstract SizeF MeasureSize();

		#endregion

		#region CreateShape

		/// <summary>
		/// When overriden by a deriving class, returns the shape that will perform the drawing of the element.
		/// </summary>
		internal abstract RenderContext CreateShape();

		#endregion

	}

}
