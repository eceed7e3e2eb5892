using System.Drawing;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// A control that shows text for the part under the pointer (e.g. a chart showing a tip for the point hovered):
	/// it gives the text, with its macros, of the part at a position.
	/// </summary>
	public interface IMacroExpander
	{
		/// <summary>
		/// The text to show for the part at <paramref name="point"/> (client coordinates), or null/empty when the part has
		/// none. <paramref name="expander"/> receives the handler that expands the macros the text holds (null when it holds
		/// none), <paramref name="part"/> the part found (null for none).
		/// </summary>
		string ExpandAt(Point point, out FormatStringExpander.MacroExpanderDelegate expander, out object part);

		/// <summary>
		/// Drops what the last <see cref="ExpandAt"/> kept (the part found and the state of its expansion).
		/// </summary>
		void Reset();

		/// <summary>
		/// True when <paramref name="part"/> is one whose text is shown highlighted (the part is still the one the text
		/// was made for).
		/// </summary>
		bool Matches(object part);

		/// <summary>
		/// True while the control shows texts for the parts under the pointer at all (e.g. tips are on).
		/// </summary>
		bool IsEnabled();
	}
}
