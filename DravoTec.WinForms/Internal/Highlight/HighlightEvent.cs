/*
 * Names the two URL-related events passed to GenerateEvent.
 */
namespace DravoTec.WinForms.Internal.Highlight
{
	public enum HighlightEvent
	{
		Url,
		UrlStatus
	}
}
