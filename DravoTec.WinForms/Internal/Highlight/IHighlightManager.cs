/*
 * Contract for the object that follows mouse movement over highlight sources, tracks which item is
 * highlighted and reports a state for each item. It raises Highlighted events and can generate URL
 * events for hit-test elements. Its Mode decides whether grid painting consults highlight states
 * at all, through the On bit.
 */
using System.Drawing;
using DravoTec.WinForms.Adornments;

namespace DravoTec.WinForms.Internal.Highlight
{
	public delegate void HighlightEventHandler(object sender, HighlightEventArgs e);

	public interface IHighlightManager
	{
		bool Enabled { get; }

		void OnMouseMove(Point location, IHighlightSource source);

		void OnMouseLeave(IHighlightSource source);

		void OnMouseEnter(IHighlightSource source);

		void HighlightItem(object sender, HighlightEventArgs args);

		void Ignore(IHighlightSource source);

		void ClearHighlight(object sender);

		int Lock(int increment);

		void ApplyHighlight(AttributesBase result);

		IHitTestElement GetHitTestElement(HighlightEventArgs args);

		void GenerateEvent(HighlightEvent highlightEvent, IHitTestElement uiObject);

		HighlightModes Mode { get; }

		event HighlightEventHandler Highlighted;

		/// <summary>
		/// Queried per item while painting; the values acted on include Normal, Highlighted and
		/// Dimmed.
		/// </summary>
		HighlightState GetState(HighlightType itemType, object item);

		Highlightable CanHighlight(HighlightType itemType, object item);

		IHighlightResolver Resolver { get; }

		void ShowHighlightedObject(IHighlightObject highlightObject, bool locked);
	}
}
