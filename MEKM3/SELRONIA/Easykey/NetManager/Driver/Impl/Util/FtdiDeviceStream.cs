/*
 * Adapts an open FTDI handle to a read/write Stream that cannot seek, so connection code can use
 * it like any other stream. Read and write timeouts are stored together and sent to the device as
 * a pair whenever either one changes.
 */
using System;
using System.IO;
using FTD2XX_NET;
using log4net;

namespace SELRONIA.Easykey.NetManager.Driver.Impl.Util
{
    /// <summary>
    /// Stream implementation for FTDI devices
    /// </summary>
    internal class FtdiDeviceStream : Stream
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private FTDI _ftdiDevice;
        /// <summary>
        /// Both timeouts start at 0, and each setter sends both stored values. Setting only
        /// ReadTimeout = 1000 therefore also applies a write timeout of 0.
        /// </summary>
        uint _readTimeout;
        uint _writeTimeout;

        public FtdiDeviceStream(FTDI ftdiDevice)
        {
            _ftdiDevice = ftdiDevice;
        }

        public override bool CanRead { get { return true; } }

        public override bool CanSeek { get { return false; } }

        public override bool CanTimeout { get { return true; } }

        public override bool CanWrite { get { return true; } }

        /// <summary>
        /// Does nothing; each Write is handed to the device straight away.
        /// </summary>
        public override void Flush()
        {
        }

        public override long Length
        {
            get { throw new NotSupportedException(); }
        }

        public override long Position
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public override int ReadTimeout
        {
            get { return (int)_readTimeout; }
            set
            {
                // A negative value wraps when cast, so -1 (Timeout.Infinite) is stored as
                // 4294967295.
                _readTimeout = (uint)value;
                ApplyTimeouts();
            }
        }

        public override int WriteTimeout
        {
            get { return (int)_writeTimeout; }
            set
            {
                _writeTimeout = (uint)value;
                ApplyTimeouts();
            }
        }

        private void ApplyTimeouts()
        {
            FTDI.FT_STATUS ftStatus = _ftdiDevice.SetTimeouts(_readTimeout, _writeTimeout);
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                throw new InvalidOperationException("Failed to set timeouts (error " + ftStatus + ")");
            }
        }

        /// <summary>
        /// Returns the bytes the device delivered within the read timeout, up to count. An FT_OK
        /// read with zero bytes throws TimeoutException. Any other status returns 0, which Stream
        /// callers read as end of stream.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            uint numBytesTransferred = 0;
            // workaround for bug in FTDI library / driver: if target buffer already is a byte[], then the device
            // returns FT_IO_ERROR and the buffer contents are randomly filled with data. So our
            // workaround is to use our own byte array, and then transfer to the real byte buffer
            var myBuffer = new byte[count];
            FTDI.FT_STATUS ftStatus = _ftdiDevice.Read(myBuffer, (uint)count, ref numBytesTransferred);

            if (ftStatus == FTDI.FT_STATUS.FT_OK)
            {
                if (numBytesTransferred == 0)
                {
                    throw new TimeoutException();
                }

                // Only the bytes actually received are copied, placed at the caller's offset.
                Array.Copy(myBuffer, 0, buffer, offset, numBytesTransferred);
                return (int)numBytesTransferred;
            }
            else
            {
                Log.DebugFormat("Error in read, status {0}", ftStatus.ToString());
                return 0;
            }
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            // The slice is copied into its own array so that the caller's offset is honoured; the
            // device write takes the data from the start of the array it is given.
            var subBuffer = new byte[count];
            Array.Copy(buffer, offset, subBuffer, 0, count);


            uint bytesTransferred = 0;
            var status = _ftdiDevice.Write(subBuffer, count, ref bytesTransferred);
            if (status != FTDI.FT_STATUS.FT_OK)
            {
                Log.DebugFormat("Error in write, status {0}", status.ToString());
                throw new IOException("Write error: " + status);
            }

            // A partial write throws instead of retrying the rest.
            if (bytesTransferred != count)
            {
                throw new IOException("Write not finished");
            }
        }
    }
}
