using System;
using System.Runtime.Serialization;

namespace EvroLin.EvroLin.Exceptions
{
	/// <summary>
	/// Derives from EvroLinException so one catch can cover every error of this layer.
	/// </summary>
	public class EvroLinAlarmProfileNotFoundException : EvroLinException
	{
		public EvroLinAlarmProfileNotFoundException()
		{
		}

		public EvroLinAlarmProfileNotFoundException(string message) : base(message)
		{
		}

		public EvroLinAlarmProfileNotFoundException(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// Serialization constructor, needed to rebuild the exception across serialization
		/// boundaries.
		/// </summary>
		public EvroLinAlarmProfileNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
