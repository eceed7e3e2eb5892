/*
 * Watches the machine's serial COM ports, works out which ones belong to FTDI USB-serial devices,
 * and reports ports being added, removed or searched, plus errors, as events on the thread of a
 * given control. Start takes the current port names, trimmed to "COM" plus digits, and matches
 * them against the FTD2XX driver's device list to fill actualPorts. It then starts a one-second
 * timer. Each tick runs CheckPortChanges, but only while ActiveTillTicks lies in the future, so
 * StartSearch or RestartSearch must be called before any plug-and-play events appear.
 * CheckPortChanges compares the port list with the previous one: ports that vanished are removed
 * on the UI thread, and each new port goes to a thread-pool worker that polls the driver, WMI and
 * finally the port itself before posting the result back. actualPorts is guarded by
 * actualPortsLock, and driver enumeration is serialized by the static lockFtdi.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using FTD2XX_NET;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Threading;
using System.IO.Ports;

namespace MEKM3
{
  public class PortsFTDI : IDisposable, IMekmPlugAndPlay
  {
    #region
    /// <summary>
    /// Shared by all instances. GetFtdiParams and GetMultiFtdiParams hold it for a whole driver
    /// enumeration, so the open/close sequences of the start thread and the pool workers do not
    /// interleave. The add-port worker takes it and then calls GetFtdiParams, which takes it again;
    /// Monitor locks are reentrant on the same thread, so this does not block.
    /// </summary>
    private static object lockFtdi = new object();
    #endregion
    #region
    /// <summary>
    /// Start checks this after the initial scan. When it is true, Start returns the list without
    /// creating the watch timer, so no port polling ever runs.
    /// </summary>
    public static bool kill = false;
    #endregion

    #region DllImports
    [DllImport("kernel32.dll")]
    private static extern IntPtr LoadLibrary(string dllToLoad);
    [DllImport("kernel32.dll")]
    private static extern bool FreeLibrary(IntPtr hModule);

    /// <summary>
    /// Loads the driver DLL by name only to test that it can be found, and frees it at once. A zero
    /// handle means false. Both enumeration methods call this first, so they skip the driver
    /// entirely where the DLL cannot be loaded.
    /// </summary>
    public static bool IsFTDIInstalled()
    {
      IntPtr hModule = LoadLibrary("FTD2XX.DLL");
      if (hModule == IntPtr.Zero) return false;
      FreeLibrary(hModule);
      return true;
    }
    #endregion

    static PortsFTDI()
    {
      Console.WriteLine("PortsFTDI static Constructor");
    }

    public static void PreTranslate() { }

    /// <summary>
    /// Every event and every plug-and-play step is marshalled through this control's BeginInvoke,
    /// so the control needs a created window handle before any port changes are handled.
    /// </summary>
    private readonly Control main;
    private System.Threading.Timer watchtimer = null;
    /// <summary>
    /// Deadline in DateTime ticks until which Watchtimer_Tick scans ports. It starts at 0 and
    /// StopSearch sets it to 0, which disables scanning; StartSearch sets long.MaxValue, which
    /// never expires.
    /// </summary>
    private long ActiveTillTicks = 0;
    /// <summary>
    /// These are created once in the constructor. The pool worker and CheckPortChanges pass them to
    /// main.BeginInvoke so that the PlugAndPlay_* handlers run on the UI thread.
    /// </summary>
    private readonly PortSearchHandler PortSearchDelegate;
    private readonly PortAddHandler PortAddDelegate;
    private readonly PortRemoveHandler PortRemoveDelegate;
    private readonly PortExceptionHandler PortExceptionDelegate;

    /// <summary>
    /// Set by Dispose. The add-port worker and PlugAndPlay_AddPort check it between steps, so they
    /// stop before raising further events.
    /// </summary>
    private bool abort = false;

    #region Events

    private delegate void PortSearchHandler(string FriendlyName, int trycount);

    public event EventHandler<PortsSearchEventArgs> PortSearch;

    public class PortsSearchEventArgs : EventArgs
    {
      public readonly string FriendlyName;
      public readonly int TryCount;
      public PortsSearchEventArgs(string FriendlyName, int TryCount)
      {
        this.FriendlyName = FriendlyName;
        this.TryCount = TryCount;
      }
    }

    /// <summary>
    /// When called off the UI thread, this posts asynchronously with BeginInvoke, so handlers run
    /// later and the caller does not wait. Otherwise it calls them directly. The same pattern is
    /// used by OnPortAdded, OnPortRemoved and OnPortException.
    /// </summary>
    protected virtual void OnPortSearch(string FriendlyName, int TryCount)
    {
      if (this.PortSearch != null)
      {
        if (this.main.InvokeRequired == true)
        {
          this.main.BeginInvoke(this.PortSearch, new object[] { this, new PortsSearchEventArgs(FriendlyName, TryCount) });
        }
        else
          this.PortSearch(this, new PortsSearchEventArgs(FriendlyName, TryCount));
      }
    }

    private delegate void PortAddHandler(string FriendlyName, uint LocId, MekmFtdiDeviceType MekmDeviceType);
    private delegate void PortRemoveHandler(string FriendlyName);
    private delegate void PortExceptionHandler(Exception ex);

    public event EventHandler<PortsEventArgs> PortAdded;
    public event EventHandler<PortsEventArgs> PortRemoved;
    public event EventHandler<PortsExceptionEventArgs> PortException;

    /// <summary>
    /// Immutable description of one port: the name as given, the driver location id (0 when the
    /// entry does not come from the driver), the classified device type, and a short Portname
    /// derived in the constructor.
    /// </summary>
    public class FtdiDeviceParams
    {
      public readonly string Portname;
      public readonly string FriendlyPortname;
      public readonly uint LocId;
      public readonly MekmFtdiDeviceType MekmDeviceType;
      public FtdiDeviceParams(string FriendlyPortname, uint LocId, MekmFtdiDeviceType MekmDeviceType)
      {
        this.FriendlyPortname = FriendlyPortname;
        this.LocId = LocId;
        this.MekmDeviceType = MekmDeviceType;
        // Example: "USB Serial Port (COM7)" has its last '(' before "COM7"; the substring "(COM7)"
        // is trimmed of parentheses and spaces, giving "COM7". "com3" has no '(' but starts with
        // COM, so it becomes "COM3". An empty name, or one with neither a '(' nor a COM prefix,
        // leaves Portname null.
        if (FriendlyPortname != "")
        {
          int n = FriendlyPortname.LastIndexOf('(');
          if (n >= 0)
          {
            Portname = FriendlyPortname.Substring(n).Trim(new char[] { '(', ')', ' ' }).ToUpperInvariant();
          }
          else
          {
            if (FriendlyPortname.ToUpperInvariant().StartsWith("COM") == true)
            {
              Portname = FriendlyPortname.Trim(new char[] { ')' }).ToUpperInvariant();
            }
          }
        }
      }

      /// <summary>
      /// Parses the digits after "COM": "COM12" gives 12. A name without the COM prefix, or with a
      /// non-numeric suffix such as "COMX", gives 0.
      /// </summary>
      public int PortNum
      {
        get
        {
          if (this.Portname == "") return 0;
          if (this.Portname.ToUpperInvariant().StartsWith("COM") == false) return 0;
          int x = 0;
          if (int.TryParse(this.Portname.Substring(3), out x) == false) return 0;
          return x;
        }
      }

      /// <summary>
      /// Returns the full friendly name, not the short Portname.
      /// </summary>
      public override string ToString()
      {
        return this.FriendlyPortname;
      }
    }

    public class PortsEventArgs : EventArgs
    {
      public readonly PortsFTDI.FtdiDeviceParams Params;
      public PortsEventArgs(FtdiDeviceParams Params)
      {
        this.Params = Params;
      }
    }

    /// <summary>
    /// Exception event handler for raising events.
    /// </summary>
    public class PortsExceptionEventArgs : EventArgs
    {
      public readonly Exception ex;
      public PortsExceptionEventArgs(Exception ex)
      {
        this.ex = ex;
      }
    }

    /// <summary>
    /// When it is reached from PlugAndPlay_AddPort, the event args carry the same instance that was
    /// just stored in actualPorts.
    /// </summary>
    protected virtual void OnPortAdded(FtdiDeviceParams Params)
    {
      if (this.PortAdded != null)
      {
        if (this.main.InvokeRequired == true)
        {
          this.main.BeginInvoke(this.PortAdded, new object[] { this, new PortsEventArgs(Params) });
        }
        else
          this.PortAdded(this, new PortsEventArgs(Params));
      }
    }

    protected virtual void OnPortRemoved(FtdiDeviceParams Params)
    {
      if (this.PortRemoved != null)
      {
        if (this.main.InvokeRequired == true)
        {
          this.main.BeginInvoke(this.PortRemoved, new object[] { this, new PortsEventArgs(Params) });
        }
        else
          this.PortRemoved(this, new PortsEventArgs(Params));
      }
    }

    protected virtual void OnPortException(Exception ex)
    {
      if (this.PortException != null)
      {
        if (this.main.InvokeRequired == true)
        {
          this.main.BeginInvoke(this.PortException, new object[] { this, new PortsExceptionEventArgs(ex) });
        }
        else
          this.PortException(this, new PortsExceptionEventArgs(ex));
      }
    }

    #endregion

    #region Ports

    /// <summary>
    /// Maps a short port name such as "COM7" to its parameters. Every access takes actualPortsLock,
    /// because the start thread, the UI-thread add/remove handlers and the IsFtdi/ActualPorts
    /// callers all touch it.
    /// </summary>
    private Dictionary<string, FtdiDeviceParams> actualPorts = new Dictionary<string, FtdiDeviceParams>();
    private object actualPortsLock = new object();
    private readonly Guid PortsGuid = new Guid("{4d36e978-e325-11ce-bfc1-08002be10318}");
    /// <summary>
    /// Sets how many driver polls the add-port worker makes. It loops tryCount + 1 times and sleeps
    /// 500 ms each time, so the default of 30 waits about 15.5 s before giving up.
    /// </summary>
    private int tryCount = 30;

    public PortsFTDI(Control Main)
    {
      this.main = Main;
      this.PortSearchDelegate = new PortSearchHandler(PlugAndPlay_SearchPort);
      this.PortAddDelegate = new PortAddHandler(PlugAndPlay_AddPort);
      this.PortRemoveDelegate = new PortRemoveHandler(PlugAndPlay_RemovePort);
      this.PortExceptionDelegate = new PortExceptionHandler(PlugAndPlay_Exception);
    }

    /// <summary>
    /// Sets abort first, so running workers quit at their next check, and then disposes the timer.
    /// A timer callback that is already queued may still run once after Dispose.
    /// </summary>
    public void Dispose()
    {
      abort = true;
      try
      {
        if (watchtimer != null) watchtimer.Dispose();

      }
      catch
      { }
      watchtimer = null;
    }

    public DateTime suspendPlugAndPlayUntil = DateTime.MinValue;
    /// <summary>
    /// Reads as true while the user holds Ctrl and Shift together, or until the stored time has
    /// passed. Setting it true suspends with no end; setting it false keeps the suspension for one
    /// more second. CheckPortChanges still updates lastPorts while suspended, so ports that appear
    /// or vanish during a suspension never raise events later.
    /// </summary>
    public bool SuspendPlugAndPlay
    {
      get
      {
        if ((Control.ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift)) return true;
        return this.suspendPlugAndPlayUntil > DateTime.Now;
      }
      set
      {
        if (value) this.suspendPlugAndPlayUntil = DateTime.MaxValue;
        else this.suspendPlugAndPlayUntil = DateTime.Now.AddSeconds(1);
        Console.WriteLine("suspendPlugAndPlay = " + suspendPlugAndPlayUntil.ToString());
      }
    }

    /// <summary>
    /// Returns true for any key in actualPorts, including Unknown entries from AddUnknownDevices or
    /// from the open-port fallback. The dictionary uses default case-sensitive keys, so pass the
    /// short uppercase form, such as "COM7".
    /// </summary>
    public bool IsFtdi(string Portname)
    {
      lock (actualPortsLock)
      {
        return this.actualPorts.ContainsKey(Portname);
      }
    }


    public int TryCount
    {
      get
      {
        return this.tryCount;
      }
      set
      {
        this.tryCount = value;
      }
    }

    /// <summary>
    /// Returns a copy taken under the lock, so callers can enumerate it while ports change. The
    /// FtdiDeviceParams objects themselves are shared, but they are immutable.
    /// </summary>
    public Dictionary<string, FtdiDeviceParams> ActualPorts
    {
      get
      {
        Dictionary<string, FtdiDeviceParams> tmp = new Dictionary<string, FtdiDeviceParams>();
        lock (actualPortsLock)
        {
          foreach (KeyValuePair<string, FtdiDeviceParams> entry in this.actualPorts)
          {
            tmp.Add(entry.Key, entry.Value);
          }
        }
        return tmp;
      }
    }


    /// <summary>
    /// Accepts only the ASCII digits '0' to '9' (code values 48 to 57). Callers start at index 4
    /// and stay below the string length, so the index is always in range.
    /// </summary>
    private static bool IsDigit(string s, int index)
    {
      if ((s[index] >= 48) && (s[index] <= 57)) return true;
      return false;
    }

    /// <summary>
    /// The values are distinct bits, but Filter and the description switches only compare single
    /// values for equality.
    /// </summary>
    [Flags]
    public enum MekmFtdiDeviceType
    {
      Invalid = 0,
      Unknown = 1,
      TableReader = 2,
      ProgramCable = 4,
      InfraredCable = 8,
    }

    /// <summary>
    /// Names from GetPortNames are cut at the first non-digit from index 4 onward: "COM12x" gives
    /// "COM12", while "COM3" (length 4) skips the loop and is added whole. These names become the
    /// baseline lastPorts for the first CheckPortChanges diff, so ports present at start never
    /// raise PortAdded.
    /// </summary>
    public List<FtdiDeviceParams> Start(bool AddUnknownDevices, params MekmFtdiDeviceType[] filter)
    {
      SerialPort.GetPortNames();
      foreach (string name in SerialPort.GetPortNames())
      {
        try
        {
          int i = 4;
          for (; i < name.Length; i++)
          {
            if (!IsDigit(name, i))
            {
              lastPorts.Add(name.Substring(0, i));
              break;
            }
          }
          if (i >= name.Length) lastPorts.Add(name);
        }
        catch (Exception)
        {
        }
      }

      List<PortsFTDI.FtdiDeviceParams> list = InitFtdiPorts(lastPorts, AddUnknownDevices, filter);
      if (kill == true) return list;

      // The first callback comes after 1 s and then every second, on a thread-pool thread. Each
      // callback does nothing unless ActiveTillTicks is still in the future.
      this.watchtimer = new System.Threading.Timer(this.Watchtimer_Tick, null, 1000, 1000);
      return list;
    }

    /// <summary>
    /// 300,000,000 ticks of 100 ns each make a scanning window of 30 seconds from now.
    /// </summary>
    public void RestartSearch()
    {
      this.ActiveTillTicks = DateTime.Now.Ticks + 300000000;
    }
    public void StartSearch()
    {
      this.ActiveTillTicks = long.MaxValue;
    }
    public void StopSearch()
    {
      this.ActiveTillTicks = 0;
    }

    /// <summary>
    /// Driver-matched ports are stored first and keep their entry if the key already exists. With
    /// AddUnknownDevices, every remaining name is stored as Unknown with LocId 0. Only the
    /// driver-matched list is returned, not the Unknown additions.
    /// </summary>
    private List<PortsFTDI.FtdiDeviceParams> InitFtdiPorts(List<string> Portnames, bool AddUnknownDevices, params MekmFtdiDeviceType[] filter)
    {
      List<FtdiDeviceParams> list = GetMultiFtdiParams(Portnames, filter);

      lock (actualPortsLock)
      {
        foreach (FtdiDeviceParams Params in list)
        {
          if (this.actualPorts.ContainsKey(Params.Portname) == false) this.actualPorts.Add(Params.Portname, Params);
        }

        if (AddUnknownDevices)
        {
          foreach (string Portname in Portnames)
          {
            if (this.actualPorts.ContainsKey(Portname) == false)
              this.actualPorts.Add(Portname, new FtdiDeviceParams(Portname, 0, MekmFtdiDeviceType.Unknown));
          }
        }
      }
      return list;
    }

    #endregion


    #region


    /// <summary>
    /// Finds the driver device whose COM port equals Portname, ignoring case, and reads the EEPROM
    /// structure for its chip family. It replaces the manufacturer, manufacturer id and description
    /// strings, writes the structure back and cycles the port. It returns true only after a
    /// successful write. It returns false for an unsupported chip, for any read or write failure or
    /// exception, or when no device matches within the retry budget.
    /// </summary>
    public bool SetFtdiParams(string Portname, string Manufacturer, string ManufacturerID, string Description)
    {
      int retry = 3;
      Portname = Portname.ToUpper();
      // This local counter hides the tryCount field. The two status-retry loops and the outer
      // rescan all increment it, and each gives up once it exceeds retry. With no status failures
      // and no match, that means five scans with four one-second sleeps between them.
      int tryCount = 0;
      uint numDevs = 0;

      FTDI myFtdiDevice = new FTDI();
      while (true)
      {
        // Determine the number of FTDI devices connected to the machine
        FTDI.FT_STATUS ftStatus = myFtdiDevice.GetNumberOfDevices(ref numDevs);
        // Check status
        while (ftStatus != FTDI.FT_STATUS.FT_OK)
        {
          if (tryCount++ > retry) break;
          Thread.Sleep(1000);
          ftStatus = myFtdiDevice.GetNumberOfDevices(ref numDevs);
        }
        // Allocate storage for device info list
        FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[numDevs];
        // Populate our device list
        ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
        while (ftStatus != FTDI.FT_STATUS.FT_OK)
        {
          if (tryCount++ > retry) break;
          Thread.Sleep(1000);
          ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
        }

        // If the device list still cannot be read once the shared budget is spent, the method
        // gives up and returns false without rescanning.
        if (ftStatus != FTDI.FT_STATUS.FT_OK)
          break;

        for (uint i = 0; i < numDevs; i++)
        {
          // Each index is opened in turn. The finally block closes the device after every index,
          // including one that failed to open and one that returns early from inside the switch;
          // an exception from Close is ignored.
          ftStatus = myFtdiDevice.OpenByIndex(i);
          try
          {
            if (ftStatus == FTDI.FT_STATUS.FT_OK)
            {
              string localPortname;
              ftStatus = myFtdiDevice.GetCOMPort(out localPortname);
              if (ftStatus == FTDI.FT_STATUS.FT_OK)
              {
                // Portname was uppercased on entry, so this comparison ignores case on both sides.
                if (localPortname.ToUpper() == Portname)
                {
                  FTDI.FT_DEVICE devtype = FTDI.FT_DEVICE.FT_DEVICE_UNKNOWN;
                  if (myFtdiDevice.GetDeviceType(ref devtype) != FTDI.FT_STATUS.FT_OK)
                  {
                    return false;
                  }

                  // Each chip family needs its own EEPROM structure and read/write pair. Any other
                  // device type returns false without writing anything.
                  switch (devtype)
                  {
                    case FTDI.FT_DEVICE.FT_DEVICE_2232:
                      try
                      {
                        FTDI.FT2232_EEPROM_STRUCTURE ee = new FTDI.FT2232_EEPROM_STRUCTURE();
                        if (myFtdiDevice.ReadFT2232EEPROM(ee) != FTDI.FT_STATUS.FT_OK)
                        {
                          return false;
                        }
                        ee.Manufacturer = Manufacturer;
                        ee.ManufacturerID = ManufacturerID;
                        ee.Description = Description;
                        if (myFtdiDevice.WriteFT2232EEPROM(ee) != FTDI.FT_STATUS.FT_OK)
                        {
                          return false;
                        }
                      }
                      catch
                      { return false; }
                      break;
                    case FTDI.FT_DEVICE.FT_DEVICE_2232H:
                      try
                      {
                        FTDI.FT2232H_EEPROM_STRUCTURE ee = new FTDI.FT2232H_EEPROM_STRUCTURE();
                        if (myFtdiDevice.ReadFT2232HEEPROM(ee) != FTDI.FT_STATUS.FT_OK)
                        {
                          return false;
                        }
                        ee.Manufacturer = Manufacturer;
                        ee.ManufacturerID = ManufacturerID;
                        ee.Description = Description;
                        if (myFtdiDevice.WriteFT2232HEEPROM(ee) != FTDI.FT_STATUS.FT_OK)
                        {
                          return false;
                        }
                      }
                      catch
                      { return false; }
                      break;
                    case FTDI.FT_DEVICE.FT_DEVICE_232R:
                      try
                      {
                        FTDI.FT232R_EEPROM_STRUCTURE ee = new FTDI.FT232R_EEPROM_STRUCTURE();
                        if (myFtdiDevice.ReadFT232REEPROM(ee) != FTDI.FT_STATUS.FT_OK)
                        {
                          return false;
                        }
                        ee.Manufacturer = Manufacturer;
                        ee.ManufacturerID = ManufacturerID;
                        ee.Description = Description;
                        if (myFtdiDevice.WriteFT232REEPROM(ee) != FTDI.FT_STATUS.FT_OK)
                        {
                          return false;
                        }
                      }
                      catch
                      { return false; }
                      break;
                    case FTDI.FT_DEVICE.FT_DEVICE_232H:
                      try
                      {
                        FTDI.FT232H_EEPROM_STRUCTURE ee = new FTDI.FT232H_EEPROM_STRUCTURE();
                        if (myFtdiDevice.ReadFT232HEEPROM(ee) != FTDI.FT_STATUS.FT_OK)
                        {
                          return false;
                        }
                        ee.Manufacturer = Manufacturer;
                        ee.ManufacturerID = ManufacturerID;
                        ee.Description = Description;
                        if (myFtdiDevice.WriteFT232HEEPROM(ee) != FTDI.FT_STATUS.FT_OK)
                        {
                          return false;
                        }
                      }
                      catch
                      { return false; }
                      break;
                    case FTDI.FT_DEVICE.FT_DEVICE_4232H:
                      try
                      {
                        FTDI.FT4232H_EEPROM_STRUCTURE ee = new FTDI.FT4232H_EEPROM_STRUCTURE();
                        if (myFtdiDevice.ReadFT4232HEEPROM(ee) != FTDI.FT_STATUS.FT_OK)
                        {
                          return false;
                        }
                        ee.Manufacturer = Manufacturer;
                        ee.ManufacturerID = ManufacturerID;
                        ee.Description = Description;
                        if (myFtdiDevice.WriteFT4232HEEPROM(ee) != FTDI.FT_STATUS.FT_OK)
                        {
                          return false;
                        }
                      }
                      catch
                      { return false; }
                      break;
                    case FTDI.FT_DEVICE.FT_DEVICE_BM:
                      try
                      {
                        FTDI.FT232B_EEPROM_STRUCTURE ee = new FTDI.FT232B_EEPROM_STRUCTURE();
                        if (myFtdiDevice.ReadFT232BEEPROM(ee) != FTDI.FT_STATUS.FT_OK)
                        {
                          return false;
                        }
                        ee.Manufacturer = Manufacturer;
                        ee.ManufacturerID = ManufacturerID;
                        ee.Description = Description;
                        if (myFtdiDevice.WriteFT232BEEPROM(ee) != FTDI.FT_STATUS.FT_OK)
                        {
                          return false;
                        }
                      }
                      catch
                      { return false; }
                      break;
                    default:
                      {
                        return false;
                      }
                  }

                  //restart device (automatically detach and attach port to PC) to load in new Free Driver
                  myFtdiDevice.CyclePort();

                  return true;
                } //portname
              } // ftStatus

            } // Open
          }
          finally
          {
            try { myFtdiDevice.Close(); }
            catch { }
          }
        }

        // Reached only when no device in this scan matched. It spends one unit of the shared
        // budget and waits a second before rescanning.
        if (tryCount++ > retry) break;
        Thread.Sleep(1000);
      } // while true

      return false;

    }
    /// <summary>
    /// Looks up one port by name. It opens each device, reads its description to classify it, and
    /// reads its COM port. Devices that fail to open are logged and skipped. It returns null when
    /// the DLL is missing, when there are no devices or when nothing matches, and it throws when
    /// the device count or list cannot be read.
    /// </summary>
    private FtdiDeviceParams GetFtdiParams(string FriendlyPortname)
    {
      if (!IsFTDIInstalled()) return null;
      lock (lockFtdi)
      {
        uint numDevs = 0;
        FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
        // Determine the number of FTDI devices connected to the machine
        FTDI myFtdiDevice = new FTDI();
        ftStatus = myFtdiDevice.GetNumberOfDevices(ref numDevs);
        if (ftStatus != FTDI.FT_STATUS.FT_OK)
        {
          throw new Exception("GetNumberOfDevices " + ftStatus.ToString());
        }
        if (numDevs == 0)
        {
          return null;
        }

        // Allocate storage for device info list
        FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[numDevs];
        // Populate our device list
        ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
        if (ftStatus != FTDI.FT_STATUS.FT_OK)
        {
          throw new Exception("GetDeviceList " + ftStatus.ToString());
        }

        for (uint i = 0; i < numDevs; i++)
        {
          uint ID = ftdiDeviceList[i].LocId;

          try
          {
            ftStatus = myFtdiDevice.OpenByIndex(i);
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
              System.Console.WriteLine("Failed to open device index " + i.ToString() + " (error " + ftStatus.ToString() + ")");

              continue;
            }
          }
          catch (Exception ex)
          {
            System.Console.WriteLine("Failed to open device index " + i.ToString());
            System.Console.WriteLine(ex.ToString());
            continue;
          }
          try
          {
            string localDescription = "";
            myFtdiDevice.GetDescription(out localDescription);
            MekmFtdiDeviceType mekmDeviceType = MekmFtdiDeviceType.Unknown;
            // Fixed description strings select the device type. Two different strings both map to
            // TableReader, and any other description maps to Unknown.
            switch (localDescription)
            {

              case "D+M ProgramCable":
                mekmDeviceType = MekmFtdiDeviceType.ProgramCable;
                break;
              case "D+M ProgramCableIR":
                mekmDeviceType = MekmFtdiDeviceType.InfraredCable;
                break;
              case "FS Stick":
              case "D+M Table-Reader":
                mekmDeviceType = MekmFtdiDeviceType.TableReader;
                break;
              default:
                mekmDeviceType = MekmFtdiDeviceType.Unknown;
                break;

            }

            string localPortname;
            ftStatus = myFtdiDevice.GetCOMPort(out localPortname);
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
              System.Console.WriteLine("Failed get COMPort " + ID.ToString() + " (error " + ftStatus.ToString() + ")");

              // This continue sits inside the try, so the finally block still closes the device.
              continue;
            }

            // Matches either the whole name, such as "COM7" from the port list, or a suffix such
            // as "(COM7)" at the end of a friendly name. The suffix test uppercases only the
            // driver's port name, so the friendly name must itself contain uppercase "COM".
            if (FriendlyPortname.ToUpperInvariant() == localPortname.ToUpperInvariant() ||
                FriendlyPortname.EndsWith("(" + localPortname.ToUpper() + ")") == true)
            {
              Console.WriteLine("Port found");
              FtdiDeviceParams Params = new FtdiDeviceParams(FriendlyPortname, ID, mekmDeviceType);
              return Params;
            }
          }
          finally
          {
            myFtdiDevice.Close();
          }
        }
        Console.WriteLine("No Port found");
        return null;
      }
    }

    /// <summary>
    /// Handles many names in one enumeration pass. It retries the count and the list once each
    /// after 50 ms before throwing. Types come from the Description field of the list node, without
    /// opening the device. An empty filter accepts every type. A name that appears twice in
    /// Portnames produces two entries.
    /// </summary>
    private List<FtdiDeviceParams> GetMultiFtdiParams(List<string> Portnames, params MekmFtdiDeviceType[] filter)
    {
      List<FtdiDeviceParams> list = new List<FtdiDeviceParams>();

      if (!IsFTDIInstalled()) return list;

      lock (lockFtdi)
      {
        uint numDevs = 0;
        FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
        // Determine the number of FTDI devices connected to the machine
        FTDI myFtdiDevice = new FTDI();
        ftStatus = myFtdiDevice.GetNumberOfDevices(ref numDevs);
        if (ftStatus != FTDI.FT_STATUS.FT_OK)
        {
          Thread.Sleep(50);
          ftStatus = myFtdiDevice.GetNumberOfDevices(ref numDevs);
        }
        if (ftStatus != FTDI.FT_STATUS.FT_OK)
        {
          throw new Exception("GetNumberOfDevices " + ftStatus.ToString());
        }
        if (numDevs == 0)
        {
          return list;
        }

        // Allocate storage for device info list
        FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[numDevs];
        // Populate our device list
        ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
        if (ftStatus != FTDI.FT_STATUS.FT_OK)
        {
          Thread.Sleep(50);
          ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
        }
        if (ftStatus != FTDI.FT_STATUS.FT_OK)
        {
          throw new Exception("GetDeviceList " + ftStatus.ToString());
        }

        for (uint i = 0; i < numDevs; i++)
        {
          uint ID = ftdiDeviceList[i].LocId;
          string Description = ftdiDeviceList[i].Description;

          MekmFtdiDeviceType mekmDeviceType = MekmFtdiDeviceType.Unknown;
          switch (Description)
          {

            case "D+M ProgramCable":
              mekmDeviceType = MekmFtdiDeviceType.ProgramCable;
              break;
            case "D+M ProgramCableIR":
              mekmDeviceType = MekmFtdiDeviceType.InfraredCable;
              break;
            case "FS Stick":
            case "D+M Table-Reader":
              mekmDeviceType = MekmFtdiDeviceType.TableReader;
              break;
            default:
              mekmDeviceType = MekmFtdiDeviceType.Unknown;
              break;
          }
          string localPortname = GetComPort(myFtdiDevice, i, ftdiDeviceList[i].ID, ftdiDeviceList[i].SerialNumber);
          if (localPortname != null)
          {
            if (filter.Length == 0 || Filter(mekmDeviceType, filter))
            {
              foreach (string Portname in Portnames)
              {
                if (Portname.ToUpperInvariant() == localPortname.ToUpperInvariant())
                {
                  list.Add(new FtdiDeviceParams(Portname, ID, mekmDeviceType));
                }
              }
            }
          }
        }
      }
      return list;
    }

    /// <summary>
    /// First opens the device by index and asks the driver for its COM port. If that fails, it
    /// reads the PortName value from the device's FTDIBUS registry key. It returns null when both
    /// steps fail, and each failure is only logged.
    /// </summary>
    private string GetComPort(FTDI myFtdiDevice, uint index, uint ID, string SerialNumber)
    {
      FTDI.FT_STATUS ftStatus;
      #region localPortname
      try
      {
        ftStatus = myFtdiDevice.OpenByIndex(index);
        if (ftStatus == FTDI.FT_STATUS.FT_OK)
        {
          try
          {
            string localPortname;
            ftStatus = myFtdiDevice.GetCOMPort(out localPortname);
            if (ftStatus == FTDI.FT_STATUS.FT_OK)
            {
              return localPortname;
            }
            else
            {
              System.Console.WriteLine("Failed get COMPort by index" + index.ToString() + " (error " + ftStatus.ToString() + ")");
            }
          }
          finally
          {
            myFtdiDevice.Close();
          }

        }
        else
        {
          System.Console.WriteLine("Failed to open device index " + index.ToString() + " (error " + ftStatus.ToString() + ")");
        }
      }
      catch (Exception ex)
      {
        System.Console.WriteLine("Failed to open device index " + index.ToString());
        System.Console.WriteLine(ex.ToString());
      }
      #endregion
      #region localPortname

      // Splits the node's 32-bit ID into two four-digit hex strings. For example, 0x12345678 gives
      // "1234" for the VID_ part and "5678" for the PID_ part. The serial number followed by "A"
      // then completes the key name.
      uint productId = ID >> 16;
      string vid = productId.ToString("X4");
      productId = ID & 0xffff;
      string pid = productId.ToString("X4");
      string RegsPath = "SYSTEM\\CurrentControlSet\\Enum\\FTDIBUS\\VID_" + vid + "+PID_" + pid + "+" + SerialNumber + "A\\0000\\Device Parameters";
      try
      {
        RegistryKey skey = Registry.LocalMachine.OpenSubKey(RegsPath);
        if (skey != null)
        {
          try
          {
            return skey.GetValue("PortName").ToString();
          }
          catch (Exception ex)
          {
            Console.WriteLine("Failed to get regstry value PortName from " + RegsPath);
            Console.WriteLine(ex.ToString());
          }
        }
        else
        {
          Console.WriteLine("Cannot open regstry key " + RegsPath);
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine("Failed to open regstry key " + RegsPath);
        Console.WriteLine(ex.ToString());
      }
      #endregion
      return null;
    }

    /// <summary>
    /// Tests membership by plain equality, so a combined flag value only matches if that exact
    /// combination is in filter.
    /// </summary>
    private bool Filter(MekmFtdiDeviceType element, params MekmFtdiDeviceType[] filter)
    {
      foreach (MekmFtdiDeviceType f in filter)
        if (f == element)
          return true;
      return false;



    }

    /// <summary>
    /// Takes the text after the last '(' and trims parentheses and spaces, then cuts at the first
    /// non-digit from index 4 onward. For example, "USB Serial Port (COM12)" gives "COM12", and
    /// "COM3abc" gives "COM3". A name with no '(' is used as it is.
    /// </summary>
    public static string GetShortName(string FriendlyName)
    {
      string name = "";

      string[] split = FriendlyName.Split(new char[] { '(' });
      if (split.Length > 1)
      {
        name = split[split.Length - 1];
        name = name.Trim(new char[] { '(', ')', ' ' });
      }
      else
        name = FriendlyName;


      for (int i = 4; i < name.Length; i++)
      {
        if (!IsDigit(name, i))
        {
          return name.Substring(0, i);
        }
      }
      return name;
    }

    #region PortChanged timer

    /// <summary>
    /// Runs on a thread-pool thread for each newly seen port name. Each attempt first asks the
    /// driver, and stops once a device matches. Otherwise WMI classifies the port once, by the
    /// PNPDeviceID prefix. A port that is not FTDI ends the search with no PortAdded. At the end it
    /// posts a search-end event (-1), then PortAdded if parameters were found, then the exception
    /// from the last attempt, if any.
    /// </summary>
    private void PlugAndPlay_AddPort_Timer(object stateInfo)
    {
      Exception ex = null;
      try
      {
        string FriendlyName = stateInfo.ToString();

        string PortName = PortsFTDI.GetShortName(FriendlyName);

        bool isFtdi = false;
        bool isNative = false;

        if (this.abort) return;
        PortsFTDI.FtdiDeviceParams Params = null;
        for (int i = 1; i < this.tryCount + 2; i++)
        {
          // Search progress is posted on odd attempts only, with counts 1, 2, 3 and so on: attempt
          // 1 reports 1, attempt 3 reports 2, and with the default of 30, attempt 31 reports 16.
          if (i % 2 == 1)
            this.main.BeginInvoke(this.PortSearchDelegate, new object[] { PortName, (i + 1) / 2 });

          Thread.Sleep(500);
          if (this.abort) return;

          ex = null;
          try
          {
            lock (lockFtdi)
            {
              // Hier wird auch der FTDI-Treiber anhand des Namen erkannt
              Params = GetFtdiParams(FriendlyName);
              if (Params != null)
              {
                break;
              }

              // The flags stay false when WMI returns no matching port, so in that case the query
              // repeats on every attempt.
              if (isFtdi == false && isNative == false)
              {
                // Escapes backslashes and single quotes so the name fits safely inside the quoted
                // WQL LIKE pattern.
                string wqlPortName = PortName.Replace("\\", "\\\\").Replace("'", "\\'");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * from Win32_SerialPort WHERE Caption like '%(" + wqlPortName + ")%'");
                foreach (ManagementObject item in searcher.Get())
                {
                  string pnpDeviceId = item["PNPDeviceID"].ToString();
                  Console.WriteLine(PortName + " PNPDeviceID= " + item["PNPDeviceID"].ToString());
                  if (pnpDeviceId.StartsWith("FTDI"))
                  {
                    isFtdi = true;
                  }
                  else
                  {
                    isNative = true;
                  }
                }
              }

              if (isNative == true && isFtdi == false)
              {
                break;
              }

              // The loop runs i up to tryCount + 1, so this fallback covers the last two attempts.
              // If the port opens at 19200 baud, 8 data bits and two stop bits, it is accepted as
              // Unknown with LocId 0; if opening throws, the exception is ignored and the loop
              // goes on.
              if (i >= this.tryCount)
              {
                SerialPort sp = new SerialPort(PortName, 19200, Parity.None, 8, StopBits.Two);
                try
                {
                  sp.NewLine = "\r\n";
                  sp.ReadTimeout = 300;
                  sp.Open();
                  Params = new PortsFTDI.FtdiDeviceParams(FriendlyName, 0, PortsFTDI.MekmFtdiDeviceType.Unknown);
                  break;
                }
                catch { }
                finally
                {
                  sp.Close();
                  sp.Dispose();
                }
              }
            }
          }
          catch (Exception e)
          {
            Console.WriteLine(e.ToString());
            ex = e;
          }
          if (abort) return;
        }

        if (this.abort) return;
        // A TryCount of -1 marks the end of the search for this name.
        this.main.BeginInvoke(this.PortSearchDelegate, new object[] { FriendlyName, -1 });
        if (Params != null)
        {
          this.main.BeginInvoke(this.PortAddDelegate, new object[] { FriendlyName, Params.LocId, Params.MekmDeviceType });
        }

        if (ex != null)
        {
          this.main.BeginInvoke(this.PortExceptionDelegate, new object[] { ex });
        }
      }
      catch (Exception ex1)
      {
        Console.WriteLine(ex1.ToString());
      }
    }
    #endregion
    #region PortChangedPlugAndPlay_?

    /// <summary>
    /// Runs on main's thread via PortSearchDelegate. Exceptions thrown by handlers are swallowed
    /// here, so they do not escape the posted callback.
    /// </summary>
    private void PlugAndPlay_SearchPort(string FriendlyName, int TryCount)
    {
      try
      {
        OnPortSearch(FriendlyName, TryCount);
      }
      catch
      { }
    }

    /// <summary>
    /// Runs on the UI thread. An existing entry with the same short name first raises PortRemoved
    /// and is dropped, then the new parameters are stored and PortAdded is raised. If abort is set
    /// during the removal, the method returns without adding anything.
    /// </summary>
    private void PlugAndPlay_AddPort(string FriendlyName, uint LocId, PortsFTDI.MekmFtdiDeviceType MekmDeviceType)
    {
      #region remove previous
      try
      {
        lock (actualPortsLock)
        {
          if (this.actualPorts.ContainsKey(GetShortName(FriendlyName)))
          {
            if (abort) return;
            PortsFTDI.FtdiDeviceParams x = this.actualPorts[GetShortName(FriendlyName)];
            OnPortRemoved(x);
            if (abort) return;
            this.actualPorts.Remove(GetShortName(FriendlyName));
          }
        }
      }
      catch { }
      #endregion
      FtdiDeviceParams Params = new PortsFTDI.FtdiDeviceParams(FriendlyName, LocId, MekmDeviceType);
      try
      {
        lock (actualPortsLock)
        {
          // Add throws if the key already exists. That exception is swallowed, and PortAdded is
          // still raised for the new parameters.
          this.actualPorts.Add(PortsFTDI.GetShortName(FriendlyName), Params);
        }
      }
      catch { }
      try
      {
        OnPortAdded(Params);
      }
      catch
      { }
    }

    /// <summary>
    /// Raises PortRemoved while still holding the lock and before the entry is removed, so handlers
    /// that call ActualPorts or IsFtdi on the same thread still see the port. A name that is not
    /// stored is only logged.
    /// </summary>
    private void PlugAndPlay_RemovePort(string FriendlyName)
    {
      try
      {
        lock (actualPortsLock)
        {
          if (this.actualPorts.ContainsKey(PortsFTDI.GetShortName(FriendlyName)))
          {
            PortsFTDI.FtdiDeviceParams Params = this.actualPorts[GetShortName(FriendlyName)];
            OnPortRemoved(Params);
            this.actualPorts.Remove(GetShortName(FriendlyName));
            return;
          }
        }
        Console.WriteLine("Removed Port not in actualPorts List");
      }
      catch
      { }
    }


    private void PlugAndPlay_Exception(Exception ex)
    {
      try
      {
        OnPortException(ex);
      }
      catch
      { }
    }

    #endregion

    #region Port Changes Timer



    /// <summary>
    /// Does nothing while a CheckPortChanges run has set checkingPortChanges.
    /// </summary>
    private void watcher_PollEventArrived(object sender, EventArrivedEventArgs e)
    {
      if (this.checkingPortChanges) return;
      CheckPortChanges();
    }

    /// <summary>
    /// Overlapping ticks do not run the diff in parallel, because CheckPortChanges does all its
    /// list work under lockLists.
    /// </summary>
    public void Watchtimer_Tick(object stateInfo)
    {
      if (ActiveTillTicks > DateTime.Now.Ticks)
      {
        CheckPortChanges();
      }
    }

    /// <summary>
    /// The two lists are swapped at the end of each check. lastPorts holds the names seen at the
    /// previous check, or those filled in by Start.
    /// </summary>
    private List<string> lastPorts = new List<string>();
    private List<string> newPorts = new List<string>();
    private bool checkingPortChanges = false;
    private object lockLists = new object();
    /// <summary>
    /// Builds newPorts with the same trimming as Start, then compares it with lastPorts. For
    /// example, lastPorts {COM1, COM3} and new {COM1, COM4} post a removal of COM3 to the UI thread
    /// and queue a worker for COM4. Additions go to the pool because the worker sleeps and polls
    /// for seconds.
    /// </summary>
    private void CheckPortChanges()
    {
      try
      {
        checkingPortChanges = true;
        lock (lockLists)
        {
          newPorts.Clear();
          foreach (string name in SerialPort.GetPortNames())
          {
            try
            {
              int i = 4;
              for (; i < name.Length; i++)
              {
                if (!IsDigit(name, i))
                {
                  newPorts.Add(name.Substring(0, i));
                  break;
                }
              }
              if (i >= name.Length) newPorts.Add(name);
            }
            catch (Exception)
            {
            }
          }

          if (SuspendPlugAndPlay == false)
          {
            foreach (string name in lastPorts)
            {
              if (newPorts.Contains(name) == false)
              {
                if (this.main.InvokeRequired == true)
                {
                  this.main.BeginInvoke(this.PortRemoveDelegate, new object[] { name });
                }
                else
                  this.PlugAndPlay_RemovePort(name);
              }
            }

            foreach (string name in newPorts)
            {
              if (lastPorts.Contains(name) == false)
              {
                ThreadPool.QueueUserWorkItem(new WaitCallback(this.PlugAndPlay_AddPort_Timer), name);
              }
            }
          }
          // Clearing before the swap leaves newPorts as an empty buffer for the next call, and
          // lastPorts now holds this check's names, e.g. {COM1, COM4}.
          lastPorts.Clear();
          List<string> temp = lastPorts;
          lastPorts = newPorts;
          newPorts = temp;
        }
      }
      catch (Exception ex)
      {
        // Any failure in the diff is forwarded as PortException on the UI thread. If forwarding
        // itself throws, that exception is ignored.
        try
        {
          if (this.main.InvokeRequired == true)
          {
            this.main.BeginInvoke(this.PortExceptionDelegate, new object[] { ex });
          }
          else
            this.PlugAndPlay_Exception(ex);
        }
        catch
        { }
      }
      finally
      {
        // Reset in finally so that watcher_PollEventArrived is not blocked after a failed check.
        this.checkingPortChanges = false;
      }
    }



    #endregion
    #endregion
  }
}
