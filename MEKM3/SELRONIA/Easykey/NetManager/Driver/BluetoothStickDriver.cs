/*
 * Connects to modules over a Bluetooth serial-port service in one of two modes, chosen at
 * construction. When modules are active, the primary radio is made discoverable and a listener
 * accepts incoming clients, re-arming itself after each one. Otherwise a background thread
 * repeatedly runs device inquiry and queues outbound connects to thread-pool workers. Both paths
 * wrap the client socket in an IoControllerConnection and pass it to
 * HandlePossibleBootloaderConnection. TargetHosts, locked on itself, holds for each address the
 * earliest time a new outbound connect may start, and a MAC filter limits which discovered devices
 * are tried.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using SELRONIA.Easykey.NetManager.Driver.Bluetooth;
using log4net;

namespace SELRONIA.Easykey.NetManager.Driver
{

  public class BluetoothStickDriver : AbstractPollingDriver
  {
    /// <summary>
    /// Set once in the constructor and also passed to the base. It selects listening (true) or
    /// inquiry (false) in InternalStart.
    /// </summary>
    private readonly bool _modulesAreActive;
    /// <summary>
    /// Checked by DoInquiry for each discovered device. The MacFilter property replaces its entries
    /// and its enabled state.
    /// </summary>
    private readonly Bluetooth.MacFilter _macFilter = new DefaultBluetoothMacFilter();
    /// <summary>
    /// Seconds added to the current time after a successful outbound connect to give that address's
    /// next allowed connect time. The default of 300 means five minutes.
    /// </summary>
    private uint _connectInterval = 300;

    public BluetoothStickDriver(String mekmName, Guid mekmId, bool modulesAreActive)
        : base(mekmName, mekmId, modulesAreActive, modulesAreActive)
    {
      _modulesAreActive = modulesAreActive;
      Log.DebugFormat($"Construct BluetoothStickDriver {mekmName} modulesAreActive={modulesAreActive}");
    }

    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    
    /// <summary>
    /// The listener is set only in InternalStart and cleared in InternalStop. HandleAcceptBtClient
    /// treats a null listener as a stopped driver.
    /// </summary>
    private InTheHand.Net.Sockets.BluetoothListener _btListener;
    private InTheHand.Net.Bluetooth.BluetoothRadio _btRadio;
    private InTheHand.Net.Bluetooth.BluetoothWin32Authentication _btWin32Auth;


    protected override void InternalStart()
    {
      // print some information
      foreach (InTheHand.Net.Bluetooth.BluetoothRadio btRadio in InTheHand.Net.Bluetooth.BluetoothRadio.AllRadios)
        Log.InfoFormat($"BT Radio: {btRadio.Manufacturer} {btRadio.LocalAddress}");
      // Only the primary radio is used; the loop above just logs each radio. A null primary radio
      // raises a BindingFailed error and throws, so the start fails.
      _btRadio = InTheHand.Net.Bluetooth.BluetoothRadio.PrimaryRadio;
      if (_btRadio != null)
      {
        Log.InfoFormat($"Selected: {_btRadio.Manufacturer} {_btRadio.LocalAddress}");
        if (_modulesAreActive)
        {
          _btRadio.Mode = InTheHand.Net.Bluetooth.RadioMode.Discoverable;
          // BeginAccept hands the first incoming client to HandleAcceptBtClient, which arms the
          // next accept itself.
          _btListener = new InTheHand.Net.Sockets.BluetoothListener(InTheHand.Net.Bluetooth.BluetoothService.SerialPort);
          _btListener.Start();
          _btListener.BeginAcceptBluetoothClient(HandleAcceptBtClient, null);
          Log.Debug("Listening for connections");
        }
        else
        {
          // Runs DoInquiry until InternalStop interrupts it.
          _inquiryThread = new Thread(DoInquiry);
          _inquiryThread.Start();
          Log.Debug("Inquiry Thread started.");
        }
        // Registered in both modes so that pairing requests reach HandleAuthenticationRequest. It
        // is disposed in InternalStop.
        _btWin32Auth = new InTheHand.Net.Bluetooth.BluetoothWin32Authentication(HandleAuthenticationRequest);
      }
      else
      {
        TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.ERROR, DriverErrorEventArgs.DriverErrorType.BindingFailed)
        {
          Exception = new Exception("Kein kompatibler Bluetooth Stack gefunden")
        });
        throw new NotSupportedException("Kein kompatibler Bluetooth Stack gefunden");
      }
    }

    private void HandleAuthenticationRequest(object sender, InTheHand.Net.Bluetooth.BluetoothWin32AuthenticationEventArgs e)
    {
      Log.Debug($"Authentication method {e.AuthenticationMethod}");
      // Legacy pairing is answered with a fixed PIN and numeric comparison is confirmed
      // automatically. Any other method is only logged and left unanswered.
      switch (e.AuthenticationMethod)
      {
        case InTheHand.Net.Bluetooth.BluetoothAuthenticationMethod.Legacy:
          {
            e.Pin = "0000";
            break;
          }
        case InTheHand.Net.Bluetooth.BluetoothAuthenticationMethod.NumericComparison:
          {
            e.Confirm = true;
            break;
          }
        default:
          {
            Log.Info($"Unsupported authentication method {e.AuthenticationMethod}");
            break;
          }
      }
    }

    protected override void InternalStop()
    {
      // stop inquiry
      if (_inquiryThread != null)
      {
        // An interrupt during the 10-second sleep in DoInquiry breaks its loop. An interrupt
        // during another blocking wait surfaces as an exception that DoInquiry's outer handler
        // catches, which also ends the thread, so Join can return.
        _inquiryThread.Interrupt();
        _inquiryThread.Join();
        _inquiryThread = null;
        Log.Debug("Inquiry Thread stopped.");
      }

      // stop listening
      if (_btListener != null)
      {
        // Stop may throw a SocketException once the listener has already ended. That is logged and
        // teardown continues.
        try
        {
          _btListener.Stop();
        }
        catch (SocketException)
        {
          Log.Warn("listener.Stop failed (probably already terminated)");
        }
        _btListener = null;
        // Returns the radio from discoverable to connectable, undoing the mode set in
        // InternalStart.
        _btRadio.Mode = InTheHand.Net.Bluetooth.RadioMode.Connectable;
        Log.Debug("BluetoothListener Thread stopped.");
      }
      _btWin32Auth?.Dispose();
      _btWin32Auth = null;
    }

    /// <summary>
    /// Completion callback for BeginAcceptBluetoothClient. It ends the accept and hands the client
    /// socket to a thread-pool worker for the bootloader check, so this callback returns quickly.
    /// While the driver is still started, it then re-arms the accept so the next client can be
    /// taken.
    /// </summary>
    private void HandleAcceptBtClient(IAsyncResult ar)
    {
      // InternalStop nulls the listener, so a callback arriving after that exits here without
      // re-arming.
      if (_btListener == null)
      {
        Log.Warn("btListener is null in HandleAccept (driver stopped?)");
        return;
      }

      Log.Debug("Incoming connection");
      try
      {
        InTheHand.Net.Sockets.BluetoothClient btc = null;
        try
        {
          // A NullReferenceException is taken as a stopped listener: it stops the driver, btc
          // stays null, and the IsStarted check below decides whether to re-arm. An
          // ArgumentException returns at once without re-arming.
          btc = _btListener.EndAcceptBluetoothClient(ar);
        }
        catch (NullReferenceException)
        {
          Log.Warn("NullReferenceException while EndAcceptBluetoothClient client (probably already terminated)");
          // driver has been stopped
          this.Stop();
        }
        catch (ArgumentException)
        {
          // driver had been stopped since accept
          Log.Warn("Invalid async handle. This is expected if the driver is shutting down.");
          return; // without restarting accept!
        }

        if (btc != null)
        {
          // Converts the stack address to the driver's own address type and keeps the remote
          // device name.
          BluetoothAddress address = ConvertBtAddress(btc.RemoteEndPoint.Address, btc.RemoteMachineName);
          Log.Info("Accepted module " + address);
          System.Threading.ThreadPool.QueueUserWorkItem((state) =>
          {
            try
            {
              // Runs on the pool thread. Any failure here is reported as a WARNING-level driver
              // error and does not reach the accept path.
              CrashRemote.IoControllerConnection connection = new CrashRemote.IoControllerConnection(btc.Client);
              HandlePossibleBootloaderConnection(connection, address);
            }
            catch (Exception ee)
            {
              Log.Error("Unhandled exception during connection", ee);
              TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.WARNING, DriverErrorEventArgs.DriverErrorType.Unknown)
              {
                Exception = ee
              });
            }
          }); // whole job

        }
      }
      catch (NotImplementedException eee)
      {
        // A NotImplementedException from the stack is reported as a binding failure, while other
        // exceptions are only logged. In both cases listening restarts below if the driver is
        // started.
        TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.ERROR, DriverErrorEventArgs.DriverErrorType.BindingFailed)
        {
          Exception = eee
        });
      }
      catch (Exception ee)
      {
        Log.Error("Unhandled exception", ee);
      }

      // restart listening
      if (IsStarted)
      {
        Log.Debug("Restart listening");
        _btListener.BeginAcceptBluetoothClient(HandleAcceptBtClient, null);
      }
      else
      {
        Log.Info("Stop accepting new connections due to driver stop");
      }
    }

    /// <summary>
    /// Builds a PhysicalAddress from the big-endian byte form of the stack address. DoConnect
    /// reverses those bytes again before building a stack address from them.
    /// </summary>
    private static BluetoothAddress ConvertBtAddress(InTheHand.Net.BluetoothAddress address, string friendlyName)
    {
      return new BluetoothAddress(new PhysicalAddress(address.ToByteArrayBigEndian()), friendlyName);
    }

    #region Inquiry

    /// <summary>
    /// Non-null only while inquiry mode runs. InternalStop interrupts, joins and clears it.
    /// </summary>
    private Thread _inquiryThread;

    /// <summary>
    /// Loops until interrupted. Each pass discovers devices, drops those the MAC filter rejects,
    /// and queues DoConnect for addresses that are new or whose time lock has expired, then sleeps
    /// 10 seconds. Only the two binding exceptions are handled inside the loop; any other exception
    /// ends the thread through the outer handler.
    /// </summary>
    private void DoInquiry()
    {
      Log.Debug("Starting Inquiry");
      try
      {
        // run permanently 
        while (true)
        {
          try
          {
            InTheHand.Net.Sockets.BluetoothClient btc = new InTheHand.Net.Sockets.BluetoothClient();
            // Asks for at most 255 devices, with all the boolean options of DiscoverDevices set to
            // true.
            InTheHand.Net.Sockets.BluetoothDeviceInfo[] foundDevices = btc.DiscoverDevices(255, true, true, true, true);
            Log.Debug($"Inquiry returned {foundDevices.Length} modules");

            foreach (InTheHand.Net.Sockets.BluetoothDeviceInfo foundDevice in foundDevices)
            {
              // Tags every log line written for this device with its address.
              using (log4net.NDC.Push($"{foundDevice.DeviceAddress}"))
              {
                BluetoothAddress serverBtAddress = ConvertBtAddress(foundDevice.DeviceAddress, foundDevice.DeviceName);
                if (!_macFilter.IsMatching(serverBtAddress.MacAddress))
                {
                  Log.Debug("MAC Filter not matching.");
                  continue;
                }

                // TargetHosts is shared with DoConnect workers, which write under the same lock.
                // Example: a connect that succeeds at time T with the default interval stores T
                // plus 300 s, so passes before then log Time-locked. A failed connect writes
                // nothing, so a new address is retried on every pass.
                lock (TargetHosts)
                {
                  // only connnect to new hosts
                  if (!TargetHosts.ContainsKey(serverBtAddress))
                  {
                    Log.Debug("Connecting (New module)");
                    System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(DoConnect), serverBtAddress);
                  }
                  else if (TargetHosts[serverBtAddress] < DateTime.Now)
                  {
                    Log.Debug("Connecting (Connect time passed)");
                    System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(DoConnect), serverBtAddress);
                  }
                  else
                  {
                    Log.Debug("Time-locked.");
                  }
                }
              }
            }
          }
          catch (PlatformNotSupportedException eee)
          {
            TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.ERROR, DriverErrorEventArgs.DriverErrorType.BindingFailed)
            {
              Exception = eee
            });
          }
          catch (NotImplementedException eee)
          {
            TriggerError(new DriverErrorEventArgs(DriverErrorEventArgs.DriverErrorLevel.ERROR, DriverErrorEventArgs.DriverErrorType.BindingFailed)
            {
              Exception = eee
            });
          }

          // interrupt
          try
          {
            // The pause between inquiry passes, and the usual place where InternalStop's interrupt
            // lands.
            System.Threading.Thread.Sleep(10000);
          }
          catch (ThreadInterruptedException)
          {
            Log.Debug("Inquiry thread interrupted");
            break;
          }
        } // while
      }
      catch (Exception ee)
      {
        Log.Error("Unhandled exception", ee);
      }
    }

    #endregion

    #region Connect Client

    /// <summary>
    /// Thread-pool worker for one outbound connect, queued by DoInquiry or InternalConnectToModule
    /// with a BluetoothAddress as state. It reports Connecting, then connects to the SerialPort
    /// service. On success it sets the address's next allowed connect time before
    /// HandlePossibleBootloaderConnection runs. A SocketException reports ConnectError and leaves
    /// TargetHosts untouched, and any other exception is only logged.
    /// </summary>
    private void DoConnect(object state)
    {
      try
      {
        BluetoothAddress serverBtAddress = (BluetoothAddress)state;
        byte[] macAddress = serverBtAddress.MacAddress.GetAddressBytes();
        // Reverses the big-endian bytes produced by ConvertBtAddress before the stack address is
        // built from them.
        Array.Reverse(macAddress);

        InTheHand.Net.BluetoothAddress targetAddress = new InTheHand.Net.BluetoothAddress(macAddress);

        // Create a new BluetoothClient instance.
        InTheHand.Net.Sockets.BluetoothClient btClient = new InTheHand.Net.Sockets.BluetoothClient();

        TriggerModuleInfo(new ModuleInfoEventArgs(serverBtAddress, ModuleInfoEventArgs.ModuleAction.Connecting, DateTime.Now));
        using (log4net.NDC.Push($"{serverBtAddress}"))
        {
          CrashRemote.IoControllerConnection connection = null;
          try
          {
            InTheHand.Net.BluetoothEndPoint remoteEndPoint = new InTheHand.Net.BluetoothEndPoint(targetAddress, InTheHand.Net.Bluetooth.BluetoothService.SerialPort, 0);
            Log.Debug("Connecting");
            btClient.Connect(remoteEndPoint);
            Log.Debug("Connected");

            // Update connect interval
            lock (TargetHosts)
            {
              // Only a successful connect starts the time lock.
              TargetHosts[serverBtAddress] = DateTime.Now.AddSeconds(_connectInterval);
              Log.Debug("Next connection: " + TargetHosts[serverBtAddress]);
            }

            connection = new CrashRemote.IoControllerConnection(btClient.Client);
          }
          catch (System.Net.Sockets.SocketException e)
          {
            Log.DebugFormat($"Connection failed: {e.Message}");
            TriggerModuleInfo(new ModuleInfoEventArgs(serverBtAddress, ModuleInfoEventArgs.ModuleAction.ConnectError, DateTime.Now));
          }

          // The connection stays null after a failed connect, so nothing more happens in that
          // case.
          if (connection != null)
          {
            // check for bootloader
            HandlePossibleBootloaderConnection(connection, serverBtAddress);
          }
        } // push ndc
      }
      catch (Exception ee)
      {
        Log.Error("Unhandled exception", ee);
      }
    }
    #endregion


    /// <summary>
    /// A direct connect skips both the MAC filter and the time lock. The cast requires a
    /// BluetoothAddress.
    /// </summary>
    protected override void InternalConnectToModule(ModuleAddress moduleAddress)
    {
      BluetoothAddress btAddress = (BluetoothAddress)moduleAddress;
      System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(DoConnect), btAddress);
    }

    protected override bool ShouldUseStagedHybridFlashing()
    {
      return true;
    }

    internal override string GetDefaultAccDeviceKey()
    {
      return SELRONIA.Easykey.NetManager.Mekm.DeviceVersionStringFactory.DevicekeyAccBt;
    }

    /// <summary>
    /// Null means filtering is disabled; otherwise the current entries are returned. Setting null
    /// clears and disables the filter, and setting a list clears the filter, stores the entries and
    /// enables it.
    /// </summary>
    public List<string> MacFilter
    {
      get
      {
        if (!_macFilter.Enabled)
        {
          return null;
        }
        else
        {
          return _macFilter.Entries;
        }
      }
      set
      {
        using (log4net.ThreadContext.Stacks["Driver"].Push(DriverNdc))
        {
          _macFilter.Clear();
          if (value == null)
          {
            _macFilter.Enabled = false;
          }
          else
          {
            _macFilter.Entries = value;
            _macFilter.Enabled = true;
          }
        }
      }
    }

    /// <summary>
    /// A new value affects only connect times computed after it is set. Times already in
    /// TargetHosts stay as they are.
    /// </summary>
    public uint ConnectInterval
    {
      get
      {
        return _connectInterval;
      }
      set
      {
        Log.Debug($"ConnectInterval set to {value} seconds");
        _connectInterval = value;
      }
    }
  }
}
