// Stand-in for 32feet.NET (InTheHand.Net.Personal): InTheHand.Net.BluetoothAddress and
// BluetoothEndPoint, the 48-bit address of a Bluetooth device and an address with a service.
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;

namespace InTheHand.Net
{
    public sealed class BluetoothAddress : IEquatable<BluetoothAddress>
    {
        private readonly long value;

        public BluetoothAddress(long address)
        {
            value = address & 0xFFFFFFFFFFFFL;
        }

        /// <summary>From the address bytes, least significant byte first (as ToByteArray gives them).</summary>
        public BluetoothAddress(byte[] address)
        {
            if (address == null)
                throw new ArgumentNullException(nameof(address));
            if (address.Length != 6 && address.Length != 8)
                throw new ArgumentException("Address must be six bytes long.", nameof(address));
            for (int i = 5; i >= 0; i--)
                value = (value << 8) | address[i];
        }

        /// <summary>Reads "001122334455", "00:11:22:33:44:55" or "00-11-22-33-44-55".</summary>
        public static bool TryParse(string bluetoothString, out BluetoothAddress result)
        {
            result = null;
            if (bluetoothString == null)
                return false;
            var hex = bluetoothString.Trim().Replace(":", "").Replace("-", "");
            if (hex.Length != 12 || !long.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out long parsed))
                return false;
            result = new BluetoothAddress(parsed);
            return true;
        }

        public static BluetoothAddress Parse(string bluetoothString)
        {
            if (!TryParse(bluetoothString, out BluetoothAddress result))
                throw new FormatException("bluetoothString is not a valid Bluetooth address.");
            return result;
        }

        public long ToInt64() => value;

        /// <summary>Eight bytes, least significant first.</summary>
        public byte[] ToByteArray() => BitConverter.GetBytes(value);

        /// <summary>The six address bytes, most significant first (network order).</summary>
        public byte[] ToByteArrayBigEndian()
        {
            var bytes = new byte[6];
            for (int i = 0; i < 6; i++)
                bytes[i] = (byte)(value >> (8 * (5 - i)));
            return bytes;
        }

        public override string ToString() => value.ToString("X12", CultureInfo.InvariantCulture);
        public bool Equals(BluetoothAddress other) => other != null && other.value == value;
        public override bool Equals(object obj) => Equals(obj as BluetoothAddress);
        public override int GetHashCode() => value.GetHashCode();
    }

    public class BluetoothEndPoint : EndPoint
    {
        public BluetoothEndPoint(BluetoothAddress address, Guid service)
            : this(address, service, -1)
        {
        }

        public BluetoothEndPoint(BluetoothAddress address, Guid service, int port)
        {
            Address = address;
            Service = service;
            Port = port;
        }

        public BluetoothAddress Address { get; set; }
        public Guid Service { get; set; }
        public int Port { get; set; }
        public override AddressFamily AddressFamily => (AddressFamily)32;

        public override string ToString() => Address + ":" + Service.ToString("D");
    }
}
