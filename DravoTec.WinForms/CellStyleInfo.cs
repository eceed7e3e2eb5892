using System;
using System.Drawing;
using DravoTec.WinForms.Internal.Highlight;

namespace DravoTec.WinForms
{
	/// <summary>
	/// How highlighted cells of the data grid are painted: background brush, border pen, text
	/// colour and font, and whether dimmed cells get dimmed text. Filled by
	/// <see cref="HighlightDataGridAttributes.ApplyPaintState"/>; owns the brush, pen and any font
	/// it created.
	/// </summary>
	internal sealed class CellStyleInfo : IDisposable
	{
		internal readonly IHighlightManager manager;
		internal Brush backBrush;
		internal Pen borderPen;
		internal Color textColor;
		internal Font textFont;
		internal bool fontChanged;
		internal bool dimText;

		internal CellStyleInfo(IHighlightManager manager)
		{
			this.manager = manager;
		}

		/// <summary>The font of highlighted text.</summary>
		internal Font c
		{
			get { return textFont; }
			set { textFont = value; }
		}

		/// <summary>The colour of highlighted text.</summary>
		internal Color d
		{
			get { return textColor; }
		}

		/// <summary>The highlight manager deciding the state of each cell.</summary>
		internal IHighlightManager f
		{
			get { return manager; }
		}

		/// <summary>Whether dimmed cells draw dimmed text.</summary>
		internal bool g
		{
			get { return dimText; }
		}

		/// <summary>The background brush of highlighted cells.</summary>
		internal Brush bcc
		{
			get { return backBrush; }
		}

		/// <summary>The border pen of highlighted cells.</summary>
		internal Pen b
		{
			get { return borderPen; }
		}

		public void Dispose()
		{
			if (backBrush != null)
				backBrush.Dispose();
			if (borderPen != null)
				borderPen.Dispose();
			if (fontChanged && textFont != null)
				textFont.Dispose();
			backBrush = null;
			borderPen = null;
		}
	}
}
