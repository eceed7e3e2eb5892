/*
 * Declares an exception type deriving from Pop3Exception, with empty, message-only and
 * message-plus-inner-exception constructors.
 */
using System;

namespace IxleRia.Pop3
{
    public class Pop3MessageException : Pop3Exception
    {
        public Pop3MessageException()
        {
        }

        public Pop3MessageException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Passes both arguments unchanged to the base constructor.
        /// </summary>
        public Pop3MessageException(String message, Exception ex)
            : base(message, ex)
        {
        }
    }
}
