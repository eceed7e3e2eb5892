using System.Drawing;
using System.Drawing.Drawing2D;
using DravoTec.WinForms.Gauge.HitDetection;
using SysaVo.WinForms.Internal;

namespace DravoTec.WinForms.Gauge.Tree
{
	/// <summary>
	/// A text placed on the gauge (a scale label or a title) with its style: the text is drawn
	/// centred on the node's origin, in the node's scale, unless its font has a fixed size.
	/// </summary>
	internal sealed class PlacedLabel : StripSegment
	{
		private readonly ILabelStyle style;

		private bool fixedSize;

		public PlacedLabel(IHitTestTarget target, ILabelStyle style)
			: base(target)
		{
			this.style = style;
		}

		public ILabelStyle GetStyle()
		{
			return this.style;
		}

		/// <summary>
		/// The scale the text is drawn at.
		/// </summary>
		public float GetScale()
		{
			return this.GetScaleFactor();
		}

		/// <summary>
		/// A fixed-size font keeps its point size whatever the size of the gauge.
		/// </summary>
		public void SetFixedSize(bool value)
		{
			this.fixedSize = value;
		}

		public bool IsFixedSize()
		{
			return this.fixedSize;
		}

		protected override void DrawContent(IGraphicsEx graphics)
		{
			string text = this.style.Text2;
			if (string.IsNullOrEmpty(text))
				return;
			object state = graphics.Save();
			using (Matrix inverted = ShareUtils.CreateInvertedMatrix())
			{
				// The gauge's y axis points up; the text is turned back so it does not come out
				// upside down.
				graphics.MultiplyTransform(inverted, MatrixOrder.Prepend);
				GaugeFont gaugeFont = this.style.Font != null ? this.style.Font : GaugeFont.DefaultFont;
				SizeF box = this.style.Size;
				// The em size is taken from the measured box height so the text fills its box in
				// the node's units.
				float emSize = box.Height > 0f ? box.Height * 0.8f : 1f;
				using (Font font = new Font(gaugeFont.GdiFont.FontFamily, emSize, gaugeFont.FontStyle, GraphicsUnit.World))
				using (StringFormat format = new StringFormat())
				using (SolidBrush brush = new SolidBrush(this.style.TextColor))
				{
					format.Alignment = StringAlignment.Center;
					format.LineAlignment = StringAlignment.Center;
					graphics.DrawString(text, font, brush, 0f, 0f, format);
				}
			}
			graphics.Restore(state);
		}
	}
}
