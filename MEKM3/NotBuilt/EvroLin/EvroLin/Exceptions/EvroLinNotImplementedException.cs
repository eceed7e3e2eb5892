/*
 * Exception for a feature this layer does not provide; its four constructors only forward to
 * EvroLinException, so the message, inner exception and serialized state are kept just as the base
 * keeps them.
 */
using System;
using System.Runtime.Serialization;

namespace EvroLin.EvroLin.Exceptions
{
	/// <summary>
	/// Derives from EvroLinException, apart from System.NotImplementedException.
	/// </summary>
	public class EvroLinNotImplementedException : EvroLinException
	{
		public EvroLinNotImplementedException()
		{
		}

		public EvroLinNotImplementedException(string message) : base(message)
		{
		}

		public EvroLinNotImplementedException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public EvroLinNotImplementedException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
