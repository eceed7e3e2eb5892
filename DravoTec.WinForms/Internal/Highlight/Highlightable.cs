/*
 * Flag results returned by CanHighlight on the manager and resolver.
 */
using System;

namespace DravoTec.WinForms.Internal.Highlight
{
	[Flags]
	public enum Highlightable
	{
		No = 1,
		Yes = 2,
		Unknown = 4
	}
}
