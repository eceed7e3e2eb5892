/*
 * Draws and measures one line of text for a vector shape. The text, font and color come from an
 * attached Title if there is one, and otherwise from attribute strings given to SetAttribute.
 * Paint and Measure pick the font the same way: they start from the Title's font, and a FontFamily
 * or FontSize attribute replaces it with a new font that keeps the Title font's name or size for
 * any part not overridden. Paint passes rich-text Titles to the Title's own painter and otherwise
 * draws the string with alignment taken from the shape. Fonts and brushes are disposed only when
 * this code created them.
 */
using System;
using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Internal.Vector;
using DravoTec.WinForms.Adornments;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using DravoTec.WinForms.Adornments.Internal;

namespace DravoTec.WinForms.Internal.Vector
{
	internal class TextShape : Shape
	{
		public TextShape()
			: base(Flags.None)
		{
		}

		/// <summary>
		/// Fills in defaults: a null family becomes Arial and a size of 0 becomes 12. So a FontSize
		/// of 20 with no Title gives 20pt Arial.
		/// </summary>
		private Font CreateFont(string fontFamily, float fontSize)
		{
			if (fontFamily == null)
			{
				fontFamily = "Arial";
			}
			// The check is for exactly zero, so a parsed FontSize of 0 also falls back to 12.
			if (fontSize == 0f)
			{
				fontSize = 12f;
			}
			return new Font(fontFamily, fontSize);
		}

		/// <summary>
		/// The text drawn when no Title is attached and no Text attribute has been set.
		/// </summary>
		private string textValue = "ABC";
		public override void Paint(IGraphicsEx graphics, ref RectangleF bounds, System.Drawing.Brush brush, System.Drawing.Pen pen, ShapePaintInfo paintInfo)
		{
			StringFormat stringFormat;
			StringAlignment alignment;
			StringAlignment lineAlignment;
			VerticalAlignment verticalAlignment;
			HorizontalAlignment horizontalAlignment;
			Rectangle rectangle;
			SeriesPainter painter;
			string fontFamily;
			float fontSize;
			Font font;
			bool fontCreated;
			string text;
			bool brushCreated;
			object currentObject;
			if (graphics == null)
			{
				return;
			}
			fontFamily = null;
			fontSize = 0f;
			font = null;
			fontCreated = false;
			text = this.textValue;
			brushCreated = false;
			currentObject = null;
			if (this.TitleElement != null)
			{
				// Rich text skips DrawString entirely. The bounds are cut down to whole numbers,
				// the Title is marked Selected, and the method returns before CurrentObject is
				// changed.
				if (this.TitleElement.RichText)
				{
					rectangle = new Rectangle((int)bounds.X, (int)bounds.Y, (int)bounds.Width, (int)bounds.Height);
					painter = new SeriesPainter(graphics);
					this.TitleElement.Paint(painter, null, ref rectangle, true, HighlightState.Normal);
					this.TitleElement.Flags |= ChartPartFlags.Selected;
					return;
				}
				font = this.TitleElement.Font;
				text = this.TitleElement.Text;
				if (brush == null)
				{
					brush = new SolidBrush(this.TitleElement.TextColor);
					brushCreated = true;
				}
				// An override of either the family or the size throws away the Title's font object
				// so that a new one is built. For example, FontSize 20 on a Title in Tahoma 9
				// gives Tahoma 20.
				if (this.familyName != null || this.emSize != 0f)
				{
					fontFamily = font.Name;
					fontSize = font.Size;
					font = null;
				}
				// CurrentObject points to the Title while drawing and is put back at the end,
				// behind the same Title check.
				currentObject = graphics.CurrentObject;
				graphics.CurrentObject = this.TitleElement;
			}
			else if (brush == null)
			{
				// Without a Title there is no color to fall back on, so a null brush means nothing
				// is drawn.
				return;
			}
			if (this.familyName != null)
			{
				fontFamily = this.familyName;
			}
			if (this.emSize != 0f)
			{
				fontSize = this.emSize;
			}
			if (font == null)
			{
				font = this.CreateFont(fontFamily, fontSize);
				fontCreated = true;
			}
			stringFormat = new StringFormat();
			lineAlignment = StringAlignment.Near;
			// These are only starting values; both switches below always overwrite them.
			alignment = StringAlignment.Far;
			verticalAlignment = base.VerticalAlignment;
			switch (verticalAlignment)
			{
				default:
				{
					lineAlignment = StringAlignment.Near;
					break;
				}
				case VerticalAlignment.Middle:
				{
					lineAlignment = StringAlignment.Center;
					break;
				}
				case VerticalAlignment.Bottom:
				{
					lineAlignment = StringAlignment.Far;
					break;
				}
			}
			horizontalAlignment = base.HorizontalAlignment;
			switch (horizontalAlignment)
			{
				// Any horizontal alignment other than Left or Middle draws flush to the far edge.
				default:
					alignment = StringAlignment.Far;
					break;
				case HorizontalAlignment.Left:
					alignment = StringAlignment.Near;
					break;
				case HorizontalAlignment.Middle:
					alignment = StringAlignment.Center;
					break;
			}
			stringFormat.Alignment = alignment;
			stringFormat.LineAlignment = lineAlignment;
			graphics.DrawString(text, font, brush, bounds, stringFormat);
			stringFormat.Dispose();
			if (fontCreated)
			{
				font.Dispose();
			}
			if (brushCreated)
			{
				brush.Dispose();
			}
			if (this.TitleElement != null)
			{
				graphics.CurrentObject = currentObject;
			}
		}

		public override SizeF Measure(IGraphicsEx graphics, SizeF size)
		{
			SizeF result;
			string fontFamily;
			float fontSize;
			Font font;
			bool fontCreated;
			string text;
			fontFamily = null;
			fontSize = 0f;
			font = null;
			fontCreated = false;
			text = this.textValue;
			if (this.TitleElement != null)
			{
				font = this.TitleElement.Font;
				text = this.TitleElement.Text;
				if (this.familyName != null || this.emSize != 0f)
				{
					fontFamily = font.Name;
					fontSize = font.Size;
					font = null;
				}
			}
			if (this.familyName != null)
			{
				fontFamily = this.familyName;
			}
			if (this.emSize != 0f)
			{
				fontSize = this.emSize;
			}
			if (font == null)
			{
				font = this.CreateFont(fontFamily, fontSize);
				fontCreated = true;
			}
			// With no graphics supplied, the text is measured on the Graphics of a temporary 8x8
			// bitmap, which is then disposed.
			if (graphics == null)
			{
				Bitmap bitmap = new Bitmap(8, 8);
				Graphics measureGraphics = Graphics.FromImage(bitmap);
				result = measureGraphics.MeasureString(text, font);
				measureGraphics.Dispose();
				bitmap.Dispose();
			}
			else
			{
				result = (graphics.MeasureString(text, font, 0, false));
			}
			// Adds Margin.Left + Margin.Width to the measured width and Margin.Top + Margin.Height
			// to the height.
			result = (result + new SizeF(base.Margin.Left + base.Margin.Width, base.Margin.Top + base.Margin.Height));
			if (fontCreated)
			{
				font.Dispose();
			}
			return result;
		}

		public override bool SetAttribute(string name, string value)
		{
			switch (name)
			{
				case "FontFamily":
					this.familyName = value;
					return true;
				case "Text":
					this.textValue = value;
					return true;
				case "FontSize":
					// float.Parse uses the current culture and throws on text that is not a
					// number.
					this.emSize = float.Parse(value);
					return true;
				case "Foreground":
					base.DisposeBrush(true);
					this.m_drawBrush = new SolidColorBrush(VectorUtils.ParseColor(value));
					return true;
			}
			// Any other attribute name is passed to the base ParseValue, and its result is
			// returned.
			return base.ParseValue(name, value);
		}

		/// <summary>
		/// When set, supplies the text, font and color and takes priority over textValue, though
		/// FontFamily and FontSize still override its font.
		/// </summary>
		internal Title TitleElement;
		private string familyName;
		private float emSize;
		internal IAdornmentHost AdornmentHost;
	}
}
