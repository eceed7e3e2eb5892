using System;
using System.IO;
using System.Net.Sockets;
using SELRONIA.SerialPort;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// A byte line to a module (socket, stream or serial port): the members of StreamConnection.
    /// </summary>
    public interface IStreamConnection : IDisposable
    {
        Stream Stream { get; }

        Socket Socket { get; }

        SerialPortBase SerialPort { get; }

        int ReadTimeout { get; set; }

        bool RtsEnable { set; }

        void ClearInBuffer();

        int Read(byte[] buffer, int offset, int count);

        void ReadExact(byte[] buffer, int offset, int count);

        string ReadLine();

        string ReadNextNonEmptyLine();

        string WaitFor(string stringToWaitFor, int timeoutInMs = 2000, System.Text.Encoding encoding = null);

        void Write(byte[] buffer, int offset, int count);

        void WriteString(string p);

        void WriteByte(byte b);
    }
}
