using System.Drawing;

namespace DravoTec.WinForms.Gauge.VectorialEngine
{
	/// <summary>
	/// How one shape of a style image is drawn in a drawing session: whether it is shown, the
	/// mask kinds it belongs to, and the color that replaces its own when its mask is colored.
	/// </summary>
	internal sealed class StyledElement
	{
		private readonly PathShape shape;

		private bool enabled;

		private Color color = Color.Empty;

		public StyledElement(PathShape shape)
		{
			this.shape = shape;
			this.enabled = shape.IsEnabled;
		}

		public PathShape Shape
		{
			get { return this.shape; }
		}

		public MaskTypes Masks
		{
			get { return this.shape.Mask; }
		}

		public bool Enabled
		{
			get { return this.enabled; }
			set { this.enabled = value; }
		}

		/// <summary>
		/// The color the shape is drawn in; Color.Empty keeps the shape's own fill.
		/// </summary>
		public Color Color
		{
			get { return this.color; }
			set { this.color = value; }
		}
	}
}
