/*
 * Declares a Pop3Exception subclass with no members beyond three constructors, so callers can
 * catch it apart from its base type.
 */
using System;

namespace IxleRia.Pop3
{
    public class Pop3ReceiveException : Pop3Exception
    {
        public Pop3ReceiveException()
        {
        }

        public Pop3ReceiveException(String message)
            : base(message)
        {
        }

        public Pop3ReceiveException(String message, Exception ex)
            : base(message, ex)
        {
        }
    }
}
