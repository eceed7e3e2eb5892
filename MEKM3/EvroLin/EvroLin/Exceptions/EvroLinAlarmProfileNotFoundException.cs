namespace EvroLin.EvroLin.Exceptions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Part of the EvroLinException family. Catch this type to handle a missing alarm profile
    /// separately from other failures.
    /// </summary>
    public class EvroLinAlarmProfileNotFoundException : EvroLinException
    {
        public EvroLinAlarmProfileNotFoundException()
        {
        }

        public EvroLinAlarmProfileNotFoundException(string message) : base(message)
        {
        }

        public EvroLinAlarmProfileNotFoundException(string message, Exception innerException) : base(message,
            innerException)
        {
        }

        public EvroLinAlarmProfileNotFoundException(SerializationInfo info, StreamingContext context) : base(info,
            context)
        {
        }
    }
}
