/*
 * Exception type that only passes a message and an inner exception to its base class.
 */
using System;

namespace MEKM3
{
    public class MekmGlobalHttpException : Exception
    {
        public MekmGlobalHttpException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }
}
