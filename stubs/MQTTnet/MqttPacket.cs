// Stand-in for MQTTnet 3.x: reading and writing MQTT 3.1.1 packets (fixed header, remaining
// length, strings and packet ids) for the broker.
using System;
using System.IO;
using System.Text;

namespace MQTTnet.Server
{
    internal class MqttPacket
    {
        public const int Connect = 1, Publish = 3, PubAck = 4, PubRec = 5, PubRel = 6, PubComp = 7,
            Subscribe = 8, Unsubscribe = 10, PingReq = 12, Disconnect = 14;

        public int Type { get; private set; }
        public int Flags { get; private set; }
        public byte[] Body { get; private set; }

        /// <summary>The next packet of the stream, or null at its end.</summary>
        public static MqttPacket Read(Stream stream)
        {
            int header = stream.ReadByte();
            if (header < 0)
                return null;
            int length = 0, multiplier = 1;
            for (int i = 0; ; i++)
            {
                int b = stream.ReadByte();
                if (b < 0)
                    throw new EndOfStreamException();
                length += (b & 0x7F) * multiplier;
                if ((b & 0x80) == 0)
                    break;
                if (i == 3)
                    throw new InvalidDataException("Remaining length too long.");
                multiplier *= 128;
            }
            var body = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = stream.Read(body, read, length - read);
                if (n <= 0)
                    throw new EndOfStreamException();
                read += n;
            }
            return new MqttPacket { Type = header >> 4, Flags = header & 0x0F, Body = body };
        }

        public static void Write(Stream stream, byte header, byte[] body)
        {
            var packet = new MemoryStream();
            packet.WriteByte(header);
            int length = body.Length;
            do
            {
                int b = length % 128;
                length /= 128;
                packet.WriteByte((byte)(length > 0 ? b | 0x80 : b));
            } while (length > 0);
            packet.Write(body, 0, body.Length);
            var bytes = packet.ToArray();
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        public static void WriteString(Stream stream, string value)
        {
            var bytes = Encoding.UTF8.GetBytes(value);
            stream.WriteByte((byte)(bytes.Length >> 8));
            stream.WriteByte((byte)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public static byte[] Id(ushort packetId)
        {
            return new[] { (byte)(packetId >> 8), (byte)packetId };
        }

        public class Reader
        {
            private readonly byte[] data;
            private int position;

            public Reader(byte[] data)
            {
                this.data = data;
            }

            public bool HasMore => position < data.Length;

            public byte ReadByte()
            {
                if (position >= data.Length)
                    throw new InvalidDataException("Packet too short.");
                return data[position++];
            }

            public ushort ReadUInt16()
            {
                return (ushort)((ReadByte() << 8) | ReadByte());
            }

            public byte[] ReadBinary()
            {
                int length = ReadUInt16();
                if (position + length > data.Length)
                    throw new InvalidDataException("Packet too short.");
                var bytes = new byte[length];
                Array.Copy(data, position, bytes, 0, length);
                position += length;
                return bytes;
            }

            public string ReadString()
            {
                return Encoding.UTF8.GetString(ReadBinary());
            }

            public byte[] ReadRest()
            {
                var bytes = new byte[data.Length - position];
                Array.Copy(data, position, bytes, 0, bytes.Length);
                position = data.Length;
                return bytes;
            }
        }
    }

    /// <summary>MQTT topic filters: "+" matches one level, "#" (last) the level and all below it.</summary>
    internal static class TopicFilter
    {
        public static bool IsValid(string filter)
        {
            if (string.IsNullOrEmpty(filter))
                return false;
            var levels = filter.Split('/');
            for (int i = 0; i < levels.Length; i++)
            {
                var level = levels[i];
                if (level.Contains("#") && (level != "#" || i != levels.Length - 1))
                    return false;
                if (level.Contains("+") && level != "+")
                    return false;
            }
            return true;
        }

        public static bool Matches(string filter, string topic)
        {
            var f = filter.Split('/');
            var t = topic.Split('/');
            // Topics starting with "$" are not matched by a filter starting with a wildcard.
            if (topic.StartsWith("$") && (f[0] == "+" || f[0] == "#"))
                return false;
            for (int i = 0; i < f.Length; i++)
            {
                if (f[i] == "#")
                    return true;
                if (i >= t.Length)
                    return false;
                if (f[i] != "+" && f[i] != t[i])
                    return false;
            }
            return f.Length == t.Length;
        }
    }
}
