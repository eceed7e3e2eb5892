using System;
using System.Drawing;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
	/// <summary>
	/// The drawing state of one pass over the ticks of an axis: the tick mark style and pen, the
	/// grid lines, the label font and text format, and the background of the current axis
	/// section. Sections take a clone, change it and dispose of it.
	/// </summary>
	internal sealed class AxisPaintTarget : IDisposable
	{
		internal TickMark tickMark;
		internal Pen tickPen;
		internal Pen pen;
		internal Font font;
		internal DrawText text;
		internal Color backColor;
		internal bool hasBackColor;
		internal bool gridLines;
		internal bool paintGrid = true;
		internal bool disableSmoothing;
		internal bool isMajor;
		internal bool isInteractive;
		internal bool interlaced;
		internal Color interlacedColor;
		private bool ownsPen;

		/// <summary>Set up for painting the ticks and grid lines of <paramref name="grid"/>.</summary>
		internal void Initialize(SeriesPainter painter, GridLine grid, HighlightState highlight, bool isMainAxis)
		{
			a(painter, grid, grid.TickMark, isMainAxis, highlight);
		}

		/// <summary>Set up with an explicit tick mark style and highlight state.</summary>
		internal void a(SeriesPainter painter, GridLine grid, TickMark mark, bool isMainAxis, HighlightState highlight)
		{
			ReleasePen();
			tickMark = mark;
			gridLines = grid.Visible;
			paintGrid = grid.Visible;
			Color color = grid.Color;
			if (!color.IsEmpty && painter != null)
				color = painter.GetHighlightedColor(color, highlight);
			pen = grid.CreatePen(color);
			tickPen = pen;
			ownsPen = true;
			// Thin axis-aligned lines look sharper without anti-aliasing.
			disableSmoothing = grid.Width <= 1;
		}

		/// <summary>The pen of the grid lines.</summary>
		internal Pen GridPen
		{
			get { return tickPen; }
			set { tickPen = value; }
		}

		internal bool GridVisible
		{
			get { return gridLines; }
			set { gridLines = value; }
		}

		internal TickMark TickMark
		{
			get { return tickMark; }
			set { tickMark = value; }
		}

		internal Font Font
		{
			get { return font; }
			set { font = value; }
		}

		/// <summary>Format and colour of the labels.</summary>
		internal DrawText Text
		{
			get { return text; }
			set { text = value; }
		}

		/// <summary>Same object as <see cref="Text"/>.</summary>
		internal DrawText textFormat
		{
			get { return text; }
			set { text = value; }
		}

		internal bool Interlaced
		{
			get { return interlaced; }
			set { interlaced = value; }
		}

		internal Color InterlacedColor
		{
			get { return interlacedColor; }
			set { interlacedColor = value; }
		}

		/// <summary>Alias of <see cref="disableSmoothing"/>.</summary>
		internal bool i
		{
			get { return disableSmoothing; }
			set { disableSmoothing = value; }
		}

		/// <summary>A copy sharing the pens, font and text format (the copy does not own them).</summary>
		internal AxisPaintTarget Clone()
		{
			AxisPaintTarget copy = (AxisPaintTarget)MemberwiseClone();
			copy.ownsPen = false;
			return copy;
		}

		private void ReleasePen()
		{
			if (ownsPen && pen != null)
				pen.Dispose();
			pen = null;
			ownsPen = false;
		}

		public void Dispose()
		{
			ReleasePen();
		}
	}
}
