using System;
using System.Drawing;

namespace SysaVo.WinForms.Internal.Vector
{
	/// <summary>
	/// The base of the brushes of a vector template (solid, gradient, tiled). A vector brush makes the GDI+ object a
	/// shape paints with: a <see cref="Brush"/> for the fill or a <see cref="Pen"/> for the stroke.
	/// </summary>
	public abstract class VectorBrush : XamlObject, IDisposable
	{
		/// <summary>
		/// Makes the object to paint <paramref name="shape"/> with.
		/// </summary>
		/// <param name="graphics">The surface painted on.</param>
		/// <param name="shape">The shape painted.</param>
		/// <param name="alpha">The opacity (0..1) the colors are multiplied by.</param>
		/// <param name="bounds">The bounds of the shape.</param>
		/// <param name="thickness">-1 for a fill <see cref="Brush"/>; otherwise the width of the <see cref="Pen"/> returned.</param>
		/// <param name="strokeAttributes">Caps, joins and miter limit of a pen, or null.</param>
		/// <param name="changedItem">Set when the object differs from the one returned last time.</param>
		/// <param name="shouldDispose">Set when the caller has to dispose the object after painting.</param>
		public abstract object CreateObject(IGraphicsEx graphics, Shape shape, float alpha, ref RectangleF bounds,
			float thickness, StrokeAttributes strokeAttributes, ref bool changedItem, ref bool shouldDispose);

		/// <summary>
		/// Releases the GDI+ objects the brush keeps between paints.
		/// </summary>
		public virtual void Dispose()
		{
		}

		/// <summary>
		/// Swaps the x and y coordinates of the brush, for an item painted lying down. Only gradients change.
		/// </summary>
		internal virtual void Transpose()
		{
		}

		/// <summary>
		/// Turns a value given to a Fill or Stroke property into a vector brush: a vector brush as is, a color or
		/// color text as a solid brush, a GDI+ solid brush or pen as a solid brush of its color. Other values give null.
		/// </summary>
		public static VectorBrush FromValue(object value)
		{
			if (value == null)
				return null;
			VectorBrush vb = value as VectorBrush;
			if (vb != null)
				return vb;
			if (value is Color)
				return new SolidColorBrush((Color)value);
			string text = value as string;
			if (text != null)
			{
				text = text.Trim();
				if (text.Length == 0 || text == "Transparent" || text == "None" || text == "{x:Null}")
					return null;
				return new SolidColorBrush(VectorUtils.ParseColor(text));
			}
			SolidBrush sb = value as SolidBrush;
			if (sb != null)
				return new SolidColorBrush(sb.Color);
			Pen pen = value as Pen;
			if (pen != null && pen.PenType == System.Drawing.Drawing2D.PenType.SolidColor)
				return new SolidColorBrush(pen.Color);
			return null;
		}
	}
}
