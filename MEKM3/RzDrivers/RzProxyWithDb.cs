/*
 * Wraps one module connection reported ready by a driver and ties it to the module's records in
 * the database, so the order worker can identify the module, pick its orders and keep its state
 * current. The constructor copies the connection and version data, opens one SQL connection shared
 * by all data adapters, looks the module up by SmartLock V2 serial number or hybrid ID and
 * subscribes to the driver's error and progress events. IdentifyModul then reads the module state
 * and log position and either finds or creates an init order or clears stale mirrored settings.
 * GetNextOrder walks the pending orders by priority, and RePollingLog and SetPositionX push
 * status, log position and location into the database. Dispose unsubscribes from the driver and
 * releases every adapter before the shared connection.
 */
using ValsaRa;
using SolreVik;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using MEKM3;
using MEKM3;
using NorlaRix;
using System.Diagnostics;
using MekmTranslator;
using LansaTra;
using BootloaderType = SELRONIA.Easykey.Hybrid.BootloaderType;
using System.Threading;

namespace RzDrivers
{
    public partial class RzProxyWithDb : IDisposable
    {
        /// <summary>
        /// Raised from OnProgress with the order progress of this connection; handlers throwing
        /// ObjectDisposedException are ignored there.
        /// </summary>
        public event EventHandler<MekmOrderWorkerProgressEventArgs> Progress;

        #region private Members
        #region Object members
        /// <summary>
        /// Driver connection this proxy wraps; its ConnectionInfo, Version and events are read in
        /// the constructor and unsubscribed in Dispose.
        /// </summary>
        public readonly ModulConnection Proxy;
        /// <summary>
        /// Order worker that owns this proxy; passed into every progress event so listeners know
        /// which worker reports it.
        /// </summary>
        private readonly MekmOrderWorkerInterface Worker;
        /// <summary>
        /// Database ID of the module; Guid.Empty until a lookup, an init order or SetModulID
        /// supplies one, and most queries in this class are keyed by it.
        /// </summary>
        private Guid modulID = Guid.Empty;
        private BootloaderType bootloader;
        /// <summary>
        /// Signal strength from the connection info, written to the module state together with the
        /// network address.
        /// </summary>
        private int? LastSignalStrength = null;
        private int HybridType = 0;
        private int HybridVersion = 0;
        /// <summary>
        /// When set, SetPositionX skips the GPS alarm test because the module logs its own GPS
        /// positions.
        /// </summary>
        private bool ModuleSupportsGpsLog;
        /// <summary>
        /// Raw pseudo hybrid ID from the version block, used in every hybrid-ID lookup and order
        /// query.
        /// </summary>
        private int hybridAddress;
        /// <summary>
        /// Pseudo data base ID from the version block; pairs with hybridAddress to find the
        /// module's record.
        /// </summary>
        private int databaseID;
        /// <summary>
        /// SmartLock V2 serial number; stays null when the version block carries 0, which selects
        /// the hybrid-ID lookup path.
        /// </summary>
        private int? smartLockV2Snr;
        /// <summary>
        /// Hybrid ID clamped to zero or above; zero makes LoadModulIdAndNameByHybridId give up
        /// without a query.
        /// </summary>
        public long HwId;
        private int UpdateNr;
        private readonly string DatabaseName;
        private readonly string ConnectionString;
        /// <summary>
        /// Non-null only when the connection info was present; SetLastIPAddressAndSignalStrength
        /// and IdentifyModul test it to decide whether address data can be written.
        /// </summary>
        private readonly ModuleAddress ConnectionAddress;
        /// <summary>
        /// Network address text, never null (empty when unknown), used as the key of this
        /// connection in the driver states table.
        /// </summary>
        public readonly string ConnectionAddressString;
        public readonly string ConnectionFriendlyName;
        public readonly string ConnectionMacAddress;

        #endregion

        #region Common information
        private readonly ValsaRa.MekmDerror.ErrorLogSources ErrorSource;
        private readonly string FullName;
        private readonly MEKM3.ConnectionDrivers WorkerType;
        private readonly Guid WorkerTypeGuid;
        private readonly Guid WorkerID;
        private readonly MEKM3.ConnectionDrivers AllowedConnections;
        /// <summary>
        /// Polling configuration; its DoUpdateOrderConditions mask decides whether an unknown
        /// module may get an init order.
        /// </summary>
        private readonly PollingConfigType PollingConfig;
        private string ModulName;


        #endregion

        #region Modul information
        private MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient;
        /// <summary>
        /// Single SQL connection shared by all the data adapters below; it is disposed last in
        /// Dispose.
        /// </summary>
        private SqlConnection Connection;
        private ValsaRa.MekmDa Da;
        private ValsaRa.MekmDx Dx;
        private ValsaRa.MekmDsys Dsys;
        private ValsaRa.MekmDsysConfig DsysConfig;
        private ValsaRa.MekmDd Dd;

        /// <summary>
        /// Polling helper that creates auto-init, firmware and read-log orders and runs the state
        /// polling.
        /// </summary>
        private MekmPolling polling;
        /// <summary>
        /// Alarm helper whose per-module cache tests GPS positions in SetPositionX.
        /// </summary>
        private ValsaRa.ValsaRaAlarm_T DbAlarm;

        /// <summary>
        /// Last percent passed on by Proxy_OrderProgress; starts at 0, so a first event reporting 0
        /// percent is dropped.
        /// </summary>
        private int oldpercent;
        private string lastPositionString;
        // Wird als letzter Wert aus der Datenbank ermittelt, danach nur noch geschrieben.
        private string fixedPosition = null;

        /// <summary>
        /// Cached position query result; null means not yet queried, empty string means queried
        /// with no usable position.
        /// </summary>
        private string actualGpsPositionX;

        /// <summary>
        /// Module state read from the hybrid, set by IdentifyModul and RePollingLog and turned into
        /// order conditions and a module state.
        /// </summary>
        private ModuleStatus moduleStatus;


        /// <summary>
        /// Latest hybrid log position with its hybrid ID; passed to the polling so it knows how far
        /// the log has been read.
        /// </summary>
        private RzLogEntry hybridLastLogEntry;

        /// <summary>
        /// Order condition flags built by GetOrderConditions; bits are only ever added by ORing
        /// into this field.
        /// </summary>
        private MEKM3.DoOrderConditions actualOrderConditions;

        /// <summary>
        /// Access point MAC parsed as a number, or null when it was missing or not hex; used as an
        /// indoor position marker.
        /// </summary>
        private long? currentAccessPointMacAddress;
        /// <summary>
        /// Public flag kept for callers; nothing in this class sets or reads it.
        /// </summary>
        public bool LastExecutedOrderWasReadLog;
        #endregion Modul information
        #endregion Members

        #region Constructor
        /// <summary>
        /// Takes the connection the driver reported ready: its version block (type, version,
        /// hybrid ID, serial number, data base ID, update number) and its connection info
        /// (network address, access point, signal strength, GPS) and finds the module in the
        /// database, by serial number for a SmartLock V2 or by the hybrid ID. Renewed is set when
        /// the worker builds the proxy again for the same connection: the connection is then
        /// already registered in the driver states.
        /// </summary>
        public RzProxyWithDb(MekmOrderWorkerInterface Worker, MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient, DebugWriter debugWriter, string DatabaseName, string ConnectionString, ValsaRa.MekmDerror.ErrorLogSources ErrorSource, string FullName, Guid WorkerID, MEKM3.ConnectionDrivers WorkerType, Guid WorkerTypeGuid, MEKM3.ConnectionDrivers AllowedConnections, PollingConfigType PollingConfig, string MachineName, MekmConnectionReadyEventArgs e, bool Renewed)
        {
            // All settings are copied before any database object is built, since the adapters and
            // the polling helper below read them.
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

            this.Proxy = e.Connection;
            // Connection info may be null; the else branch still gives the address and friendly
            // name strings non-null values.
            JsonDefines.MEKMConnectionInfo Info = Proxy.ConnectionInfo;
            if (Info != null)
            {
                // The machine name (machine and worker) stands for the connection where the worker
                // gives one.
                this.ConnectionAddress = new ModuleAddress(Info.NetworkAdress, MachineName ?? Info.NetworkAdressFriendlyName);
                this.ConnectionAddressString = Info.NetworkAdress ?? string.Empty;
                this.ConnectionFriendlyName = MachineName ?? Info.NetworkAdressFriendlyName ?? string.Empty;
                this.ConnectionMacAddress = Info.AccessPointMacAddress;
                // Kept for SetLastIPAddressAndSignalStrength, which writes it once the module ID
                // is known.
                this.LastSignalStrength = Info.CurrentSignalStrength;
                this.ModuleSupportsGpsLog = Info.SupportsGps;
                long Mac;
                // Separators are removed before a hex parse, e.g. "00:1A:2B:3C:4D:5E" becomes
                // "001A2B3C4D5E" and parses to 0x001A2B3C4D5E; a failed parse leaves the field
                // null.
                if (!string.IsNullOrWhiteSpace(Info.AccessPointMacAddress) && long.TryParse(Info.AccessPointMacAddress.Replace(":", "").Replace("-", ""), System.Globalization.NumberStyles.HexNumber, null, out Mac))
                    this.currentAccessPointMacAddress = Mac;
            }
            else
            {
                this.ConnectionAddressString = string.Empty;
                this.ConnectionFriendlyName = MachineName ?? string.Empty;
            }
            JsonDefines.MEKMModulVersion Version = Proxy.Version;
            if (Version != null)
            {
                this.HybridType = Version.HardwareType;
                this.HybridVersion = Version.HardwareVersion;
                this.hybridAddress = Version.PseudoHybridId;
                // A zero or negative pseudo hybrid ID gives HwId 0, which later stops the
                // hybrid-ID lookup; hybridAddress keeps the raw value.
                this.HwId = Version.PseudoHybridId > 0 ? Version.PseudoHybridId : 0;
                this.databaseID = Version.PseudoDatabaseId;
                this.UpdateNr = Version.PseudoUpdateNr;
                // Only a non-zero serial number sets smartLockV2Snr, so a null field means the
                // module is not treated as a SmartLock V2.
                if (Version.PseudoSerialNumber != 0)
                    this.smartLockV2Snr = Version.PseudoSerialNumber;
            }

            if (debugWriter != null)
                debugWriter.WriteLine("RzProxyWithDb: <constructor> -> new Connection...");
            // The adapters below all share this connection, so it must exist before any of them is
            // constructed.
            this.Connection = MEKM3.SqlEx.NewSqlConnection(ConnectionString);
            this.Da = new ValsaRa.MekmDa(Connection);
            this.DsysConfig = new ValsaRa.MekmDsysConfig(Connection);
            this.Dx = new ValsaRa.MekmDx(Connection);
            this.Dsys = new ValsaRa.MekmDsys(Connection);
            this.Dd = new ValsaRa.MekmDd(Connection);
            this.DbAlarm = new ValsaRa.ValsaRaAlarm_T(this.MekmNotifyClient, this.Connection, new object());
            // The auto-order creator gets its own connection string and notify client, separate
            // from the shared connection above.
            this.polling = new MekmPolling(Dx, Da, Dsys, PollingConfig, new ValsaRa.MekmAutoOrderCreator(ConnectionString, MekmNotifyClient, WorkerTypeGuid), WorkerType, AllowedConnections, debugWriter, FullName);

            // The lookup needs Dx, so it runs after the adapters are built; it fills modulID,
            // ModulName, Disconnected and the pre-init flags.
            if (smartLockV2Snr != null && smartLockV2Snr.Value != 0)
                LoadModulIdAndNameBySmartLockV2Snr(smartLockV2Snr.Value, HybridType);
            else
                LoadModulIdAndNameByHybridId();
            // A renewed proxy skips this because its connection is already registered; a new one
            // registers as connecting, with Guid.Empty when the lookup found nothing.
            if (!Renewed)
                Dd.SetConnecting(WorkerID, ConnectionAddressString, modulID);

            // Handlers are attached last, so no driver event reaches the proxy before its adapters
            // and module ID are set up.
            Proxy.Error += new EventHandler<DriverErrorEventArgs>(Proxy_Error);
            Proxy.ModuleLost += new EventHandler(Proxy_ModuleLost);
            Proxy.OrderProgress += new EventHandler<OrderProgressEventArgs>(Proxy_OrderProgress);
        }
        #endregion Constructor
        /// <summary>
        /// Detaches the driver handlers first so no event runs against released adapters, then
        /// releases each adapter and finally the shared connection; Proxy itself is not disposed.
        /// Each field is nulled, so a second call only repeats the unsubscribing.
        /// </summary>
        public void Dispose()
        {
            Proxy.Error -= new EventHandler<DriverErrorEventArgs>(Proxy_Error);
            Proxy.ModuleLost -= new EventHandler(Proxy_ModuleLost);
            Proxy.OrderProgress -= new EventHandler<OrderProgressEventArgs>(Proxy_OrderProgress);
            if (DbAlarm != null)
            {
                DbAlarm.Dispose();
                DbAlarm = null;
            }
            if (Dx != null)
            {
                Dx.Dispose();
                Dx = null;
            }
            if (Da != null)
            {
                Da.Dispose();
                Da = null;
            }
            if (Dd != null)
            {
                Dd.Dispose();
                Dd = null;
            }
            if (Dsys != null)
            {
                Dsys.Dispose();
                Dsys = null;
            }
            if (DsysConfig != null)
            {
                DsysConfig.Dispose();
                DsysConfig = null;
            }
            if (Connection != null)
            {
                Connection.Dispose();
                Connection = null;
            }
        }

        public bool IsConnected()
        {
            return true;
        }

        public void TestCrashRePush()
        {
        }

        /// <summary>
        /// Reads the module state and latest log position, builds the order conditions and then
        /// acts on whether the module is known. An unknown module returns the ID of a found or
        /// created init order, or -1 when none could be had; a known module returns 0 after
        /// clearing mirrored settings that no longer match its hardware.
        /// </summary>
        public int IdentifyModul()
        {
            // Uses the state from the version block taken at connect time; RePollingLog re-reads
            // it from the module instead.
            moduleStatus = new ModuleStatus(Proxy.Version.HybridState);
            hybridLastLogEntry = new RzLogEntry(Proxy.ReadLatestHybridLogEntryNumber(), Proxy.Version.PseudoHybridId);
            if(this.debugWriter !=null && hybridLastLogEntry!=null)
                this.debugWriter.WriteLine("SelroniaProxyWithDb.IdentifyModul: hybridLastLogEntry.LastLogPos = " + hybridLastLogEntry.LastLogPos.ToString() + " lastHybridID=" + hybridLastLogEntry.LastHybrid.ToString("X4"));

            actualOrderConditions = GetOrderConditions(moduleStatus,hybridLastLogEntry);

            if (modulID == Guid.Empty)
            {
                // Suche nach ID-Order
                // ist an diesem Connection nur AutoInit oder Fixed zugelässig entsprechend wird Order generiert oder nicht
                if ((actualOrderConditions & PollingConfig.DoUpdateOrderConditions) != 0)
                {
                    int UpdateNr = 0;
                    int newHybridAddress = 0;
                    // GetInitOrder fills modulID through the ref, so a found or created order also
                    // identifies the module for the rest of this proxy.
                    int orderID = GetInitOrder(ref modulID, ref UpdateNr,ref newHybridAddress);
                    // All three values must be set for a usable init order; any missing one
                    // returns -1.
                    if (orderID == 0 || newHybridAddress == 0 || modulID == Guid.Empty)
                    {
                        // keine Order anzulegen
                        return -1;
                    }
                    if (ConnectionAddress != null)
                    {
                        // Registers the connection again now that the module ID is known.
                        Dd.SetConnecting(WorkerID, ConnectionAddressString, modulID);
                    }
                    return orderID;
                }
            }
            else
            {
                // check if InitOrder is necesary for config refresh
                if (IsPreInitOriginalAfterXchange)
                {
                    // no update refresh for pre init modul
                    return 0;
                }
                // GetHybridTypeAndVersion leaves -1 in a value the database does not know, and the
                // checks below skip that value.
                int actualHybridType = 0, actualHybridVersion = 0;
                Dx.GetHybridTypeAndVersion(modulID, ref actualHybridType, ref actualHybridVersion);

                // check for hybrid type change when login
                if (actualHybridType != -1 && actualHybridType != HybridType)
                {
                    if (!InitOrderExisits())
                    {
                        Dx.taDxMirrorModulSettings.ClearAllCriticalConfig(modulID);
                        Dx.taDxMirrorModulSettings.ClearAllConfig(modulID);
                        Dx.taDxMirrorModulSettings.ClearAllConfigAlarm(modulID);
                    }
                }
                else if (actualHybridVersion != -1 && actualHybridVersion != HybridVersion)
                {
                    if (!ConfigOrderExisits())
                    {
                        Dx.taDxMirrorModulSettings.ClearAllConfig(modulID);
                    }
                    if (!ConfigAlarmOrderExisits())
                    {
                        Dx.taDxMirrorModulSettings.ClearAllConfigAlarm(modulID);
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Looks up a running SmartLock V2 firmware order for this serial number and module type;
        /// SmartLockV2Snr must be set, since reading Value on a null serial throws
        /// InvalidOperationException.
        /// </summary>
        public int GetSmartLockV2FirmwareOrder(MEKM3.ModulTypes ModulType)
        {
            object initOrderID = Da.taDaOrders.GetInitOrderBySmartLockV2Snr((int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_Transfering, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForCondition, (int)AllowedConnections, (int)WorkerType, (int)OrderTypes._Firmware, SmartLockV2Snr.Value, (int)ModulType);
            // Each step needs a non-null, non-DBNull result: order ID, then its module ID, then
            // its update number; any gap returns 0 and leaves state untouched.
            if (initOrderID != null && initOrderID.GetType() != typeof(DBNull))
            {
                int OrderID = (int)initOrderID;
                object modulID = Da.taDaOrders.GetModulID(OrderID);
                if (modulID != null && modulID.GetType() != typeof(DBNull))
                {
                    object updateNr = Da.taUpdate.GetUpdateNr(OrderID);
                    if (updateNr != null && updateNr.GetType() != typeof(DBNull))
                    {
                        // Only on full success are the update number and module ID taken over,
                        // SetModulID also registering the connection and its address.
                        UpdateNr = (int)updateNr;
                        SetModulID((Guid)modulID);
                        return OrderID;
                    }
                }
            }
            return 0;
        }

        // Zum Löschen/Erstellen einer Order am Verbindungs-Objekt muss die Guid gesetzt werden.
        public void SetModulID(Guid ModulID)
        {
            // The field is set first because the calls below all write rows keyed by it.
            modulID = ModulID;
            Dd.SetConnecting(WorkerID, ConnectionAddressString, modulID);
            SetLastIPAddressAndSignalStrength(ModulID);
            // Marks the driver state as on for this worker with the last position string; the same
            // refresh interval value is written in OnProgress.
            Dx.taDxModulesState.SetLastDriverStateOn(WorkerID,lastPositionString,120,modulID);
        }

        /// <summary>
        /// Writes the network address, signal strength, friendly name and access point MAC for the
        /// module, but only when connection info was present; a blank friendly name or null MAC is
        /// skipped.
        /// </summary>
        private void SetLastIPAddressAndSignalStrength(Guid ModulID)
        {
            // if a socket address is entered (ethernet or wifi direct)
            if (ConnectionAddress != null)
            {
                Dx.taDxModulesState.SetLastIPAddressAndSignalStrength(ConnectionAddressString, ModulID, LastSignalStrength);
                if (!string.IsNullOrWhiteSpace(ConnectionFriendlyName))
                {
                    Dx.taDxModulesState.SetLastFriendlyName(ConnectionFriendlyName, ModulID);
                }
                if (ConnectionMacAddress != null)
                {
                    Dx.taDxModulesState.SetLastMacAddress(ConnectionMacAddress.ToString(), ModulID);
                }
            }
        }

        public Guid ModulID
        {
            get { return modulID; }
        }

        public BootloaderType Bootloader
        {
            get { return bootloader; }
        }

        /// <summary>
        /// Packs type and version into one number, e.g. type 3 and version 2 give 3 * 256 + 2 =
        /// 770; RePollingLog and GetInitOrder compute the same value.
        /// </summary>
        public int HybridTypeVersion
        {
            get { return HybridType * 256 + HybridVersion; }
        }

        public int HybridAddress
        {
            get { return hybridAddress; }
        }

        public int DatabaseID
        {
            get { return databaseID; }
        }

        public int? SmartLockV2Snr
        {
            get { return smartLockV2Snr; }
        }

        public bool Disconnected { get; private set; }
        public int PreInitOrderID { get; set; }

        /// <summary>
        /// Set when the module was found through its pre-init data base ID.
        /// </summary>
        public bool IsPreInit { get; private set; }
        /// <summary>
        /// Set when the module was found through its old pre-init hybrid and data base IDs;
        /// IdentifyModul then skips config refresh and ModulType maps the type.
        /// </summary>
        public bool IsPreInitOriginalAfterXchange { get; private set; }
        /// <summary>
        /// Set when the hybrid ID lookup marks the module as an old pre-init module changed before
        /// initialisation; its address data is then not written.
        /// </summary>
        public bool IsPreInitOriginalBeforeXchange { get; private set; }
        /// <summary>
        /// Priority level GetNextOrder is currently searching; it carries over between calls and is
        /// lowered as higher levels run empty.
        /// </summary>
        public ValsaRa.MekmDa.PriorityTypes ActualPriority;

        /// <summary>
        /// True only after a successful LockModul, so UnlockModul releases only a lock this proxy
        /// holds.
        /// </summary>
        bool locked = false;

        /// <summary>
        /// Tries the database lock on the module; on failure the connection state is set to a logon
        /// error so the driver states show why the module was not served.
        /// </summary>
        public bool LockModul()
        {
            if (!Da.LockModul(modulID))
            {
                locked = false;
                Dd.SetConnectionStateTo(WorkerID, ConnectionAddressString, ValsaRa.MekmDd.DdConnectionStates.LogonErrorNoInitExisting);
                return false;
            }
            locked = true;
            return true;
        }
        public void UnlockModul()
        {
            if (locked)
            {
                // The flag is cleared before the database call, so a second UnlockModul does
                // nothing even if the first call throws.
                locked = false;
                Da.UnlockModul(modulID);
            }
        }
        public int CreateSL2FWUpdate(int HybridTypeVersion, int SmartLockV2Snr, bool FirmwareOnly)
        {
            return polling.Create_FWUpdate_SmartLockV2(HybridTypeVersion, SmartLockV2Snr, FirmwareOnly);
        }
        public int Create_PreInitReadOldLog()
        {
            return polling.Create_PreInitReadOldLog(ModulID);
        }


        /// <summary>
        /// Re-reads the module state from the module, the latest log position and the clock
        /// difference, then runs one state polling pass that lets the polling helper create orders,
        /// such as read-log orders, from these values.
        /// </summary>
        public void RePollingLog()
        {
            moduleStatus = new ModuleStatus(Proxy.UpdateModulState().HybridState);
            hybridLastLogEntry = new RzLogEntry(Proxy.ReadLatestHybridLogEntryNumber(), Proxy.Version.PseudoHybridId);
            if (this.debugWriter != null && hybridLastLogEntry != null)
                this.debugWriter.WriteLine("SelroniaProxyWithDb.RePollingLog: hybridLastLogEntry.LastLogPos = " + hybridLastLogEntry.LastLogPos.ToString() + " lastHybridID=" + hybridLastLogEntry.LastHybrid.ToString("X4"));
            actualOrderConditions = GetOrderConditions(moduleStatus, hybridLastLogEntry);
            MEKM3.ModulSignalStateTypes modulSignalState = MEKM3.ModulSignalStateTypes.NoSignal;
            long timeDiff;
            try
            {
                // A FormatException from reading the time difference gives long.MinValue, passed
                // on in place of a real difference.
                timeDiff = Proxy.ReadTimeDiff();
            }
            catch (FormatException)
            {
                timeDiff = long.MinValue;
            }

            int hybridTypeVersion = HybridType * 256 + HybridVersion;

            if (hybridLastLogEntry != null)
            {
                polling.DoPolling(WorkerType, ModulID, HybridAddress,
                    hybridTypeVersion, hybridLastLogEntry.LastHybrid, hybridLastLogEntry.LastLogPos, null, null, null, actualOrderConditions,
                    timeDiff, GetModulState(moduleStatus), ref modulSignalState,
                    false, false, true, false, false, false, false, false, false);
            }
            else
            {
                polling.DoPolling(WorkerType, ModulID, HybridAddress,
                    hybridTypeVersion, 0, 0, null, null, null, actualOrderConditions,
                    timeDiff, GetModulState(moduleStatus), ref modulSignalState,
                    false, false, true, false, false, false, false, false, false);
            }
            // Short pause after the polling pass before the caller continues.
            Thread.Sleep(10);
        }

        /// <summary>
        /// Queries the position from the module once per proxy and caches it; a null or failed
        /// query caches an empty string, so no further query is made. A failure is reported as an
        /// info message.
        /// </summary>
        private string ActualGpsPositionX
        {
            get
            {
                if (actualGpsPositionX == null)
                {
                    try
                    {
                        actualGpsPositionX = Proxy.QueryPosition();
                        if (actualGpsPositionX == null)
                        {
                            actualGpsPositionX = "";
                        }
                    }
                    catch (Exception exc)
                    {
                        if (Debugger.IsAttached)
                        {
                            throw exc;
                        }
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERR_InvalidPositionX, WorkerMessageType.Info, ErrorSource, FullName, ModulID, AlroLor.SourceCompanyTypes.SELRONIA, exc.Message, exc));
                        actualGpsPositionX = "";
                    }
                }
                return actualGpsPositionX;
            }
        }

        /// <summary>
        /// Module type for the current module ID, read from the database only while the cached
        /// field is still _None; with no module ID it returns _None without a query.
        /// </summary>
        private ModulTypes ModulType
        {
            get
            {
                if (ModulID == Guid.Empty)
                {
                    return MEKM3.ModulTypes._None;
                }
                if (modulType == ModulTypes._None)
                {
                    modulType = (ModulTypes)Dx.GetModulType(ModulID);
                }
                // In pre-init states the cached type is overwritten: the lock types (which have
                // no pre-init) throw NotSupportedException, all others become the default module
                // type CrashPlus2RC3.
                if ((PreInitOrderID != 0) || (IsPreInitOriginalAfterXchange))
                {
                    ModulTypes ModulTypePreWas = modulType;
                    switch (ModulTypePreWas)
                    {
                        case ModulTypes.smartlock:
                        case ModulTypes.smartlockV2:
                        case ModulTypes.smartlockV3:
                            throw new NotSupportedException();
                        default:
                            modulType = ModulTypes.CrashPlus2RC3;
                            break;
                    }
                }
                return modulType;
            }
        }

        /// <summary>
        /// Properties the current module type can have, derived from ModulType, so it also throws
        /// for lock types in pre-init states.
        /// </summary>
        private PossibleModulProperties PossibleProperties
        {
            get
            {
                return GlobalModulTypes.GetPossibleProperties(this.ModulType);
            }
        }



        public void SetStateAndTimeAndPositionX()
        {
            SetPositionX();
        }

        // setzt die letzte Position als String entsprechend der Pos-String-EMpfehlung
        public void SetPositionX()
        {
            if (!string.IsNullOrWhiteSpace(ActualGpsPositionX))
            {
                if (ActualGpsPositionX.StartsWith("G,"))
                {
                    if (Dx.taDxModulesState.SetLastPositionX(ActualGpsPositionX, modulID)>0)
                    {
                        if (!ModuleSupportsGpsLog)
                            DbAlarm.GetDbAlarmCache(modulID).TestGPSAlarm(ActualGpsPositionX);
                    }
                }
                else
                {
                    Dx.taDxModulesState.SetLastPositionX(ActualGpsPositionX, modulID);
                }
            }
            else if (currentAccessPointMacAddress != null)
            {
                // Für einen Wifi-Datensparmodus wird die Mac-Adresse am letzten Positions-Defaultwert angehängt
                // dadurch wird der Wifi-Zugriffspunkt als Positionsmarken genutzt.
                if (currentAccessPointMacAddress.Value < 281474976710655)
                {
                    Dx.taDxModulesState.SetLastPositionX_SaveIndoorLocator("M," + ((long)currentAccessPointMacAddress.Value).ToString("X12"), modulID);
                }
            }
            if (currentAccessPointMacAddress != null)
            {
                // setzt die Id des relevanten Access-Points - steht dieser nicht zur Verfuegung
                // wird auf dem Server entsprechend der alte Access-Point verwendet
                if (currentAccessPointMacAddress.Value < 281474976710655)
                {
                    Dx.taDxModulesState.SetLastAccessPointMac(((long)currentAccessPointMacAddress), modulID);
                }
            }
        }

        /// <summary>
        /// Finds the module row by SmartLock V2 serial and hybrid type; without a row the ID is
        /// cleared and name and disconnect flag stay as they were, with a row the address data is
        /// written too.
        /// </summary>
        private void LoadModulIdAndNameBySmartLockV2Snr(int SmartLockV2Snr, int HybridType)
        {
            ValsaRa.DataSetDx.ModulesRow dxRow = Dx.GetModulRow_BySmartLockV2Snr(SmartLockV2Snr, HybridType);
            if (dxRow == null)
            {
                modulID = Guid.Empty;
                return;
            }
            modulID = dxRow.ModulID;
            SetLastIPAddressAndSignalStrength(modulID);
            ModulName = dxRow.Name;
            Disconnected = dxRow.Disconnected;
        }
        /// <summary>
        /// Tries three lookups in turn, each keyed by the hybrid ID and data base ID: the current
        /// data base ID, the pre-init data base ID, then the old pre-init IDs. The matching path
        /// sets the pre-init flag it stands for; a module found by any path then loads its name and
        /// disconnect flag.
        /// </summary>
        private void LoadModulIdAndNameByHybridId()
        {
            if (HwId == 0)
            {
                modulID = Guid.Empty;
                return;
            }
            // A result counts only when it is a Guid; null or DBNull falls through to the pre-init
            // lookups.
            object ModulID = Dx.taDxModulesState.GetModulIdByHybridIdAndActualDbID(hybridAddress, databaseID, (int)ModulTypes.NoEasyKey, (int)ModulTypes.EasyKeyOffline);
            if (ModulID != null && ModulID.GetType() == typeof(Guid))
            {
                modulID = (Guid)ModulID;
                //restore init fail
                if (Dx.taDxModulesState.IsOldPreInitModulBeforeChange(hybridAddress, databaseID) > 0)
                {
                    //modul not intialized after check in but change before
                    IsPreInitOriginalBeforeXchange = true;
                }
                else
                {
                    // Address data is written only for a module found on the normal path and not
                    // marked as changed before init.
                    SetLastIPAddressAndSignalStrength(modulID);
                }
            }
            else
            {
                ModulID = Dx.taDxModulesState.GetModulIDByHybridIDAndPreInitDbID(hybridAddress, (int)ModulTypes.NoEasyKey, (int)ModulTypes.EasyKeyOffline, databaseID);
                if (ModulID != null && ModulID.GetType() == typeof(Guid))
                {
                    modulID = (Guid)ModulID;
                    IsPreInit = true;
                }
                else
                {
                    ModulID = Dx.taDxModulesState.GetModulIDByPreInitOldHybridIDAndPreInitOldDbID(hybridAddress, (int)ModulTypes.NoEasyKey, (int)ModulTypes.EasyKeyOffline, databaseID);
                    if (ModulID != null && ModulID.GetType() == typeof(Guid))
                    {
                        modulID = (Guid)ModulID;
                        IsPreInitOriginalAfterXchange = true;
                    }
                }
            }
            if (modulID != Guid.Empty)
            {
                ValsaRa.DataSetDx.ModulesRow dxRow = Dx.GetModulRow(modulID);
                ModulName = dxRow.Name;
                Disconnected = dxRow.Disconnected;
            }
        }

        /// <summary>
        /// Runs only for an unknown module (ModulID empty), else returns 0. It first looks for a
        /// pending init order, by serial for SmartLock V2 types 50 and 51 and otherwise by old
        /// hybrid ID, and takes it over if its module ID and update number exist; failing that it
        /// asks the polling helper to create an auto-init order.
        /// </summary>
        private int GetInitOrder(ref Guid ModulID, ref int UpdateNr, ref int newHybridAddress)
        {
            if (ModulID == Guid.Empty)
            {
                // check auf Order mit älterem hybridId

                object initOrderID = null;
                if (SmartLockV2Snr != null && SmartLockV2Snr.Value != 0)
                {

                    // Only hybrid types 50 and 51 are searched by serial, each with its own module
                    // type argument; any other type leaves initOrderID null so the hybrid ID
                    // search below runs.
                    switch (HybridType)
                    {
                        case 50:
                            initOrderID = Da.taDaOrders.GetInitOrderBySmartLockV2Snr((int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_Transfering, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForCondition, (int)AllowedConnections, (int)WorkerType, (int)OrderTypes._Init, SmartLockV2Snr.Value, 9);
                            break;
                        case 51:
                            initOrderID = Da.taDaOrders.GetInitOrderBySmartLockV2Snr((int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_Transfering, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForCondition, (int)AllowedConnections, (int)WorkerType, (int)OrderTypes._Init, SmartLockV2Snr.Value, 10);
                            break;
                    }
                }
                if (initOrderID == null)
                {
                    // The old hybrid ID is searched in negated form, e.g. hybridAddress 4660 is
                    // passed as -4660.
                    initOrderID = Da.taDaOrders.GetInitOrderByOldHybridID((int)OrderStates.State_WaitForAutoExecution, (int)OrderStates.State_Transfering, (int)OrderStates.State_Executing, (int)OrderStates.State_WaitForCondition, (int)AllowedConnections, (int)WorkerType, (int)OrderTypes._Init, -1 * hybridAddress);
                }

                if (initOrderID != null && initOrderID.GetType() != typeof(DBNull))
                {
                    int OrderID = (int)initOrderID;
                    object modulID = Da.taDaOrders.GetModulID(OrderID);
                    if (modulID != null && modulID.GetType() != typeof(DBNull))
                    {
                        object updateNr = Da.taUpdate.GetUpdateNr(OrderID);
                        if (updateNr != null && updateNr.GetType() != typeof(DBNull))
                        {
                            // A null hybrid ID for the order gives 0, which IdentifyModul treats
                            // as no usable order.
                            newHybridAddress = Da.taDaState.GetHybridID(OrderID) ?? 0;
                            UpdateNr = (int)updateNr;
                            ModulID = (Guid)modulID;
                            SetLastIPAddressAndSignalStrength(ModulID);
                            return OrderID;
                        }
                    }
                }
                int hybridTypeVersion = HybridType * 256 + HybridVersion;
                // Here a serial is non-zero whenever it is set, since the constructor stores only
                // non-zero serials.
                if (SmartLockV2Snr != null)
                {
                    return polling.Create_AutoInit_SmartLockV2(hybridTypeVersion, SmartLockV2Snr.Value, ref ModulID, ref newHybridAddress);
                }
                else
                {
                    return polling.Create_AutoInit(hybridTypeVersion, hybridAddress, ref ModulID, ref newHybridAddress);
                }
            }
            return 0;
        }
        /// <summary>
        /// True when a running init order exists for the module; used by IdentifyModul before
        /// clearing mirrored settings.
        /// </summary>
        private bool InitOrderExisits()
        {
            const int OrderType = 134217728;
            object initOrderID = Da.taDaOrders.GetRunningOrderByModulIDAndOrderType(ModulID, OrderType, 0, (int)MEKM3.OrderTypes._Init);
            if (initOrderID == null || initOrderID.GetType() == typeof(DBNull))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same check as InitOrderExisits for a running config order.
        /// </summary>
        private bool ConfigOrderExisits()
        {
            const int OrderType = 134217728;
            object ConfigOrderID = Da.taDaOrders.GetRunningOrderByModulIDAndOrderType(ModulID, OrderType, 0, (int)MEKM3.OrderTypes.Config);
            if (ConfigOrderID == null || ConfigOrderID.GetType() == typeof(DBNull))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same check for a running config-alarm order.
        /// </summary>
        private bool ConfigAlarmOrderExisits()
        {
            const int OrderType = 134217728;
            object ConfigAlarmOrderID = Da.taDaOrders.GetRunningOrderByModulIDAndOrderType(ModulID, OrderType, 0, (int)MEKM3.OrderTypes.ConfigAlarm);
            if (ConfigAlarmOrderID == null || ConfigAlarmOrderID.GetType() == typeof(DBNull))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the next order ID after LastOrderID that this connection may run, or 0 when none
        /// is left. With LastOrderID 0 it first takes the highest-priority order and its priority;
        /// otherwise it continues at the priority left by the last call. Orders in a non-running
        /// state, orders no longer readable and pre-module-change orders outside the 3G driver are
        /// skipped.
        /// </summary>
        public int GetNextOrder(int LastOrderID)
        {
            int NextOrderID = LastOrderID;
            int CurrentOrderID = 0;
            object CurrentOrderIDObject;
            MekmDataSetDa.DataSetDa.DaOrdersDataTable DaOrdersTable = null;

            if (LastOrderID == 0)
            {
                // get next order with higest priority for this modul
                CurrentOrderIDObject = Da.taDaOrders.GetNextPossibleOrderWithPriorityAndNolock(
                    ModulID,
                    (int)AllowedConnections,
                    (int)(WorkerType | ConnectionDrivers.Auto),
                    hybridAddress,
                    (int)OrderStates.State_WaitForAutoExecution,
                    (int)OrderStates.State_Transfering,
                    (int)OrderStates.State_Executing,
                    (int)OrderStates.State_WaitForCondition,
                    (int)OrderStates.State_VirtualizeResponseReceived,
                    (int)OrderStates.State_VirtualizeRequestReceived,
                    (int)OrderStates.State_WaitForVirtualizeResponse
                    );
                // No order for this module, connection and hybrid in any running state.
                if (CurrentOrderIDObject == null || CurrentOrderIDObject.GetType() == typeof(DBNull))
                {
                    // no next order
                    return 0;
                }
                CurrentOrderID = (int)CurrentOrderIDObject;
                DaOrdersTable = Da.taDaOrders.GetDataByOrderID(CurrentOrderID);
                // An empty row set means the order is no longer readable here; the search then
                // restarts at the lowest priority from position 0.
                if (DaOrdersTable.Count == 0)
                {
                    // wenn gerade die übergebene Order von einem anderen Job bearbeitet wird.....
                    this.ActualPriority = MekmDa.PriorityTypes.MostLowest;
                    CurrentOrderID = 0;
                }
                else
                {
                    this.ActualPriority = (MekmDa.PriorityTypes)DaOrdersTable[0].Priority;
                }
            }

            // Loops until an order in an accepted state is found or a query returns nothing.
            // Orders already taken (empty row set) and orders before a module change on
            // drivers other than 3G are skipped by clearing CurrentOrderID and querying again after
            // NextOrderID.
            do
            {
                // order found
                OrderStates currentOrderState = OrderStates.State_Deleted;

                if (CurrentOrderID == 0)//keine Order vorhanden gefunden
                {
                    CurrentOrderIDObject = Da.taDaOrders.GetNextPossibleOrderWithNolock(
                        ModulID,
                        NextOrderID,
                        (int)AllowedConnections,
                        (int)(WorkerType | ConnectionDrivers.Auto),
                        (byte)(this.ActualPriority),
                        hybridAddress,
                        (int)OrderStates.State_WaitForAutoExecution,
                        (int)OrderStates.State_Transfering,
                        (int)OrderStates.State_Executing,
                        (int)OrderStates.State_WaitForCondition,
                        (int)OrderStates.State_VirtualizeResponseReceived,
                        (int)OrderStates.State_VirtualizeRequestReceived,
                        (int)OrderStates.State_WaitForVirtualizeResponse
                        );
                    if (CurrentOrderIDObject == null || CurrentOrderIDObject.GetType() == typeof(DBNull))
                    {
                        // no further order found - check up to priority level 2
                        while ((int)ActualPriority > (int)MekmDa.PriorityTypes.LOW)
                        {
                            ActualPriority--;
                            // search order with lower priority, start with order with higher id
                            CurrentOrderIDObject = Da.taDaOrders.GetNextPossibleOrderWithNolock(
                                ModulID,
                                // search with new prio from first position
                                0,
                                (int)AllowedConnections,
                                (int)(WorkerType | ConnectionDrivers.Auto),
                                (byte)(this.ActualPriority),
                                hybridAddress,
                                (int)OrderStates.State_WaitForAutoExecution,
                                (int)OrderStates.State_Transfering,
                                (int)OrderStates.State_Executing,
                                (int)OrderStates.State_WaitForCondition,
                                (int)OrderStates.State_VirtualizeResponseReceived,
                                (int)OrderStates.State_VirtualizeRequestReceived,
                                (int)OrderStates.State_WaitForVirtualizeResponse
                                );
                            if (CurrentOrderIDObject != null && CurrentOrderIDObject.GetType() != typeof(DBNull))
                            {
                                break;
                            }
                        }
                        if (CurrentOrderIDObject == null || CurrentOrderIDObject.GetType() == typeof(DBNull))
                        {
                            // no more orders existing
                            return 0;
                        }
                    }
                    CurrentOrderID = (int)CurrentOrderIDObject;
                    DaOrdersTable = Da.taDaOrders.GetDataByOrderID(CurrentOrderID);
                    // An empty row set clears CurrentOrderID, so the loop queries again after
                    // this order before DaOrdersTable[0] is read.
                    if (DaOrdersTable.Count == 0)
                    {
                        NextOrderID = CurrentOrderID;
                        CurrentOrderID = 0;
                        continue;
                    }
                }

                // Set before the type and state checks so a skipped order moves the next query
                // past it.
                NextOrderID = CurrentOrderID;

                // The order type is used as a bit set, so a PreModulChange bit combined with
                // others is still detected.
                OrderTypes orderType = (OrderTypes)DaOrdersTable[0].OrderType;

                // for some drivers read pseudo hybrid logs
                switch (WorkerType)
                {
                    case ConnectionDrivers.G3:
                        break;
                    // Only the mobile-network (3G) driver may run the orders before a module
                    // change (PreModulChange, also with ReadLog/ReadBtr). Every other driver skips
                    // them.
                    default:
                        // no PreInitOrder, if not PreInit hardware
                        if ((orderType & OrderTypes.PreModulChange) != 0)
                        {
                            CurrentOrderID = 0;
                            continue;
                        }
                        break;
                }

                // The state is read from the row again because the query result only gives the ID;
                // the row may have moved on since.
                currentOrderState = (OrderStates)DaOrdersTable[0].OrderState;

                switch (currentOrderState)
                {
                    case OrderStates.State_WaitForAutoExecution:
                    case OrderStates.State_Transfering:
                    case OrderStates.State_Executing:
                    case OrderStates.State_WaitForCondition:
                    case OrderStates.State_VirtualizeResponseReceived:
                    case OrderStates.State_VirtualizeRequestReceived:
                    case OrderStates.State_WaitForVirtualizeResponse:
                        // Any other state clears CurrentOrderID, so the loop queries again after
                        // this order.
                        return NextOrderID;
                    default:
                        CurrentOrderID = 0;
                        break;
                }
            } while (true);
        }

        /// <summary>
        /// Counts the module's orders matching the three given type values; null or DBNull gives 0.
        /// </summary>
        public int CountSavingOrders()
        {
            object cnt = Da.taDaOrders.CountSavingOrders(modulID, 256, 1024, 2048);
            return cnt != null && cnt.GetType() != typeof(DBNull) ? (int)cnt : 0;
        }

        /// <summary>
        /// Writes prevOrderState back to the order; true when at least one row was updated.
        /// </summary>
        protected bool ResetExecutingOrder(int OrderID)
        {
            return Da.taDaOrders.UpdateOrderState((int)prevOrderState, OrderID, 128) > 0;
        }

        /// <summary>
        /// Current module state row from the mirror tables, keyed by ModulID.
        /// </summary>
        public ValsaRa.DataSetDx.DxModulesStateRow GetDxModulStateRow()
        {
            return Dx.GetModulStateRow(ModulID);
        }

        /// <summary>
        /// True when any order for this module is waiting, transferring, executing or waiting for a
        /// condition on an allowed connection; a null count counts as none.
        /// </summary>
        public bool StillOpenOrders()
        {
            return Da.taDaOrders.CountByModulIDAndOrderStates4WithNoLock(modulID,
                (int)AllowedConnections,
                (int)(WorkerType | ConnectionDrivers.Auto),
                (int)OrderStates.State_WaitForAutoExecution,
                (int)OrderStates.State_Transfering,
                (int)OrderStates.State_Executing,
                (int)OrderStates.State_WaitForCondition).GetValueOrDefault() > 0;
        }

        /// <summary>
        /// Maps the status to one state by precedence: active crash, then passive crash, then
        /// logged on, else unknown.
        /// </summary>
        private MEKM3.ModulStateTypes GetModulState(ModuleStatus moduleStatus)
        {
            if (moduleStatus.IsCrashActive)
            {
                return MEKM3.ModulStateTypes.CrashActive;
            }
            else if (moduleStatus.IsCrashPassive)
            {
                return MEKM3.ModulStateTypes.CrashPassive;
            }
            else if (moduleStatus.IsLoggedOn)
            {
                return MEKM3.ModulStateTypes.LogOn;
            }
            else
            {
                return MEKM3.ModulStateTypes.StateUnknown;
            }
        }

        /// <summary>
        /// Adds condition bits to actualOrderConditions and returns the field: each crash flag adds
        /// its own bit, a logged-on user adds LogInAndSeat or LogInNotSeat by seating, and no
        /// logged-on user adds LogOffUser. Bits set by earlier calls are kept, since the field is
        /// not cleared here.
        /// </summary>
        private MEKM3.DoOrderConditions GetOrderConditions(ModuleStatus moduleStatus, RzLogEntry hybridLogEntry)
        {
            if (moduleStatus.IsCrashActive)
            {
                actualOrderConditions |= DoOrderConditions.CrashActive;
            }
            if (moduleStatus.IsCrashPassive)
            {
                actualOrderConditions |= DoOrderConditions.CrashPassive;
            }
            if (moduleStatus.IsLoggedOn)
            {
                if (moduleStatus.IsSeated)
                {
                    actualOrderConditions |= DoOrderConditions.LogInAndSeat;
                }
                else
                {
                    // noch immer relevant zur unterscheidung, ob ein noch zu lesendes Event ggf. ResetEvent ist.
                    actualOrderConditions |= DoOrderConditions.LogInNotSeat;
                }
            }
            else
            {
                actualOrderConditions |= DoOrderConditions.LogOffUser;
            }
            // (LockLog, for a last log entry that was a locking operation, is not set: the
            // RzLogEntry holds only the log position and the hybrid id, no operation.)
            return actualOrderConditions;
        }

        public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;
        DebugWriter debugWriter;

        /// <summary>
        /// Raises ErrorMessage if anyone listens; a handler throwing ObjectDisposedException is
        /// ignored, other exceptions reach the caller.
        /// </summary>
        private void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e)
        {
            if (ErrorMessage != null)
            {
                try
                {
                    ErrorMessage(this, e);
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Lock object guarding globalOrderErrorText, which Proxy_Error writes from the driver's
        /// event.
        /// </summary>
        object syncGlobalOrderErrorText = new object();
        /// <summary>
        /// Text of the last driver error or failure, replaced on each new one.
        /// </summary>
        string globalOrderErrorText;
        long? lastTimeDiff;
        /// <summary>
        /// Cache for the ModulType property; _None means not yet read.
        /// </summary>
        ModulTypes modulType = MEKM3.ModulTypes._None;
        /// <summary>
        /// State written back by ResetExecutingOrder.
        /// </summary>
        MEKM3.OrderStates prevOrderState = MEKM3.OrderStates.State_WaitForAutoExecution;


        /// <summary>
        /// Earliest time of the next refresh in OnProgress; starting at now makes the first
        /// progress event refresh at once.
        /// </summary>
        DateTime NextSetLastDriverStateRefreshValidTime = System.DateTime.Now;

        /// <summary>
        /// Renews the driver state's valid time at most once a minute during progress, then raises
        /// Progress. A database failure in the refresh does not stop the event.
        /// </summary>
        private void OnProgress(MekmOrderWorkerProgressEventArgs e)
        {
            // Connection darf dmit hier nicht als zerstört gelten
            try
            {
                // Intervall um hier nicht unnötig zu viele Datenbankzugriffe zu machen
                if (NextSetLastDriverStateRefreshValidTime < System.DateTime.Now)
                {
                    Dx.taDxModulesState.SetLastDriverStateRefreshValidTime(120, modulID, WorkerID);
                    NextSetLastDriverStateRefreshValidTime = System.DateTime.Now.AddSeconds(60);
                }
            }
            catch (Exception exc)
            {
                if (Debugger.IsAttached)
                {
                    throw exc;
                }
            }

            if (Progress != null)
            {
                try
                {
                    Progress(this, e);
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
        }

        private void Proxy_ModuleLost(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes the progress of the running order on, once per changed percent, with the share
        /// done in this connection (without the steps resumed from an earlier one).
        /// </summary>
        private void Proxy_OrderProgress(object sender, OrderProgressEventArgs e)
        {
            // Events without a positive step total are dropped, which also keeps StepsHere from
            // being used with a meaningless total.
            if (e.StepsTotal <= 0)
                return;
            int Percent = e.PercentDone;
            // Equal percents are dropped, so listeners see one event per change.
            if (Percent == oldpercent)
                return;
            oldpercent = Percent;
            int StepsHere = e.StepsTotal - e.StepsResumed;
            // Counts only steps done in this connection, e.g. 200 total, 50 resumed and 110
            // completed give (110 - 50) * 100 / 150 = 40; if every step was resumed the overall
            // percent is used.
            int ThisConnectionReallyPercent = StepsHere > 0 ? (e.StepsCompleted - e.StepsResumed) * 100 / StepsHere : Percent;
            OnProgress(new MekmOrderWorkerProgressEventArgs(Worker, modulID, e.OrderId, Percent, ThisConnectionReallyPercent));
        }
        /// <summary>
        /// Turns a driver error into a translated message, filled with the error's parameter, and
        /// raises ErrorMessage. Repeated EEPROM structure errors are counted in the database and
        /// suppressed while the counter reports a positive result; errors and failures are also
        /// kept as the last order error text.
        /// </summary>
        private void Proxy_Error(object sender, DriverErrorEventArgs e)
        {
            string ErrorText = MekmLanguages.TranslateEnum(e.ErrorType, DriverErrorEventArgs.GetMessage(e.ErrorType));
            ErrorText = string.Format(ErrorText, e.Param);
            MEKM3.WorkerMessageType type = MEKM3.WorkerMessageType.Error;
            // ERROR and FAILURE map to Error, MESSAGE to Info; any other level keeps the Error
            // default.
            switch (e.ErrorLevel)
            {
                case DriverErrorEventArgs.DriverErrorLevel.ERROR:
                    type = MEKM3.WorkerMessageType.Error;
                    break;
                case DriverErrorEventArgs.DriverErrorLevel.FAILURE:
                    type = MEKM3.WorkerMessageType.Error;
                    break;
                case DriverErrorEventArgs.DriverErrorLevel.MESSAGE:
                    type = MEKM3.WorkerMessageType.Info;
                    break;
            }

            // Only counted when the module ID is known; with Guid.Empty the error is reported at
            // once.
            if (e.ErrorType == DriverErrorEventArgs.DriverErrorType.HybridEepromStructureWrongWithRelais)
            {
                if (this.modulID != Guid.Empty)
                {
                    if (Dx.taDxModulesState.IncHybridReadErrorWithRelais(this.modulID) > 0)
                    {
                        // Meldung wird überschrieben vom Job bis die maximale Anzahl überschritten wurde
                        return;
                    }
                }
            }
            else if (e.ErrorType == DriverErrorEventArgs.DriverErrorType.HybridEepromStructureWrongWithoutRelais)
            {
                if (this.modulID != Guid.Empty)
                {
                    if (Dx.taDxModulesState.IncHybridReadErrorWithoutRelais(this.modulID) > 0)
                    {
                        // Meldung wird überschrieben vom Job bis die maximale Anzahl überschritten wurde
                        return;
                    }
                }
            }

            // Only ERROR and FAILURE replace the stored text; messages leave it unchanged.
            switch (e.ErrorLevel)
            {
                case DriverErrorEventArgs.DriverErrorLevel.ERROR:
                case DriverErrorEventArgs.DriverErrorLevel.FAILURE:
                    lock (syncGlobalOrderErrorText)
                    {
                        globalOrderErrorText = ErrorText;
                    }
                    break;
            }
            if (e.ErrorLevel == DriverErrorEventArgs.DriverErrorLevel.FAILURE)
            {
                // The error number is the driver error start plus the error type; a failure gets
                // the unexpected-stop text as summary and in front of the detail text.
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs((ErrorNums)((long)ErrorNums.ERR_Driver_Error_START + (long)e.ErrorType), type, ErrorSource, FullName, modulID, AlroLor.SourceCompanyTypes.SELRONIA, SolreVik.MekmDriversCommonTranslation.StopUnexpectedDriver, SolreVik.MekmDriversCommonTranslation.StopUnexpectedDriver + "\n" + ErrorText, e.Exception));
            }
            else
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs((ErrorNums)((long)ErrorNums.ERR_Driver_Error_START + (long)e.ErrorType), type, ErrorSource, FullName, modulID, AlroLor.SourceCompanyTypes.SELRONIA, ErrorText, e.Exception));
            }
        }
    }
}
