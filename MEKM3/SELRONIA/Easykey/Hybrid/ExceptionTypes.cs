using System;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// Raised when the module rejects the socket password.
    /// </summary>
    public class SocketPasswordWrongException : SocketPasswordException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SocketPasswordWrongException"/> class.
        /// </summary>
        /// <param name="innerException">The inner exception.</param>
        public SocketPasswordWrongException(Exception innerException = null)
            : base("Socket password not accepted", innerException)
        {
        }
    }

    /// <summary>
    /// Raised when the module asks for a password but none is configured.
    /// </summary>
    public class SocketPasswordRequiredException : SocketPasswordException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SocketPasswordRequiredException"/> class.
        /// </summary>
        /// <param name="innerException">The inner exception.</param>
        public SocketPasswordRequiredException(Exception innerException = null)
            : base("Socket password required but not configured", innerException)
        {
        }
    }

    /// <summary>
    /// Raised in the opposite case: a password is configured but the module did not ask for one.
    /// </summary>
    public class NoSocketPasswortConfiguredException : SocketPasswordException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NoSocketPasswortConfiguredException"/> class.
        /// </summary>
        /// <param name="innerException">The inner exception.</param>
        public NoSocketPasswortConfiguredException(Exception innerException = null)
            : base("Socket password configured but not requested", innerException)
        {
        }
    }

    /// <summary>
    /// A timeout is handled like a lost module, not a module error.
    /// </summary>
    public class ResponseTimeoutException : ModuleGoneException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResponseTimeoutException"/> class.
        /// </summary>
        /// <param name="innerException">The inner exception.</param>
        public ResponseTimeoutException(Exception innerException = null)
            : base("Timeout", innerException)
        {
        }
    }

    /// <summary>
    /// ModuleErrorException subclasses mean the module answered, but with an error.
    /// </summary>
    public class CommandNotSupportedException : ModuleErrorException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommandNotSupportedException"/> class.
        /// </summary>
        /// <param name="innerException">The inner exception.</param>
        public CommandNotSupportedException(Exception innerException) : base("Command not supported", innerException)
        {
        }
    }

    /// <summary>
    /// The sub-module name becomes part of the message text.
    /// </summary>
    public class SubModuleNotRespondingException : ModuleErrorException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SubModuleNotRespondingException"/> class.
        /// </summary>
        /// <param name="subModuleName">Name of the sub module.</param>
        /// <param name="innerException">The inner exception.</param>
        public SubModuleNotRespondingException(string subModuleName, Exception innerException)
            : base("Sub module not responding: " + subModuleName, innerException)
        {
        }
    }

    /// <summary>
    /// The module answered an ACC command with NAK; there is no inner exception.
    /// </summary>
    public class AccNAKException : ModuleErrorException
    {
        public AccNAKException()
            : base("ACC NAK", null)
        {
        }
    }

    /// <summary>
    /// Hybrid answered with an "NAK" repsonse byte for an Easykey command.
    /// </summary>
    public class EasykeyProtocolException : ModuleErrorException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EasykeyProtocolException"/> class.
        /// </summary>
        /// <param name="type">The type of error</param>
        public EasykeyProtocolException(EasykeyProtocolExceptionType type) : base(type.ToString(), null)
        {
            // Kept so callers can branch on the kind of error without parsing the message.
            ExceptionType = type;
        }

        public EasykeyProtocolExceptionType ExceptionType { get; internal set; }
    }
}
