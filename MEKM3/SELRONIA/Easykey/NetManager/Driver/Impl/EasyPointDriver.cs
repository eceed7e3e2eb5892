/*
 * Keeps one TCP socket open to an EasyPoint and hands it to the OneToOneDriver poll loop through
 * GetConnection, which reconnects when needed. Two timers run alongside the poll thread. The
 * keep-alive timer fires once per inactivity interval, and if no connection was flagged since the
 * last tick it resets the EasyPoint through a telnet dialog. The reconnect timer is armed when an
 * existing socket is found disconnected and disarmed after a successful connect; if it fires
 * first, a ConnectFailed error is raised. _hadConnectionInInterval is shared between the poll
 * thread and the timer callback.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Net.NetworkInformation;

using log4net;

using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.IndoorLocator.Events;
using SELRONIA.Easykey.NetManager;
using SELRONIA.Easykey.NetManager.Driver;
using SELRONIA.Easykey.NetManager.Driver.Impl;

namespace SELRONIA.Easykey.NetManager.Driver.Impl
{
    /// <summary>
    /// Driver implementation for EasyPoint WLANs
    /// </summary>
    public class EasyPointDriver : OneToOneDriver
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Used for both the data port and the telnet reset connection on port 23.
        /// </summary>
        private WlanAddress _address;
        private int _port;
        /// <summary>
        /// Null means not connected. Only EnsureConnected sets it, and only after a connect
        /// succeeds. InternalStop and EnsureConnected close it.
        /// </summary>
        private Socket _socket;
        private Timer _keepAliveTimer;
        private Timer _reconnectFailedTimer;
        /// <summary>
        /// Starts true, so the first keep-alive tick after start never triggers a reset.
        /// </summary>
        private bool _hadConnectionInInterval;

        // in milliseconds
        private readonly int _connectTimeout = 3000;

        /// <summary>
        /// If no connection was received within this time interval, the EasyPoint gets reset by a telnet dialog
        /// </summary>
        public TimeSpan ResetEasyPointAfterInactivityDuration = TimeSpan.FromMinutes(5);

        /// <summary>
        /// Duration after which a TCP reconnect is considered to be failed
        /// </summary>
        public TimeSpan ReconnectToleranceTime = TimeSpan.FromMinutes(3);

        /// <summary>
        /// Create new EasyPoint driver instance
        /// </summary>
        /// <param name="mekmName">Name of this driver service</param>
        /// <param name="mekmId">Id of this driver service</param>
        /// <param name="hostOrIp">EasyPoint address (IP address or host name, names will be resolved via DNS)</param>
        /// <param name="port">EasyPoint TCP port</param>
        public EasyPointDriver(string mekmName, Guid mekmId, string hostOrIp, int port)
            : base(mekmName, mekmId, new WlanAddress(hostOrIp))
        {
            // Timer(callback) starts with infinite due time and period, so neither timer fires
            // until InternalStart or EnsureConnected arms it.
            _keepAliveTimer = new Timer(CheckForReset);
            _reconnectFailedTimer = new Timer(ReconnectFailed);
            _hadConnectionInInterval = true;

            _address = new WlanAddress(hostOrIp);
            _port = port;
        }

        /// <summary>
        /// Connects before the poll thread starts, so a failed first connect throws out of start
        /// before the base thread or the reset timer runs.
        /// </summary>
        protected override void InternalStart()
        {
            try
            {
                EnsureConnected();
            }
            catch (Exception)
            {
                log.Warn("Error during initial connect");
                throw;
            }

            base.InternalStart();

            log.Info("Starting EasyPoint reset timer");
            // With the default of 5 minutes, the first check comes after 300000 ms and then
            // repeats every 300000 ms.
            _keepAliveTimer.Change(
                (int)ResetEasyPointAfterInactivityDuration.TotalMilliseconds,
                (int)ResetEasyPointAfterInactivityDuration.TotalMilliseconds);
        }

        /// <summary>
        /// Timers are stopped first so no reset or reconnect error fires during shutdown. The
        /// socket is closed only after base.InternalStop has waited for the poll thread.
        /// </summary>
        protected override void InternalStop()
        {
            log.Info("Stopping timers");
            _keepAliveTimer.Change(Timeout.Infinite, Timeout.Infinite);
            _reconnectFailedTimer.Change(Timeout.Infinite, Timeout.Infinite);

            base.InternalStop();

            if (_socket != null)
            {
                _socket.Close();
                _socket = null;
            }
        }

        protected override void HandleConnection(IoControllerConnection connection, ModuleAddress remoteAddress)
        {
            _hadConnectionInInterval = true;

            base.HandleConnection(connection, remoteAddress);
        }

        /// <summary>
        /// Every call wraps the same _socket in a new IoControllerConnection, so all connections
        /// share one TCP link.
        /// </summary>
        protected override IoControllerConnection GetConnection()
        {
            EnsureConnected();

            return new IoControllerConnection(_socket);
        }

        protected override void ToggleConnectionMode()
        {
            // EasyPoint has just one connection mode
        }

        /// <summary>
        /// Handles three cases: a dead socket is closed, a null socket is opened, and a live socket
        /// is left as it is. It throws if no connection can be made, which the base poll loop
        /// catches and then retries.
        /// </summary>
        private void EnsureConnected()
        {
            if ((_socket != null) && (!_socket.Connected))
            {
                log.Debug("Disposing connection.");
                _socket.Close();
                _socket = null;

                // The timer's period is also the tolerance, so with the default the error repeats
                // every 3 minutes until a connect succeeds. A tolerance of zero or less raises the
                // error at once and throws without trying to reconnect.
                if (ReconnectToleranceTime.TotalMilliseconds > 0)
                {
                    this._reconnectFailedTimer.Change(
                        (int)ReconnectToleranceTime.TotalMilliseconds,
                        (int)ReconnectToleranceTime.TotalMilliseconds);
                }
                else
                {
                    this.ReconnectFailed(null);
                    throw new Exception("Reconnect disabled");
                }
            }

            if (_socket == null)
            {
                log.DebugFormat("Not connected, opening TCP connection to {0}:{1}", _address.ToString(), _port);

                var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.NoDelay = true;

                var iar = socket.BeginConnect(_address.IpAddress, _port, null, null);
                var connectStart = DateTime.Now;
                // Waits at most _connectTimeout (3000 ms) for the asynchronous connect.
                iar.AsyncWaitHandle.WaitOne(_connectTimeout, true);

                if (!socket.Connected)
                {
                    log.Info("Connect failed");
                    socket.Close();

                    // make sure that futher connection attempts don't return instantly
                    TimeSpan duration = DateTime.Now - connectStart;
                    // For example, if the connect is refused after 200 ms, the method sleeps 2800
                    // ms, so each failed attempt takes about 3 s. This paces the poll loop's
                    // retries.
                    int waitMillisecond = (int)(this._connectTimeout - duration.TotalMilliseconds);
                    if (waitMillisecond > 0)
                    {
                        Thread.Sleep(waitMillisecond);
                    }

                    throw new Exception("Connection failed.");
                }

                _socket = socket;
                _hadConnectionInInterval = true;

                // A successful connect cancels any pending reconnect failure.
                _reconnectFailedTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Runs on a timer thread once per interval.
        /// </summary>
        private void CheckForReset(object state)
        {
            log.Debug("Keep-alive check");
            if (this._hadConnectionInInterval == false)
            {
                log.Info("EasyPoint had no connection in interval => reset");
                try
                {
                    // Each prompt is awaited for up to 2000 ms. Any failure, including a refused
                    // connect, is only logged.
                    var client = new System.Net.Sockets.TcpClient();
                    client.Connect(_address.IpAddress, 23);
                    using (var con = new StreamConnection(client.Client))
                    {
                        con.WaitFor("Type <return>, enter password at # prompt", 2000);
                        con.WriteString("\n");
                        con.WaitFor("#", 2000);
                        con.WriteString("access\n");
                        con.WaitFor("Enter username> ", 2000);
                        con.WriteString("\n");
                        con.WaitFor("Local> ", 2000);
                        con.WriteString("INit\n");
                        con.WaitFor("Local> ", 2000);
                        con.WriteString("EXit\n");
                    }
                }
                catch (Exception e)
                {
                    log.Warn("Error resetting EasyPoint: " + e.Message);
                }
            }

            // Cleared on every tick whether or not a reset happened, so the next interval must see
            // a new connection to avoid a reset.
            this._hadConnectionInInterval = false;
        }

        /// <summary>
        /// Also called directly when reconnecting is disabled. Raises a FAILURE-level ConnectFailed
        /// error.
        /// </summary>
        private void ReconnectFailed(object state)
        {
            log.Warn("ReconnectFailed");
            TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.FAILURE, DriverErrorEventArgs.DriverErrorType.ConnectFailed));
        }
    }
}
