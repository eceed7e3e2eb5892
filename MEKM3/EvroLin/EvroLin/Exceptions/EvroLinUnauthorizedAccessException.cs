/*
 * Defines an EvroLinException subtype with no state of its own, whose four constructors only
 * forward their arguments to the base, so one catch of EvroLinException covers it too.
 */
namespace EvroLin.EvroLin.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    public class EvroLinUnauthorizedAccessException : EvroLinException
    {
        public EvroLinUnauthorizedAccessException()
        {
        }

        public EvroLinUnauthorizedAccessException(string message) : base(message)
        {
        }

        public EvroLinUnauthorizedAccessException(string message, Exception innerException) : base(message,
            innerException)
        {
        }

        public EvroLinUnauthorizedAccessException(SerializationInfo info, StreamingContext context) : base(info,
            context)
        {
        }
    }
}
