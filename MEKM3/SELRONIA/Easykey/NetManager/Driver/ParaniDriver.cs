using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using log4net;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// Parani Bluetooth access point: AT commands on its TCP port; the connection to a module
    /// comes back from the access point to the driver's return address.
    /// </summary>
    public class ParaniDriver : AbstractAccessPointDriver
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const int DefaultPort = 23;

        private readonly IPEndPoint _returnAddress;

        private TcpListener _returnListener;

        /// <summary>
        /// WLAN channels the access point keeps out of (sorted); null: none.
        /// </summary>
        public uint[] ExcludedWifiChannels { get; set; }

        public ParaniDriver(string mekmName, Guid mekmId, string accessPointAddress, IPEndPoint returnAddress, bool modulesAreActive)
            : base(mekmName, mekmId, accessPointAddress, DefaultPort, modulesAreActive)
        {
            _returnAddress = returnAddress;
        }

        protected override void InitAccessPoint(StreamConnection control)
        {
            control.ClearInBuffer();
            control.WriteString("AT\r");
            control.WaitFor("OK", 2000);
            if (ExcludedWifiChannels != null && ExcludedWifiChannels.Length > 0)
            {
                Log.Info("Excluded WLAN channels: " + string.Join(",", ExcludedWifiChannels));
            }
            _returnListener = new TcpListener(new IPEndPoint(IPAddress.Any, _returnAddress.Port));
            _returnListener.Start();
        }

        protected override void InternalStop()
        {
            base.InternalStop();
            _returnListener?.Stop();
            _returnListener = null;
        }

        protected override List<BluetoothAddress> Inquiry(StreamConnection control)
        {
            List<BluetoothAddress> found = new List<BluetoothAddress>();
            control.ClearInBuffer();
            control.WriteString("AT+BTINQ?\r");
            DateTime stop = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < stop)
            {
                string line;
                try
                {
                    line = control.ReadNextNonEmptyLine();
                }
                catch (ResponseTimeoutException)
                {
                    continue;
                }
                if (line.Trim() == "OK" || line.Trim() == "ERROR")
                {
                    break;
                }
                BluetoothAddress address = ParseInquiryLine(line);
                if (address != null)
                {
                    found.Add(address);
                }
            }
            return found;
        }

        protected override IoControllerConnection ConnectModule(StreamConnection control, BluetoothAddress module)
        {
            control.ClearInBuffer();
            control.WriteString("ATD" + module.MacAddress + "\r");
            control.WaitFor("CONNECT", 15000);
            // The access point forwards the module to the return address.
            IAsyncResult iar = _returnListener.BeginAcceptSocket(null, null);
            if (!iar.AsyncWaitHandle.WaitOne(10000))
            {
                throw new ResponseTimeoutException(null);
            }
            return new IoControllerConnection(_returnListener.EndAcceptSocket(iar));
        }

        protected override void DisconnectModule(StreamConnection control, BluetoothAddress module)
        {
            try
            {
                control.ClearInBuffer();
                control.WriteString("ATH\r");
                control.WaitFor("OK", 3000);
            }
            catch (EasykeyIOException)
            {
            }
        }
    }
}
