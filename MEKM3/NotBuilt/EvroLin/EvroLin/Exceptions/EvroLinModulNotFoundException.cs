using System;
using System.Runtime.Serialization;

namespace EvroLin.EvroLin.Exceptions
{
	/// <summary>
	/// Derives from EvroLinException, so a handler for the base also takes it.
	/// </summary>
	public class EvroLinModulNotFoundException : EvroLinException
	{
		public EvroLinModulNotFoundException()
		{
		}

		public EvroLinModulNotFoundException(string message) : base(message)
		{
		}

		public EvroLinModulNotFoundException(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// Serialization constructor for rebuilding after serialization.
		/// </summary>
		public EvroLinModulNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
