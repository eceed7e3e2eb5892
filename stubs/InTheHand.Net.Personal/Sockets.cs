// Stand-in for 32feet.NET (InTheHand.Net.Personal): InTheHand.Net.Sockets, RFCOMM clients and
// listeners. No Bluetooth radio is present here: discovery finds no device, a connect fails with
// a SocketException (network down) and a listener cannot start.
using System;
using System.Net.Sockets;

namespace InTheHand.Net.Sockets
{
    public class BluetoothDeviceInfo
    {
        public BluetoothAddress DeviceAddress { get; }
        public string DeviceName { get; set; }

        public BluetoothDeviceInfo(BluetoothAddress address)
        {
            DeviceAddress = address;
            DeviceName = address.ToString();
        }
    }

    public class BluetoothClient : IDisposable
    {
        public Socket Client { get; private set; }
        public BluetoothEndPoint RemoteEndPoint { get; private set; }
        public string RemoteMachineName => RemoteEndPoint?.Address?.ToString();

        public BluetoothDeviceInfo[] DiscoverDevices(int maxDevices, bool authenticated, bool remembered, bool unknown, bool discoverableOnly)
        {
            return new BluetoothDeviceInfo[0];
        }

        public void Connect(BluetoothEndPoint remoteEP)
        {
            throw new SocketException((int)SocketError.NetworkDown);
        }

        public void Close()
        {
            Client?.Close();
            Client = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class BluetoothListener
    {
        public Guid ServiceUuid { get; }

        public BluetoothListener(Guid service)
        {
            ServiceUuid = service;
        }

        public void Start()
        {
            throw new PlatformNotSupportedException("No Bluetooth radio found.");
        }

        public void Stop()
        {
        }

        public IAsyncResult BeginAcceptBluetoothClient(AsyncCallback callback, object state)
        {
            throw new InvalidOperationException("Not listening. You must call the Start() method before calling this method.");
        }

        public BluetoothClient EndAcceptBluetoothClient(IAsyncResult asyncResult)
        {
            throw new ArgumentException("Invalid async result.", nameof(asyncResult));
        }
    }
}
