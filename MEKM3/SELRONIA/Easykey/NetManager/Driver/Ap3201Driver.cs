using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// AP3201 Bluetooth access point: AT commands on its TCP port; a module's data runs over the
    /// same connection between CONNECT and the escape back to command mode.
    /// </summary>
    public class Ap3201Driver : AbstractAccessPointDriver
    {
        private const int DefaultPort = 23;

        public Ap3201Driver(string mekmName, Guid mekmId, string accessPointAddress, bool modulesAreActive)
            : base(mekmName, mekmId, accessPointAddress, DefaultPort, modulesAreActive)
        {
        }

        protected override void InitAccessPoint(StreamConnection control)
        {
            control.ClearInBuffer();
            control.WriteString("AT\r");
            control.WaitFor("OK", 2000);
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
            // The data stream must not close the control connection when the module is done.
            return new IoControllerConnection(new NetworkStream(control.Socket, false));
        }

        protected override void DisconnectModule(StreamConnection control, BluetoothAddress module)
        {
            try
            {
                // Escape sequence with a guard time before and after, then hang up.
                Thread.Sleep(1000);
                control.WriteString("+++");
                Thread.Sleep(1000);
                control.WriteString("ATH\r");
                control.WaitFor("OK", 3000);
            }
            catch (EasykeyIOException)
            {
            }
        }
    }
}
