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

		/// <summary>
		/// Writes a message with the exception that caused it (its text follows the message).
		/// </summary>
		public static void TraceEvent(TraceEventType eventType, Exception exception, string format, params object[] args)
		{
			string message;
			try
			{
				message = args == null || args.Length == 0 ? format : string.Format(format, args);
			}
			catch (FormatException)
			{
				message = format;
			}
			if (exception != null)
				message += Environment.NewLine + exception;
			source.TraceEvent(eventType, 0, message);
		}
	}
}
