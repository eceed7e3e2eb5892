/*
 * Binds one module connection, handed over by the driver as a proxy, to the MEKM databases, so
 * that the module's state, logs and orders are kept in step between device and tables. The
 * constructor finds the module ID by SmartLock serial number or by hybrid address and registers
 * the connection. IdentifyModul then reads the crash state and the latest log entry into
 * actualOrderConditions, which GetNextOrder uses to pick and claim orders at falling priority.
 * GetModulStateBits caches the raw extended state in StateBytes, and SetStateAndTimeAndPositionX
 * then writes that state and the position back. The event-argument builders read memory, log, time
 * and counter values from the module for the worker. All database adapters share one
 * SqlConnection, which Dispose releases last.
 */
#define LIVE
#define LOG_BTR
#define SHOW_CRC_STATISTICS
#define PROFILING
#define ENABLE_DEBUG_WRITER
#define TRACE_ACKNOWLEDGE_ORDER
#define DURING_ORDER_REREAD_LOG_WITH_OLD_TIME

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Threading;
using MEKM3;
using MEKM3.Remote.Client;
using ValsaRa;
using MekmDataSetDa;
using ValsaRa.DataSetDxTableAdapters;
using MekmTranslator;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.NetManager.Driver;
using MekmDd = ValsaRa.MekmDd;
using DriverAddress = SELRONIA.Easykey.NetManager.Driver.ModuleAddress;

namespace SolreVik
{
   
    
    public partial class SelroniaProxyWithDb : IDisposable
    {

        /// <summary>
        /// GetNextOrder sets this from the first order it finds when called with 0, then lowers it
        /// step by step while it searches for lower-priority orders. The value stays between calls,
        /// so a call with a nonzero LastOrderID goes on at the priority reached before.
        /// </summary>
        public ValsaRa.MekmDa.PriorityTypes ActualPriority;
       
       /// <summary>
        /// SELRONIA-Treiber mit Datenbankanbindung
       /// </summary>
       public readonly ConnectionProxy Proxy;
       /// <summary>
       /// Worker
       /// </summary>
       private readonly MekmOrderWorkerInterface Worker;
       /// <summary>
       /// Bootloader vorhanden ?
       /// </summary>
       private BootloaderType bootloader;
       /// <summary>
       /// FW-Flushed
       /// </summary>
       private bool FW_FlushedSuccessfully;
       /// <summary>
       /// Letzte Signalstärke
       /// </summary>
       private int? LastSignalStrength;
       /// <summary>
       /// Hybrid-Type
       /// </summary>
       private int HybridType = 0;
       /// <summary>
       /// Hybrid-Version
       /// </summary>
       private int HybridVersion = 0;
       /// <summary>
       /// Hybrid-Sub-Version
       /// </summary>
       private int? hybridSubVersion = null;
       /// <summary>
       /// Module supports Gps Log
       /// </summary>
       private bool ModuleSupportsGpsLog = false;
       /// <summary>
       /// Hybrid-Adresse
       /// </summary>
       private int hybridAddress;
       /// <summary>
       /// Datenbank-ID
       /// </summary>
       private int databaseID;
       /// <summary>
       /// Smart Lock V2 Snr
       /// </summary>
       private int? smartLockV2Snr;
       /// <summary>
       /// Die HwID, also die manuell konfigurierbare Nummer am Gerät.
       /// </summary>
       public long HwId;
       /// <summary>
       /// UpdateNr
       /// </summary>
       private int UpdateNr;
       /// <summary>
       /// Letzes Crash-Datum
       /// </summary>
       private DateTime? LastCrashTime = null;
       /// <summary>
       /// ModulID
       /// </summary>
       Guid modulID;
       /// <summary>
       /// ModulName
       /// </summary>
       string ModulName;
       /// <summary>
       /// Datanbankname
       /// </summary>
       private readonly string DatabaseName;
       /// <summary>
       /// Connectionstring
       /// </summary>
       private readonly string ConnectionString;
       /// <summary>
       /// Treiberadressse
       /// </summary>
       private readonly DriverAddress ConnectionAddress;
       /// <summary>
       /// Anzeige ConnectionAddress
       /// </summary>
       public readonly string ConnectionAddressString;
       /// <summary>
       /// Anzeige ConnectionFriendlyName
       /// </summary>
       public readonly string ConnectionFriendlyName;
       /// <summary>
       /// MAC address of this driver.
       /// </summary>
       public readonly PhysicalAddress ConnectionMacAddress;
       /// <summary>
       /// Quellgruppe
       /// </summary>
       private readonly ValsaRa.MekmDerror.ErrorLogSources ErrorSource;
       private readonly string FullName;
       /// <summary>
       /// Tyb der Verbindung 
       /// </summary>
       private readonly ConnectionDrivers WorkerType;
       /// <summary>
       /// ID des Treibertyps
       /// </summary>
       private readonly Guid WorkerTypeGuid;
       /// <summary>
       /// ID Des Workers
       /// </summary>
       private readonly Guid WorkerID;
       /// <summary>
       /// Welche Verbindungen sind erlaubt
       /// </summary>
       private readonly ConnectionDrivers AllowedConnections;
       /// <summary>
       /// Konfiguration für das umschalten der Polling-Intervalle
       /// </summary>
       private readonly PollingConfigType PollingConfig;
       /// <summary>
       /// Receives the table change flags that SetStateAndTimeAndPositionX collects. The
       /// constructor also hands it to the alarm helper and to the auto-order creator used by
       /// polling.
       /// </summary>
       private MekmTcpNotifyClient MekmNotifyClient;
       /// <summary>
       /// One connection built in the constructor and shared by every adapter below and by DbAlarm.
       /// Dispose closes it only after those have been disposed.
       /// </summary>
       private SqlConnection Connection;
       private ValsaRa.MekmDa Da;
       private ValsaRa.MekmDx Dx;
       private ValsaRa.MekmDsys Dsys;
       private ValsaRa.MekmDsysConfig DsysConfig;
       ValsaRa.MekmDd Dd;
       /// <summary>
       /// Creates auto-init, SmartLock firmware and pre-init read-log orders, and runs the log
       /// polling in RePollingLog. Its auto-order creator is built from the connection string, not
       /// from Connection.
       /// </summary>
       private MekmPolling polling;
       private ValsaRaAlarm_T DbAlarm;
       private int oldpercent = 0;
       /// <summary>
       /// Holds the last crash state read from the module. IdentifyModul and RePollingLog set it,
       /// and GetModulState and GetOrderConditions turn it into state and condition values. A crash
       /// reported without detail is stored as GeneralCrash.
       /// </summary>
       private CrashState crashState = CrashState.NoCrash;
       /// <summary>
       /// Holds the last ReadState result. Until the first read it is a status built from 0.
       /// </summary>
       private ModuleStatus moduleStatus = new ModuleStatus(0);
       /// <summary>
       /// May be null when the module returns no entry. RePollingLog then polls with position 0,
       /// transponder 0 and the null date.
       /// </summary>
       private HybridLogEntry hybridLastLogEntry = null;
       /// <summary>
       /// GetOrderConditions only ORs bits into this field and never clears one here, so a
       /// condition set by an earlier read stays set on this instance. GetNextOrder checks its
       /// SslConnection bit to choose which connection type the order queries filter on.
       /// </summary>
       private DoOrderConditions actualOrderConditions = DoOrderConditions.None;
       /// <summary>
       /// Letzte ReadFEState Daten (Für Blinken)
       /// </summary>
       private byte[] StateBytes = null;
       /// <summary>
       /// Cache of GetModulStateBits. The value unknown means not read yet, so a call with reread
       /// false reads the module only the first time. GetNextOrder compares it with
       /// crash_teach_running before it releases an init order.
       /// </summary>
       private ModulHwStateFlags modulStateBits = ModulHwStateFlags.unknown;
       /// <summary>
       /// Letzter PositionString
       /// </summary>
       private string lastPositionString = null;
       /// <summary>
       /// Feste Position
       /// </summary>
       private string fixedPosition = null;
       /// <summary>
       /// GPS-Position
       /// </summary>
       private string actualGpsPositionX = null;
       /// <summary>
       /// ActualAccesspointMacAddress
       /// </summary>
       private long? currentAccessPointMacAddress = null;
       /// <summary>
       /// Only Get_MekmOrderWorkerConnectModulEventArgs fills this, and only when no bootloader is
       /// present. While it is null, the event args report 0 for transponder count and log size.
       /// </summary>
       private HybridMemoryPartition hybridMemoryPartition = null;
       public bool LastExecutedOrderWasReadLog = false;
       private DebugWriter debugWriter = null;
       private bool locked = false;
       private long? lastTimeDiff = null;
       /// <summary>
       /// Lock object for globalOrderErrorText, which Proxy_Error overwrites with the last ERROR or
       /// FAILURE text.
       /// </summary>
       object syncGlobalOrderErrorText = new object();
       string globalOrderErrorText = string.Empty;
       /// <summary>
       /// Cache behind the ModulType property. While it holds _None, each access asks the database
       /// again. The pre-init mapping writes its result back here.
       /// </summary>
       ModulTypes modulType = ModulTypes._None;
       private bool ActualBlinkIsAlternate = false;
       /// <summary>
       /// Holds the state an order had when GetNextOrder last claimed it, either
       /// WaitForAutoExecution or Transfering. ResetExecutingOrder writes this state back into a
       /// stale executing order. Before any claim it holds State_Deleted.
       /// </summary>
       private OrderStates prevOrderState = OrderStates.State_Deleted;

       /// <summary>
       /// Blink and OnProgress skip refreshing the driver-state validity until this time. MinValue
       /// makes the first call refresh at once.
       /// </summary>
       private DateTime NextSetLastDriverStateRefreshValidTime = DateTime.MinValue;

       /// <summary>
       /// Constructor: takes the connection the driver reported ready (its proxy, address, module
       /// type and version, bootloader, data base ID and access point) and finds the module in the
       /// database, by the serial number of a SmartLock V2 or by the hybrid address. Renewed is set
       /// when the worker builds the proxy again for the same connection: the connection is then
       /// already registered in the driver states.
       /// </summary>
       public SelroniaProxyWithDb(MekmOrderWorkerInterface Worker, MekmTcpNotifyClient MekmNotifyClient, DebugWriter debugWriter, string DatabaseName, string ConnectionString, ValsaRa.MekmDerror.ErrorLogSources ErrorSource, string FullName, Guid WorkerID, ConnectionDrivers WorkerType, Guid WorkerTypeGuid, ConnectionDrivers AllowedConnections, PollingConfigType PollingConfig, string DisplayName, ConnectionReadyEventArgs e, bool Renewed)
       {
         // These settings must be stored first, because the database helpers built further down
         // read ConnectionString, PollingConfig, WorkerType and FullName.
         this.Worker = Worker;
         this.MekmNotifyClient = MekmNotifyClient;
         this.debugWriter = debugWriter;
         this.DatabaseName = DatabaseName;
         this.ConnectionString = ConnectionString;
         this.ErrorSource = ErrorSource;
         this.FullName = FullName;
         this.WorkerID = WorkerID;
         this.WorkerType = WorkerType;
         this.WorkerTypeGuid = WorkerTypeGuid;
         this.AllowedConnections = AllowedConnections;
         this.PollingConfig = PollingConfig;

         this.Proxy = e.Proxy;
         this.ConnectionAddress = e.RemoteAddress;
         // Without a remote address both display strings are empty and no MAC is set.
         // SetLastIPAddressAndSignalStrength then writes nothing for this connection.
         if(ConnectionAddress != null)
         {
           this.ConnectionAddressString = ConnectionAddress.ToString();
           // The worker's display name (machine and worker) stands for the connection where it
           // gives one.
           this.ConnectionFriendlyName = DisplayName ?? ConnectionAddress.FriendlyName;
           // Only Bluetooth and WLAN addresses carry a MAC address. For any other address type
           // ConnectionMacAddress stays null.
           if(ConnectionAddress is BluetoothAddress)
             this.ConnectionMacAddress = ((BluetoothAddress)ConnectionAddress).MacAddress;
           else if(ConnectionAddress is WlanAddress)
             this.ConnectionMacAddress = ((WlanAddress)ConnectionAddress).MacAddress;
         }
         else
         {
           this.ConnectionAddressString = string.Empty;
           this.ConnectionFriendlyName = DisplayName ?? string.Empty;
           this.ConnectionMacAddress = null;
         }
         this.bootloader = e.DetectedBootloader;
         this.FW_FlushedSuccessfully = e.FlashedSuccessfully;
         this.LastCrashTime = e.CrashLogTime;
         this.LastSignalStrength = e.CurrentAccessPointSignalStrengthInDb;
         PhysicalAddress AccessPoint = e.CurrentAccessPointMacAddress;
         if(AccessPoint != null)
         {
           // The access-point MAC is folded big-endian into a long. For example, bytes
           // 00-1A-2B-3C-4D-5E give 0x001A2B3C4D5E. SetPositionX later prints it again with the
           // X12 format.
           long Mac = 0;
           foreach(byte b in AccessPoint.GetAddressBytes())
             Mac = (Mac << 8) | b;
           this.currentAccessPointMacAddress = Mac;
         }
         // hybridAddress and HwId both come from the same module address. The int field takes a
         // cast copy, while HwId keeps the long value that LoadModulIdAndNameByHybridId tests
         // against 0.
         this.hybridAddress = (int)e.ModuleAddress;
         this.HwId = e.ModuleAddress;
         this.HybridType = e.ModuleType;
         this.HybridVersion = e.ModuleVersion;
         this.ModuleSupportsGpsLog = e.ModuleSupportsGpsLog;
         this.databaseID = e.DbId;
         this.UpdateNr = e.UpdateNr;
         // The driver's serial number is narrowed to int. When the driver reports none,
         // smartLockV2Snr stays null and the module is searched by hybrid address.
         if(e.SmartLockSerialNumber != null)
           this.smartLockV2Snr = (int)e.SmartLockSerialNumber.Value;

         if(debugWriter != null)
           debugWriter.WriteLine("SelroniaProxyWithDb: <constructor> -> new Connection...");
         // Every adapter below is built on this single connection. The order matters only for
         // DbAlarm and polling, which need MekmNotifyClient and Dx, Da and Dsys to exist first.
         this.Connection = SqlEx.NewSqlConnection(ConnectionString);
         this.Da = new ValsaRa.MekmDa(Connection);
         this.DsysConfig = new ValsaRa.MekmDsysConfig(Connection);
         this.Dx = new ValsaRa.MekmDx(Connection);
         this.Dsys = new ValsaRa.MekmDsys(Connection);
         this.Dd = new ValsaRa.MekmDd(Connection);
         this.DbAlarm = new ValsaRaAlarm_T(this.MekmNotifyClient, this.Connection, new object());
         this.polling = new MekmPolling(Dx, Da, Dsys, PollingConfig, new ValsaRa.MekmAutoOrderCreator(ConnectionString, MekmNotifyClient, WorkerTypeGuid), WorkerType, AllowedConnections, debugWriter, FullName);
         if(debugWriter != null)
           debugWriter.WriteLine("SelroniaProxyWithDb: <constructor> -> ...new Connection");

         // The lookup by serial number is used only for a nonzero serial. A null or zero serial
         // falls back to the hybrid address, and the module ID stays Guid.Empty when neither finds
         // a row.
         if(smartLockV2Snr != null && smartLockV2Snr.Value != 0)
           LoadModulIdAndNameBySmartLockV2Snr(smartLockV2Snr.Value, HybridType);
         else
           LoadModulIdAndNameByHybridId();
         // A renewed proxy belongs to a connection that is already registered, so only a first
         // construction marks it as connecting. This runs even when modulID is still empty.
         if(!Renewed)
           Dd.SetConnecting(WorkerID, ConnectionAddressString, modulID);

         // Dispose removes these three handlers again. Without that, the driver proxy would keep a
         // reference to this instance and call it after its adapters are gone.
         Proxy.Error += Proxy_Error;
         Proxy.ModuleLost += Proxy_ModuleLost;
         Proxy.OrderProgress += Proxy_OrderProgress;
       }

       public event EventHandler<NorlaRix.MekmBackgroundServiceErrorEventArgs> ErrorMessage;
       public event EventHandler<MekmOrderWorkerProgressEventArgs> Progress;


       public Guid ModulID
       {
         get
         {
           return modulID;
         }
       }
       /// <summary>
       /// Bootloader vorhanden ?
       /// </summary>
       public BootloaderType Bootloader
       {
         get
         {
           return bootloader;
         }
       }
       /// <summary>
       /// Hybrid-Sub-Version
       /// </summary>
       public int? HybridSubVersion
       {
         get
         {
           return hybridSubVersion;
         }
       }
       /// <summary>
       /// Packs type and version into one number. For example, type 70 with version 80 gives 70 *
       /// 256 + 80 = 18000. The version is meant to stay below 256 so the two parts don't overlap.
       /// </summary>
       public int HybridTypeVersion
       {
         get
         {
           return HybridType * 256 + HybridVersion;
         }
       }
       /// <summary>
       /// Hybrid-Adresse
       /// </summary>
       public int HybridAddress
       {
         get
         {
           return hybridAddress;
         }
       }
       /// <summary>
       /// Datenbank-ID
       /// </summary>
       public int DatabaseID
       {
         get
         {
           return databaseID;
         }
       }
       /// <summary>
       /// Smart Lock V2 Snr
       /// </summary>
       public int? SmartLockV2Snr
       {
         get
         {
           return smartLockV2Snr;
         }
       }
       /// <summary>
       /// Copied from the module row when the module is found. It is passed unchanged in the
       /// connect event args.
       /// </summary>
       public bool Disconnected { get; private set; }
       /// <summary>
       /// Set from outside. A nonzero value makes ModulType map the stored type to its pre-init
       /// form.
       /// </summary>
       public int PreInitOrderID { get; set; }
       /// <summary>
       /// These three flags are set only by LoadModulIdAndNameByHybridId, depending on which of its
       /// lookups found the module.
       /// </summary>
       public bool IsPreInit { get; private set; }
       public bool IsPreInitOriginalAfterXchange { get; private set; }
       public bool IsPreInitOriginalBeforeXchange { get; private set; }
       /// <summary>
       /// LastModulStateBits
       /// </summary>
       public ModulHwStateFlags LastModulStateBits
       {
         get
         {
          return modulStateBits;
         }
       }
       /// <summary>
       /// Kann die Speichergröße des Moduls verändert werden.
       /// </summary>
       public bool MemResizable
       {
         get
         {
           // Only hybrid type 68 reports true. The value is passed on in the connect event args.
           return (HybridType == 68);
         }
       }

       /// <summary>
       /// Schließt die Verbindung zum Modul.
       /// </summary>
       public void Dispose()
       {
         // The proxy is not disposed here, only detached, so the driver that supplied it keeps
         // owning it.
         Proxy.Error -= Proxy_Error;
         Proxy.ModuleLost -= Proxy_ModuleLost;
         Proxy.OrderProgress -= Proxy_OrderProgress;
         if(DbAlarm != null)
         {
           DbAlarm.Dispose();
           DbAlarm = null;
         }
         // The adapters are disposed before Connection because they were built on it. Each field
         // is set to null, so a second Dispose call skips what is already gone.
         if(Dx != null)
         {
           Dx.Dispose();
           Dx = null;
         }
         if(Da != null)
         {
           Da.Dispose();
           Da = null;
         }
         if(Dd != null)
         {
           Dd.Dispose();
           Dd = null;
         }
         if(Dsys != null)
         {
           Dsys.Dispose();
           Dsys = null;
         }
         if(DsysConfig != null)
         {
           DsysConfig.Dispose();
           DsysConfig = null;
         }
         if(Connection != null)
         {
           Connection.Dispose();
           Connection = null;
         }
       }

       public bool IsConnected()
       {
         return Proxy.IsConnected();
       }
       /// <summary>
       /// Reads the module only while a crash is recorded. Once the module no longer reports one,
       /// the recorded state goes back to NoCrash.
       /// </summary>
       public void TestCrashRePush()
       {
         if(crashState != CrashState.NoCrash)
         {
           if(!Proxy.ReadState().IsCrash)
           {
             crashState = CrashState.NoCrash;
             SendCrashPush();
           }
         }
       }
       public void SendCrashPush()
       {
         return;
       }
       /// <summary>
       /// The two try blocks are independent, so a failed serial read does not stop the sub-version
       /// read. Both failures are reported as undefined controller errors. The parameter Connection
       /// is the controller link, not the SqlConnection field.
       /// </summary>
       public void ReadSubVersionAndSnr(IoControllerConnection Connection)
       {
         try
         {
           // The serial is read only for hybrid type 70 from version 80 on, and only if the driver
           // did not already supply one.
           if(smartLockV2Snr == null && HybridType == 70 && HybridVersion >= 80)
           {
             smartLockV2Snr = (int)Connection.SmartLockReadSerialNumber();
           }
         }
         catch(Exception ex)
         {
           OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.ControllerConnection_UndefinedError_29701, WorkerMessageType.Error, MekmDerror.ErrorLogSources.ERROR_LIST_SOURCE_GROUP_AT_MEKMDRIVER_DRIVER, FullName, modulID, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
         }
         try
         {
           if(HybridType == 70 && HybridVersion >= 80)
           {
             // The command is tried up to three times. The first reply whose checksum matches ends
             // the method.
             for(int i = 0; i < 3; i++)
             {
               // The frame is '*', command byte 8, the address high and low bytes, 0, and a
               // checksum slot. For address 0x1234 this gives '*', 8, 0x12, 0x34, 0, cs.
               byte[] s = new byte[] { (byte)'*', 8, (byte)(HybridAddress >> 8), (byte)(HybridAddress & 0xff), 0, 0 };
               // The checksum covers index 1 with count Length - 2, so bytes 1 to 4. The leading
               // '*' and the checksum slot itself are left out.
               byte cs = EasykeyProtocol.Checksum(s, 1, s.Length - 2);
               s[s.Length - 1] = cs;
               byte[] r = Connection.SendRawCommand(s, false, false, false);
               // The reply is checked the same way. Its checksum is computed over index 1 to
               // Length - 2 and compared with the last byte, and the byte just before the checksum
               // is taken as the sub-version.
               cs = EasykeyProtocol.Checksum(r, 1, r.Length - 2);
               if(cs == r[r.Length - 1])
               {
                 hybridSubVersion = r[r.Length - 2];
                 return;
               }
             }
             // This runs only when all three replies fail the checksum. hybridSubVersion then
             // stays as it was.
             OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.ControllerConnection_HybridSubVersionChecksumError_29801, WorkerMessageType.Error, MekmDerror.ErrorLogSources.ERROR_LIST_SOURCE_GROUP_AT_MEKMDRIVER_DRIVER, FullName, modulID, AlroLor.SourceCompanyTypes.SELRONIA, "External Read HybridSubVersion ChecksumError"));
           }
         }
         catch(Exception ex)
         {
           OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.ControllerConnection_UndefinedError_29701, WorkerMessageType.Error, MekmDerror.ErrorLogSources.ERROR_LIST_SOURCE_GROUP_AT_MEKMDRIVER_DRIVER, FullName, modulID, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
         }

       }
       /// <summary>
       /// Returns -1 when a module without an ID finds no usable init order, or the order ID (or
       /// creation result) when it does. Otherwise it returns 0. It also refreshes crashState,
       /// moduleStatus, hybridLastLogEntry and actualOrderConditions, which later calls rely on.
       /// </summary>
       public int IdentifyModul()
       {
         moduleStatus = Proxy.ReadState();
         if(moduleStatus.IsCrash)
         {
           // A crash without a detailed cause would read as NoCrash, so it is raised to
           // GeneralCrash and still counts as a crash.
           crashState = Proxy.ReadCrashDetail();
           if(crashState == CrashState.NoCrash)
             crashState = CrashState.GeneralCrash;
         }
         else
           crashState = CrashState.NoCrash;

         hybridLastLogEntry = Proxy.ReadLatestHybridLogEntry(PossibleProperties.HasCSIII);
       
         if(debugWriter != null && hybridLastLogEntry != null)
         {
           debugWriter.WriteLine("SelroniaProxyWithDb.IdentifyModul: hybridLastLogEntry.LastLogTime = " + hybridLastLogEntry.LastLogTime.ToShortDateString() + " " + hybridLastLogEntry.LastLogTime.ToLongTimeString() + " (" + hybridLastLogEntry.LastLogTime.Ticks.ToString() + " Ticks)");
         }
         
         // The conditions are computed before the init check, because the check compares them with
         // PollingConfig.DoUpdateOrderConditions.
         actualOrderConditions = GetOrderConditions(crashState, moduleStatus, hybridLastLogEntry);
         // With an unknown module and no matching update condition, neither branch returns, so the
         // method ends with 0 and no order is sought.
         if(modulID == Guid.Empty)
         {
           if((actualOrderConditions & PollingConfig.DoUpdateOrderConditions) != 0)
           {
             int UpdateNr = 0;
             int NewHybridAddress = 0;
             // GetInitOrder writes the module ID, update number and new address through the ref
             // arguments. The local UpdateNr hides the field, so the field is not changed here.
             int RetVal = GetInitOrder(ref modulID, ref UpdateNr, ref NewHybridAddress);
             // A result counts only if the order ID, the new hybrid address and the module ID are
             // all nonzero. Otherwise the caller gets -1.
             if(RetVal == 0 || NewHybridAddress == 0 || modulID == Guid.Empty)
             {
               return -1;
             }
             else
             {
               // The connection is registered again under the newly found module ID. Without an
               // address nothing is registered.
               if(ConnectionAddress != null)
                 Dd.SetConnecting(WorkerID, ConnectionAddressString, modulID);
             }
             return RetVal;

           }
         }
         else
         {
           // A module found under its pre-exchange address keeps its mirrored configuration, so
           // the type and version check is skipped.
           if(IsPreInitOriginalAfterXchange)
             return 0;
           int DxModuleHybridType = 0;
           int DxModuleHybridVersion = 0;
           // The type and version stored for the module are read. A stored value of -1 skips the
           // matching comparison below.
           Dx.GetHybridTypeAndVersion(modulID, ref DxModuleHybridType, ref DxModuleHybridVersion);
           // For example, a stored type 70 with a connected type 68 clears the critical, normal
           // and alarm configuration mirrors, unless an init order is still running for the
           // module.
           if(DxModuleHybridType != -1 && DxModuleHybridType != HybridType) // Alte Konfiguration ist für den Typen nicht mehr ok.
           {
             if(!InitOrderExisits())
             { // Es gibt keinen Init Order mehr
               Dx.taDxMirrorModulSettings.ClearAllCriticalConfig(modulID);
               Dx.taDxMirrorModulSettings.ClearAllConfig(modulID);
               Dx.taDxMirrorModulSettings.ClearAllConfigAlarm(modulID);
             }
           }
           else if(DxModuleHybridVersion != -1 && DxModuleHybridVersion != HybridVersion) // Configverlust bei Versionswechsel
           {
             if(!ConfigOrderExisits())
             {
               Dx.taDxMirrorModulSettings.ClearAllConfig(modulID);
             }
             if(!ConfigAlarmOrderExisits())
             {
               Dx.taDxMirrorModulSettings.ClearAllConfigAlarm(modulID);
             }
           }
         }
         return 0;
       }
       /// <summary>
       /// Looks up a running firmware order for the SmartLock serial and module type.
       /// SmartLockV2Snr must be non-null, or .Value throws InvalidOperationException. It returns 0
       /// and changes nothing unless the order ID, the module ID and the update number are all
       /// found.
       /// </summary>
       public int GetSmartLockV2FirmwareOrder(ModulTypes ModulType)
       {
         object o = Da.taDaOrders.GetInitOrderBySmartLockV2Snr((int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_Transfering, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForCondition, (int)AllowedConnections, (int)WorkerType, (int)OrderTypes._Firmware, SmartLockV2Snr.Value, (int)ModulType);
         if (o != null && o.GetType() != typeof(DBNull))
         {
           int OrderID = (int)o;
           object modulIdResult = Da.taDaOrders.GetModulID(OrderID);
           if (modulIdResult != null && modulIdResult.GetType() != typeof(DBNull))
           {
             object updateNrResult = Da.taUpdate.GetUpdateNr(OrderID);
             if (updateNrResult != null && updateNrResult.GetType() != typeof(DBNull))
             {
               // Unlike GetInitOrder, this writes the UpdateNr field directly and registers the
               // module through SetModulID.
               UpdateNr = (int)updateNrResult;
               SetModulID((Guid)modulIdResult);
               return OrderID;
             }
           }
         }
         return 0;
       }
       /// <summary>
       /// Switches this connection to another module. It registers the connection as connecting,
       /// stores address, signal strength, name and MAC, and marks the driver state on with the
       /// value 120.
       /// </summary>
       public void SetModulID(Guid ModulID)
       {
         modulID = ModulID;
         Dd.SetConnecting(WorkerID, ConnectionAddressString, modulID);
         SetLastIPAddressAndSignalStrength(ModulID);
         Dx.taDxModulesState.SetLastDriverStateOn(WorkerID, lastPositionString, 120, modulID);
       }

       /// <summary>
       /// Nothing is written for a missing address or a serial-port address. The friendly name and
       /// MAC are written only when present.
       /// </summary>
       private void SetLastIPAddressAndSignalStrength(Guid ModulID)
       {
        if (ConnectionAddress != null && ConnectionAddress.GetType() != typeof(SerialAddress))
        {
         Dx.taDxModulesState.SetLastIPAddressAndSignalStrength(ConnectionAddressString, ModulID, LastSignalStrength);
         if (!String.IsNullOrWhiteSpace(ConnectionFriendlyName))
         {
          Dx.taDxModulesState.SetLastFriendlyName(ConnectionFriendlyName, ModulID);
         }
         if (ConnectionMacAddress != null)
         {
          Dx.taDxModulesState.SetLastMacAddress(ConnectionMacAddress.ToString(), ModulID);
         }
        }
       }
       /// <summary>
       /// When the database lock fails, the connection is marked NOT_CONNECTED and the caller gets
       /// false. The locked flag remembers success for UnlockModul.
       /// </summary>
       public bool LockModul()
       {
         if (!Da.LockModul(this.modulID))
         {
           locked = false;
           Dd.SetConnectionStateTo(WorkerID, ConnectionAddressString, MekmDd.DdConnectionStates.NOT_CONNECTED);
           return false;
         }
         else
         {
           locked = true;
           return true;
         }
       }
       /// <summary>
       /// Releases the database lock only when LockModul took it on this instance. A second call
       /// does nothing.
       /// </summary>
       public void UnlockModul()
       {
         if(locked)
         {
           locked = false;
           Da.UnlockModul(modulID);
         }
       }
       /// <summary>
       /// Builds the hardware state flags from scratch when asked to reread or when nothing is
       /// cached yet. Otherwise it returns the cached value. The raw bytes read here stay in
       /// StateBytes for SetStateAndTimeAndPositionX.
       /// </summary>
       public ModulHwStateFlags GetModulStateBits(bool reread)
       {
         if(reread || modulStateBits == ModulHwStateFlags.unknown)
         {
           modulStateBits = ModulHwStateFlags.unknown;
           if(PossibleProperties.HasCSIII)
           {
             try
             {
               // The teach-state read is retried once after a protocol exception. A second failure
               // propagates to the caller.
               if(Proxy.ReadCrashRemoteTeachState())
                 modulStateBits |= ModulHwStateFlags.crash_teach_running;
             }
             catch(SELRONIA.Easykey.Hybrid.EasykeyProtocolException)
             {
               if(Proxy.ReadCrashRemoteTeachState())
                 modulStateBits |= ModulHwStateFlags.crash_teach_running;
             }
             catch(SubModuleNotRespondingException)
             {
               // A missing crash sub-module is flagged as sensor failure, except for pre-init
               // modules and modules found before their exchange.
               if(!(IsPreInit || IsPreInitOriginalBeforeXchange))
                 modulStateBits |= ModulHwStateFlags.crash_sensor_failure;
             }
           }
           // Byte 0 holds login (0x04), absence (0x20) and the 0x40 bit that adds Docking when
           // clear. For example, 0x24 gives login, absent and Docking.
           StateBytes = Proxy.ReadExtendedState();
           if(StateBytes.Length >= 1)
           {
             if((StateBytes[0] & 0x04) > 0)
               modulStateBits |= ModulHwStateFlags.login;
             else
               modulStateBits |= ModulHwStateFlags.logoff;
             if((StateBytes[0] & 0x20) == 0)
               modulStateBits |= ModulHwStateFlags.present;
             else
               modulStateBits |= ModulHwStateFlags.absent;
             if((StateBytes[0] & 0x040) == 0)
             {
               if(StateBytes.Length > 2)
               {
                 if((StateBytes[2] & 0x040) > 0)
                   modulStateBits |= ModulHwStateFlags.Docking;
                 else if((StateBytes[2] & 0x020) > 0)
                   modulStateBits |= ModulHwStateFlags.Docking;
                 else
                   modulStateBits |= ModulHwStateFlags.Docking;
               }
               else
               modulStateBits |= ModulHwStateFlags.Docking;
             }
             // Gpsmodul
             // ------
             // The GPS, gateway and display-battery states have no flag of their own here:
             // they add unknown (no bit), as MekmDataProvider.GetHwState does for such states.
             // The module battery shows as battery_valid (green) or battery_invalid (red).
             if(StateBytes.Length > 5 && (StateBytes[5] & 0x01) > 0)
             {
               modulStateBits |= ModulHwStateFlags.unknown;
             }
             // Byte 7 with bit 0x01 set selects the load-sensor flags. Bit 0x02 means error, and
             // otherwise bit 0x04 chooses load or no load, each in a weak-battery variant.
             if(StateBytes.Length > 7 && (StateBytes[7] & 0x01) > 0)
             {
               if((StateBytes[7] & 0x02) > 0)
                 modulStateBits |= ModulHwStateFlags.load_sensor_error;
               else
               {
                 // Byte 1 is compared with the database threshold. If the threshold were 20, a
                 // value of 15 would be weak and give load_sensor_load_bat or
                 // load_sensor_noload_bat.
                 bool BatteryWeak = StateBytes[1] < MekmDatabaseSettings.DatabaseSettins.Settings.LoadSensorBatteryCapacityThreshold;
                 if((StateBytes[7] & 0x04) > 0)
                 {
                   if(BatteryWeak)
                     modulStateBits |= ModulHwStateFlags.load_sensor_load_bat;
                   else
                     modulStateBits |= ModulHwStateFlags.load_sensor_load;
                 }
                 else
                 {
                   if(BatteryWeak)
                     modulStateBits |= ModulHwStateFlags.load_sensor_noload_bat;
                   else
                     modulStateBits |= ModulHwStateFlags.load_sensor_noload;
                 }
               }
             }
             // Tlock 
             // ------

             if(StateBytes.Length > 8)
             {
               if((StateBytes[8] & 0x03) == 1) // im Gateway
               {
                 // GW erkannt         
                 if((StateBytes[8] & 0x08) > 0)
                 {
                   modulStateBits |= ModulHwStateFlags.unknown;
                 }
               }
               else if((StateBytes[8] & 0x02) > 0) // als Object angemeldet
               {
                 // GW emp funden bzw Gw Map erkannt
                 if((StateBytes[8] & 0x08) > 0)
                 {
                   modulStateBits |= ModulHwStateFlags.unknown;
                 }
                 else
                 {
                   if((StateBytes[8] & 0x04) == 0)
                     modulStateBits |= ModulHwStateFlags.unknown;
                   else
                     modulStateBits |= ModulHwStateFlags.unknown;
                 }
               }
             }

             // Tlock Akkugstatus Display
             // ------
             if(StateBytes.Length > 9)
             {
               if((StateBytes[9] & 0x04) > 0)
                 modulStateBits |= ModulHwStateFlags.unknown;
               else if((StateBytes[9] & 0x02) > 0)
                 modulStateBits |= ModulHwStateFlags.unknown;
               else if((StateBytes[9] & 0x01) > 0)
                 modulStateBits |= ModulHwStateFlags.unknown;
             }
             // Tlock WebServer Akkugstatus Display
             // ------
             if(StateBytes.Length > 10)
             {
               if((StateBytes[10] & 0x04) > 0)
                 modulStateBits |= ModulHwStateFlags.unknown;
               else if((StateBytes[10] & 0x02) > 0)
                 modulStateBits |= ModulHwStateFlags.unknown;
               else if((StateBytes[10] & 0x01) > 0)
                 modulStateBits |= ModulHwStateFlags.unknown;
             }

             // Tlock Akkugstatus Module
             // ------
             if(StateBytes.Length > 11)
             {
               // In byte 11 the bits are tested from 0x04 down, so the highest set bit wins. For
               // example, 0x05 gives battery_valid, not battery_invalid.
               if((StateBytes[11] & 0x04) > 0)
                 modulStateBits |= ModulHwStateFlags.battery_valid;
               else if((StateBytes[11] & 0x02) > 0)
                 modulStateBits |= ModulHwStateFlags.unknown;
               else if((StateBytes[11] & 0x01) > 0)
                 modulStateBits |= ModulHwStateFlags.battery_invalid;
             }
           }
           else
           {
             // An empty extended state falls back to the basic status: logged on, seated, and
             // crash, which adds Docking.
             ModuleStatus tmpModuleStatus = Proxy.ReadState();
             if(tmpModuleStatus.IsLoggedOn)
               modulStateBits |= ModulHwStateFlags.login;
             else
               modulStateBits |= ModulHwStateFlags.logoff;
             if(tmpModuleStatus.IsSeated)
               modulStateBits |= ModulHwStateFlags.present;
             else
               modulStateBits |= ModulHwStateFlags.absent;
             if(tmpModuleStatus.IsCrash)
               modulStateBits |= ModulHwStateFlags.Docking;
           }
         }
         return modulStateBits;
       }

       /// <summary>
       /// Builds connect args without reading the module. Counters are -1, the time difference is
       /// TimeSpan.Zero and the memory is not resizable. The pre-init flag is passed in the slot
       /// that the full builder uses for PreModulXchangeNoInteractive.
       /// </summary>
       public MekmOrderWorkerConnectModulEventArgs Get_MekmOrderWorkerConnectModulEmptyEventArgs(int InitOrderID, ModulHwStateFlags ActualModulStateBits, bool PreInitNoInteractive)
       {
         int TotalHybridTypeVersion = HybridType * 256 + HybridVersion;
         return new MekmOrderWorkerConnectModulEventArgs(Worker, ModulID, ModulType, HybridAddress, TotalHybridTypeVersion, hybridSubVersion, Disconnected, true, PreInitOrderID, IsPreInitOriginalBeforeXchange, PreInitNoInteractive, 0, InitOrderID, ConnectionAddressString, ActualModulStateBits, TimeSpan.Zero, false, -1, -1, -1, -1, -1, -1, -1, -1);
       }
       /// <summary>
       /// Reads memory partition, log state, CS log count, time difference and operating counters
       /// from the module, and pairs them with the last values stored in the state row.
       /// </summary>
       public MekmOrderWorkerConnectModulEventArgs Get_MekmOrderWorkerConnectModulEventArgs(int InitOrderID, ModulHwStateFlags ActualModulStateBits, bool PreModulXchangeNoInteractive, int PreInitReadOldLogOrderID = 0)
       {
         DataSetDx.DxModulesStateRow StateRow = null;
         HybridLogState LogState = null;
         int NewCsIIIEntries = 0;
         long TimeDiffTicks = 0;
         long BtrCounter = -1;
         long EffCounter = -1;
         int TotalHybridTypeVersion = 0;

         // With a bootloader present nothing is read. The type-version stays 0, sizes and log
         // counts stay 0, and the counters stay -1.
         if(Bootloader == BootloaderType.None)
         {
           StateRow = GetDxModulStateRow();
           hybridMemoryPartition = Proxy.ReadMemoryPartition();
           LogState = Proxy.ReadHybridLogState(StateRow.LastFullLogEntryPosition, StateRow.LastFullLogEntryTime, StateRow.LastFullLogEntryValue);
           // CS entries are counted from the last stored full-log time when the hybrid log has new
           // entries. Otherwise counting starts one second after the last stored CS entry time.
           if(PossibleProperties.HasCSIII)
           {
             try
             {
               if(LogState != null && LogState.NewLogEntries > 0)
                 NewCsIIIEntries = Proxy.ReadCrashRemoteLogEntryCount(StateRow.LastFullLogEntryTime);
               else
               {
                 NewCsIIIEntries = Proxy.ReadCrashRemoteLogEntryCount(StateRow.LastFullLogCsEntryTime.AddSeconds(1));
               }
             }
             catch
             {
               // A failed CS count is swallowed only when PreModulXchangeNoInteractive is set.
               // Otherwise the exception reaches the caller.
               if(!PreModulXchangeNoInteractive)
                 throw;
               // if PreInit -> ignore
             }
           }
           try
           {
             // A time difference the module can't parse becomes long.MinValue, which the args
             // carry as TimeSpan.MinValue.
             TimeDiffTicks = Proxy.ReadTimeDiff();
           }
           catch(FormatException)
           {
             TimeDiffTicks = long.MinValue;
           }
           BtrCounter = Proxy.ReadBtr();
           EffCounter = Proxy.ReadEffBtr();
           TotalHybridTypeVersion = HybridType * 256 + HybridVersion;
         }

         // The time difference is scaled by 10,000,000 ticks per second, so a value of 3 becomes a
         // 3-second TimeSpan. The reported new log count adds the CS entries to the hybrid ones.
         return new MekmOrderWorkerConnectModulEventArgs(Worker, ModulID, ModulType, HybridAddress, TotalHybridTypeVersion, hybridSubVersion, Disconnected, true, PreInitOrderID, IsPreInitOriginalBeforeXchange, PreModulXchangeNoInteractive, PreInitReadOldLogOrderID, InitOrderID, ConnectionAddressString, ActualModulStateBits, TimeDiffTicks == long.MinValue ? TimeSpan.MinValue : new TimeSpan(TimeDiffTicks * 10000000), MemResizable, hybridMemoryPartition == null ? 0 : hybridMemoryPartition.MaxTransponderCount, hybridMemoryPartition == null ? 0 : hybridMemoryPartition.LogSize, LogState == null ? 0 : LogState.TotalLogEntries, LogState == null ? 0 : LogState.NewLogEntries + NewCsIIIEntries, StateRow == null || StateRow.IsLastBtrCounterNull() ? -1 : StateRow.LastBtrCounter, StateRow == null || StateRow.IsLastEffCounterNull() ? -1 : StateRow.LastEffCounter, BtrCounter, EffCounter);
       }
       /// <summary>
       /// Reads the same values as the connect args after an order, but without a bootloader check.
       /// It rereads the state bits and the type and version, so the args show the module as it is
       /// after the order.
       /// </summary>
       public MekmOrderWorkerOrderDoneEventArgs Get_MekmOrderWorkerOrderDoneEventArgs(int OrderID, OrderDoneMessages OrderMessage)
       {
         DataSetDx.DxModulesStateRow StateRow = GetDxModulStateRow();
         HybridMemoryPartition memoryPartition = Proxy.ReadMemoryPartition();
         HybridLogState LogState = Proxy.ReadHybridLogState(StateRow.LastFullLogEntryPosition, StateRow.LastFullLogEntryTime, StateRow.LastFullLogEntryValue);
         int NewCsIIIEntries = 0;
         if(PossibleProperties.HasCSIII)
         {
           if(LogState != null && LogState.NewLogEntries > 0)
             NewCsIIIEntries = Proxy.ReadCrashRemoteLogEntryCount(StateRow.LastFullLogEntryTime);
           else
             NewCsIIIEntries = Proxy.ReadCrashRemoteLogEntryCount(StateRow.LastFullLogCsEntryTime.AddSeconds(1));
         }
         long TimeDiffTicks;
         try
         {
           TimeDiffTicks = Proxy.ReadTimeDiff();
         }
         catch(FormatException)
         {
           TimeDiffTicks = long.MinValue;
         }
         long BtrCounter = Proxy.ReadBtr();
         long EffCounter = Proxy.ReadEffBtr();
         // Type and version are written back to the fields, so HybridTypeVersion and later calls
         // use the values read after the order.
         GetVersionResponse hybridTypeAndVersion = Proxy.ReadTypeAndVersion();
         HybridVersion = hybridTypeAndVersion.ModuleVersion;
         HybridType = hybridTypeAndVersion.ModuleType;
         return new MekmOrderWorkerOrderDoneEventArgs(Worker, ModulID, OrderID, OrderMessage, HybridTypeVersion, hybridSubVersion, GetModulStateBits(true), TimeDiffTicks == long.MinValue ? TimeSpan.MinValue : new TimeSpan(TimeDiffTicks * 10000000), memoryPartition == null ? 0 : memoryPartition.LogSize, LogState == null ? 0 : LogState.TotalLogEntries, LogState == null ? 0 : LogState.NewLogEntries + NewCsIIIEntries, StateRow.IsLastBtrCounterNull() ? -1 : StateRow.LastBtrCounter, StateRow.IsLastEffCounterNull() ? -1 : StateRow.LastEffCounter, BtrCounter, EffCounter);
       }

      /// <summary>
      /// Hands the firmware update creation to the polling object, which returns its result
      /// unchanged.
      /// </summary>
      public int CreateSL2FWUpdate(int HybridTypeVersion, int SmartLockV2Snr, bool FirmwareOnly)
       {
         return polling.Create_FWUpdate_SmartLockV2(HybridTypeVersion, SmartLockV2Snr, FirmwareOnly);
       }
       /// <summary>
       /// Creates a pre-init read-log order for the current module through the polling object.
       /// </summary>
       public int Create_PreInitReadOldLog()
       {
         return polling.Create_PreInitReadOldLog(ModulID);
       }
       /// <summary>
       /// Rereads crash state and the latest log entry, then runs one polling pass with the current
       /// log position, CS log time, time difference and module state.
       /// </summary>
       public void RePollingLog()
       {
         DateTime? LatestCrashRemoteLog=null;

         moduleStatus = Proxy.ReadState();
         if(moduleStatus.IsCrash)
         {
           crashState = Proxy.ReadCrashDetail();
           if(crashState == CrashState.NoCrash)
             crashState = CrashState.GeneralCrash;
         }
         else if(crashState != CrashState.NoCrash)
         {
           crashState = CrashState.NoCrash;
           SendCrashPush();
         }
         hybridLastLogEntry = Proxy.ReadLatestHybridLogEntry(PossibleProperties.HasCSIII);
         if(debugWriter != null && hybridLastLogEntry != null)
         {
           debugWriter.WriteLine("SelroniaProxyWithDb.RePollingLog: hybridLastLogEntry.LastLogTime = " + hybridLastLogEntry.LastLogTime.ToShortDateString() + " " + hybridLastLogEntry.LastLogTime.ToLongTimeString() + " (" + hybridLastLogEntry.LastLogTime.Ticks.ToString() + " Ticks)");
         }
         actualOrderConditions = GetOrderConditions(crashState, moduleStatus, hybridLastLogEntry);
         ModulSignalStateTypes ModulSignalStateType = ModulSignalStateTypes.NoSignal;
         if(PossibleProperties.HasCSIII)
         {
           LatestCrashRemoteLog = Proxy.ReadLatestCrashRemoteLogTime();
         }
         long TimeDiffTicks;
         try
         {
           TimeDiffTicks = Proxy.ReadTimeDiff();
         }
         catch(FormatException)
         {
           TimeDiffTicks = long.MinValue;
         }
         int TotalHybridTypeVersion = HybridType * 256 + HybridVersion;
         // Without a log entry, polling gets position 0, transponder 0 and the null date instead
         // of the entry's values.
         if(hybridLastLogEntry != null)
         {
           polling.DoPolling(WorkerType, ModulID, HybridAddress, TotalHybridTypeVersion, null, hybridLastLogEntry.LastLogPos, hybridLastLogEntry.LastLogTransponder, hybridLastLogEntry.LastLogTime, LatestCrashRemoteLog, actualOrderConditions, TimeDiffTicks, GetModulState(crashState, moduleStatus), ref ModulSignalStateType, false, false, true, false, false, false, false, false, true);
         }
         else
         {
           polling.DoPolling(WorkerType, ModulID, HybridAddress, TotalHybridTypeVersion, null, 0, 0, MEKM3.Globals.NullDate, LatestCrashRemoteLog, actualOrderConditions, TimeDiffTicks, GetModulState(crashState, moduleStatus), ref ModulSignalStateType, false, false, true, false, false, false, false, false, true);
         }
         Thread.Sleep(10);
       }
       /// <summary>
       /// Queries the module only once per instance. An empty string stands for no position and for
       /// a failed query, so neither is asked again.
       /// </summary>
       string ActualGpsPositionX
       {
         get
         {
           if(actualGpsPositionX == null)
           {
             try
             {
               actualGpsPositionX = Proxy.QueryPosition();
               if(actualGpsPositionX == null)
                 actualGpsPositionX = ""; // Gps-Adapter ist eingesteckt, hat aber kein GPS, z. B. bei Adapter defekt 
             }
             catch(Exception ex)
             {
               if(Debugger.IsAttached)
                 throw ex;
               OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(ErrorNums.GpsMousePositionError_13501, WorkerMessageType.Warning, ErrorSource, FullName, ModulID, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
               actualGpsPositionX = "";
             }                                  
           }
           return actualGpsPositionX;
         }
       }
       /// <summary>
       /// Typ des MEKM3-Moduls
       /// </summary>
       ModulTypes ModulType
       {
         get
         {
           // Without a module ID the type is _None and the database is not asked.
           if(ModulID == Guid.Empty)
             return ModulTypes._None;

           if(modulType == ModulTypes._None)
           {
             modulType = (ModulTypes)Dx.GetModulType(ModulID);
           }
           // In PreInit a lock type becomes smartlock; modules without an Easykey of their own
           // throw. Any other type becomes the default CrashPlus2RC3.
           if(PreInitOrderID != 0 || IsPreInitOriginalAfterXchange)
           {
             switch(modulType)
             {
               // Keine PreInits möglich, daher muss es ein Default-Modul gewesen sein
               case ModulTypes.smartlock:
               case ModulTypes.smartlockV2:
               case ModulTypes.smartlockV3:
                 modulType = ModulTypes.smartlock;
                 break;
               case ModulTypes.EasyKeyOffline:
               case ModulTypes.NoEasyKey:
                 throw new NotSupportedException();
               default:
                 modulType = ModulTypes.CrashPlus2RC3; // Default
                 break;
             }
           }
           return modulType;
         }
       }
       /// <summary>
       /// Recomputed on each access from ModulType, so it follows the pre-init mapping and reads
       /// the database while the type is still _None.
       /// </summary>
       PossibleModulProperties PossibleProperties
       {
         get
         {
           return GlobalModulTypes.GetPossibleProperties(this.ModulType);
         }
       }
       /// <summary>
       /// Writes the module state and the raw state bytes to the database, then the position.
       /// Observers are notified of DxModulesState in every case, and of DxModulesStateT1 only when
       /// rows changed.
       /// </summary>
       public void SetStateAndTimeAndPositionX()
       {
         List<MekmTableChangeFlags> changeFlags = new List<MekmTableChangeFlags>();
         changeFlags.Add(MekmTableChangeFlags.DxModulesState);
         // Reuses the bytes cached by GetModulStateBits and reads them only if none are cached
         // yet.
         if(StateBytes == null)
           StateBytes = Proxy.ReadExtendedState();
         if(StateBytes != null)
         {           
           ValsaRa.DataSetDxTableAdapters.DxModulesStateTableAdapter DxModulesStateTA = Dx.taDxModulesState;
           ModulStateTypes StateType = GetModulState(crashState, moduleStatus);
           // Each value is taken only when the array is long enough. For example, 6 bytes give the
           // shiplan bit and bytes 0 and 2, while ContactState, VeloState and the later bytes stay
           // null.
           Nullable<bool> TlockInShiplan = (StateBytes.Length > 5) ? (Nullable<bool>)((StateBytes[5] & 0x01) > 0) : null;
           Nullable<byte> ContactState = (StateBytes.Length > 8) ? (Nullable<byte>)StateBytes[8] : null; // Kontaktzustand
           Nullable<byte> VeloState = (StateBytes.Length > 11) ? (Nullable<byte>)StateBytes[11] : null;
           Nullable<byte> AutomowerState = (StateBytes.Length > 9) ? (Nullable<byte>)StateBytes[9] : null;
           Nullable<byte> AutoLockState = (StateBytes.Length > 10) ? (Nullable<byte>)StateBytes[10] : null;
           Nullable<byte> GerminatorState = (StateBytes.Length > 0) ? (Nullable<byte>)StateBytes[0] : null;
           Nullable<byte> SmartTerraState = (StateBytes.Length > 2) ? (Nullable<byte>)StateBytes[2] : null;
           Nullable<byte> SmartBoxState = (StateBytes.Length > 6) ? (Nullable<byte>)StateBytes[6] : null;
           Nullable<byte> AutoLockBikeE2State = (StateBytes.Length > 7) ? (Nullable<byte>)StateBytes[7] : null;
           // The GPS module alarm carries byte 1, and only when bit 0x01 of byte 7 is set.
           Nullable<byte> GpsModulAlarm = (StateBytes.Length > 7 && ((StateBytes[7] & 0x01) == 1)) ? (Nullable<byte>)StateBytes[1] : null;
           // Only an update that changed rows resets the state alarm and checks the load-sensor
           // battery.
           if(DxModulesStateTA.SetStateAndTime((int)StateType, TlockInShiplan, ContactState, VeloState, AutomowerState, AutoLockState, GerminatorState, SmartTerraState, SmartBoxState, AutoLockBikeE2State, GpsModulAlarm, ModulID) > 0)
           {
             DbAlarm.ResetStateAlarm(ModulID);
             DbAlarm.GetDbAlarmCache(ModulID).TestLoadSensorBatteryCapacity();
             changeFlags.Add(MekmTableChangeFlags.DxModulesStateT1);
           }
           SetPositionX();
         }

         MekmNotifyClient.SetNotify(changeFlags);
       }
       /// <summary>
       /// The position comes from ActualGpsPositionX, so the first call may query the module.
       /// Access-point data is used only for a MAC below 281474976710655, that is 0xFFFFFFFFFFFF,
       /// so it prints in twelve hex digits.
       /// </summary>
       public void SetPositionX()
       {
         if(!String.IsNullOrWhiteSpace(ActualGpsPositionX))
         {
           // A position starting with "G," is GPS and checked against the GPS alarm when the
           // module has no GPS log of its own. Anything else is stored as a HySELRONIA ID.
           if(ActualGpsPositionX.StartsWith("G,"))
           {// GPS
             if(Dx.taDxModulesState.SetLastPositionX(ActualGpsPositionX, ModulID) > 0)
               if(!ModuleSupportsGpsLog)
                 DbAlarm.GetDbAlarmCache(modulID).TestGPSAlarm(ActualGpsPositionX);
           }
           else
           {// HySELRONIA ID
             Dx.taDxModulesState.SetLastPositionX(ActualGpsPositionX, ModulID);
           }
         }
         // Set Access Point Data
         // ---------------------
         if(currentAccessPointMacAddress != null && currentAccessPointMacAddress < 281474976710655)
         {
           // GPS Position -> default
           if(string.IsNullOrWhiteSpace(ActualGpsPositionX))
           {
             // The indoor access-point position is stored only when there is no GPS or HySELRONIA
             // position.
             Dx.taDxModulesState.SetLastPositionX_SaveIndoorLocator("M," + ((long)currentAccessPointMacAddress).ToString("X12"), ModulID);
           }
         }
         // The access-point MAC is stored on its own, whether or not a GPS or HySELRONIA position
         // was written.
         if(currentAccessPointMacAddress != null && currentAccessPointMacAddress < 281474976710655)
         {
           Dx.taDxModulesState.SetLastAccessPointMac(currentAccessPointMacAddress, ModulID);
         }
       }
       /// <summary>
       /// Passes the blink mode and frequency straight to the driver proxy.
       /// </summary>
       public void ChangeBlinking(bool ActualBlinkAlternate, int ActualBlinkFrequency)
       {
         Proxy.ChangeBlinking(ActualBlinkAlternate, ActualBlinkFrequency);
       }

    /// <summary>
    /// Refreshes the driver-state validity at most once per 60 seconds, each time with the value
    /// 120. When called every 5 seconds, it writes about once a minute. A database failure here
    /// does not stop the blinking.
    /// </summary>
    public void Blink(bool ActualBlinkAlternate)
       {
        try
        {
          if(NextSetLastDriverStateRefreshValidTime < DateTime.Now)
          {
            Dx.taDxModulesState.SetLastDriverStateRefreshValidTime(120, modulID, WorkerID);
            NextSetLastDriverStateRefreshValidTime = DateTime.Now.AddSeconds(60);
          }
        }
        catch(Exception ex)
        {
          if(Debugger.IsAttached)
            throw ex;
        }

         // In alternate mode the two blink halves take turns. ActualBlinkIsAlternate keeps the
         // phase between calls, so true gives (true, false) and the next call gives (false, true).
         if(ActualBlinkAlternate)
         {
           if(ActualBlinkIsAlternate)
             Proxy.Blink(true, false);
           else
             Proxy.Blink(false, true);
           ActualBlinkIsAlternate = !ActualBlinkIsAlternate;
         }
         else
           Proxy.Blink(true, true);
       }
       /// <summary>
       /// Finds the module by serial number and hybrid type. With no row the ID becomes Guid.Empty
       /// and name and Disconnected keep their values.
       /// </summary>
       void LoadModulIdAndNameBySmartLockV2Snr(int SmartLockV2Snr, int HybridType)
       {
         DataSetDx.ModulesRow ModulRow = Dx.GetModulRow_BySmartLockV2Snr(SmartLockV2Snr, HybridType);
         if(ModulRow == null)
         {
           modulID = Guid.Empty;
           return;
         }
         modulID = ModulRow.ModulID;
         SetLastIPAddressAndSignalStrength(modulID);
         ModulName = ModulRow.Name;
         Disconnected = ModulRow.Disconnected;
       }
       /// <summary>
       /// Tries three lookups in turn: the current address with the current database ID, the
       /// address with a pre-init database ID, and the old pre-init address and ID. Each match sets
       /// its own flag.
       /// </summary>
       void LoadModulIdAndNameByHybridId()
       {
         if(HwId == 0)
         {
           modulID = Guid.Empty;
           return;
         }
         // Modules of type NoEasyKey and EasyKeyOffline are passed to the query. A result that
         // isn't a Guid counts as not found.
         object result = Dx.taDxModulesState.GetModulIdByHybridIdAndActualDbID(hybridAddress, databaseID, (int)ModulTypes.NoEasyKey, (int)ModulTypes.EasyKeyOffline);
         if(result != null && result.GetType() == typeof(Guid))
         {
           modulID = (Guid)result;
           // A module found as the old one before an exchange gets IsPreInitOriginalBeforeXchange
           // and no address update. Otherwise the connection address is stored.
           if(Dx.taDxModulesState.IsOldPreInitModulBeforeChange(hybridAddress, databaseID) > 0)
             IsPreInitOriginalBeforeXchange = true;
           else
             SetLastIPAddressAndSignalStrength(modulID);
         }
         else
         {
           result = Dx.taDxModulesState.GetModulIDByHybridIDAndPreInitDbID(hybridAddress, (int)ModulTypes.NoEasyKey, (int)ModulTypes.EasyKeyOffline, databaseID);
           if(result != null && result.GetType() == typeof(Guid))
           {
             modulID = (Guid)result;
             IsPreInit = true;
           }
           else
           {
             result = Dx.taDxModulesState.GetModulIDByPreInitOldHybridIDAndPreInitOldDbID(hybridAddress, (int)ModulTypes.NoEasyKey, (int)ModulTypes.EasyKeyOffline, databaseID);
             if(result != null && result.GetType() == typeof(Guid))
             {
               modulID = (Guid)result;
               IsPreInitOriginalAfterXchange = true;
             }
           }
         }
         // Name and Disconnected are loaded only when one of the lookups found an ID.
         if(modulID != Guid.Empty)
         {
           DataSetDx.ModulesRow ModulRow = Dx.GetModulRow(modulID);
           ModulName = ModulRow.Name;
           Disconnected = ModulRow.Disconnected;
         }
       }
       /// <summary>
       /// Only works when ModulID is empty, and returns 0 otherwise. It first seeks a running init
       /// order and fills ModulID, UpdateNr and newHybridAddress from it. If none fits, it asks
       /// polling to create an automatic init.
       /// </summary>
       int GetInitOrder(ref Guid ModulID, ref int UpdateNr, ref int newHybridAddress)
       {
         if(ModulID == Guid.Empty)
         {
           object ret = null;
           // A serial number, when present, selects the init query by hybrid type (50
           // smartlockV2 and 51 smartlockV3, as RzProxyWithDb queries them). Type 70 is
           // searched only from version 80 on. Any other type falls back to the old-address
           // search.
           if (SmartLockV2Snr != null && SmartLockV2Snr.Value != 0)
           {
             switch (HybridType)
             {
               case 50:
               ret = Da.taDaOrders.GetInitOrderBySmartLockV2Snr((int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_Transfering, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForCondition, (int)AllowedConnections, (int)WorkerType, (int)OrderTypes._Init, SmartLockV2Snr.Value, (int)ModulTypes.smartlockV2);
               break;
               case 51:
               ret = Da.taDaOrders.GetInitOrderBySmartLockV2Snr((int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_Transfering, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForCondition, (int)AllowedConnections, (int)WorkerType, (int)OrderTypes._Init, SmartLockV2Snr.Value, (int)ModulTypes.smartlockV3);
               break;
               case 70:
               if (HybridVersion >= 80)
                 ret = Da.taDaOrders.GetInitOrderBySmartLockV2SnrModultyp7((int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_Transfering, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForCondition, (int)AllowedConnections, (int)WorkerType, (int)OrderTypes._Init, SmartLockV2Snr.Value, (int)ModulTypes.CrashPlus2RC3, (int)ModulTypes.smartlock, (int)ModulTypes.smartlockV2, (int)ModulTypes.smartlockV3, (int)ModulTypes.smartlock, (int)ModulTypes.smartlockV2, (int)ModulTypes.smartlockV3);
               break;
               case 80:
               ret = Da.taDaOrders.GetInitOrderBySmartLockV2Snr((int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_Transfering, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForCondition, (int)AllowedConnections, (int)WorkerType, (int)OrderTypes._Init, SmartLockV2Snr.Value, (int)ModulTypes.BasicSmart3);
               break;
               default:
                 break;
             }
           }
           // Orders found by serial number win. Otherwise, or for types without a serial query, an
           // init is sought under the old hybrid address.
           if (ret == null)
           { // Suche vorhandene Initialisierung auch nach alter HybridID (negativ)
             // The old address is stored negated, so address 1234 is searched as -1234.
             ret = Da.taDaOrders.GetInitOrderByOldHybridID((int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_Transfering, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForCondition, (int)AllowedConnections, (int)WorkerType, (int)OrderTypes._Init, -1 * hybridAddress);
           }
           // An order counts only when its module ID and update number are both present. A hit
           // with either missing falls through to creating an auto init.
           if (ret != null && ret.GetType() != typeof(DBNull))
           {
             int OrderID = (int)ret;
             object modulIdResult = Da.taDaOrders.GetModulID(OrderID);
             if (modulIdResult != null && modulIdResult.GetType() != typeof(DBNull))
             {
               object ret2 = Da.taUpdate.GetUpdateNr(OrderID);
               if (ret2 != null && ret2.GetType() != typeof(DBNull))
               {
                 // A missing hybrid ID for the order gives 0, which IdentifyModul treats as
                 // failure.
                 newHybridAddress = Da.taDaState.GetHybridID(OrderID) ?? 0;
                 UpdateNr = (int)ret2;
                 ModulID = (Guid)modulIdResult;
                 SetLastIPAddressAndSignalStrength(ModulID);
                 return OrderID;
               }
             }
           }
           int HybridTypeVersion = HybridType * 256 + HybridVersion;
           // A serial of 0 is not null, so it takes the SmartLock auto-init path here even though
           // the lookup above skipped it.
           if (SmartLockV2Snr != null)
           {
             int NewSmartLockV2Snr = SmartLockV2Snr.Value;
             return polling.Create_AutoInit_SmartLockV2(HybridTypeVersion, NewSmartLockV2Snr, ref ModulID, ref newHybridAddress);
           }
           else
           {
             return polling.Create_AutoInit(HybridTypeVersion, hybridAddress, ref ModulID, ref newHybridAddress);
           }
         }
         return 0;
       }
       /// <summary>
       /// True while an init order of the update group is still running for the module.
       /// IdentifyModul then keeps the configuration mirrors.
       /// </summary>
       bool InitOrderExisits()
       {
         object result = Da.taDaOrders.GetRunningOrderByModulIDAndOrderType(modulID, (int)OrderGroupTypes.Update, 0, (int)OrderTypes._Init);
         if(result == null || result.GetType() == typeof(DBNull))
           return false;
         return true;
       }
       /// <summary>
       /// True while a config order is running for the module. A running order protects the normal
       /// configuration mirror from being cleared.
       /// </summary>
       bool ConfigOrderExisits()
       {
         object result = Da.taDaOrders.GetRunningOrderByModulIDAndOrderType(modulID, (int)OrderGroupTypes.Update, 0, (int)OrderTypes.Config);
         if(result == null || result.GetType() == typeof(DBNull))
           return false;
         return true;
       }
       /// <summary>
       /// True while a config alarm order is running for the module. A running order protects the
       /// alarm configuration mirror from being cleared.
       /// </summary>
       bool ConfigAlarmOrderExisits()
       {
         object result = Da.taDaOrders.GetRunningOrderByModulIDAndOrderType(modulID, (int)OrderGroupTypes.Update, 0, (int)OrderTypes.ConfigAlarm);
         if(result == null || result.GetType() == typeof(DBNull))
           return false;
         return true;
       }
       /// <summary>
       /// A new order is requested
       /// </summary>
       public int GetNextOrder(int LastOrderID)
       {
         // Returns the ID of an order to run, or 0 when nothing fits. LastOrderID 0 starts a new
         // search from the highest priority. Any other ID continues after it at ActualPriority.
         // Claimed orders move from WaitForAutoExecution or Transfering to the locked state, and
         // the previous state is kept for ResetExecutingOrder.
         int RetVal = LastOrderID;
         int NextModulOrderID = 0;
         object o;
         DataSetDa.DaOrdersDataTable DaOrdersDataTable = null;

         if(LastOrderID == 0)
         {
           o = Da.taDaOrders.GetNextPossibleOrderWithPriorityAndNolock(modulID, (int)AllowedConnections, (int)((actualOrderConditions & DoOrderConditions.SslConnection) != 0 ? WorkerType : ConnectionDrivers.Auto), hybridAddress, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_WaitForDependingOrder, (int)OrderStates.State_WaitForCondition, (int)OrderStates.State_VirtualizeResponseReceived, (int)OrderStates.State_VirtualizeRequestReceived, (int)OrderStates.State_WaitForVirtualizeResponse);
           if(o == null || o.GetType() == typeof(DBNull))
             return 0;
           NextModulOrderID = (int)o;
           DaOrdersDataTable = Da.taDaOrders.GetDataByOrderID(NextModulOrderID);
           // The order disappeared before its row was read, so the priority falls to LOW and the
           // loop searches afresh.
           if(DaOrdersDataTable.Count == 0)
           {
             ActualPriority = MekmDa.PriorityTypes.LOW;
             NextModulOrderID = 0;
           }
           else
             ActualPriority = (ValsaRa.MekmDa.PriorityTypes)DaOrdersDataTable[0].Priority;
         }
         while(true)
         {
           OrderStates OrderState;
           if(NextModulOrderID == 0)
           {
             // Looks for the next order after RetVal within the current priority. The connection
             // type passed is the worker's own type for SSL connections, and Auto otherwise
             // (there is no virtual driver here).
             o = Da.taDaOrders.GetNextPossibleOrderWithNolock(modulID, RetVal, (int)AllowedConnections, (int)((actualOrderConditions & DoOrderConditions.SslConnection) != 0 ? WorkerType : ConnectionDrivers.Auto), (byte)ActualPriority, hybridAddress, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_WaitForDependingOrder, (int)OrderStates.State_WaitForCondition, (int)OrderStates.State_VirtualizeResponseReceived, (int)OrderStates.State_VirtualizeRequestReceived, (int)OrderStates.State_WaitForVirtualizeResponse);
             if(o == null || o.GetType() == typeof(DBNull))
             {
               // The priority drops one step at a time, each search starting again at order 0,
               // until an order turns up or the priority reaches UNDEF.
               do
               {
                 ActualPriority--;
                 o = Da.taDaOrders.GetNextPossibleOrderWithNolock(modulID, 0, (int)AllowedConnections, (int)((actualOrderConditions & DoOrderConditions.SslConnection) != 0 ? WorkerType : ConnectionDrivers.Auto), (byte)ActualPriority, hybridAddress, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_WaitForDependingOrder, (int)OrderStates.State_WaitForCondition, (int)OrderStates.State_VirtualizeResponseReceived, (int)OrderStates.State_VirtualizeRequestReceived, (int)OrderStates.State_WaitForVirtualizeResponse);
               }
               while(ActualPriority > MekmDa.PriorityTypes.UNDEF && (o == null || o.GetType() == typeof(DBNull)));
               if(o == null || o.GetType() == typeof(DBNull))
                 return 0;
             }

             NextModulOrderID = (int)o;
             DaOrdersDataTable = Da.taDaOrders.GetDataByOrderID(NextModulOrderID);
             // The order vanished between the lookup and the row read. NextModulOrderID is
             // cleared, so the next pass searches again instead of reading the empty table.
             if(DaOrdersDataTable.Count == 0)
             {
               NextModulOrderID = 0;
               continue;
             }
           }
           RetVal = NextModulOrderID;
           // The row read last decides type and state. RetVal is updated first, so a skipped order
           // becomes the starting point of the next search at this priority.
           OrderTypes OrderType = (OrderTypes)DaOrdersDataTable[0].OrderType;

           // UpdateFw muss manuell gestartet werden
           if((OrderType & OrderTypes._Firmware) != 0)
           {
             NextModulOrderID = 0;
             continue;
           }
           // (The relay orders that only gateway drivers may run have no order type and no
           // driver here, so no order is held back for the driver.)
           OrderState = (OrderStates)DaOrdersDataTable[0].OrderState;
           switch(OrderState)
           {
             case OrderStates.State_Creating:
               // An init order is held back while teaching is the only non-battery state bit.
               // Battery bits are masked out so a battery icon flag does not hide the teaching
               // state.
               if((OrderType == OrderTypes._Init) && ((modulStateBits & ~(ModulHwStateFlags.battery_valid | ModulHwStateFlags.battery_invalid)) == ModulHwStateFlags.crash_teach_running))
               {
                 NextModulOrderID = 0;
                 continue;
               }
               break;
             // For example, an order that went executing 30 seconds ago is reset and skipped. One
             // from 5 seconds ago makes the method return 0.
             case OrderStates.State_Executing:
               // (Blink orders, skipped here while executing, have no order type here.)
               // An EXECUTIVE order is treated as stale once its state is older than 20 seconds.
               // It is reset to the previously seen state and the search moves on. A newer one may
               // belong to another thread, so the method returns 0 and waits for the next round.
               if(DaOrdersDataTable[0].OrderStateTime < DateTime.Now.AddSeconds(-20))
               {
                 ResetExecutingOrder(NextModulOrderID);
                 NextModulOrderID = 0;
                 continue;
               }
               else
               {
                 // Wait next round, May be this is the order of the other thread
                
                 return 0;
               }
             case OrderStates.State_Error:
             case OrderStates.State_Finished:
             case OrderStates.State_Obsolete:
             case OrderStates.State_Timeout:
               NextModulOrderID = 0;
               continue;
             case OrderStates.State_WaitForAutoExecution:
             case OrderStates.State_Transfering:
               // The work-item counter is raised and the state moves from WORKER to WORKER_LOCKED.
               // The order is returned only if the update hit a row. Otherwise the search moves on
               // to the orders after it.
               uint WorkItems = Da.taDaOrders.GetWorkItems(NextModulOrderID) ?? 0;
               prevOrderState = OrderState;
               // For example, 4 work items become 5. The state keeps the value read before the
               // update in prevOrderState.
               if(Da.taDaOrders.UpdateWorkItems((int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_Transfering, WorkItems + 1, NextModulOrderID) <= 0)
               {
                 Debug.Fail("Fehler 'Update auf ORDER_STATE.WORKER_LOCKED'!!!");
                 NextModulOrderID = 0;
               }
               else
                 return NextModulOrderID;
               break;
             default:
               return NextModulOrderID;
           }
         }
       }
       /// <summary>
       /// Counts the module's orders in the Creating, WaitForCondition and
       /// VirtualizeResponseReceived states. A null result gives 0.
       /// </summary>
       public int CountSavingOrders()
       {
         object ret = Da.taDaOrders.CountSavingOrders(modulID, (int)OrderStates.State_Creating, (int)OrderStates.State_WaitForCondition, (int)OrderStates.State_VirtualizeResponseReceived);
         if(ret != null && ret.GetType() != typeof(DBNull))
           return (int)ret;
         return 0;
       }
       /// <summary>
       /// The order goes back to its previous state only if it is still executing. True means a row
       /// changed.
       /// </summary>
       protected bool ResetExecutingOrder(int OrderID)
       {
         return Da.taDaOrders.UpdateOrderState((int)prevOrderState, OrderID, (int)OrderStates.State_Executing) > 0;
       }
       /// <summary>
       /// Returns the module's state row from the Dx helper, which the event-argument builders use
       /// without a null check.
       /// </summary>
       public DataSetDx.DxModulesStateRow GetDxModulStateRow()
       {
         return Dx.GetModulStateRow(ModulID); 
       }
       /// <summary>
       /// The connection-type filter is the worker's type combined with Auto. Orders in the four
       /// listed states count, and a null count means none.
       /// </summary>
       public bool StillOpenOrders()
       {
         return Da.taDaOrders.CountByModulIDAndOrderStates4WithNoLock(modulID, (int)AllowedConnections, (int)(WorkerType | ConnectionDrivers.Auto), (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_WaitForCondition, (int)OrderStates.State_VirtualizeResponseReceived).GetValueOrDefault() > 0;
       }
       /// <summary>
       /// Picks the first match: passive crash, then active crash, then logged on, then OK. A
       /// logged-on module with a general crash reports CrashActive.
       /// </summary>
       ModulStateTypes GetModulState(CrashState crashState, ModuleStatus moduleStatus)
       {
         if(crashState == CrashState.CrashAtMinus20Degrees)
           return ModulStateTypes.CrashPassive;
         else if(crashState == CrashState.GeneralCrash)
           return ModulStateTypes.CrashActive;
         else if(moduleStatus.IsLoggedOn)
           return ModulStateTypes.LogOn;
         return ModulStateTypes.OK;
       }
       /// <summary>
       /// Adds crash, login and seat bits and the service-transponder bit to the shared field and
       /// returns the combined value. For example, logged on but not seated adds LogInNotSeat.
       /// </summary>
       DoOrderConditions GetOrderConditions(CrashState crashState, ModuleStatus moduleStatus, HybridLogEntry hybridLogEntry)
       {
         if(crashState == CrashState.CrashAtMinus20Degrees)
           actualOrderConditions |= DoOrderConditions.CrashPassive;
         if(crashState == CrashState.GeneralCrash)
           actualOrderConditions |= DoOrderConditions.CrashActive;
         if(moduleStatus.IsLoggedOn)
         {
           if(moduleStatus.IsSeated)
             actualOrderConditions |= DoOrderConditions.LogInAndSeat;
           else
             actualOrderConditions |= DoOrderConditions.LogInNotSeat;
         }
         else
           actualOrderConditions |= DoOrderConditions.LogOffUser;
         if(hybridLogEntry != null && hybridLogEntry.LastLogTransponder == 3)
           actualOrderConditions |= DoOrderConditions.ServiceTransponder;
         return actualOrderConditions;
       }
       /// <summary>
       /// An event handler that throws ObjectDisposedException is ignored, so reporting an error
       /// during shutdown does not fail the caller.
       /// </summary>
       private void OnErrorMessage(NorlaRix.MekmBackgroundServiceErrorEventArgs e)
       {
         if(ErrorMessage != null)
         {
           try
           {
             ErrorMessage(this, e);
           }
           catch(ObjectDisposedException)
           {
           }
         }

       }
       /// <summary>
       /// Throttles the driver-state refresh like Blink, then raises Progress and ignores
       /// ObjectDisposedException from its handlers.
       /// </summary>
       private void OnProgress(MekmOrderWorkerProgressEventArgs e)
      {
        try
        {
          if(NextSetLastDriverStateRefreshValidTime < DateTime.Now)
          {
            Dx.taDxModulesState.SetLastDriverStateRefreshValidTime(120, modulID, WorkerID);
            NextSetLastDriverStateRefreshValidTime = DateTime.Now.AddSeconds(60);
          }
        }
        catch(Exception ex)
        {
          if(Debugger.IsAttached)
            throw ex;
        }
        if(Progress != null)
        {
          try
          {
               Progress(this, e);
          }
          catch(ObjectDisposedException)
          {
          }
        }
       }

       private void Proxy_ModuleLost(object sender, EventArgs e)
       {
       }

       /// <summary>
       /// Fehler Übersetzen
       /// </summary>
       private void Proxy_Error(object sender, DriverErrorEventArgs e)
       {
         // The text is looked up by error type, with the driver's own message as the default, and
         // then gets e.Param filled into its format placeholders.
         string ErrorMessage = MekmLanguages.TranslateEnum(e.ErrorType, DriverErrorEventArgs.GetMessage(e.ErrorType));
        
         ErrorMessage = string.Format(ErrorMessage, e.Param);
         WorkerMessageType MessageType = WorkerMessageType.Error;
         // Levels other than these three stay Error.
         switch(e.ErrorLevel)
         {
           case DriverErrorEventArgs.DriverErrorLevel.ERROR:
             MessageType = WorkerMessageType.Error;
             break;
           case DriverErrorEventArgs.DriverErrorLevel.FAILURE:
             MessageType = WorkerMessageType.Critical;
             break;
           case DriverErrorEventArgs.DriverErrorLevel.WARNING:
             MessageType = WorkerMessageType.Warning;
             break;
         }
         // EEPROM structure errors are only counted per module when the counter update hits a row.
         // They are then not reported as messages.
         if(e.ErrorType == DriverErrorEventArgs.DriverErrorType.HybridEepromStructureWrongWithRelais)
         {
           if(modulID != Guid.Empty)
           {
             int Dbresult = Dx.taDxModulesState.IncHybridReadErrorWithRelais(modulID);
             if(Dbresult > 0)
               return;
           }
         }
         else if(e.ErrorType == DriverErrorEventArgs.DriverErrorType.HybridEepromStructureWrongWithoutRelais)
         {
           if(modulID != Guid.Empty)
           {
             int Dbresult = Dx.taDxModulesState.IncHybridReadErrorWithoutRelais(modulID);
             if(Dbresult > 0)
               return;
           }
         }

         // ERROR and FAILURE texts replace the stored order error text under the lock.
         if(e.ErrorLevel == DriverErrorEventArgs.DriverErrorLevel.ERROR || e.ErrorLevel == DriverErrorEventArgs.DriverErrorLevel.FAILURE)
         { // Fehlertexte für Sessionverkehr ablegen
           lock(syncGlobalOrderErrorText)
           {
             globalOrderErrorText = ErrorMessage;
           }
         }
         if(MessageType == WorkerMessageType.Critical)
         {
           
           // The error number is 10000 plus the driver error type, so type 5 gives 10005. Critical
           // errors put the stop-unexpected text in front of the message.
           OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs((ErrorNums)(10000 + (int)e.ErrorType), MessageType, ErrorSource, FullName, modulID, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.StopUnexpectedDriver, MekmDriversCommonTranslation.StopUnexpectedDriver + "\n" + ErrorMessage, e.Exception));
         }
         else
         {
           OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs((ErrorNums)(10000 + (int)e.ErrorType), MessageType, ErrorSource, FullName, modulID, AlroLor.SourceCompanyTypes.SELRONIA, ErrorMessage, e.Exception));
         }
       }
     }
 }
