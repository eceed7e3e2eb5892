namespace EvroLin.EvroLin.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Derives from EvroLinException, so a single catch of the base type also catches this one.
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

        /// <summary>
        /// Rebuilds the exception from serialized data.
        /// </summary>
        public EvroLinNotImplementedException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
