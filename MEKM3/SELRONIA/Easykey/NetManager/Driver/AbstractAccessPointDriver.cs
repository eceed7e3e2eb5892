using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using log4net;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;

namespace SELRONIA.Easykey.NetManager.Driver
{
    /// <summary>
    /// A Bluetooth access point on the network: the driver holds a control connection to it
    /// (AT commands), lets it search for modules and connects them through it. Losing or not
    /// reaching the access point is reported by the events.
    /// </summary>
    public abstract class AbstractAccessPointDriver : AbstractPollingDriver
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const int ConnectTimeoutMs = 5000;

        private readonly Bluetooth.MacFilter _macFilter = new DefaultBluetoothMacFilter();

        private Thread _accessPointThread;

        private Socket _controlSocket;

        protected readonly bool ModulesAreActive;

        /// <summary>
        /// Host (or host:port) of the access point.
        /// </summary>
        protected string AccessPointHost { get; }

        protected int AccessPointPort { get; }

        public event EventHandler AccessPointConnected;

        public event EventHandler AccessPointDisconnected;

        public event EventHandler<AccessPointConnectErrorEventArgs> AccessPointConnectError;

        protected AbstractAccessPointDriver(string mekmName, Guid mekmId, string accessPointAddress, int defaultPort, bool modulesAreActive)
            : base(mekmName, mekmId, modulesAreActive, modulesAreActive)
        {
            ModulesAreActive = modulesAreActive;
            int colon = accessPointAddress.LastIndexOf(':');
            int port;
            if (colon > 0 && int.TryParse(accessPointAddress.Substring(colon + 1), out port))
            {
                AccessPointHost = accessPointAddress.Substring(0, colon);
                AccessPointPort = port;
            }
            else
            {
                AccessPointHost = accessPointAddress;
                AccessPointPort = defaultPort;
            }
        }

        public List<string> MacFilter
        {
            get { return _macFilter.Enabled ? _macFilter.Entries : null; }
            set
            {
                _macFilter.Clear();
                _macFilter.Enabled = value != null;
                if (value != null)
                {
                    _macFilter.Entries.AddRange(value);
                }
            }
        }

        protected bool IsMacMatching(PhysicalAddress macAddress)
        {
            return _macFilter.IsMatching(macAddress);
        }

        protected override void InternalStart()
        {
            _accessPointThread = new Thread(RunAccessPointThread) { IsBackground = true, Name = "AccessPoint " + MekmName };
            _accessPointThread.Start();
        }

        protected override void InternalStop()
        {
            _controlSocket?.Close();
            if (_accessPointThread != null && _accessPointThread != Thread.CurrentThread)
            {
                _accessPointThread.Interrupt();
                _accessPointThread.Join();
            }
            _accessPointThread = null;
        }

        private void RunAccessPointThread()
        {
            StreamConnection control;
            try
            {
                Log.InfoFormat("Connecting to access point {0}:{1}", AccessPointHost, AccessPointPort);
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
                IAsyncResult iar = socket.BeginConnect(AccessPointHost, AccessPointPort, null, null);
                iar.AsyncWaitHandle.WaitOne(ConnectTimeoutMs, true);
                if (!socket.Connected)
                {
                    socket.Close();
                    throw new SocketException((int)SocketError.TimedOut);
                }
                socket.EndConnect(iar);
                _controlSocket = socket;
                control = new StreamConnection(socket) { ReadTimeout = 2000 };
                InitAccessPoint(control);
            }
            catch (Exception e)
            {
                Log.Info("Access point not reached", e);
                AccessPointConnectError?.Invoke(this, new AccessPointConnectErrorEventArgs(e));
                return;
            }

            AccessPointConnected?.Invoke(this, EventArgs.Empty);
            try
            {
                while (IsStarted)
                {
                    foreach (BluetoothAddress module in Inquiry(control))
                    {
                        if (!IsMacMatching(module.MacAddress))
                        {
                            TriggerModuleInfo(new ModuleInfoEventArgs(module, ModuleInfoEventArgs.ModuleAction.MacFilterMismatch, DateTime.Now));
                            continue;
                        }
                        bool due;
                        lock (TargetHosts)
                        {
                            DateTime next;
                            due = !TargetHosts.TryGetValue(module, out next) || next < DateTime.Now;
                        }
                        if (due)
                        {
                            ConnectThroughAccessPoint(control, module);
                        }
                    }
                    Thread.Sleep(10000);
                }
            }
            catch (ThreadInterruptedException)
            {
                Log.Debug("Access point thread interrupted");
            }
            catch (Exception e)
            {
                Log.Info("Access point connection lost", e);
                AccessPointDisconnected?.Invoke(this, EventArgs.Empty);
            }
            finally
            {
                control.Dispose();
            }
        }

        private void ConnectThroughAccessPoint(StreamConnection control, BluetoothAddress module)
        {
            TriggerModuleInfo(new ModuleInfoEventArgs(module, ModuleInfoEventArgs.ModuleAction.Connecting, DateTime.Now));
            IoControllerConnection connection;
            try
            {
                connection = ConnectModule(control, module);
            }
            catch (EasykeyIOException e)
            {
                Log.Info("Connect to " + module + " failed", e);
                TriggerModuleInfo(new ModuleInfoEventArgs(module, ModuleInfoEventArgs.ModuleAction.ConnectError, DateTime.Now));
                return;
            }
            try
            {
                HandlePossibleBootloaderConnection(connection, module);
            }
            finally
            {
                DisconnectModule(control, module);
            }
        }

        protected override void InternalConnectToModule(ModuleAddress moduleAddress)
        {
            // The next inquiry pass connects it.
            lock (TargetHosts)
            {
                TargetHosts[moduleAddress] = DateTime.MinValue;
            }
        }

        /// <summary>
        /// Brings the freshly connected access point into command mode and sets it up.
        /// </summary>
        protected abstract void InitAccessPoint(StreamConnection control);

        /// <summary>
        /// The modules the access point finds now.
        /// </summary>
        protected abstract List<BluetoothAddress> Inquiry(StreamConnection control);

        /// <summary>
        /// Opens the connection to the module through the access point.
        /// </summary>
        protected abstract IoControllerConnection ConnectModule(StreamConnection control, BluetoothAddress module);

        protected abstract void DisconnectModule(StreamConnection control, BluetoothAddress module);

        /// <summary>
        /// Parses an inquiry answer line "12 hex digits,name[,class]"; null for other lines.
        /// </summary>
        protected static BluetoothAddress ParseInquiryLine(string line)
        {
            string[] parts = line.Trim().Split(',');
            if (parts.Length < 1 || parts[0].Length != 12)
            {
                return null;
            }
            try
            {
                return new BluetoothAddress(PhysicalAddress.Parse(parts[0].ToUpperInvariant()), parts.Length > 1 ? parts[1] : "");
            }
            catch (FormatException)
            {
                return null;
            }
        }

        protected override bool ShouldUseStagedHybridFlashing()
        {
            return true;
        }

        internal override string GetDefaultAccDeviceKey()
        {
            return SELRONIA.Easykey.NetManager.Mekm.DeviceVersionStringFactory.DevicekeyAccBt;
        }
    }
}
