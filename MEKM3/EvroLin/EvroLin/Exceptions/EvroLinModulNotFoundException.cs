namespace EvroLin.EvroLin.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Derives from EvroLinException rather than a framework exception, so only handlers for the
    /// Mekm family see it.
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

        public EvroLinModulNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
