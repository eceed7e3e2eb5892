using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using log4net;
using SELRONIA.Easykey.CrashRemote;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// Passive WLAN modules: pings every configured host (IP address or host name, optionally
    /// "host:port") in turn and connects to the module's port when it answers.
    /// </summary>
    public class PollingIpDriver : AbstractPollingDriver
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        // The port the modules' WLAN adapters take connections on (the same the active WLAN
        // worker listens on for modules calling in).
        private const int DefaultModulePort = 5000;

        private const int ConnectTimeoutMs = 3000;

        private readonly List<string> _hosts;

        private Thread _pollThread;

        /// <summary>
        /// Seconds until a module is pinged again after a connect or a ping.
        /// </summary>
        public uint PingInterval { get; set; } = 60;

        /// <summary>
        /// Ping timeout in 10 ms steps (300 = 3 seconds).
        /// </summary>
        public int PingTimeout { get; set; } = 300;

        /// <summary>
        /// Password of the module's port; empty: none.
        /// </summary>
        public string PortPassword { get; set; }

        public PollingIpDriver(string mekmName, Guid mekmId, List<string> hosts)
            : base(mekmName, mekmId, false, false)
        {
            _hosts = new List<string>(hosts);
        }

        protected override void InternalStart()
        {
            _pollThread = new Thread(DoPoll) { IsBackground = true, Name = "PollingIpDriver " + MekmName };
            _pollThread.Start();
        }

        protected override void InternalStop()
        {
            if (_pollThread != null)
            {
                _pollThread.Interrupt();
                _pollThread.Join();
                _pollThread = null;
            }
        }

        private void DoPoll()
        {
            try
            {
                while (IsStarted)
                {
                    foreach (string host in _hosts)
                    {
                        if (!IsStarted)
                        {
                            return;
                        }
                        WlanAddress address = new WlanAddress(host);
                        lock (TargetHosts)
                        {
                            DateTime next;
                            if (TargetHosts.TryGetValue(address, out next) && next > DateTime.Now)
                            {
                                continue;
                            }
                            TargetHosts[address] = DateTime.Now.AddSeconds(PingInterval);
                        }
                        if (PingHost(address))
                        {
                            ThreadPool.QueueUserWorkItem(DoConnect, address);
                        }
                    }
                    Thread.Sleep(1000);
                }
            }
            catch (ThreadInterruptedException)
            {
                Log.Debug("Poll thread interrupted");
            }
            catch (Exception ee)
            {
                Log.Error("Unhandled exception", ee);
            }
        }

        private bool PingHost(WlanAddress address)
        {
            TriggerModuleInfo(new ModuleInfoEventArgs(address, ModuleInfoEventArgs.ModuleAction.PingSent, DateTime.Now));
            try
            {
                using (Ping ping = new Ping())
                {
                    PingReply reply = ping.Send(SplitHost(address.HostName), PingTimeout * 10);
                    if (reply != null && reply.Status == IPStatus.Success)
                    {
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                Log.Debug("Ping failed: " + e.Message);
            }
            TriggerModuleInfo(new ModuleInfoEventArgs(address, ModuleInfoEventArgs.ModuleAction.PingTimeout, DateTime.Now));
            return false;
        }

        private static string SplitHost(string hostAndPort)
        {
            int colon = hostAndPort.LastIndexOf(':');
            return colon > 0 ? hostAndPort.Substring(0, colon) : hostAndPort;
        }

        private static int SplitPort(string hostAndPort)
        {
            int colon = hostAndPort.LastIndexOf(':');
            int port;
            return colon > 0 && int.TryParse(hostAndPort.Substring(colon + 1), out port) ? port : DefaultModulePort;
        }

        private void DoConnect(object state)
        {
            WlanAddress address = (WlanAddress)state;
            try
            {
                TriggerModuleInfo(new ModuleInfoEventArgs(address, ModuleInfoEventArgs.ModuleAction.Connecting, DateTime.Now));
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
                IAsyncResult iar = socket.BeginConnect(SplitHost(address.HostName), SplitPort(address.HostName), null, null);
                iar.AsyncWaitHandle.WaitOne(ConnectTimeoutMs, true);
                if (!socket.Connected)
                {
                    socket.Close();
                    TriggerModuleInfo(new ModuleInfoEventArgs(address, ModuleInfoEventArgs.ModuleAction.ConnectError, DateTime.Now));
                    return;
                }
                socket.EndConnect(iar);
                IoControllerConnection connection = new IoControllerConnection(socket);
                HandleMatchPortPassword(connection, address, PortPassword);
                HandlePossibleBootloaderConnection(connection, address);
            }
            catch (Exception e)
            {
                Log.Info("Connection to " + address + " failed", e);
                TriggerModuleInfo(new ModuleInfoEventArgs(address, ModuleInfoEventArgs.ModuleAction.ConnectError, DateTime.Now));
            }
        }

        protected override void InternalConnectToModule(ModuleAddress moduleAddress)
        {
            ThreadPool.QueueUserWorkItem(DoConnect, (WlanAddress)moduleAddress);
        }

        protected override bool ShouldUseStagedHybridFlashing()
        {
            return true;
        }

        internal override string GetDefaultAccDeviceKey()
        {
            return SELRONIA.Easykey.NetManager.Mekm.DeviceVersionStringFactory.DevicekeyAccWl;
        }
    }
}
