/*
 * Accepts inbound TCP connections from modules on a fixed local endpoint and hands each one to the
 * base driver's connection handling. InternalStart opens the listener and starts an accept thread
 * that queues each socket to a thread-pool worker. InternalStop stops the listener, which ends
 * that thread, and joins it. Before the base handling, the module's welcome lines and optional
 * heartbeat are parsed to record GPS position and module type, to read the GNSS log of cellular
 * modules, and to drop connections the data provider does not currently need. Outbound connects
 * are rejected.
 */
using System;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using log4net;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using System.Net;
using SELRONIA.Easykey.IndoorLocator.Events;

namespace SELRONIA.Easykey.NetManager.Driver {
  public class CellularDriver : SelroniaDriver {
    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    private readonly IPEndPoint _localEp;
    private TcpListener _listener;
    private Thread _acceptThread;
    [Obsolete]
    public string PortPassword { get; set; }

    /// <summary>
    /// Forwards subscriptions to the GPS log reader, so handlers attach directly to the reader that
    /// owns the event.
    /// </summary>
    public event EventHandler<ModulePositionsReceivedEventArgs> ModulePositionsReceived {
      add {
        _gpsLogReader.ModulePositionsReceived += value;
      }
      remove {
        _gpsLogReader.ModulePositionsReceived -= value;
      }
    }

    private readonly Cellular.GpsLogReader _gpsLogReader = new Cellular.GpsLogReader();

    public CellularDriver(String mekmName, Guid mekmId, IPEndPoint localEp)
        : base(mekmName, mekmId, false, true, true) {
      Log.InfoFormat("Constructor IP {0}", localEp);
      _localEp = localEp;
    }

    #region Driver
    protected override void InternalStart() {
      try {
        // If binding fails, a BindingFailed error is raised and the SocketException is rethrown,
        // so the start fails.
        _listener = new TcpListener(_localEp);
        Log.InfoFormat($"Start() Local Ep: {_localEp}");
        _listener.Start();
        _acceptThread = new Thread(this.AcceptThread);
        _acceptThread.Start();
      } catch (SocketException e) {
        Log.Warn("Could not open socket, port already in use?");
        TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.ERROR, DriverErrorEventArgs.DriverErrorType.BindingFailed) {
          Exception = e
        });
        throw;
      }
    }

    protected override void InternalStop() {
      if (_listener != null) {
        // Stopping the listener makes the pending AcceptSocket throw, and nulling it ends the
        // accept loop, so the Join below can return.
        _listener.Stop();
        _listener = null;
      }
      if (_acceptThread != null) {
        Log.Debug("Waiting for accept thread");
        _acceptThread.Join();
        _acceptThread = null;
      }
    }

    /// <summary>
    /// Both connect entry points throw, so modules must connect in.
    /// </summary>
    public override void ConnectToModule(ModuleAddress moduleAddress) {
      throw new NotSupportedException("CellularDriver does not support quick connections");
    }

    protected override void InternalConnectToModule(ModuleAddress moduleAddress) {
      throw new NotSupportedException("CellularDriver does not support quick connections");
    }

    /// <summary>
    /// Returns true when the connection should be closed without further handling. The lines
    /// expected are a position, a GNSS event, a version and a prompt, in that order; a timeout
    /// anywhere among them returns false, so normal handling still runs. After that, with a 100 ms
    /// timeout, it looks for an optional HEARTBEAT line followed by a binary serial and, for
    /// cellular modules, a database id.
    /// </summary>
    private bool HandleWelcomeData(IoControllerConnection connection) {
      CrashRemote.GprmcData position = null;
      string cVersionString;
      try {
        // Welcome data (can be empty in non-Mobile-F modules)
        string positionString = connection.Stream.ReadLine();
        Log.Debug("Position " + positionString);
        // Only a line starting with $GPRMC is parsed. A parse error is logged and the position
        // stays null.
        if (positionString.StartsWith("$GPRMC")) {
          try {
            position = CrashRemote.GprmcData.FromString(positionString);
            connection.SetAttribute(ConnectionAttribute.GpsPosition, position);
          } catch (System.Exception ee) {
            Log.Warn("Wrong GPRMC data: " + positionString, ee);
          }
        } else {
          Log.Info("Not supported welcome string: " + positionString);
        }
        connection.Stream.ReadLine();  // GNSS event
        cVersionString = connection.Stream.ReadLine();  // C version
        Log.Debug("Version: " + cVersionString);
        connection.Stream.ReadLine(); // Dataprompt
      } catch (ResponseTimeoutException) {
        //no welcome string?
        Log.Info("Timeout while waiting for welcome string, skipping");
        return false;
      }

      // A module counts as cellular by this version prefix alone.
      bool isCellularModule = cVersionString.StartsWith("v6-MobF;");
      connection.SetAttribute(ConnectionAttribute.IsCellularModule, isCellularModule);
      Log.DebugFormat($"IsCellularModule={isCellularModule}");

      int prevTimeout = connection.Stream.ReadTimeout;
      bool heartbeatSeen = false;
      uint moduleSerial = 0;
      int mobileFDbId = 0;
      try {
        // The short timeout keeps modules without a heartbeat from costing much time. The previous
        // timeout is restored below.
        connection.Stream.ReadTimeout = 100;
        string firstLine = connection.Stream.ReadLine();
        // Skips the line after the first one, whether or not that first line was HEARTBEAT.
        connection.Stream.ReadLine();
        if ("HEARTBEAT".Equals(firstLine)) {
          heartbeatSeen = true;
          byte[] rawSerialBytes = new byte[2];
          connection.Stream.ReadExact(rawSerialBytes, 0, 2);
          moduleSerial = MEKConverter.ParseUint16(rawSerialBytes, 0);
          if (isCellularModule) {
            byte[] rawMobileF = new byte[4] { 0, 0, 0, 0 };
            connection.Stream.ReadExact(rawMobileF, 0, 4);
            if (BitConverter.IsLittleEndian) {
              Array.Reverse(rawMobileF);
            }
            // The 4-byte id arrives big-endian and is reversed on little-endian hosts before
            // BitConverter reads it. Example: bytes 00 00 01 02 give 0x00000102, which is 258.
            mobileFDbId = BitConverter.ToInt32(rawMobileF, 0);
            Log.InfoFormat($"Received heartbeat of module {moduleSerial:X4} dbId {mobileFDbId:X8}");
          } else {
            Log.InfoFormat($"Received heartbeat of module {moduleSerial:X4}");
          }
        }
      } catch (ResponseTimeoutException) {
        Log.Debug("No heartbeat found");
        //ignore, no heartbeat
      }

      connection.Stream.ReadTimeout = prevTimeout;

      if (heartbeatSeen) {
        // read log files from GNSS logger if this is a cellular module
        if (isCellularModule) {
          _gpsLogReader.ReadGpsLog(connection, new ModuleIdentification(moduleSerial, mobileFDbId));
        }

        // Without a heartbeat the serial is unknown, so the connection is always kept.
        if (!NetManager.DataProvider.IsModuleCurrentlyNeeded(moduleSerial, position?.ToMekmString(), isCellularModule)) {
          Log.Info("Not required, disconnecting");
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Drops the connection when the welcome data shows it is not needed. Otherwise it sets a
    /// 4-second read timeout and up to four command tries before the base handling.
    /// </summary>
    protected override void HandleConnection(IoControllerConnection connection, ModuleAddress remoteAddress) {
      if (HandleWelcomeData(connection)) {
        connection.Dispose();
        return;
      }

      connection.Stream.ReadTimeout = 4000;
      connection.MaxCommandTries = 4;
      base.HandleConnection(connection, remoteAddress);
    }

    protected override bool ShouldUseStagedHybridFlashing() {
      return true;
    }

    /// <summary>
    /// Pool worker for one accepted socket. If the connection cannot be built it just returns. An
    /// error during address lookup or handling disposes the connection, and an error while
    /// disposing is only logged.
    /// </summary>
    private void HandleAcceptedClient(object state) {
      Log.Debug("HandleAcceptedClient");

      IPEndPoint remoteEp;
      IoControllerConnection connection;
      try {
        Socket s = (Socket)state;
        remoteEp = (IPEndPoint)s.RemoteEndPoint;
        connection = new IoControllerConnection(s);
        Log.DebugFormat($"Accepted connection from {remoteEp}");
      } catch (Exception) {
        Log.WarnFormat($"Error initing socket / stream");
        // This exception is only thrown if something was wrong with the socket, there is no point in trying to communicate with it
        // stream will be closed by socket
        return;
      }

      try {
        ModuleAddress remoteAddress = DetermineModuleAddress(connection.Stream, remoteEp.Address);
        String remoteAccessPoint = this.DetermineAccessPoint();
        HandleConnection(connection, remoteAddress);
      } catch (Exception ee) {
        Log.Warn("Exception while initing connection", ee);
        try {
          connection.Dispose();
        } catch (Exception e) {
          Log.Error("Exception during close", e);
        }
      }
    }

    protected virtual String DetermineAccessPoint() {
      return "3G";
    }

    /// <summary>
    /// Overridable hook. The default identifies the module only by its remote IP, ignoring the
    /// stream.
    /// </summary>
    protected virtual ModuleAddress DetermineModuleAddress(Hybrid.IStreamConnection stream, System.Net.IPAddress ipAddress) {
      return new WlanAddress(ipAddress);
    }
    #endregion

    #region Accept Thread
    /// <summary>
    /// Runs while the listener field is non-null. A SocketException from one accept is logged and
    /// the loop checks the field again, which is how it notices InternalStop. Any other exception
    /// ends the thread.
    /// </summary>
    private void AcceptThread() {
      using (log4net.ThreadContext.Stacks["Driver"].Push(DriverNdc)) {
        try {
          while (_listener != null) {
            try {
              Log.Debug("Waiting for next connection...");
              Socket socket = _listener.AcceptSocket();
              Log.Debug("Accepted socket");
              System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(this.HandleAcceptedClient), socket);
            } catch (SocketException e) {
              Log.Warn("SocketException during accept", e);
            }
          }
        } catch (Exception ee) {
          Log.Info("Unhandled exception", ee);
        } finally {
          Log.Info("Accept thread ended");
        }
      }
    }
    #endregion

  }

}
