using System;
using System.IO;

namespace SELRONIA.SerialPort
{
	/// <summary>
	/// Abstract base class for serial port implementations.
	/// </summary>
	public abstract class SerialPortBase : IDisposable
	{
		#region Properties
		#region - BaudRate -
		/// <summary>
		/// Gets or sets the cur baud rate.
		/// </summary>
		/// <value>
		/// The cur baud rate.
		/// </value>
		public abstract int BaudRate { get; set; }
		#endregion
		#region - DataBits -
		/// <summary>
		/// Sets the data bits count.
		/// 
		/// Only write; does not obtain value from underlying device.
		/// </summary>
		/// <value>
		/// The data bits count.
		/// </value>
		public abstract int DataBits { set; }
		#endregion
		#region - StopBits -
		/// <summary>
		/// Gets or sets the stop bits count.
		/// </summary>
		/// <value>
		/// The stop bits count.
		/// </value>
		public abstract double StopBits { get; set; }
		#endregion
		#region - DtrEnable -
		/// <summary>
		/// Sets whether DTR line of serial port should be in enabled state.
		/// 
		/// Only write; does not obtain value from underlying device.
		/// </summary>
		/// <value>
		/// An indication whether DTR line should be enabled.
		/// </value>
		public abstract bool DtrEnable { set; }
		#endregion
		#region - RtsEnable -
		/// <summary>
		/// Sets whether RTS line of serial port should be in enabled state.
		/// 
		/// Only write; does not obtain value from underlying device.
		/// </summary>
		/// <value>
		/// An indication whether RTS line should be enabled.
		/// </value>
		public abstract bool RtsEnable { set; }
		#endregion
		#region - BaseStream -
		/// <summary>
		/// Underlying stream, which will be
		/// passed to protocol stack.
		/// </summary>
		/// <value>
		/// The base stream.
		/// </value>
		public abstract Stream BaseStream { get; }
		#endregion
		#endregion
		#region Methods
		#region - DiscardInBuffer -
		/// <summary>
		/// Discards data within underlying device's input
		/// buffer.
		/// </summary>
		public abstract void DiscardInBuffer();
		#endregion
		#region - Dispose -
		/// <summary>
		/// Closes and disposes underlying serial port.
		/// </summary>
		public abstract void Dispose();
		#endregion
		#endregion
	}
}
