using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoTec.WinForms.Gauge.Tree
{
	/// <summary>
	/// How a style image is laid into the unit space of its node: its size, and the transform
	/// that centres it, flips it for the gauge's upward y axis and mirrors it when its profile or
	/// brush asks for it.
	/// </summary>
	internal sealed class RepeaterLayout : IDisposable
	{
		private readonly GaugeTreeNode node;

		private readonly GaugeLayerBrush brush;

		private readonly Customization.CustomizationProfile profile;

		private Matrix transform;

		public RepeaterLayout(GaugeTreeNode node, GaugeLayerBrush brush, Customization.CustomizationProfile profile)
		{
			this.node = node;
			this.brush = brush;
			this.profile = profile;
		}

		public RepeaterLayout(GaugeTreeNode node)
			: this(node, GaugeLayerBrush.Normal, Customization.CustomizationProfile.None)
		{
		}

		/// <summary>
		/// The width of the image in its own units.
		/// </summary>
		public float Width
		{
			get { return this.node != null ? this.node.GetSize().Width : 0f; }
		}

		public float Height
		{
			get { return this.node != null ? this.node.GetSize().Height : 0f; }
		}

		/// <summary>
		/// The transform from the image's own units to the node's: the image is centred on the
		/// origin, turned upside up, and mirrored horizontally when asked.
		/// </summary>
		public Matrix GetTransform()
		{
			if (this.transform == null)
			{
				Matrix matrix = new Matrix();
				bool mirrored = (this.profile == Customization.CustomizationProfile.HorizontalMirrorProjection) ^ (this.brush == GaugeLayerBrush.Inverted);
				matrix.Scale(mirrored ? -1f : 1f, -1f);
				matrix.Translate(-this.Width / 2f, -this.Height / 2f);
				this.transform = matrix;
			}
			return this.transform;
		}

		public void Dispose()
		{
			if (this.transform != null)
			{
				this.transform.Dispose();
				this.transform = null;
			}
		}
	}
}
