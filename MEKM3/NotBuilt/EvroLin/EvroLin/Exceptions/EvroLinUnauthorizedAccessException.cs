/*
 * Exception for a denied operation in this layer; every constructor passes its arguments straight
 * to EvroLinException, so a handler catching the base type sees the same message and inner
 * exception.
 */
using System;
using System.Runtime.Serialization;

namespace EvroLin.EvroLin.Exceptions
{
	/// <summary>
	/// Derives from EvroLinException, apart from System.UnauthorizedAccessException.
	/// </summary>
	public class EvroLinUnauthorizedAccessException : EvroLinException
	{
		public EvroLinUnauthorizedAccessException()
		{
		}

		public EvroLinUnauthorizedAccessException(string message) : base(message)
		{
		}

		public EvroLinUnauthorizedAccessException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public EvroLinUnauthorizedAccessException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
