using System.Drawing;
using DravoTec.WinForms.Gauge.Primitives;

namespace DravoTec.WinForms.Gauge.Tree
{
	/// <summary>
	/// A colour source that always gives the one colour it was made with, for nodes that belong to
	/// no colourable element.
	/// </summary>
	internal sealed class FixedColor : IColorable
	{
		private Color color;

		private bool visible = true;

		public FixedColor(Color color)
		{
			this.color = color;
		}

		public Color AppliedColor
		{
			get { return this.color; }
		}

		public Color Color
		{
			get { return this.color; }
			set { this.color = value; }
		}

		public byte AlphaTransparency
		{
			get { return this.color.A; }
		}

		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; }
		}
	}
}
