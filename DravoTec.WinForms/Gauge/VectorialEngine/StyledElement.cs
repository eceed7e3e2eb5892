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

		private byte alpha;

		private bool hasAlpha;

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

		/// <summary>
		/// The colours that replace the stop colours of a gradient, in the order the stops first
		/// use them: the element's own colour, or none when it has none.
		/// </summary>
		public Color[] Colors
		{
			get { return this.color.IsEmpty ? new Color[0] : new Color[] { this.color }; }
		}

		/// <summary>
		/// An element with no colour of its own takes the shape's colour.
		/// </summary>
		public bool IsInherited
		{
			get { return this.color.IsEmpty; }
		}

		public bool HasAlpha
		{
			get { return this.hasAlpha; }
		}

		public byte Alpha
		{
			get { return this.alpha; }
			set { this.alpha = value; this.hasAlpha = true; }
		}
	}
}
