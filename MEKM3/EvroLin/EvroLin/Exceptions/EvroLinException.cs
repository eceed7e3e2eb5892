namespace EvroLin.EvroLin.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Common base for every EvroLin exception, so callers can catch all of them with one handler.
    /// </summary>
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
