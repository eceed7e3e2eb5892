using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DravoTec.WinForms.Gauge.Customization;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Ties a gauge to the surface it is drawn on: the surface's size notifier, and the
	/// coordinate system (made by the gauge's factory) that maps the gauge's units to the
	/// surface's pixels. A new surface or a new size makes a new coordinate system.
	/// </summary>
	internal class RenderingEngine
	{
		private readonly GaugeElementFactoryBase factory;

		private readonly ChartLicense license;

		private readonly BaseGauge gauge;

		private ISizeNotifier notifier;

		private IGaugeElement element;

		public RenderingEngine(GaugeElementFactoryBase factory, ISizeNotifier notifier, ChartLicense license, BaseGauge gauge)
		{
			this.factory = factory;
			this.license = license;
			this.gauge = gauge;
			this.SetSizeNotifier(notifier);
		}

		public ChartLicense License
		{
			get { return this.license; }
		}

		public ISizeNotifier GetSizeNotifier()
		{
			return this.notifier;
		}

		/// <summary>
		/// The notifier the gauge draws on when nothing else is set (its own control surface).
		/// </summary>
		public ISizeNotifier GetDefaultSystem()
		{
			return this.notifier;
		}

		/// <summary>
		/// Moves the gauge to another surface; the coordinate system is made again for it.
		/// </summary>
		public void SetSizeNotifier(ISizeNotifier value)
		{
			if (this.notifier != null)
				this.notifier.RemoveSizeChanged(new EventHandler(this.OnSizeChanged));
			this.notifier = value;
			this.element = null;
			if (this.notifier != null)
				this.notifier.AddSizeChanged(new EventHandler(this.OnSizeChanged));
		}

		private void OnSizeChanged(object sender, EventArgs e)
		{
			this.element = null;
			this.gauge.InvalidateTree();
		}

		/// <summary>
		/// The surface the gauge is drawn on.
		/// </summary>
		public ChartSizing Surface
		{
			get { return this.notifier as ChartSizing; }
		}

		/// <summary>
		/// The size in pixels of the drawing surface.
		/// </summary>
		public Size GetSize()
		{
			ChartSizing surface = this.Surface;
			return surface != null ? surface.GetSize() : this.gauge.ClientSize;
		}

		/// <summary>
		/// The coordinate system of the gauge on its surface, made again when the size changed.
		/// </summary>
		public IGaugeElement GetElement()
		{
			if (this.element == null || this.element.ContentSize != this.GetSize())
			{
				ChartSizing surface = this.Surface;
				this.element = surface != null ? this.factory.CreateElement(surface) : null;
			}
			return this.element;
		}

		/// <summary>
		/// The transform from the gauge's units to the surface's pixels. The caller owns the
		/// matrix.
		/// </summary>
		public Matrix GetDrawingMatrix()
		{
			IGaugeElement current = this.GetElement();
			return current != null ? current.GetFinalTransformation() : new Matrix();
		}

		/// <summary>
		/// The coordinate system of the gauge on another surface (a designer preview).
		/// </summary>
		public IGaugeElement CreateElement(ChartSizing surface)
		{
			return this.factory.CreateElement(surface);
		}

		/// <summary>
		/// How much the texts of relative font size are scaled on this surface.
		/// </summary>
		public float GetFontScale()
		{
			IGaugeElement current = this.GetElement();
			return current != null ? current.ComputeScaleFactor() : 1f;
		}

		public Orientation Orientation
		{
			get
			{
				IGaugeElement current = this.GetElement();
				return current != null ? current.Orientation : Orientation.Horizontal;
			}
		}

		/// <summary>
		/// The bounds of the gauge in its own units; empty while it has no surface.
		/// </summary>
		public RectangleF GetBounds()
		{
			IGaugeElement current = this.GetElement();
			return current != null ? current.ComputeBounds() : RectangleF.Empty;
		}

		/// <summary>
		/// A point of the gauge's units on the surface.
		/// </summary>
		public PointF TransformPoint(PointF point)
		{
			IGaugeElement current = this.GetElement();
			return current != null ? current.TransformPoint(point) : point;
		}

		/// <summary>
		/// Stops following the size of the surface.
		/// </summary>
		public void Dispose()
		{
			this.SetSizeNotifier(null);
		}

		/// <summary>
		/// True while the surface has no room to draw in, so the tree is not painted.
		/// </summary>
		public bool IsEmpty()
		{
			Size size = this.GetSize();
			return size.Width <= 0 || size.Height <= 0;
		}

		/// <summary>
		/// The length of a horizontal distance of the gauge's units on the surface; the sign is
		/// lost.
		/// </summary>
		public float ComputeHorizontalDistance(float size)
		{
			IGaugeElement current = this.GetElement();
			return current != null ? current.ComputeHorizontalDistance(size) : Math.Abs(size);
		}

		private RectangleF? anchorRect;

		/// <summary>
		/// The rectangle labels and titles are anchored to: the display bounds of the gauge,
		/// held until ReleaseAnchorRect.
		/// </summary>
		public RectangleF GetAnchorRect()
		{
			if (!this.anchorRect.HasValue)
			{
				IGaugeElement current = this.GetElement();
				this.anchorRect = current != null ? current.ComputeDisplayBounds() : new RectangleF(PointF.Empty, this.GetSize());
			}
			return this.anchorRect.Value;
		}

		public void ReleaseAnchorRect()
		{
			this.anchorRect = null;
		}

		public Orientation GetOrientation()
		{
			return this.Orientation;
		}
	}
}
