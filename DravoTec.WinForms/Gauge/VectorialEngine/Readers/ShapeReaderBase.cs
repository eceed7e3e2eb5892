using System;
using System.Drawing;
using System.Globalization;
using System.Xml;
using DravoTec.WinForms.Gauge.VectorialEngine.Serialization;

namespace DravoTec.WinForms.Gauge.VectorialEngine.Readers
{
	/// <summary>
	/// Base of the readers of the SVG shape elements (path, polygon, rectangle). A reader fills
	/// the state of one shape from the element's attributes; the attributes every shape shares
	/// (fill, stroke, opacity, visibility) are read here, with what the enclosing groups give.
	/// </summary>
	internal abstract class ShapeReaderBase
	{
		/// <summary>
		/// The state the reader fills.
		/// </summary>
		protected abstract VectorialShapeState GetState();

		/// <summary>
		/// Reads the element the reader stands on.
		/// </summary>
		public abstract void ReadElement(XmlReader reader, GroupInfo group);

		/// <summary>
		/// The shape read.
		/// </summary>
		public VectorialShapeState Shape
		{
			get { return this.GetState(); }
		}

		/// <summary>
		/// Reads an attribute shared by all shapes. A fill given as url(#id) names a gradient
		/// brush; "none" leaves the shape unfilled.
		/// </summary>
		protected void ReadAttribute(string name, string value, GroupInfo group)
		{
			VectorialShapeState state = this.GetState();
			switch (name)
			{
				case "id":
					state.SetId(value);
					break;
				case "fill":
					ReadPaint(state, value);
					break;
				case "opacity":
				case "fill-opacity":
					state.SetOpacity(new Opacity(ParseNumber(value) * Opacity.ToSingle(group.Opacity())));
					break;
				case "stroke":
					if (value != "none")
						state.SetPen(new OutlineStyle(ParseColor(value), 1f));
					break;
				case "visibility":
				case "display":
					state.Visible = value != "hidden" && value != "none";
					break;
				case "style":
					foreach (string declaration in value.Split(';'))
					{
						int colon = declaration.IndexOf(':');
						if (colon > 0)
							this.ReadAttribute(declaration.Substring(0, colon).Trim(), declaration.Substring(colon + 1).Trim(), group);
					}
					break;
			}
		}

		private static void ReadPaint(VectorialShapeState state, string value)
		{
			if (value == "none")
			{
				state.Visible = false;
				return;
			}
			if (value.StartsWith("url(#", StringComparison.Ordinal) && value.EndsWith(")", StringComparison.Ordinal))
			{
				state.SetBrushName(value.Substring(5, value.Length - 6));
				return;
			}
			state.SetColor(ParseColor(value));
		}

		internal static float ParseNumber(string value)
		{
			return float.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Reads #rgb, #rrggbb, rgb(r,g,b) or a named color.
		/// </summary>
		internal static Color ParseColor(string value)
		{
			value = value.Trim();
			if (value.StartsWith("#", StringComparison.Ordinal))
			{
				string hex = value.Substring(1);
				if (hex.Length == 3)
					hex = new string(new char[] { hex[0], hex[0], hex[1], hex[1], hex[2], hex[2] });
				int rgb = int.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
				return Color.FromArgb(255, (rgb >> 16) & 0xFF, (rgb >> 8) & 0xFF, rgb & 0xFF);
			}
			if (value.StartsWith("rgb(", StringComparison.Ordinal) && value.EndsWith(")", StringComparison.Ordinal))
			{
				string[] parts = value.Substring(4, value.Length - 5).Split(',');
				return Color.FromArgb(255, int.Parse(parts[0].Trim(), CultureInfo.InvariantCulture), int.Parse(parts[1].Trim(), CultureInfo.InvariantCulture), int.Parse(parts[2].Trim(), CultureInfo.InvariantCulture));
			}
			return Color.FromName(value);
		}
	}
}
