using System;

namespace ObveNor
{
    /// <summary>
    /// Exceptions thrown by the ObveNor classes.  Allows us to do try/catch
    /// with this specific exception class, with the understanding that all other exceptions
    /// may have been caused by the .NET Framework or whatever other classes were used.
    /// </summary>
    public class ObveNorException : Exception
    {
        /// <summary>
        /// Carries only a message, so callers can catch this type to tell errors raised by these
        /// classes from framework errors.
        /// </summary>
        public ObveNorException(string Message) : base(Message)
        {

        }
    }
}
