/*
 * Bit flags for highlight behaviour; CellPainter tests only On.
 */
using System;

namespace DravoTec.WinForms.Internal.Highlight
{
	[Flags]
	public enum HighlightModes
	{
		None = 0,
		On = 1,
		Dimmed = 2,
		Url = 4,
		/// <summary>
		/// Combines On, Dimmed and Url (1|2|4).
		/// </summary>
		StateMask = 7,
		Transition = 256,
		GlobalChange = 512,
		Immediate = 65536,
		UrlCheck = 65536
	}
}
