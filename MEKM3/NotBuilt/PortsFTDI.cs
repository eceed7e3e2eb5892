/*
 * Tracks serial ports that appear and disappear, and works out which of them belong to FTDI USB
 * adapters by reading each adapter's description through the FTD2XX driver. Start takes a first
 * snapshot of COM names, fills the actualPorts map and starts a one-second timer. On each tick,
 * while the search window is open, CheckPortChanges compares the current names with lastPorts. A
 * removed name is handled on the UI thread, and each new name is probed on a thread-pool worker
 * that retries for several seconds before posting its result back through main.BeginInvoke. Driver
 * calls are serialized on the static lockFtdi, the port map on actualPortsLock and the name lists
 * on lockLists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using FTD2XX_NET;

#pragma warning disable CA1416 // Plattformkompatibilität überprüfen

namespace MEKM3
{
  public class PortsFTDI : IDisposable, IMekmPlugAndPlay
  {
    /// <summary>
    /// Static, so driver enumeration and open/close sequences are serialized across every instance
    /// in the process, not just within one object.
    /// </summary>
    private static object lockFtdi = new object();

    /// <summary>
    /// When set before Start finishes its initial scan, Start returns the scan result without
    /// creating the watch timer, so no later port changes are reported.
    /// </summary>
    public static bool kill = false;
    /// <summary>
    /// UI control used to marshal every event and map update onto its thread via
    /// InvokeRequired/BeginInvoke; it must already have a handle when workers call BeginInvoke on
    /// it.
    /// </summary>
    private Control main;
    private System.Threading.Timer watchtimer = null;
    /// <summary>
    /// Known ports keyed by short COM name such as "COM7"; holds FTDI ports and, optionally,
    /// non-FTDI ports marked Unknown. Guarded by actualPortsLock.
    /// </summary>
    private Dictionary<string, FtdiDeviceParams> actualPorts = new Dictionary<string, FtdiDeviceParams>();
    private Object actualPortsLock = new Object();
    // Events
    public event EventHandler<PortsSearchEventArgs> PortSearch;
    public event EventHandler<PortsEventArgs> PortAdded;
    public event EventHandler<PortsEventArgs> PortRemoved;
    public event EventHandler<PortsExceptionEventArgs> PortException;
    private readonly Guid PortsGuid = new Guid("{4d36e978-e325-11ce-bfc1-08002be10318}"); // device class GUID for "Ports (COM & LPT)"

    // Delegates
    readonly PortSearchHandler PortSearchDelegate;
    /// <summary>
    /// Typed delegates kept so worker threads can call main.BeginInvoke with positional arguments
    /// that match the handler signatures.
    /// </summary>
    readonly PortAddHandler PortAddDelegate;
    readonly PortRemoveHandler PortRemoveDelegate;
    readonly PortExceptionHandler PortExceptionDelegate;



    /// <summary>
    /// LoadLibrary and FreeLibrary are used only to probe whether the native driver DLL can be
    /// loaded.
    /// </summary>
    [DllImport("kernel32.dll")]
    private static extern IntPtr LoadLibrary(string dllToLoad);

    [DllImport("kernel32.dll")]
    private static extern bool FreeLibrary(IntPtr hModule);

    /// <summary>
    /// Returns true when the standard DLL search finds and loads the native driver. The handle is
    /// released at once, so the probe itself keeps no reference. The FTDI-based lookups call this
    /// first and return empty results when it fails.
    /// </summary>
    public static bool IsFTDIInstalled()
    {
      IntPtr handle = LoadLibrary("FTD2XX.DLL");
      if (handle == IntPtr.Zero)
      {
        return false;
      }
      FreeLibrary(handle);
      return true;
    }



    static PortsFTDI()
    {
      Console.WriteLine("PortsFTDI static Constructor");
    }

    public static void PreTranslate()
    {
    }

    /// <summary>
    /// Only stores the UI control and binds the delegates; no scanning happens until Start is
    /// called.
    /// </summary>
    public PortsFTDI(Control Main)
    {
      main = Main;
      PortSearchDelegate = (PortSearchHandler)PlugAndPlay_SearchPort;
      PortAddDelegate = (PortAddHandler)PlugAndPlay_AddPort;
      PortRemoveDelegate = (PortRemoveHandler)PlugAndPlay_RemovePort;
      PortExceptionDelegate = (PortExceptionHandler)PlugAndPlay_Exception;
    }

    private bool abort = false;
    /// <summary>
    /// Setting abort makes running probe workers and the map update in PlugAndPlay_AddPort return
    /// at their next check. Disposing the timer stops further ticks, but a tick already running is
    /// not waited for.
    /// </summary>
    public void Dispose()
    {
      abort = true;
      try
      {
        if (watchtimer != null) watchtimer.Dispose();
      }
      catch { }
      watchtimer = null;
    }

    /// <summary>
    /// True while Shift and Ctrl are both held, or until suspendPlugAndPlayUntil has passed.
    /// Setting true suspends with no end time; setting false keeps the suspension for one more
    /// second, so a change made just before resuming is not picked up at once.
    /// </summary>
    public bool SuspendPlugAndPlay
    {
      get { return (Control.ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control) || suspendPlugAndPlayUntil > DateTime.Now; }
      set
      {
        if (value)
          suspendPlugAndPlayUntil = DateTime.MaxValue;
        else
          suspendPlugAndPlayUntil = DateTime.Now.AddSeconds(1);
        Console.WriteLine("suspendPlugAndPlay = " + suspendPlugAndPlayUntil.ToString());
      }
    }
    public System.DateTime suspendPlugAndPlayUntil = DateTime.MinValue;

    /// <summary>
    /// Plain key lookup, so a port added as Unknown (by AddUnknownDevices or by the test-open
    /// fallback) also returns true.
    /// </summary>
    public bool IsFtdi(string Portname)
    {
      lock (actualPortsLock)
      {
        return actualPorts.ContainsKey(Portname);
      }
    }
    /// <summary>
    /// Number of half-second probe rounds a new port gets in PlugAndPlay_AddPort_Timer; the loop
    /// actually runs tryCount + 1 rounds.
    /// </summary>
    private int tryCount = 30;
    public int TryCount
    {
      get
      {
        return tryCount;
      }
      set
      {
        tryCount = value;
      }
    }

    /// <summary>
    /// Returns a new dictionary filled under the lock, so callers can enumerate it without holding
    /// actualPortsLock; the FtdiDeviceParams objects themselves are shared, not copied.
    /// </summary>
    public Dictionary<string, FtdiDeviceParams> ActualPorts
    {
      get
      {
        Dictionary<string, FtdiDeviceParams> tmp = new Dictionary<string, FtdiDeviceParams>();
        lock (actualPortsLock)
        {
          foreach (var entry in actualPorts)
          {
            tmp.Add(entry.Key, entry.Value);
          }
        }
        return tmp;
      }
    }

    /// <summary>
    /// Throws IndexOutOfRangeException if index is past the end; callers only pass indexes below
    /// s.Length.
    /// </summary>
    private static bool IsDigit(string s, int index)
    {
      return s[index] >= '0' && s[index] <= '9';
    }

    /// <summary>
    /// Immutable description of one port: the name as reported, its parsed COM name, the FTDI
    /// location id (0 when not from the driver) and the classified device type.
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

        // Portname stays null when FriendlyPortname is empty, or when it has neither a '(' nor a
        // leading "COM".
        if (FriendlyPortname != "")
        { // get Portname between last "(" and last ")"
          // For "USB Serial Port (COM7)" the slice from the last '(' is "(COM7)", which trims to
          // "COM7". For "com5" with no parenthesis, the second branch gives "COM5".
          int p1 = FriendlyPortname.LastIndexOf('(');

          if (p1 >= 0)
          {
            Portname = FriendlyPortname.Substring(p1)
                                       .Trim(new char[] { '(', ')', ' ' })
                                       .ToUpperInvariant();
          }
          else if (FriendlyPortname.ToUpperInvariant().StartsWith("COM"))
          {
            Portname = FriendlyPortname.Trim(new char[] { ')' })
                                       .ToUpperInvariant();
          }
        }
      }
      /// <summary>
      /// Parses the digits after "COM": "COM12" gives 12. A null name, a name not starting with
      /// "COM", or a non-numeric rest such as "COMx" gives 0.
      /// </summary>
      public int PortNum
      {
        get
        {
          if (string.IsNullOrEmpty(Portname)) return 0;
          if (!Portname.ToUpperInvariant().StartsWith("COM")) return 0;
          int result = 0;
          if (!int.TryParse(Portname.Substring(3), out result)) return 0;
          return result;
        }
      }
      public override string ToString()
      {
        return FriendlyPortname;
      }
    }

    /// <summary>
    /// TryCount is the 1-based probe round shown to the user, or -1 once probing of that port has
    /// ended.
    /// </summary>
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
    public class PortsEventArgs : EventArgs
    {
      public readonly FtdiDeviceParams Params;
      public PortsEventArgs(FtdiDeviceParams Params)
      {
        this.Params = Params;
      }
    }
    public class PortsExceptionEventArgs : EventArgs
    {
      public readonly Exception ex;
      public PortsExceptionEventArgs(Exception ex)
      {
        this.ex = ex;
      }
    }
    /// <summary>
    /// Values are single bits, so several types can be combined; Filter compares whole values for
    /// equality, not single bits.
    /// </summary>
    [Flags]
    public enum MekmFtdiDeviceType
    {
      Invalid = 0,
      Unknown = 1,
      TableReader = 2,
      ProgramCable = 4,
      InfraredCable = 8
    }

    /// <summary>
    /// Seeds lastPorts with the current normalized COM names so the first timer tick reports only
    /// later changes. It then matches them against FTDI devices. When AddUnknownDevices is true,
    /// the remaining names enter actualPorts as Unknown. The returned list holds only the FTDI
    /// matches that pass the filter; an empty filter accepts all types.
    /// </summary>
    public List<FtdiDeviceParams> Start(bool AddUnknownDevices, params MekmFtdiDeviceType[] filter)
    {
      string[] Portnames = SerialPort.GetPortNames();

      foreach (string s in SerialPort.GetPortNames())
      {
        try
        {
          // Normalization keeps "COM" plus the digits starting at index 4 and cuts at the first
          // non-digit after them. "COM12" stays "COM12", "COM12x" becomes "COM12", and a name
          // shorter than four characters adds nothing.
          int j = 4;
          while (j < s.Length)
          {
            if (!IsDigit(s, j))
            {
              lastPorts.Add(s.Substring(0, j));

              break;
            }
            j++;
          }
          if (j == s.Length)
          {
            lastPorts.Add(s);
          }
        }
        catch (Exception)
        { }
      }
      List<FtdiDeviceParams> ftdiParams = InitFtdiPorts(lastPorts, AddUnknownDevices, filter);

      if (kill) return ftdiParams;

      // First tick after one second, then every second; each tick only does work while the search
      // window set by StartSearch or RestartSearch is open.
      watchtimer = new System.Threading.Timer(new TimerCallback(Watchtimer_Tick), null, 1000, 1000);
      return ftdiParams;
    }

    List<string> lastPorts = new List<string>();
    List<string> newPorts = new List<string>();
    Object lockLists = new Object();
    /// <summary>
    /// Opens the search window for 30 seconds: 300,000,000 ticks of 100 ns each.
    /// </summary>
    public void RestartSearch()
    {
      activeTillTicks = DateTime.Now.Ticks + 300000000;
    }
    /// <summary>
    /// Keeps the window open with no time limit, so every timer tick checks for port changes.
    /// </summary>
    public void StartSearch()
    {
      activeTillTicks = long.MaxValue;
    }
    /// <summary>
    /// Closes the window; ticks still fire but do nothing until StartSearch or RestartSearch is
    /// called.
    /// </summary>
    public void StopSearch()
    {
      activeTillTicks = 0;
    }
    long activeTillTicks = 0;

    #region internal EventHandlers

    /// <summary>
    /// Each On* method raises its event directly when already on the UI thread, otherwise posts it
    /// to main without waiting; a subscriber list that is empty at the check raises nothing.
    /// </summary>
    protected virtual void OnPortSearch(string FriendlyName, int TryCount)
    {
      if (PortSearch != null)
      {
        if (main.InvokeRequired)
          main.BeginInvoke((EventHandler<PortsFTDI.PortsSearchEventArgs>)PortSearch, this, new PortsSearchEventArgs(FriendlyName, TryCount));
        else
          PortSearch(this, new PortsSearchEventArgs(FriendlyName, TryCount));
      }
    }
    protected virtual void OnPortAdded(FtdiDeviceParams Params)
    {
      if (PortAdded != null)
      {
        if (main.InvokeRequired)
          main.BeginInvoke((EventHandler<PortsFTDI.PortsEventArgs>)PortAdded, this, new PortsEventArgs(Params));
        else
          PortAdded(this, new PortsEventArgs(Params));
      }
    }
    protected virtual void OnPortRemoved(FtdiDeviceParams Params)
    {
      if (PortRemoved != null)
      {
        if (main.InvokeRequired)
          main.BeginInvoke((EventHandler<PortsFTDI.PortsEventArgs>)PortRemoved, this, new PortsEventArgs(Params));
        else
          PortRemoved(this, new PortsEventArgs(Params));
      }
    }
    protected virtual void OnPortException(Exception ex)
    {
      if (PortException != null)
      {
        if (main.InvokeRequired)
          main.BeginInvoke((EventHandler<PortsFTDI.PortsExceptionEventArgs>)PortException, this, new PortsExceptionEventArgs(ex));
        else
          PortException(this, new PortsExceptionEventArgs(ex));
      }
    }

    #endregion

    #region FTDI related
    // start searching
    List<FtdiDeviceParams> InitFtdiPorts(List<string> Portnames, bool AddUnknownDevices, params MekmFtdiDeviceType[] filter)
    {
      // Merges the FTDI matches into actualPorts under the lock; an existing key is kept, so the
      // first entry for a name wins.
      List<FtdiDeviceParams> result = GetMultiFtdiParams(Portnames, filter);

      lock (actualPortsLock)
      {
        foreach (FtdiDeviceParams dp in result)
        {
          if (!actualPorts.ContainsKey(dp.Portname))
          {
            actualPorts.Add(dp.Portname, dp);
          }
        }

        // Unknown entries use the plain port name as both key and friendly name, with location id
        // 0.
        if (AddUnknownDevices)
        {
          // Adding unknown(for FTDI driver) ports as Unknown
          foreach (string pn in Portnames)
          {
            if (!actualPorts.ContainsKey(pn))
            {
              actualPorts.Add(pn, new FtdiDeviceParams(pn, 0, MekmFtdiDeviceType.Unknown));
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Finds the FTDI device whose COM port equals Portname, ignoring case, and rewrites the
    /// manufacturer, manufacturer id and description in its EEPROM, keeping the other fields as
    /// read. The chip types shown each use their own EEPROM structure; X-series and unrecognized
    /// chips return false. One trycount is shared by all retry loops, so with maxRetry 3 the whole
    /// call gives up after about five failed checks with one-second pauses. A pass that finds no
    /// match repeats the enumeration.
    /// </summary>
    public bool SetFtdiParams(string Portname, string Manufacturer, string ManufacturerID, string Description)
    {
      int maxRetry = 3;

      string PortnameUpper = Portname.ToUpper();
      int trycount = 0;
      FTDI.FT_STATUS status;

      uint devicecount = 0;
      FTDI MyFtdiDevice = new FTDI();
      for (; ; )
      {
        // Determine the number of FTDI devices connected to the machine
        status = MyFtdiDevice.GetNumberOfDevices(ref devicecount);
        while (status != FTDI.FT_STATUS.FT_OK)
        {
          if (trycount++ > maxRetry) break;
          Thread.Sleep(1000);
          status = MyFtdiDevice.GetNumberOfDevices(ref devicecount);
        }

        //  Allocate storage for device info list
        FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[devicecount];

        // Populate our device list
        status = MyFtdiDevice.GetDeviceList(ftdiDeviceList);
        while (status != FTDI.FT_STATUS.FT_OK)
        {
          if (trycount++ > maxRetry) break;
          Thread.Sleep(1000);
          status = MyFtdiDevice.GetDeviceList(ftdiDeviceList);
        }
        if (status != FTDI.FT_STATUS.FT_OK) break;

        for (uint index = 0; index < devicecount; index++)
        {
          // Every index is opened in turn; the finally block closes it even when a return leaves
          // from inside the try.
          status = MyFtdiDevice.OpenByIndex(index);
          try
          {
            if (status == FTDI.FT_STATUS.FT_OK)
            {
              string pn;
              status = MyFtdiDevice.GetCOMPort(out pn);
              if (status == FTDI.FT_STATUS.FT_OK &&
                  pn.ToUpper() == PortnameUpper)
              {
                FTDI.FT_DEVICE ftdiDevice = FTDI.FT_DEVICE.FT_DEVICE_UNKNOWN;

                // Get the device type
                status = MyFtdiDevice.GetDeviceType(ref ftdiDevice);
                if (status != FTDI.FT_STATUS.FT_OK) return false;

                switch (ftdiDevice)
                {
                  case FTDI.FT_DEVICE.FT_DEVICE_2232:
                    {
                      try
                      {
                        FTDI.FT2232_EEPROM_STRUCTURE ee = new FTDI.FT2232_EEPROM_STRUCTURE();
                        status = MyFtdiDevice.ReadFT2232EEPROM(ee);
                        if (status != FTDI.FT_STATUS.FT_OK) return false;
                        ee.Manufacturer = Manufacturer;
                        ee.ManufacturerID = ManufacturerID;
                        ee.Description = Description;
                        status = MyFtdiDevice.WriteFT2232EEPROM(ee);
                        if (status != FTDI.FT_STATUS.FT_OK) return false;
                      }
                      catch { return false; }
                      break;
                    }
                  case FTDI.FT_DEVICE.FT_DEVICE_2232H:
                    {
                      try
                      {
                        FTDI.FT2232H_EEPROM_STRUCTURE ee = new FTDI.FT2232H_EEPROM_STRUCTURE();
                        status = MyFtdiDevice.ReadFT2232HEEPROM(ee);
                        if (status != FTDI.FT_STATUS.FT_OK) return false;
                        ee.Manufacturer = Manufacturer;
                        ee.ManufacturerID = ManufacturerID;
                        ee.Description = Description;
                        status = MyFtdiDevice.WriteFT2232HEEPROM(ee);
                        if (status != FTDI.FT_STATUS.FT_OK) return false;
                      }
                      catch { return false; }
                      break;
                    }
                  case FTDI.FT_DEVICE.FT_DEVICE_232R:
                    {
                      try
                      {
                        FTDI.FT232R_EEPROM_STRUCTURE ee = new FTDI.FT232R_EEPROM_STRUCTURE();
                        status = MyFtdiDevice.ReadFT232REEPROM(ee);
                        if (status != FTDI.FT_STATUS.FT_OK) return false;
                        ee.Manufacturer = Manufacturer;
                        ee.ManufacturerID = ManufacturerID;
                        ee.Description = Description;
                        status = MyFtdiDevice.WriteFT232REEPROM(ee);
                        if (status != FTDI.FT_STATUS.FT_OK) return false;
                      }
                      catch { return false; }
                      break;
                    }
                  case FTDI.FT_DEVICE.FT_DEVICE_232H:
                    {
                      try
                      {
                        FTDI.FT232H_EEPROM_STRUCTURE ee = new FTDI.FT232H_EEPROM_STRUCTURE();
                        status = MyFtdiDevice.ReadFT232HEEPROM(ee);
                        if (status != FTDI.FT_STATUS.FT_OK) return false;
                        ee.Manufacturer = Manufacturer;
                        ee.ManufacturerID = ManufacturerID;
                        ee.Description = Description;
                        status = MyFtdiDevice.WriteFT232HEEPROM(ee);
                        if (status != FTDI.FT_STATUS.FT_OK) return false;
                      }
                      catch { return false; }
                      break;
                    }
                  case FTDI.FT_DEVICE.FT_DEVICE_4232H:
                    {
                      try
                      {
                        FTDI.FT4232H_EEPROM_STRUCTURE ee = new FTDI.FT4232H_EEPROM_STRUCTURE();
                        status = MyFtdiDevice.ReadFT4232HEEPROM(ee);
                        if (status != FTDI.FT_STATUS.FT_OK) return false;
                        ee.Manufacturer = Manufacturer;
                        ee.ManufacturerID = ManufacturerID;
                        ee.Description = Description;
                        status = MyFtdiDevice.WriteFT4232HEEPROM(ee);
                        if (status != FTDI.FT_STATUS.FT_OK) return false;
                      }
                      catch { return false; }
                      break;
                    }
                  case FTDI.FT_DEVICE.FT_DEVICE_BM:
                    {
                      try
                      {
                        FTDI.FT232B_EEPROM_STRUCTURE ee = new FTDI.FT232B_EEPROM_STRUCTURE();
                        status = MyFtdiDevice.ReadFT232BEEPROM(ee);
                        if (status != FTDI.FT_STATUS.FT_OK) return false;
                        ee.Manufacturer = Manufacturer;
                        ee.ManufacturerID = ManufacturerID;
                        ee.Description = Description;
                        status = MyFtdiDevice.WriteFT232BEEPROM(ee);
                        if (status != FTDI.FT_STATUS.FT_OK) return false;
                      }
                      catch { return false; }
                      break;
                    }
                  case FTDI.FT_DEVICE.FT_DEVICE_X_SERIES:
                  default:
                    {
                      return false;
                    }
                }
                // Called after a successful write so the device is enumerated again and its new
                // strings become visible.
                MyFtdiDevice.CyclePort();
                return true;
              }
            }
          }
          finally
          {
            try { MyFtdiDevice.Close(); } catch { }
          }
        }
        if (trycount++ > maxRetry) break;
        Thread.Sleep(1000);
      }
      return false;
    }




    // find specific by it's name
    private FtdiDeviceParams GetFtdiParams(string FriendlyPortname)
    {
      // Slower lookup than GetMultiFtdiParams: it opens each device to read its description and
      // COM port. It returns the first device whose COM port equals the name or appears in it as
      // "(COMx)", or null when nothing matches or the driver is missing. Enumeration failures
      // throw, while a device that cannot be opened or queried is skipped.
      if (!IsFTDIInstalled()) return null;

      // lock is reentrant, so this also works when the caller already holds lockFtdi, as
      // PlugAndPlay_AddPort_Timer does.
      lock (lockFtdi)
      {
        uint ftdiDeviceCount = 0;
        FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;

        FTDI myFtdiDevice = new FTDI();

        // Determine the number of FTDI devices connected to the machine
        ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);
        // Check status
        if (ftStatus != FTDI.FT_STATUS.FT_OK) throw new Exception("GetNumberOfDevices " + ftStatus.ToString());

        // If no devices available, return
        if (ftdiDeviceCount == 0)
        {
          return null;
        }

        // Allocate storage for device info list
        FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];

        // Populate our device list
        ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
        if (ftStatus != FTDI.FT_STATUS.FT_OK) throw new Exception("GetDeviceList " + ftStatus.ToString());

        for (uint index = 0; index < ftdiDeviceCount; index++)
        {
          uint LocID = ftdiDeviceList[index].LocId;

          try
          {
            ftStatus = myFtdiDevice.OpenByIndex(index);
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
              Console.WriteLine("Failed to open device index " + index.ToString() + " (error " + ftStatus.ToString() + ")");
              continue;
            }
          }
          catch (Exception ex)
          {
            Console.WriteLine("Failed to open device index " + index.ToString());
            Console.WriteLine(ex.ToString());
            continue;
          }
          try
          {
            string Description = "";
            myFtdiDevice.GetDescription(out Description);

            MekmFtdiDeviceType MekmDeviceType = MekmFtdiDeviceType.Unknown;
            // Known description strings map to a device type; two different descriptions both give
            // TableReader, and anything else stays Unknown.
            switch (Description)
            {
              case "D+M ProgramCable": MekmDeviceType = MekmFtdiDeviceType.ProgramCable; break;
              case "D+M ProgramCableIR": MekmDeviceType = MekmFtdiDeviceType.InfraredCable; break;
              case "FS Stick":
              case "D+M Table-Reader": MekmDeviceType = MekmFtdiDeviceType.TableReader; break;
              default: MekmDeviceType = MekmFtdiDeviceType.Unknown; break;
            }

            string COMPort;
            ftStatus = myFtdiDevice.GetCOMPort(out COMPort); // hangs for newly FTDI_VCP_INITIAL_DELAY (300) ms for "USB-Drive-Share-Stick"
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
              Console.WriteLine("Failed get COMPort " + LocID.ToString() + " (error " + ftStatus.ToString() + ")");
              // continue still runs the finally block, so the device is closed before the next
              // index.
              continue;
            }
            if (FriendlyPortname.ToUpperInvariant() == COMPort.ToUpperInvariant() ||
                FriendlyPortname.EndsWith("(" + COMPort.ToUpper() + ")"))
            {
              Console.WriteLine("Port found");
              return new FtdiDeviceParams(FriendlyPortname, LocID, MekmDeviceType);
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
    /// Reads descriptions straight from the device list instead of opening each device, and gets
    /// the COM port through GetComPort. A device that yields a port and passes the filter produces
    /// one entry for each name in Portnames equal to that port, ignoring case. The entry keeps the
    /// caller's spelling of the name.
    /// </summary>
    private List<FtdiDeviceParams> GetMultiFtdiParams(List<string> Portnames, params MekmFtdiDeviceType[] filter)
    {
      List<FtdiDeviceParams> result = new List<FtdiDeviceParams>();
      if (!IsFTDIInstalled()) return result;

      lock (lockFtdi)
      {
        uint ftdiDeviceCount = 0;
        FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;

        FTDI myFtdiDevice = new FTDI();

        // Determine the number of FTDI devices connected to the machine
        ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);
        // One retry after 50 ms before giving up with an exception; the device list read below
        // gets the same single retry.
        if (ftStatus != FTDI.FT_STATUS.FT_OK)
        {
          Thread.Sleep(50);
          ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);
        }
        // Check status
        if (ftStatus != FTDI.FT_STATUS.FT_OK) throw new Exception("GetNumberOfDevices " + ftStatus.ToString());

        // If no devices available, return
        if (ftdiDeviceCount == 0)
        {
          return result;
        }

        // Allocate storage for device info list
        FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];

        // Populate our device list
        ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
        if (ftStatus != FTDI.FT_STATUS.FT_OK)
        {
          Thread.Sleep(50);
          ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);
        }
        if (ftStatus != FTDI.FT_STATUS.FT_OK)  throw new Exception("GetDeviceList " + ftStatus.ToString());

        for (uint index = 0; index < ftdiDeviceCount; index++)
        {
          uint LocID = ftdiDeviceList[index].LocId;

          string Description = ftdiDeviceList[index].Description;

          MekmFtdiDeviceType MekmDeviceType = MekmFtdiDeviceType.Unknown;
          switch (Description)
          {
            case "D+M ProgramCable": MekmDeviceType = MekmFtdiDeviceType.ProgramCable; break;
            case "D+M ProgramCableIR": MekmDeviceType = MekmFtdiDeviceType.InfraredCable; break;
            case "FS Stick":
            case "D+M Table-Reader": MekmDeviceType = MekmFtdiDeviceType.TableReader; break;
            default: MekmDeviceType = MekmFtdiDeviceType.Unknown; break;
          }

          // Returns null when neither opening the device nor the registry gives a port name; such
          // devices are left out of the result.
          string COMPort = GetComPort(myFtdiDevice, index, ftdiDeviceList[index].ID, ftdiDeviceList[index].SerialNumber);
          if(COMPort != null)
          {
            if (filter.Length == 0 || Filter(MekmDeviceType, filter))
            {
              foreach (string pn in Portnames)
              {
                if (pn.ToUpperInvariant() == COMPort.ToUpperInvariant())
                {
                  result.Add(new FtdiDeviceParams(pn, LocID, MekmDeviceType));
                }
              }
            }
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Tries the driver first and falls back to the registry when opening or querying the device
    /// fails or throws. Returns the port name or null; errors go to the console only.
    /// </summary>
    String GetComPort(FTDI myFtdiDevice, uint index, uint ID, String SerialNumber)
    {
      try
      {
        FTDI.FT_STATUS ftStatus = myFtdiDevice.OpenByIndex(index);
        if (ftStatus == FTDI.FT_STATUS.FT_OK)
        {
          try
          {
            string COMPort;
            ftStatus = myFtdiDevice.GetCOMPort(out COMPort); // hangs for newly FTDI_VCP_INITIAL_DELAY (300) ms for "USB-Drive-Share-Stick"
            if (ftStatus == FTDI.FT_STATUS.FT_OK)
            {
              return COMPort;
            }
            Console.WriteLine("Failed get COMPort by index" + index.ToString() + " (error " + ftStatus.ToString() + ")");
          }
          finally
          {
            myFtdiDevice.Close();
          }
        }
        else
        {
          Console.WriteLine("Failed to open device index " + index.ToString() + " (error " + ftStatus.ToString() + ")");
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine("Failed to open device index " + index.ToString());
        Console.WriteLine(ex.ToString());
      }
      // fallback: the port name is stored in the registry under
      // USB\VID_xxxx&PID_xxxx\SERIAL_NUMBER of the FTDI bus

      string vendorId = (ID >> 16).ToString("X4");
      string productId = (ID & 0xFFFF).ToString("X4");
      string keyName = string.Format(@"SYSTEM\CurrentControlSet\Enum\FTDIBUS\VID_{0}+PID_{1}+{2}A\0000\Device Parameters", vendorId, productId, SerialNumber);

      try
      {
        var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
        if (key != null)
        {
          try
          {
            // GetValue returns null when the value is missing, so ToString throws; the catch below
            // logs that and the method returns null.
            return key.GetValue("PortName").ToString();
          }
          catch (Exception ex)
          {
            Console.WriteLine("Failed to get regstry value PortName from " + keyName );
            Console.WriteLine(ex.ToString());
          }
        }
        else
        {
          Console.WriteLine("Cannot open regstry key " + keyName);
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine("Failed to open regstry key " + keyName);
        Console.WriteLine(ex.ToString());
      }
      return null;
    }

    // returns true if element is one of filter[]
    bool Filter<T>(T element, params T[] filter)
    {
      foreach (var f in filter)
      {
        if (f.Equals(element))
        {
          return true;
        }
      }
      return false;
    }


    /// <summary>
    /// Takes the text after the last '(' and drops parentheses and spaces, then keeps at most "COM"
    /// plus the digits from index 4 on. "USB Serial Port (COM12)" gives "COM12". A name without '('
    /// is shortened the same way.
    /// </summary>
    public static string GetShortName(string FriendlyName)
    {
      string result = "";
      string[] parts = FriendlyName.Split(new char[] { '(' });
      if (parts.Length > 1)
      {
        result = parts[parts.Length - 1].Trim(new char[] { '(', ')', ' ' });
      }
      else
      {
        result = FriendlyName;
      }
      int i = 4;
      while (i < result.Length)
      {
        if (!IsDigit(result, i))
        {
          return result.Substring(0, i);
        }
        i++;
      }
      return result;
    }

    /// <summary>
    /// Worker for one newly seen port, run on the thread pool with the raw port name as state. Each
    /// round waits 500 ms and asks the driver whether the name is an FTDI port. When it is not, a
    /// WMI query tells FTDI-bus ports from other COM ports. Near the end it tries opening the port
    /// directly. Results reach the UI thread only through BeginInvoke.
    /// </summary>
    private void PlugAndPlay_AddPort_Timer(object stateInfo)
    {
      Exception error = null;
      try
      {
        String FriendlyName = stateInfo.ToString();
        String FriendlyPortname = GetShortName(FriendlyName);

        bool isFtdi = false;
        bool isOtherCom = false;
        if (abort) return;
        FtdiDeviceParams ftdiParams = null;

        // With the default tryCount of 30, count runs from 1 to 31, about 15.5 s of sleeping in
        // all. Odd rounds report progress as (count + 1) / 2, so 1, 2 and so on up to 16.
        for (int count = 1; count < tryCount + 2; count++)
        {
          if (count % 2 == 1)
          {
            main.BeginInvoke(PortSearchDelegate, FriendlyPortname, (count + 1) / 2);
          }

          Thread.Sleep(500);

          if (abort) return;
          // Cleared each round, so only an exception from the last round that ran is reported; a
          // round that breaks with a result leaves it null.
          error = null;
          try
          {
            lock (lockFtdi)
            {
              // ckeck COM Port
              ftdiParams = GetFtdiParams(FriendlyName);
              if (ftdiParams != null)
              {
                break;
              }
              else if (!isFtdi && !isOtherCom)
              {
                // search windows registry
                string escapedPortname = FriendlyPortname.Replace("\\", "\\\\").Replace("'", "\\'");
                string query = "Select * from Win32_SerialPort WHERE Caption like '%(" + escapedPortname + ")%'";
                var searcher = new System.Management.ManagementObjectSearcher(query);

                foreach (System.Management.ManagementObject queryObj in searcher.Get())
                {
                  var PNPDeviceID = queryObj["PNPDeviceID"].ToString();

                  Console.WriteLine(FriendlyPortname + " PNPDeviceID= " + queryObj["PNPDeviceID"].ToString());

                  // A PNP id beginning with "FTDI" means the port belongs to the FTDI bus driver,
                  // so retrying the driver lookup makes sense; any other id marks a different kind
                  // of port.
                  if (PNPDeviceID.StartsWith("FTDI"))
                  {
                    isFtdi = true;
                  }
                  else
                  {
                    isOtherCom = true;
                  }
                }
              }
              // A port seen only as non-FTDI ends the probe at once with no add event; if both
              // kinds matched, retries continue.
              if (isOtherCom && !isFtdi)
              {
                // It`s another COM-Port. No need to look for new one.
                break;
              }
              else if (count >= tryCount)
              {
                //test port
                SerialPort testPort = new SerialPort(FriendlyPortname, 19200, Parity.None, 8, StopBits.Two);
                try
                {
                  testPort.NewLine = "\r\n";
                  testPort.ReadTimeout = 300;
                  testPort.Open();
                  ftdiParams = new FtdiDeviceParams(FriendlyName, 0, MekmFtdiDeviceType.Unknown);
                  break;
                }
                catch
                {
                }
                finally
                {
                  testPort.Close();
                  testPort.Dispose();
                }
              }
            }
          }
          catch (Exception ex)
          {
            Console.WriteLine(ex.ToString());
            error = ex;
          }
          if (abort) return;
        }
        if (abort) return;
        // The -1 progress value tells subscribers that probing of this port has finished, whatever
        // its outcome.
        main.BeginInvoke(PortSearchDelegate, FriendlyName, -1);

        if (ftdiParams != null)
        {
          // Passes the full friendly name; PlugAndPlay_AddPort shortens it again to build the map
          // key.
          main.BeginInvoke(PortAddDelegate, FriendlyName, ftdiParams.LocId, ftdiParams.MekmDeviceType);
        }

        if (error != null)
        {
          main.BeginInvoke(PortExceptionDelegate, error);
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.ToString());
      }
    }
    #endregion

    #region PlugAndPlay EventHandlers

    delegate void PortSearchHandler(string FriendlyName, int trycount);
    /// <summary>
    /// The PlugAndPlay_* handlers run on the UI thread through the stored delegates, and each
    /// swallows exceptions so a failing subscriber cannot break the caller.
    /// </summary>
    private void PlugAndPlay_SearchPort(string FriendlyName, int TryCount)
    {
      try
      {
        OnPortSearch(FriendlyName, TryCount);
      }
      catch { }
    }

    delegate void PortAddHandler(string FriendlyName, uint LocId, MekmFtdiDeviceType MekmDeviceType);
    /// <summary>
    /// Replaces any existing entry for the same short name, raising PortRemoved for the old entry
    /// before it is removed and PortAdded for the new one. Add is inside try/catch, so a key that
    /// exists again by then is dropped silently, yet PortAdded is still raised.
    /// </summary>
    private void PlugAndPlay_AddPort(string FriendlyName, uint LocId, MekmFtdiDeviceType MekmDeviceType)
    {
      try
      {
        // raise remove for "old" port for this FTDI device
        lock (actualPortsLock)
        {

          if (actualPorts.ContainsKey(GetShortName(FriendlyName)))
          {
            if (abort) return;
            FtdiDeviceParams oldFtdiParams = actualPorts[GetShortName(FriendlyName)];

            OnPortRemoved(oldFtdiParams);

            if (abort) return;

            actualPorts.Remove(GetShortName(FriendlyName));
          }
        }
      }
      catch
      { }

      FtdiDeviceParams ftdiParams = new FtdiDeviceParams(FriendlyName, LocId, MekmDeviceType);
      try
      {
        lock (actualPortsLock)
        {
          actualPorts.Add(GetShortName(FriendlyName), ftdiParams);
        }
      }
      catch { }

      try
      {
        OnPortAdded(ftdiParams);
      }
      catch { }
    }

    delegate void PortRemoveHandler(string FriendlyName);
    /// <summary>
    /// Raises PortRemoved and drops the entry only when the short name is known; otherwise it only
    /// logs to the console.
    /// </summary>
    private void PlugAndPlay_RemovePort(string FriendlyName)
    {
      try
      {
        lock (actualPortsLock)
        {
          if (actualPorts.ContainsKey(GetShortName(FriendlyName)))
          {
            FtdiDeviceParams oldFtdiParams = actualPorts[GetShortName(FriendlyName)];

            OnPortRemoved(oldFtdiParams);

            actualPorts.Remove(GetShortName(FriendlyName));
            return;
          }
        }
        Console.WriteLine("Removed Port not in actualPorts List");

      }
      catch { }
    }

    delegate void PortExceptionHandler(Exception ex);
    private void PlugAndPlay_Exception(Exception ex)
    {
      try
      {
        OnPortException(ex);
      }
      catch { }
    }

    #endregion

    private void watcher_PollEventArrived(object sender, System.Management.EventArrivedEventArgs e)
    {
      if (checkingPortChanges) return;

      CheckPortChanges();
    }

    /// <summary>
    /// Timer callback on a thread-pool thread; the ticks comparison is the only gate on whether a
    /// change check runs.
    /// </summary>
    public void Watchtimer_Tick(object stateInfo)
    {
      if (activeTillTicks > DateTime.Now.Ticks)
      {
        CheckPortChanges();
      }
    }
    /// <summary>
    /// True while CheckPortChanges runs; the poll handler uses it to skip a check while one is
    /// still running.
    /// </summary>
    bool checkingPortChanges;

    /// <summary>
    /// Builds the normalized name list, then compares it with lastPorts. Names that vanished go to
    /// PlugAndPlay_RemovePort on the UI thread, and each new name gets its own probe worker. While
    /// plug-and-play is suspended the comparison is skipped but lastPorts is still replaced, so
    /// changes made during the suspension are never reported. Exceptions are forwarded to
    /// PortException.
    /// </summary>
    void CheckPortChanges()
    {
      try
      {
        checkingPortChanges = true;

        lock (lockLists)
        {
          newPorts.Clear();
          foreach (string s in SerialPort.GetPortNames())
          {
            try
            {
              // Same normalization as in Start, so names from both places compare equal.
              int j = 4;
              while (j < s.Length)
              {
                if (!IsDigit(s, j))
                {
                  newPorts.Add(s.Substring(0, j));

                  break;
                }
                j++;
              }
              if (j == s.Length)
              {
                newPorts.Add(s);
              }
            }
            catch (Exception)
            { }
          }

          if (!SuspendPlugAndPlay)
          {
            foreach (string port in lastPorts)
            {
              if (!newPorts.Contains(port))
              {
                if (main.InvokeRequired)
                  main.BeginInvoke(PortRemoveDelegate, port);
                else
                  PlugAndPlay_RemovePort(port);
              }
            }
            foreach (string port in newPorts)
            {
              if (!lastPorts.Contains(port))
              {
                // Each new name gets its own worker, so several ports plugged in together are
                // probed in parallel and serialize only on lockFtdi.
                ThreadPool.QueueUserWorkItem(PlugAndPlay_AddPort_Timer, port);
              }
            }
          }
          // Swapping the two lists reuses them: the cleared old list becomes newPorts for the next
          // check, which clears it again anyway.
          lastPorts.Clear();
          var tmp = lastPorts;
          lastPorts = newPorts;
          newPorts = tmp;
        }

      }
      catch (Exception ex)
      {
        try
        {
          if (main.InvokeRequired)
            main.BeginInvoke(PortExceptionDelegate, ex);
          else
            PlugAndPlay_Exception(ex);
        }
        catch { }
      }
      finally
      {
        checkingPortChanges = false;
      }
    }
  }
}
