using System;
using System.IO.Ports;

using log4net;

using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.SerialPort;

namespace SELRONIA.Easykey.NetManager.Driver.Impl
{
    /// <summary>
    /// Driver implementation using a native serial port
    /// </summary>
    public class SerialDriver : AbstractSerialDriver
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        System.IO.Ports.SerialPort _serialPort;
        string _portName;

        /// <summary>
        /// Create a new serial driver instance
        /// </summary>
        /// <param name="mekmName">Name of this driver service</param>
        /// <param name="mekmId">Id of this driver service</param>
        /// <param name="portName">Name of the serial port (like "COM1")</param>
        public SerialDriver(string mekmName, Guid mekmId, string portName)
            : base(mekmName, mekmId, portName)
        {
            _portName = portName;

            // Only the settings are applied here. The port is opened in InternalStart and again
            // for each connection.
            _serialPort = new System.IO.Ports.SerialPort(portName);
            _serialPort.Parity = Parity.None;
            _serialPort.DataBits = 8;
            _serialPort.Handshake = Handshake.None;
            // don't reset the EPO driver
            _serialPort.RtsEnable = false;
            _serialPort.DtrEnable = false;
            _serialPort.ReadTimeout = 1000;
            _serialPort.WriteTimeout = 1000;
        }

        protected override void InternalStart()
        {
            try
            {
                // Opened and closed at once only to check that the port exists and is free; start
                // fails early if it is not. The finally closes it on success as well.
                _serialPort.Open();
            }
            catch (Exception e)
            {
                log.Error("Error starting driver", e);
                throw;
            }
            finally
            {
                _serialPort.Close();
            }

            base.InternalStart();
        }

        protected override SerialPortBase GetSerialPortImpl()
        {
            // Closing before reopening ensures each connection starts on a freshly opened port and
            // never finds it already open.
            if (_serialPort.IsOpen)
            {
                _serialPort.Close();
            }

            _serialPort.Open();
            return new NativeSerialPortAdapter(_serialPort);
        }
    }
}
