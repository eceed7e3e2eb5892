/*
 * Kinds of item a highlight state is queried for; CellPainter defaults to SeriesPoint.
 */
namespace DravoTec.WinForms.Internal.Highlight
{
	public enum HighlightType
	{
		Series,
		Point,
		SeriesPoint,
		Axis,
		AxisValue,
		AxisSection,
		AxisSectionText,
		Attributes,
		CustomGridLine,
		Pane,
		Unknown,
        SeriesOrPoint = 11,
        None = 12,
        NoHighlight = 13,
        Header = 14,
    }
}
