/*
 * Base exception for this layer's errors; each constructor only forwards its arguments to
 * System.Exception, including the serialization constructor used to rebuild an instance.
 */
using System;
using System.Runtime.Serialization;

namespace EvroLin.EvroLin.Exceptions
{
	public class EvroLinException : Exception
	{
		public EvroLinException()
		{

		}

		public EvroLinException(string message) : base(message)
		{

		}

		public EvroLinException(string message, Exception innerException) : base(message, innerException)
		{

		}

		public EvroLinException(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
	}
}
