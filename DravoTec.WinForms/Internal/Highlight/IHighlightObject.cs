/*
 * Lets an object report whether it is the highlighted item for given context data.
 */
using DravoTec.WinForms.Adornments;

namespace DravoTec.WinForms.Internal.Highlight
{
	public interface IHighlightObject
	{
		bool IsHighlight(Chart chart, object contextData, HighlightEventArgs args);
	}
}
