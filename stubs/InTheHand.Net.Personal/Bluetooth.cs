// Stand-in for 32feet.NET (InTheHand.Net.Personal): InTheHand.Net.Bluetooth, the local radios,
// service ids and Windows pairing requests. No Bluetooth radio is present here: AllRadios is
// empty and PrimaryRadio null, so no pairing request ever comes.
using System;

namespace InTheHand.Net.Bluetooth
{
    public enum RadioMode
    {
        PowerOff = 0,
        Connectable = 1,
        Discoverable = 2,
    }

    public enum HardwareStatus
    {
        Unknown = 0,
        Initializing = 1,
        Running = 2,
        Paused = 3,
        Shutdown = 4,
    }

    public enum BluetoothAuthenticationMethod
    {
        Legacy = 1,
        OutOfBand = 2,
        NumericComparison = 3,
        PasskeyNotification = 4,
        Passkey = 5,
    }

    public static class BluetoothService
    {
        /// <summary>Serial Port Profile (RFCOMM).</summary>
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }

    public class BluetoothRadio
    {
        /// <summary>The radios of this computer: none here.</summary>
        public static BluetoothRadio[] AllRadios => new BluetoothRadio[0];

        /// <summary>The first radio, or null when there is none.</summary>
        public static BluetoothRadio PrimaryRadio => null;

        private BluetoothRadio()
        {
        }

        public string Manufacturer { get; private set; }
        public BluetoothAddress LocalAddress { get; private set; }
        public RadioMode Mode { get; set; }
        public HardwareStatus HardwareStatus { get; private set; }
    }

    public class BluetoothWin32AuthenticationEventArgs : EventArgs
    {
        public BluetoothAuthenticationMethod AuthenticationMethod { get; set; }
        public string Pin { get; set; }
        public bool? Confirm { get; set; }
    }

    /// <summary>Answers the Windows pairing requests of remote devices through the handler.</summary>
    public class BluetoothWin32Authentication : IDisposable
    {
        private EventHandler<BluetoothWin32AuthenticationEventArgs> handler;

        public BluetoothWin32Authentication(EventHandler<BluetoothWin32AuthenticationEventArgs> handler)
        {
            this.handler = handler;
        }

        public void Dispose()
        {
            handler = null;
        }
    }
}
