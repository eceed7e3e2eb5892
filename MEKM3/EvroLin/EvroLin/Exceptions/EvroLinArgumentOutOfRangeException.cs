/*
 * Defines an EvroLinException subtype with no state of its own, whose four constructors only
 * forward their arguments to the base, so a handler for EvroLinException also catches it.
 */
namespace EvroLin.EvroLin.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    public class EvroLinArgumentOutOfRangeException : EvroLinException
    {
        public EvroLinArgumentOutOfRangeException()
        {
        }

        public EvroLinArgumentOutOfRangeException(string message) : base(message)
        {
        }

        public EvroLinArgumentOutOfRangeException(string message, Exception innerException) : base(message,
            innerException)
        {
        }

        public EvroLinArgumentOutOfRangeException(SerializationInfo info, StreamingContext context) : base(info,
            context)
        {
        }
    }
}
