using System;
using System.Diagnostics;

namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// Writes the library's diagnostic messages to the trace source "SysaVo.WinForms".
	/// </summary>
	public static class TraceManager
	{
		private static readonly TraceSource source = new TraceSource("SysaVo.WinForms", SourceLevels.Warning);

		public static void TraceEvent(TraceEventType eventType, string format, params object[] args)
		{
			try
			{
				source.TraceEvent(eventType, 0, format, args);
			}
			catch (FormatException)
			{
				source.TraceEvent(eventType, 0, format);
			}
		}
	}
}
