using System;

namespace MEKM3.Connect {
	/// <summary>
	/// Base class for all exceptions thrown in this namespace
	/// </summary>
	public class MekmConnectionException : System.ApplicationException {
	/// <summary>
	/// Every error in this namespace derives from this class, so catching MekmConnectionException
	/// handles all of them at once. Because it derives from ApplicationException, a handler for
	/// ApplicationException also catches them.
	/// </summary>
	public MekmConnectionException() { }
        public MekmConnectionException(string Message) : base(Message) { }
        /// <summary>
        /// Pass the underlying serial-port exception here so its type and stack trace stay
        /// reachable through InnerException.
        /// </summary>
        public MekmConnectionException(string Message, Exception innerException) : base(Message, innerException) { }
    }
    /// <summary>
	/// An exception that is raised when an non-recoverable error occurs in the open connection and it needs to be closed and re-opened
	/// </summary>
	public class MekmConnectionPortGoneException : MekmConnectionException {
	/// <summary>
	/// Retrying on the same open port cannot recover from this error; the connection must be closed
	/// and opened again.
	/// </summary>
	public MekmConnectionPortGoneException() { }
        public MekmConnectionPortGoneException(string Message) : base(Message) { }
        public MekmConnectionPortGoneException(string Message, Exception innerException) : base(Message, innerException) { }
    }

    /// <summary>
	/// An exception that is raised when a write to the comm port succeeds, but a flush to make sure the data 
	/// has been written fails.
	/// </summary>
	public class MekmConnectionFlushException : MekmConnectionException {
	/// <summary>
	/// The write has already returned before this is raised, so a blind retry of the whole write
	/// may send the same bytes twice.
	/// </summary>
	public MekmConnectionFlushException() { }
        public MekmConnectionFlushException(string Message) : base(Message) { }
        public MekmConnectionFlushException(string Message, Exception innerException) : base(Message, innerException) { }
    }

    /// <summary>
	/// An exception that is thrown when a read on the meter is attempted but the meter is currently not connected.
	/// </summary>
	public class MekmConnectionNotConnectedException : MekmConnectionException {
	public MekmConnectionNotConnectedException() { }
        public MekmConnectionNotConnectedException(string Message) : base(Message) { }
        public MekmConnectionNotConnectedException(string Message, Exception innerException) : base(Message, innerException) { }
    }

    /// <summary>
	/// An exception that is thrown when the connection to the MEKM is lost.
	/// </summary>
	public class MekmConnectionLostException : MekmConnectionException {
	public MekmConnectionLostException() { }
        public MekmConnectionLostException(string Message) : base(Message) { }
        public MekmConnectionLostException(string Message, Exception innerException) : base(Message, innerException) { }
    }

    /// <summary>
	/// An exception that is thrown when there is a hardware problem reading from the MEKM
	/// </summary>
	public class MekmConnectionReadException : MekmConnectionException {
	public MekmConnectionReadException() { }
        public MekmConnectionReadException(string Message) : base(Message) { }
        public MekmConnectionReadException(string Message, Exception innerException) : base(Message, innerException) { }
    }
    /// <summary>
	/// An exception that is thrown when there is a hardware problem writing to the MEKM
	/// </summary>
	public class MekmConnectionWriteException : MekmConnectionException {
	public MekmConnectionWriteException() { }
        public MekmConnectionWriteException(string Message) : base(Message) { }
        public MekmConnectionWriteException(string Message, Exception innerException) : base(Message, innerException) { }
    }
}
