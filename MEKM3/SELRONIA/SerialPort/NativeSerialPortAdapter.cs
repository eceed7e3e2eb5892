using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using log4net;

namespace SELRONIA.SerialPort
{
	/// <summary>
	/// Adapter from native .NET serial port implementation
	/// instance of <see cref="System.IO.Ports.SerialPort"/>
	/// to SELRONIA base class.
	/// </summary>
	public class NativeSerialPortAdapter : SerialPortBase
	{
		#region Fields
		/// <summary>
		/// Logger.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Native .NET serial port implementation instance.
		/// </summary>
		private System.IO.Ports.SerialPort impl;
		#endregion
		#region Constructors
		/// <summary>
		/// Instantiates .NET serial port class instance.
		/// </summary>
		/// <param name='serialPort'>
		/// The serial port.
		/// </param>
		public NativeSerialPortAdapter(System.IO.Ports.SerialPort serialPort)
		{
			// The adapter keeps the given port as is and later disposes it, so the caller should
			// not go on using or dispose it separately.
			impl = serialPort;
		}

		/// <summary>
		/// Instantiates .NET serial port class instance.
		/// </summary>
		/// <param name='portName'>
		/// Port name.
		/// </param>
		public NativeSerialPortAdapter(string portName)
		{
			impl = new System.IO.Ports.SerialPort(portName);
		}
		#endregion
		#region Properties
		#region - BaseStream -
		/// <summary>
		/// Underlying stream, will be passed to
		/// protocol stack.
		/// </summary>
		/// <value>
		/// The base stream.
		/// </value>
		public override Stream BaseStream
		{
			get
			{
				// Throws while the port is not open, because System.IO.Ports.SerialPort only
				// provides the stream while open.
				return impl.BaseStream;
			}
		}
		#endregion
		#region - BaudRate -
		/// <summary>
		/// Gets or sets the cur baud rate.
		/// </summary>
		/// <value>
		/// The cur baud rate.
		/// </value>
		public override int BaudRate
		{
			get
			{
				return impl.BaudRate;
			}
			set
			{
				// Logged before assigning, so the message also appears when the port rejects the
				// value and throws.
				log.Info("Changing baud rate to " + value);
				impl.BaudRate = value;
			}
		}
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
		public override int DataBits
		{
			set
			{
				impl.DataBits = value;
			}
		}
		#endregion
		#region - StopBits -
		/// <summary>
		/// Gets or sets the stop bits count.
		/// </summary>
		/// <value>
		/// The stop bits count.
		/// </value>
		public override double StopBits
		{
			get
			{
				// Each enum member maps to its numeric count, so a value read here can be written
				// back through the setter unchanged, e.g. OnePointFive reads as 1.5.
				switch (impl.StopBits)
				{
				case System.IO.Ports.StopBits.None:
					return 0;
				case System.IO.Ports.StopBits.One:
					return 1;
				case System.IO.Ports.StopBits.Two:
					return 2;
				case System.IO.Ports.StopBits.OnePointFive:
					return 1.5;
				default:
					throw new NotSupportedException();
				}
			}
			set
			{
				System.IO.Ports.StopBits stopBits;
				// Exact double comparison is used, so only the values 0, 1, 1.5 and 2 are
				// accepted; anything else, such as 1.4999, throws before the port is touched.
				if (value == 1)
					stopBits = System.IO.Ports.StopBits.One;
				else if (value == 2)
					stopBits = System.IO.Ports.StopBits.Two;
				else if (value == 1.5)
					stopBits = System.IO.Ports.StopBits.OnePointFive;
				else if (value == 0)
					stopBits = System.IO.Ports.StopBits.None;
				else
					throw new NotSupportedException("Stop bit count not supported: " + value);
				// Assigned only after a supported value has been chosen, so a rejected value
				// leaves the previous setting in place.
				impl.StopBits = stopBits;
			}
		}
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
		public override bool DtrEnable
		{
			set
			{
				log.Debug("DtrEnable = " + value);
				impl.DtrEnable = value;
			}
		}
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
		public override bool RtsEnable
		{
			set
			{
				log.Debug("RtsEnable = " + value);
				impl.RtsEnable = value;
			}
		}
		#endregion
		#endregion
		#region Methods
		#region - DiscardInBuffer -
		/// <summary>
		/// Discards data within underlying device's input
		/// buffer.
		/// </summary>
		public override void DiscardInBuffer()
		{
			impl.DiscardInBuffer();
		}
		#endregion
		#region - Dispose -
		/// <summary>
		/// Closes and disposes underlying serial port.
		/// </summary>
		public override void Dispose()
		{
			// Disposing closes the port, and later calls on this adapter then act on a closed
			// port.
			impl.Dispose();
		}
		#endregion
		#endregion
	}
}
