using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using DravoTec.WinForms.Gauge.Customization;
using DravoTec.WinForms.Gauge.Designer;
using DravoTec.WinForms.Gauge.Tree;

namespace DravoTec.WinForms.Gauge
{
	/// <summary>
	/// Base of the frames drawn around a gauge (radial and linear borders). The border's node
	/// holds the node of the items drawn inside it, which the border sizes to the space its
	/// style leaves free.
	/// </summary>
	[TypeConverter(typeof(GaugeExpandableConverter))]
	public abstract class Border : BaseElement
	{
		private readonly BaseGauge gauge;

		private readonly ElementContainer insideItemsNode;

		private EventHandler styleChanged;

		internal Border(BaseGauge gauge)
		{
			this.gauge = gauge;
			this.insideItemsNode = new ElementContainer();
			this.insideItemsNode.Tag = this;
			this.RootNode.Children.Add(this.insideItemsNode);
		}

		internal override BaseGauge GetGauge()
		{
			return this.gauge;
		}

		/// <summary>
		/// The node the scales, images, titles and inner gauges are drawn under.
		/// </summary>
		internal ElementContainer InsideItemsNode
		{
			get { return this.insideItemsNode; }
		}

		/// <summary>
		/// Raised when the style of the border changed.
		/// </summary>
		public event EventHandler StyleChanged
		{
			add { this.styleChanged += value; }
			remove { this.styleChanged -= value; }
		}

		protected void OnStyleChanged(EventArgs e)
		{
			if (this.styleChanged != null)
				this.styleChanged(this, e);
		}

		/// <summary>
		/// Draws the gauge again.
		/// </summary>
		internal void InvalidateGauge()
		{
			this.UpdateGauge();
		}

		/// <summary>
		/// The meta data of the border's style, from the style library.
		/// </summary>
		private bool glare = true;

		private bool insideEffects = true;

		private System.Drawing.Color insideColor = System.Drawing.Color.Empty;

		private System.Drawing.Color alternateInsideColor = System.Drawing.Color.Empty;

		/// <summary>
		/// Whether the glare of the border image is drawn.
		/// </summary>
		[DefaultValue(true)]
		public bool Glare
		{
			get { return this.glare; }
			set { this.glare = value; this.InvalidateGauge(); }
		}

		/// <summary>
		/// Whether the light effects inside the border are drawn.
		/// </summary>
		[DefaultValue(true)]
		public bool InsideEffects
		{
			get { return this.insideEffects; }
			set { this.insideEffects = value; this.InvalidateGauge(); }
		}

		/// <summary>
		/// The colour inside the border; while not set, the palette's inside-border colour.
		/// </summary>
		public System.Drawing.Color InsideColor
		{
			get { return this.insideColor.IsEmpty ? this.gauge.ResolveColor(PaletteKind.InsideBorder) : this.insideColor; }
			set { this.insideColor = value; this.InvalidateGauge(); }
		}

		/// <summary>
		/// The second colour inside the border; while not set, the palette's alternate one.
		/// </summary>
		public System.Drawing.Color AlternateInsideColor
		{
			get { return this.alternateInsideColor.IsEmpty ? this.gauge.ResolveColor(PaletteKind.AlternateInsideBorder) : this.alternateInsideColor; }
			set { this.alternateInsideColor = value; this.InvalidateGauge(); }
		}

		internal abstract IMetaDataBorder GetMetaData();

		/// <summary>
		/// The outline the inside of the gauge is clipped to, taken from the drawn border image.
		/// </summary>
		internal abstract GraphicsPath CreateBorderPath(VectorialEngine.IMaskSwitch maskable, RenderEventArgs rc);

		/// <summary>
		/// Lays the border out before a drawing pass; the inside items keep their full size by
		/// default.
		/// </summary>
		internal virtual void ArrangeBorder(object o, RenderEventArgs rc)
		{
			this.insideItemsNode.SetScaleFactor(1f);
		}

		internal override void UpdateTreeNodes(object sender, RenderEventArgs args)
		{
			this.ArrangeBorder(sender, args);
		}
	}
}
