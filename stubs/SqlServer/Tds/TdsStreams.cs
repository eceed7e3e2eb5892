// Stand-in for Microsoft SQL Server: reading a TDS message of the client and writing the server's
// response in packets (type 0x04, 8-byte header, EOM on the last) of the negotiated packet size.
using System;
using System.IO;
using System.Text;

namespace SqlServer
{
    /// <summary>Reads the fields of a whole client message (all its packets joined).</summary>
    internal sealed class TdsReader
    {
        private readonly byte[] data;
        public int Position;

        public TdsReader(byte[] data)
        {
            this.data = data;
        }

        public bool AtEnd => Position >= data.Length;

        public byte Peek() => data[Position];

        public byte Byte() => data[Position++];

        public int UShort()
        {
            int v = data[Position] | data[Position + 1] << 8;
            Position += 2;
            return v;
        }

        public int Int()
        {
            int v = BitConverter.ToInt32(data, Position);
            Position += 4;
            return v;
        }

        public long Long()
        {
            long v = BitConverter.ToInt64(data, Position);
            Position += 8;
            return v;
        }

        public byte[] Bytes(int count)
        {
            if (count < 0 || Position + count > data.Length)
            {
                throw new InvalidDataException("TDS message too short");
            }
            byte[] b = new byte[count];
            Buffer.BlockCopy(data, Position, b, 0, count);
            Position += count;
            return b;
        }

        public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

        public string BVarChar() => Unicode(Byte());

        public string UsVarChar() => Unicode(UShort());

        public string Rest() => Unicode((data.Length - Position) / 2);

        /// <summary>Skips ALL_HEADERS (transaction descriptor, outstanding requests) of a batch, RPC or TM request.</summary>
        public void SkipAllHeaders()
        {
            if (data.Length - Position < 4)
            {
                return;
            }
            int total = BitConverter.ToInt32(data, Position);
            if (total >= 4 && total <= data.Length - Position)
            {
                Position += total;
            }
        }
    }

    /// <summary>Writes the server's response: tokens into packets, sent as they fill.</summary>
    internal sealed class TdsWriter
    {
        private readonly Stream stream;
        private readonly ushort spid;
        private byte[] buffer = new byte[4096];
        private int position = 8;
        private byte packetId = 1;

        public TdsWriter(Stream stream, ushort spid)
        {
            this.stream = stream;
            this.spid = spid;
        }

        /// <summary>True once a write to the client failed (the connection is gone).</summary>
        public bool Broken { get; private set; }

        public int PacketSize
        {
            get { return buffer.Length; }
            set { buffer = new byte[Math.Max(512, Math.Min(32767, value))]; position = 8; }
        }

        public void Byte(byte b)
        {
            if (position == buffer.Length)
            {
                Send(false);
            }
            buffer[position++] = b;
        }

        public void Bytes(byte[] data) => Bytes(data, 0, data.Length);

        public void Bytes(byte[] data, int offset, int count)
        {
            while (count > 0)
            {
                if (position == buffer.Length)
                {
                    Send(false);
                }
                int n = Math.Min(count, buffer.Length - position);
                Buffer.BlockCopy(data, offset, buffer, position, n);
                position += n;
                offset += n;
                count -= n;
            }
        }

        public void UShort(int v)
        {
            Byte((byte)v);
            Byte((byte)(v >> 8));
        }

        public void Int(int v)
        {
            UShort(v);
            UShort(v >> 16);
        }

        public void Long(long v)
        {
            Int((int)v);
            Int((int)(v >> 32));
        }

        public void Unicode(string s) => Bytes(Encoding.Unicode.GetBytes(s));

        public void BVarChar(string s)
        {
            s = Limit(s, 255);
            Byte((byte)s.Length);
            Unicode(s);
        }

        public void UsVarChar(string s)
        {
            s = Limit(s, 65535);
            UShort(s.Length);
            Unicode(s);
        }

        public static string Limit(string s, int max) => s == null ? "" : s.Length > max ? s.Substring(0, max) : s;

        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
        public void Done(byte token, int status, int curCmd, long rowCount)
        {
            Byte(token);
            UShort(status);
            UShort(curCmd);
            Long(rowCount);
        }

        /// <summary>ENVCHANGE with B_VARCHAR values (database 1, language 2, packet size 4).</summary>
        public void EnvChange(byte type, string newValue, string oldValue)
        {
            newValue = Limit(newValue, 255);
            oldValue = Limit(oldValue, 255);
            Byte(0xE3);
            UShort(3 + 2 * (newValue.Length + oldValue.Length));
            Byte(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        /// <summary>ENVCHANGE with B_VARBYTE values (collation 7, transaction 8/9/10).</summary>
        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3);
            UShort(3 + newValue.Length + oldValue.Length);
            Byte(type);
            Byte((byte)newValue.Length);
            Bytes(newValue);
            Byte((byte)oldValue.Length);
            Bytes(oldValue);
        }

        /// <summary>ERROR (0xAA) or INFO (0xAB).</summary>
        public void Message(byte token, int number, byte state, byte errorClass, string message, string procName)
        {
            message = Limit(message, 4000);
            string server = Limit(Environment.MachineName, 128);
            procName = Limit(procName, 128);
            Byte(token);
            UShort(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 2 * procName.Length + 4);
            Int(number);
            Byte(state);
            Byte(errorClass);
            UsVarChar(message);
            BVarChar(server);
            BVarChar(procName);
            Int(1);
        }

        /// <summary>Sends what is buffered as the last packet of the message.</summary>
        public void Flush() => Send(true);

        private void Send(bool last)
        {
            buffer[0] = 0x04;
            buffer[1] = (byte)(last ? 1 : 0);
            buffer[2] = (byte)(position >> 8);
            buffer[3] = (byte)position;
            buffer[4] = (byte)(spid >> 8);
            buffer[5] = (byte)spid;
            buffer[6] = packetId++;
            buffer[7] = 0;
            int count = position;
            position = 8;
            try
            {
                stream.Write(buffer, 0, count);
            }
            catch (Exception)
            {
                Broken = true;
                throw;
            }
        }
    }
}
