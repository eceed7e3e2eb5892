/*
 * Implements SerialPortBase on an open FTDI handle. Data bits and stop bits are cached because the
 * device sets them in one call, together with a parity that is always none. Property setters send
 * changes straight to the device through CheckFtdiReturnCode, and the cached value is updated only
 * after the device accepts it.
 */
using System;
using System.IO;
using FTD2XX_NET;
using log4net;

namespace SELRONIA.Easykey.NetManager.Driver.Impl.Util
{
    /// <summary>
    /// Implementation of SerialPortBase for FTDI devices
    /// </summary>
    internal class FtdiSerialPort : SELRONIA.SerialPort.SerialPortBase
    {
        private FTDI _ftdiDevice;
        private int _baudrate;
        /// <summary>
        /// These defaults are used as the partner value when only one of data bits or stop bits has
        /// been set.
        /// </summary>
        private int _databits = 8;
        private double _stopbits = 1;

        public FtdiSerialPort(FTDI device)
        {
            _ftdiDevice = device;
        }

        /// <summary>
        /// For example, setting StopBits = 2 while _databits is 8 sends 8 data bits, 2 stop bits
        /// and no parity. Only 1 or 2 stop bits and 7 or 8 data bits are accepted; other values,
        /// such as 1.5, throw NotSupportedException before the device is touched.
        /// </summary>
        private void ApplyDataCharacteristics(int newDataBits, double newStopBits)
        {
            byte stopbits;
            if (newStopBits == 1)
            {
                stopbits = FTDI.FT_STOP_BITS.FT_STOP_BITS_1;
            }
            else if (newStopBits == 2)
            {
                stopbits = FTDI.FT_STOP_BITS.FT_STOP_BITS_2;
            }
            else
            {
                throw new NotSupportedException();
            }

            byte databits;
            switch (newDataBits)
            {
                case 7:
                    databits = FTDI.FT_DATA_BITS.FT_BITS_7;
                    break;

                case 8:
                    databits = FTDI.FT_DATA_BITS.FT_BITS_8;
                    break;

                default:
                    throw new NotSupportedException();
            }

            CheckFtdiReturnCode(_ftdiDevice.SetDataCharacteristics(databits, stopbits, FTDI.FT_PARITY.FT_PARITY_NONE));

            _databits = newDataBits;
            _stopbits = newStopBits;
        }

        public override Stream BaseStream
        {
            // Every get returns a new stream whose stored timeouts start at 0.
            get { return new FtdiDeviceStream(_ftdiDevice); }
        }

        public override void DiscardInBuffer()
        {
            CheckFtdiReturnCode(_ftdiDevice.Purge(FTDI.FT_PURGE.FT_PURGE_RX));
        }

        /// <summary>
        /// Closes the shared device handle that SerialFtdiDriver opened.
        /// </summary>
        public override void Dispose()
        {
            _ftdiDevice.Close();
        }

        private static void CheckFtdiReturnCode(FTDI.FT_STATUS ftStatus)
        {
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                throw new InvalidOperationException("Error while calling FTDI API (error " + ftStatus + ")");
            }
        }

        /// <summary>
        /// The getter returns the last value set, which is 0 until a value is set; it is not read
        /// back from the device.
        /// </summary>
        public override int BaudRate
        {
            get { return _baudrate; }
            set
            {
                CheckFtdiReturnCode(_ftdiDevice.SetBaudRate((uint)value));
                _baudrate = value;
            }
        }

        public override int DataBits
        {
            set
            {
                ApplyDataCharacteristics(value, _stopbits);
            }
        }

        public override double StopBits
        {
            get
            {
                return _stopbits;
            }
            set
            {
                ApplyDataCharacteristics(_databits, value);
            }
        }

        public override bool DtrEnable
        {
            set
            {
                CheckFtdiReturnCode(_ftdiDevice.SetDTR(value));
            }
        }

        public override bool RtsEnable
        {
            set
            {
                CheckFtdiReturnCode(_ftdiDevice.SetRTS(value));
            }
        }
    }
}
