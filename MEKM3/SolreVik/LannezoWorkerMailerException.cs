/*
 * An ApplicationException subclass that carries a message and, optionally, the exception that
 * caused it.
 */
using System;

namespace SolreVik
{
    // Specific eMailer exception
    public class LannezoWorkerMailerException : ApplicationException
    {
        /// <summary>
        /// Leaves InnerException null.
        /// </summary>
        public LannezoWorkerMailerException(string message)
                                        : base(message)
        {
        }

        /// <summary>
        /// Keeps the cause as InnerException, preserving its stack trace.
        /// </summary>
        public LannezoWorkerMailerException(string message, Exception innerException)
                                        : base(message, innerException)
        {
        }
    }
}
