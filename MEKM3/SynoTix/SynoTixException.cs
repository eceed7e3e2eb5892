using System;

namespace SynoTix
    {
    /// <summary>
    /// Exception thrown by the SynoTix class library.
    /// </summary>
    public class SynoTixException : ApplicationException
        {
        public SynoTixException(string Message) :
            base(Message)
            {
            }

        /// <summary>
        /// Keeps the underlying error as InnerException so callers can still inspect the original
        /// cause.
        /// </summary>
        public SynoTixException(string Message, Exception InnerException) :
            base(Message, InnerException)
            {
            }
        }


    /// <summary>
    /// Exception thrown due to exception thrown when starting Excel
    /// </summary>
    public class SynoTixCannotStartException : SynoTixException
        {
        /// <summary>
        /// A catch for SynoTixException also catches this type, so its own catch clause must come
        /// first.
        /// </summary>
        public SynoTixCannotStartException(string Message) :
            base(Message)
            {
            }

        public SynoTixCannotStartException(string Message, Exception InnerException) :
            base(Message, InnerException)
            {
            }
        }


    /// <summary>
    /// Exception thrown when Excel not install
    /// </summary>
    public class SynoTixNotInstalledException : SynoTixException
        {
        /// <summary>
        /// Also a SynoTixException; catch it before the base type to handle this case separately.
        /// </summary>
        public SynoTixNotInstalledException(string Message) :
            base(Message)
            {
            }

        public SynoTixNotInstalledException(string Message, Exception InnerException) :
            base(Message, InnerException)
            {
            }
        }
    }
