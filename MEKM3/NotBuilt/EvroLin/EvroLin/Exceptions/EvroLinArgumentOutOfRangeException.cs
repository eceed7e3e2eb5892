using System;
using System.Runtime.Serialization;

namespace EvroLin.EvroLin.Exceptions
{
	/// <summary>
	/// Derives from EvroLinException, so a base catch also receives it.
	/// </summary>
	public class EvroLinArgumentOutOfRangeException : EvroLinException
	{
		public EvroLinArgumentOutOfRangeException()
		{
		}

		public EvroLinArgumentOutOfRangeException(string message) : base(message)
		{
		}

		public EvroLinArgumentOutOfRangeException(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// Serialization constructor so the exception can be rebuilt after serialization.
		/// </summary>
		public EvroLinArgumentOutOfRangeException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
