/*
 * Answers per-item highlight state and eligibility, with the same signatures as the manager's
 * GetState and CanHighlight.
 */
namespace DravoTec.WinForms.Internal.Highlight
{
    public interface IHighlightResolver
    {
        HighlightState GetState(HighlightType itemType, object item);

        Highlightable CanHighlight(HighlightType itemType, object item);

        HighlightingEventArgs GetHighlightingEventArgs();

        bool OnKey();
    }
}
