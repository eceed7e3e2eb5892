using System;
using System.Linq;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using SELRONIA.Easykey;

using Easykey = SELRONIA.Easykey;
using System.Windows.Forms;
using System.Security.Cryptography;
using SELRONIA.Util.Logging;

namespace SELRONIA.Easykey.Hybrid
{
	/// <summary>
	/// General exception indicating any problems in the communication with the module.
	/// </summary>
	public abstract class EasykeyIOException : ApplicationException
	{
		public EasykeyIOException(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// Gets a buffer containing a copy of data related to the event that
		/// caused the exception.
		/// <para>
		/// This buffer can be used for further analysis about the actual cause
		/// of the exception. An example of this usage is to check for certain
		/// timings that may be caused by certain events.
		/// </para>
		/// </summary>
		public byte[] Buffer { get; private set; }

		/// <summary>
		/// Adds a copy of the given buffer to the Buffer property and returns
		/// itself to support "one-statement exception throws".
		/// </summary>
		/// <param name="buffer">The buffer containing the data of interest.</param>
		/// <param name="offset">The offset to start a copy from.</param>
		/// <param name="length">The length of the copy.</param>
		/// <returns>Itself to support "one-statement exception throws".</returns>
		public EasykeyIOException WithBuffer(byte[] buffer, int offset, int length)
		{
			// A length of zero or less stores no copy and does not throw, so Buffer stays null
			// rather than becoming an empty array. A second call replaces any earlier copy, and a
			// zero-length call clears it.
			if (length > 0)
			{
				this.Buffer = new byte[length];
				// Array.Copy throws if buffer is null or offset plus length runs past its end.
				// With offset 4 and length 3, Buffer holds buffer[4] through buffer[6].
				Array.Copy(buffer, offset, this.Buffer, 0, length);
			}
			else
			{
				this.Buffer = null;
			}

			// The return type is the base class, which still allows "throw new
			// X(...).WithBuffer(...)".
			return this;
		}

		public override string ToString()
		{
			// The hex dump is appended only when a copy was stored.
			return (base.ToString() + ((this.Buffer != null) ? ", Buffer: " + LogHelper.BytesToHexString(this.Buffer) : ""));
		}

	}

	public abstract class ModuleGoneException : EasykeyIOException
	{
		public ModuleGoneException(string message, Exception innerException = null) : base(message, innerException)
		{
		}
	}

	/// <summary>
	/// Derives from ModuleGoneException, so handlers for a vanished module also catch password
	/// failures.
	/// </summary>
	public abstract class SocketPasswordException : ModuleGoneException
	{
		public SocketPasswordException(string message, Exception innerException = null) : base(message, innerException)
		{
		}
	}

	/// <summary>
	/// Also a ModuleGoneException, so code catching that type treats a swapped module like a
	/// vanished one.
	/// </summary>
	public class ModuleChangedException : ModuleGoneException
	{
		/// <summary>
		/// Instantiates a new exception.
		/// </summary>
		public ModuleChangedException() : base("Module changed during order execution") { }

		/// <summary>
		/// Instantiates a new exception with a detail message.
		/// </summary>
		/// <param name="message">The detail message.</param>
		public ModuleChangedException(string message) : base(message) { }
	}

	/// <summary>
	/// Not a ModuleGoneException, so handlers for a vanished module do not catch module-reported
	/// errors.
	/// </summary>
	public class ModuleErrorException : EasykeyIOException
	{
		/// <summary>
		/// Instantiates a new exception.
		/// </summary>
		/// <param name="message">The detail message.</param>
		/// <param name="innerException">The cause.</param>
		public ModuleErrorException(string message, Exception innerException = null) : base(message, innerException) { }
	}

	/// <summary>
	/// An exception indicating that order execution has been stopped before the
	/// normal end of the order.
	/// </summary>
	public class OrderAbortedException : EasykeyIOException
	{
		/// <summary>
		/// Constructs an exception.
		/// </summary>
		public OrderAbortedException()
			: base("Order has been aborted.", null)
		{ }

		/// <summary>
		/// Constructs an exception indicating a specified reason for aborting the order.
		/// </summary>
		/// <param name="reason">The reason for aborting the order.</param>
		public OrderAbortedException(string reason)
			: base(reason, null)
		{ }

		/// <summary>
		/// Constructs an exception indicating a specified cause of the order being aborted.
		/// </summary>
		/// <param name="innerException">The cause</param>
		public OrderAbortedException(Exception innerException)
			: base("Order has been aborted.", innerException)
		{ }
	}

}
