/*
 * Defines another Pop3Exception subclass with the same three constructor forms, each forwarding
 * its arguments to the matching base constructor.
 */
using System;

namespace IxleRia.Pop3
{
    public class Pop3MissingBoundaryException : Pop3Exception
    {
        public Pop3MissingBoundaryException()
        {
        }

        public Pop3MissingBoundaryException(String message)
            : base(message)
        {
        }

        public Pop3MissingBoundaryException(String message, Exception ex)
            : base(message, ex)
        {
        }
    }
}
