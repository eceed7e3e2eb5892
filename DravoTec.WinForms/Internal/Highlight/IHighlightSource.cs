/*
 * Lets a source report whether a mouse point hits a highlightable item on a chart.
 */
using System.Drawing;
using DravoTec.WinForms.Adornments;

namespace DravoTec.WinForms.Internal.Highlight
{
	public interface IHighlightSource
	{
		bool IsHighlight(Chart chart, Point ptMouse, HighlightEventArgs args);
	}
}
