using System;
using System.Drawing;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// A drawing surface that is not a control (a bitmap being exported, a thumbnail): it has a
	/// size but nothing to invalidate.
	/// </summary>
	internal abstract class GaugeLayoutBase : ISizeNotifier, ChartSizing
	{
		/// <summary>
		/// The size set by the derived layout.
		/// </summary>
		protected Size xw;

		private readonly ChartLicense graphicsProvider;

		private EventHandler sizeChanged;

		protected GaugeLayoutBase(ChartLicense graphicsProvider)
		{
			this.graphicsProvider = graphicsProvider;
		}

		/// <summary>
		/// The licence the gauge drawn on this surface was validated with.
		/// </summary>
		public ChartLicense GetLicense()
		{
			return this.graphicsProvider;
		}

		public abstract Size GetSize();

		public bool IsOpaque()
		{
			return true;
		}

		public bool IsTransparent()
		{
			return false;
		}

		public bool IsInteractive()
		{
			return false;
		}

		public bool IsVisible()
		{
			return true;
		}

		/// <summary>
		/// An off-screen surface gives no graphics of its own; the caller draws through the one it
		/// made for the target.
		/// </summary>
		public virtual IGraphicsEx GetGraphics()
		{
			return null;
		}

		public void Refresh()
		{
		}

		public void InvalidateRegion(Rectangle rectangle)
		{
		}

		public void AddSizeChanged(EventHandler value)
		{
			this.sizeChanged += value;
		}

		public void RemoveSizeChanged(EventHandler value)
		{
			this.sizeChanged -= value;
		}

		/// <summary>
		/// Tells the listeners that the size changed.
		/// </summary>
		protected void OnSizeChanged()
		{
			if (this.sizeChanged != null)
				this.sizeChanged(this, EventArgs.Empty);
		}
	}
}
