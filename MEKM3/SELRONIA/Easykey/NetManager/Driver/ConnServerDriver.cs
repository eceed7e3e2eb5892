/*
 * Connects modules over TCP in both directions. An accept thread takes inbound connections on a
 * local endpoint, and InternalConnectToModule dials a module's host on a fixed port. Each
 * connection gets up to four command tries and goes to the base driver's handling; outbound ones
 * first pass the port-password exchange in HandleMatchPortPassword. InternalStart and InternalStop
 * open and close the listener, and stopping it ends the accept thread, which InternalStop then
 * joins.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using log4net;

namespace SELRONIA.Easykey.NetManager.Driver
{

  public class ConnServerDriver : SelroniaDriver
  {
    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    private readonly IPEndPoint _localEp;
    private Thread _acceptThread;
    private TcpListener _listener;

    public ConnServerDriver(String mekmName, Guid mekmId, IPEndPoint localEp)
        : base(mekmName, mekmId, false, true, true)
    {
      Log.InfoFormat("Constructor IP {0}", localEp);
      _localEp = localEp;
    }

    /// <summary>
    /// Read by the outbound connect worker when it runs, not when the connect is queued.
    /// </summary>
    public string PortPassword { get; set; }


    #region Driver
    protected override void InternalStart()
    {
      try
      {
        // If binding fails, a BindingFailed error is raised and the SocketException is rethrown.
        _listener = new TcpListener(_localEp);
        Log.InfoFormat($"Start() LocalEp: {_localEp}");
        _listener.Start();
        _acceptThread = new Thread(AcceptThread);
        _acceptThread.Start();
      }
      catch (SocketException e)
      {
        Log.Warn("Could not open socket, port already in use?");
        TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.ERROR, DriverErrorEventArgs.DriverErrorType.BindingFailed)
        {
          Exception = e
        });
        throw;
      }
    }

    protected override void InternalStop()
    {
      Log.Info("Stopping listener");
      if (_listener != null)
      {
        // Stopping and nulling the listener make the accept loop exit, so the Join below can
        // return.
        _listener.Stop();
        _listener = null;
      }
      Log.Debug("Waiting for accept thread to finish");
      if (_acceptThread != null)
      {
        _acceptThread.Join();
        _acceptThread = null;
      }
    }

    /// <summary>
    /// Queues the connect to a thread-pool worker so the caller does not wait. A password failure
    /// only calls ConnectionEnded. Any other connect or handling error also reports ConnectError
    /// first. The cast requires a WlanAddress.
    /// </summary>
    protected override void InternalConnectToModule(ModuleAddress moduleAddress)
    {
      WlanAddress wlanAddress = (WlanAddress)moduleAddress;
      System.Threading.ThreadPool.QueueUserWorkItem((state) =>
      {
        using (log4net.ThreadContext.Stacks["Driver"].Push(DriverNdc))
        {
          using (log4net.ThreadContext.Stacks["Module"].Push(wlanAddress.ToString()))
          {
            Log.DebugFormat($"Connecting to module at {moduleAddress}");
            try
            {
              TriggerModuleInfo(new ModuleInfoEventArgs(moduleAddress, ModuleInfoEventArgs.ModuleAction.Connecting, DateTime.Now));

              Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
              // Connects by host name to the fixed port, over IPv4 given the socket's address
              // family.
              sock.Connect(wlanAddress.HostName, 10001);
              CrashRemote.IoControllerConnection connection = new CrashRemote.IoControllerConnection(sock) { MaxCommandTries = 4 };
              HandleMatchPortPassword(connection, wlanAddress, this.PortPassword);
              HandleConnection(connection, wlanAddress);
            }
            catch (Hybrid.SocketPasswordException)
            {
              Log.Debug("Problem with socket password");
              ConnectionEnded(moduleAddress);
              return;
            }
            catch (Exception ee)
            {
              Log.Info("Unable to connect", ee);
              TriggerModuleInfo(new ModuleInfoEventArgs(moduleAddress, ModuleInfoEventArgs.ModuleAction.ConnectError, DateTime.Now));
              ConnectionEnded(moduleAddress);
              return;
            }
          }
        }
      });
    }

    /// <summary>
    /// Gives inbound connections the same four command tries before the base handling.
    /// </summary>
    protected override void HandleConnection(CrashRemote.IoControllerConnection connection, ModuleAddress remoteAddress)
    {
      connection.MaxCommandTries = 4;
      base.HandleConnection(connection, remoteAddress);
    }

    /// <summary>
    /// Runs on its own thread for one accepted socket. If the connection cannot be built it
    /// returns. An error during address lookup or handling disposes the connection, and an error
    /// while disposing is only logged.
    /// </summary>
    private void HandleAcceptedClient(object socketObject)
    {
      Log.Debug("HandleAcceptedClient");

      IPEndPoint remoteEp;
      CrashRemote.IoControllerConnection connection;
      try
      {
        Socket s = (Socket)socketObject;
        remoteEp = (IPEndPoint)s.RemoteEndPoint;
        connection = new CrashRemote.IoControllerConnection(s);
        Log.DebugFormat($"Accepted connection from {remoteEp}");
      }
      catch (Exception)
      {
        Log.WarnFormat($"Error initing socket / stream");
        // This exception is only thrown if something was wrong with the socket, there is no point in trying to communicate with it
        // stream will be closed by socket
        return;
      }

      try
      {
        ModuleAddress remoteAddress = DetermineModuleAddress(connection.Stream, remoteEp.Address);
        HandleConnection(connection, remoteAddress);
      }
      catch (Exception ee)
      {
        Log.Warn("Exception while initing connection", ee);
        try
        {
          connection.Dispose();
        }
        catch (Exception e)
        {
          Log.Error("Exception during close", e);
        }
      }
    }

    protected virtual String DetermineAccessPoint()
    {
      return "WLAN/IP";
    }

    internal override string GetDefaultAccDeviceKey()
    {
      return SELRONIA.Easykey.NetManager.Mekm.DeviceVersionStringFactory.DevicekeyAccWl;
    }

    /// <summary>
    /// Overridable hook. The default identifies the module only by its remote IP, ignoring the
    /// stream.
    /// </summary>
    protected virtual ModuleAddress DetermineModuleAddress(Hybrid.IStreamConnection stream, System.Net.IPAddress ipAddress)
    {
      return new WlanAddress(ipAddress);
    }

    protected override bool ShouldUseStagedHybridFlashing()
    {
      return true;
    }
    #endregion

    #region Accept Thread
    /// <summary>
    /// Runs while the listener field is non-null. A SocketException from one accept is logged and
    /// the loop checks the field again, which is how it notices InternalStop. Each accepted socket
    /// gets a dedicated background thread, so open connections do not keep the process alive.
    /// </summary>
    private void AcceptThread()
    {
      using (log4net.ThreadContext.Stacks["Driver"].Push(DriverNdc))
      {
        try
        {
          while (_listener != null)
          {
            try
            {
              Log.Debug("Waiting for next connection...");
              Socket socket = _listener.AcceptSocket();
              Log.Debug("Accepted socket");

              Thread t = new Thread(delegate()
              {
                Thread.CurrentThread.IsBackground = true;
                HandleAcceptedClient(socket);
              });
              t.Start();
            }
            catch (SocketException e)
            {
              Log.Warn("SocketException during accept", e);
            }
          }


        }
        catch (Exception ee)
        {
          Log.Info("Unhandled exception", ee);
        }
        finally
        {
          Log.Info("Accept thread ended");
        }
      }
    }
    #endregion
  }
}
