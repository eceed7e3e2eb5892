/*
 * Wraps a TCP socket, a plain stream or a serial port's base stream behind one blocking read/write
 * interface, with timeouts in milliseconds. Read is the only transport-specific read: it turns
 * timeouts into ResponseTimeoutException and a closed peer into ConnectionClosedException.
 * ReadExact, ReadLine, WaitFor and ClearInBuffer build on Read by looping, catching those
 * exceptions and applying their own deadlines. WaitFor and ClearInBuffer temporarily change the
 * shared ReadTimeout and then restore it.
 */
using System;
using System.Net.Sockets;
using System.Text;
using SELRONIA.SerialPort;
using SELRONIA.Util.Logging;
using log4net;
using System.Reflection;
using System.IO;

namespace SELRONIA.Easykey.Hybrid
{
    public class StreamConnection : IStreamConnection
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected Encoding defaultEncoding = Encoding.ASCII;

        internal StreamConnection()
        { }

        public StreamConnection(Socket socket, Encoding encoding = null)
        {
            Stream = null;
            Socket = socket;
            SerialPort = null;

            try
            {
                // Disables Nagle's algorithm so short command frames go out at once. A failure
                // here is only logged, and the connection is still used.
                Socket.NoDelay = true;
            }
            catch (SocketException ex)
            {
                Log.Info("Error disabling nagle algorithm", ex);
            }

            Init(encoding);
        }

        public StreamConnection(Stream stream, Encoding encoding = null)
        {
            Stream = stream;
            Socket = null;
            SerialPort = null;
            Init(encoding);
        }


        public StreamConnection(SerialPortBase serialPort, Encoding encoding = null)
        {
            // Reads and writes use the port's BaseStream, and the SerialPort reference is used in
            // this class only by RtsEnable.
            Stream = serialPort.BaseStream;
            Socket = null;
            SerialPort = serialPort;
            Init(encoding);
        }

        #region Properties

        public Stream Stream { get; }

        public Socket Socket { get; }

        public virtual SerialPortBase SerialPort { get; }

        public int ReadTimeout { get; set; }

        #endregion
        
        public virtual void ClearInBuffer()
        {
            // Drains pending input with a 1 ms timeout until Read returns 0 or throws an
            // EasykeyIOException, then restores the previous timeout.
            var oldTimeout = ReadTimeout;
            ReadTimeout = 1;
            var buffer = new byte[1024];
            try
            {
                int read;
                do
                {
                    read = Read(buffer, 0, 1024);
                } while (read > 0);
            }
            catch (EasykeyIOException)
            {
                // ignored
            }

            ReadTimeout = oldTimeout;
        }

        public virtual int Read(byte[] buffer, int offset, int count)
        {
            if (Socket != null)
            {
                // Socket.Poll takes microseconds, hence ReadTimeout × 1000. If no data is readable
                // in time, that is a timeout; if the socket is readable but receives 0 bytes, the
                // peer has closed.
                bool poll = Socket.Poll(ReadTimeout * 1000, SelectMode.SelectRead);
                if (poll)
                {
                    int numberOfBytesRead;
                    try
                    {
                        numberOfBytesRead = Socket.Receive(
                            buffer, offset, count, SocketFlags.None);
                    }
                    catch (SocketException ex)
                    {
                        throw new ConnectionClosedException(ex);
                    }
                    if (numberOfBytesRead == 0)
                    {
                        throw new ConnectionClosedException();
                    }

                    return numberOfBytesRead;

                }
                else
                {
                    throw new ResponseTimeoutException();
                }
            }
            else
            {
                try
                {
                    // The timeout is set before every read because ReadTimeout may have changed
                    // since the last call. IO and timeout errors become ResponseTimeoutException,
                    // and other errors pass through unchanged.
                    Stream.ReadTimeout = ReadTimeout;
                    int readBytes = Stream.Read(buffer, offset, count);
                    return readBytes;
                }
                catch (Exception ex)
                {
                    if (ex is IOException || ex is TimeoutException)
                    {
                        throw new ResponseTimeoutException(ex);
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// Read exactly the given number of bytes
        /// </summary>
        /// <param name="buffer">Buffer to read into</param>
        /// <param name="offset">Offset in buffer</param>
        /// <param name="count">Number of bytes to read</param>
        public virtual void ReadExact(byte[] buffer, int offset, int count)
        {
            // The overall deadline is ReadTimeout ms from the start. A single Read can itself
            // block for up to ReadTimeout, so the total time can overrun the deadline by one read.
            DateTime start = DateTime.Now;
            DateTime stop = start.AddMilliseconds(ReadTimeout);
            int totalrecieved = 0;

            while (DateTime.Now < stop)
            {
                int received;
                try
                {
                    received = Read(buffer, offset + totalrecieved, count - totalrecieved);
                    // A zero-length read counts as a closed connection. Per-read timeouts are
                    // swallowed so the loop retries until the deadline, and both failure paths
                    // attach the bytes received so far.
                    if (received < 1)
                    {
                        throw new ConnectionClosedException();
                    }
                }
                catch (ResponseTimeoutException)
                {
                    // ignored
                    continue;
                }
                catch (ConnectionClosedException)
                {
                    throw new ConnectionClosedException()
                        .WithBuffer(buffer, offset, totalrecieved);
                }

                totalrecieved += received;
                if (Log.IsDebugEnabled)
                {
                    Log.DebugFormat("Read {0} bytes, buffer: {1}",
                                    received, LogHelper.BytesToHexString(buffer, offset, totalrecieved));
                }
                if (totalrecieved == count)
                {
                    return;
                }
            }
            throw new ResponseTimeoutException()
                .WithBuffer(buffer, offset, totalrecieved);
        }

        public virtual string ReadLine()
        {
            var sb = new StringBuilder();
            DateTime start = DateTime.Now;
            // Reads one byte at a time so nothing after the line break is consumed, and allows
            // twice ReadTimeout. Each byte is mapped straight to a char instead of going through
            // defaultEncoding.
            DateTime stop = start.AddMilliseconds(ReadTimeout * 2);

            while (DateTime.Now < stop)
            {
                var buffer = new byte[1];
                int read;
                try
                {
                    read = Read(buffer, 0, 1);
                }
                catch (EasykeyIOException)
                {
                    // Any read failure caught here ends the loop and is reported as a timeout that
                    // carries the partial line.
                    break;
                }


                // Either CR or LF ends a line, so a CR LF pair returns the text on this call and
                // an empty line on the next.
                if (buffer[0] == 10 || buffer[0] == 13) // linebreak
                {
                    return sb.ToString();
                }

                sb.Append((char)buffer[0]);
            }
            var dumpBuffer = Encoding.ASCII.GetBytes(sb.ToString());
            throw new ResponseTimeoutException().WithBuffer(dumpBuffer, 0, dumpBuffer.Length);
        }

        public virtual string ReadNextNonEmptyLine()
        {
            string line = String.Empty;
            // Skips the empty lines that CR LF endings produce; a ReadLine timeout still ends the
            // loop with an exception.
            while (line == String.Empty) // read lines until no more empty lines
            {
                line = ReadLine();
            }
            return line;
        }

        public virtual string WaitFor(string stringToWaitFor, int timeoutInMs = 2000, Encoding encoding = null)
        {
            Log.Debug("WaitFor " + stringToWaitFor);

            if (encoding == null)
                encoding = defaultEncoding;

            DateTime start = DateTime.Now;
            DateTime stop = start.AddMilliseconds(timeoutInMs);
            int oldTimeout = ReadTimeout;
            // Short 50 ms reads let the loop check the timeoutInMs deadline often, and the finally
            // block restores the caller's ReadTimeout.
            ReadTimeout = 50;
            try
            {
                var buffer = new byte[256];
                string alreadyRead = String.Empty;
                while (DateTime.Now < stop)
                {
                    int read;
                    try
                    {
                        read = Read(buffer, 0, buffer.Length);
                    }
                    catch (ResponseTimeoutException)
                    {
                        continue;
                    }
                    // Text accumulates across reads, so a match split over two chunks is still
                    // found. The whole accumulated text, including anything after the match, is
                    // returned.
                    alreadyRead += encoding.GetString(buffer, 0, read);
                    if (alreadyRead.Contains(stringToWaitFor))
                        return alreadyRead;
                }
                var dumpBuffer = encoding.GetBytes(alreadyRead);
                throw new ResponseTimeoutException().WithBuffer(dumpBuffer, 0, dumpBuffer.Length);
            }
            finally
            {
                ReadTimeout = oldTimeout;
            }
        }

        public virtual void Write(byte[] buffer, int offset, int count)
        {
            if (Log.IsDebugEnabled)
            {
                Log.DebugFormat("Write {0}", LogHelper.BytesToHexString(buffer, offset, count));
            }
            if (Socket != null)
            {
                try
                {
                    Socket.Send(buffer, offset, count, SocketFlags.None);
                }
                catch (SocketException ex)
                {
                    throw new ConnectionClosedException(ex);
                }
            }
            else
            {
                Stream.Write(buffer, offset, count);
                Stream.Flush();
            }
        }

        public virtual void WriteString(string p)
        {
            var buffer = defaultEncoding.GetBytes(p);
            Write(buffer, 0, buffer.Length);
        }

        public void WriteByte(byte b)
        {
            Write(new byte[] { b }, 0, 1);
        }

        /// <summary>
        /// Works only for connections created from a serial port; any other connection throws
        /// NotSupportedException.
        /// </summary>
        public bool RtsEnable
        {
            set
            {
                if (SerialPort == null)
                    throw new NotSupportedException();

                SerialPort.RtsEnable = value;
            }
        }

        public virtual void Dispose()
        {
            Log.Debug("Dispose / Closing connection");
            // For a serial connection this disposes the port's base stream, and the SerialPort
            // object itself is not touched here.
            Stream?.Dispose();
            Socket?.Close();
        }

        private void Init(Encoding encoding)
        {
            if (encoding != null)
                defaultEncoding = encoding;

            ReadTimeout = 1000;
        }

    }
}
