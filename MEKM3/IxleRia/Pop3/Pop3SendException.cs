/*
 * Declares a Pop3Exception subclass with three constructors; the parameterless one implicitly
 * calls the base type's parameterless constructor.
 */
using System;

namespace IxleRia.Pop3
{
    public class Pop3SendException : Pop3Exception
    {
        public Pop3SendException()
        {
        }

        public Pop3SendException(String message)
            : base(message)
        {
        }

        public Pop3SendException(String message, Exception ex)
            : base(message, ex)
        {
        }
    }
}
