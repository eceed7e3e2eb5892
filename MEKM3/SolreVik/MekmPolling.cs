/*
 * Decides, for one module at a time, which automatic orders to create: time sync, crash reset,
 * counter read, log read, state query, and configuration or firmware update. Each decision matches
 * the condition bitmasks in PollingConfig against the condition reported for the module and
 * compares the stored module state row with the latest log entry. Dx, Da and Dsys are either built
 * on the instance's own SQL connection or passed in, and only in the first case does Dispose
 * release them. Most database and order-creator calls run inside a tSyncDaDd lock, each taken
 * under its own key. The Create_* methods create single orders on request. DoPolling runs the
 * staged checks, keeps the alreadyForcedFullUpdate flag across calls, and reports its exceptions
 * through ErrorMessage instead of throwing.
 */
using System;
using System.Linq;
using MEKM3;
using ValsaRa;
using ValsaRa.DataSetDxTableAdapters;
using MekmDataSetDa.DataSetDaTableAdapters; using NorlaRix;
using MekmTranslator;

namespace SolreVik
{
    /// <summary>
    /// Polling eines einzelnen Modules
    /// </summary>
    public class MekmPolling : IDisposable
    {
        /// <summary>
        /// Holds the condition bitmasks and limits that every DoPolling stage checks. When it is
        /// null, DoPolling returns true at once and touches neither the database nor NeedSignal.
        /// </summary>
        protected PollingConfigType PollingConfig;
        /// <summary>
        /// Every order is created through this object; this class only decides whether to ask for
        /// one and how to record the outcome.
        /// </summary>
        protected MekmAutoOrderCreator AutoOrderCreator;
        /// <summary>
        /// Driver passed to orders from the Create_* methods. DoPolling has a parameter with the
        /// same name that shadows this field, so inside DoPolling the caller's value is used
        /// instead.
        /// </summary>
        protected ConnectionDrivers WorkerType;
        /// <summary>
        /// Cast to int and passed to the order-count queries in DoPolling, which limits those
        /// counts to these connection kinds.
        /// </summary>
        protected ConnectionDrivers AllowedConnections;
        /// <summary>
        /// Only used as the source name in the error event that DoPolling raises when it catches an
        /// exception.
        /// </summary>
        protected string FullName;

        /// <summary>
        /// Raised only through OnErrorMessage, which DoPolling calls from its catch block after an
        /// exception in any stage.
        /// </summary>
        public event EventHandler<MekmBackgroundServiceErrorEventArgs> ErrorMessage;

        /// <summary>Variable zum Markieren der Einzigartigkeit der Verwendung von Daten- oder Tabellenadaptern</summary>
        protected TLock tSyncDaDd = new TLock();

        /// <summary>
        /// A null writer turns debug output off. DoPolling checks it before every write and looks
        /// up the module name only when it is set.
        /// </summary>
        protected volatile DebugWriter debugWriter;

        /// <summary>
        /// Builds its own SQL connection from the string and creates Dx, Da and Dsys on it. Because
        /// Connection is non-null afterwards, this instance owns the three objects and Dispose
        /// releases them together with the connection.
        /// </summary>
        public MekmPolling(
            String SqlConnectionString,
            PollingConfigType PollingConfig,
            MekmAutoOrderCreator AutoOrderCreator,
            ConnectionDrivers WorkerType,
            ConnectionDrivers AllowedConnections,
            DebugWriter DebugWriter,
            String FullName
            )
        {
            Connection = SqlEx.NewSqlConnection(SqlConnectionString);
            Dx = new MekmDx(Connection);
            Da = new MekmDa(Connection);
            Dsys = new MekmDsys(Connection, true);

            this.PollingConfig = PollingConfig;
            this.AutoOrderCreator = AutoOrderCreator;
            this.WorkerType = WorkerType;
            this.AllowedConnections = AllowedConnections;

            debugWriter = DebugWriter;
            this.FullName = FullName;
        }
        /// <summary>
        /// Works on data objects that belong to the caller. Connection stays null, so Dispose
        /// leaves Dx, Da and Dsys alone and the caller keeps responsibility for them.
        /// </summary>
        public MekmPolling(
            MekmDx Dx,
            MekmDa Da,
            MekmDsys Dsys,
            PollingConfigType PollingConfig,
            MekmAutoOrderCreator AutoOrderCreator,
            ConnectionDrivers WorkerType,
            ConnectionDrivers AllowedConnections,
            DebugWriter DebugWriter,
            String FullName
            )
        {
            // A null Connection is the only thing that tells Dispose this instance does not own
            // the data objects.
            Connection = null;
            this.Dx = Dx;
            this.Da = Da;
            this.Dsys = Dsys;

            this.PollingConfig = PollingConfig;
            this.AutoOrderCreator = AutoOrderCreator;
            this.WorkerType = WorkerType;
            this.AllowedConnections = AllowedConnections;

            debugWriter = DebugWriter;
            this.FullName = FullName;
        }

        #region IDisposable Member

        /// <summary>
        /// Non-null only after the connection-string constructor, and used by Dispose as the
        /// ownership flag for the three objects below.
        /// </summary>
        protected System.Data.SqlClient.SqlConnection Connection;
        protected MekmDx Dx;
        protected MekmDa Da;
        protected MekmDsys Dsys;

        /// <summary>
        /// Releases Dx, Da and Dsys first and the connection last. Each release is wrapped in its
        /// own try, so one failure does not stop the others. Nulling every field makes a second
        /// call do nothing, but any later use of this instance then meets null data objects.
        /// </summary>
        public void Dispose()
        {
            // When the objects were passed in, this block is skipped completely and nothing is
            // released.
            if (Connection != null)
            {
                if (Dx != null)
                {
                    try { Dx.Dispose(); }
                    catch { }
                    Dx = null;
                }
                if (Da != null)
                {
                    try { Da.Dispose(); }
                    catch { }
                    Da = null;
                }
                if (Dsys != null)
                {
                    try { Dsys.Dispose(); }
                    catch { }
                    Dsys = null;
                }

                // The connection is closed only after the adapters built on it have been released.
                try { Connection.Dispose(); }
                catch { }
                Connection = null;
            }
        }

        #endregion

        /// <summary>
        /// Only an ObjectDisposedException from a handler is swallowed. Because DoPolling calls
        /// this from its catch block, any other exception a handler throws leaves DoPolling.
        /// </summary>
        protected virtual void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e)
        {
            if (ErrorMessage != null) 
                try
                {
                    ErrorMessage.Invoke(this, e);
                }
                catch (ObjectDisposedException)
                {
                }
        }

        /// <summary>
        /// Erzeugt einen Auftrag vom Typ AutoInit
        /// </summary>
        public int Create_AutoInit(int HybridTypeVersion, int OldHybridID, ref Guid ModulID, ref int NewHybridID)
        {
            // Lock key 1012 covers the state lookup, the init order and the follow-up update
            // order, so no other locked call of this instance can run between them.
            using (tSyncDaDd.Lock(1012))
            {
                // Loads the whole state table and takes the first row whose HybridID is the
                // negated old ID. For example, OldHybridID 42 matches a row that stores -42, and a
                // row with a null HybridID never matches.
                var dxState = Dx.taDxModulesState.GetData().FirstOrDefault(r => !r.IsHybridIDNull() && r.HybridID == -1 * OldHybridID);
                // Without a matching row, or when the module is missing or not programmable, the
                // method returns 0 and leaves ModulID and NewHybridID as they came in.
                if (dxState != null)
                {
                    var dxModul = Dx.GetModulRow(dxState.ModulID);
                    if (dxModul != null)
                    {
                        if (Dx.IsModulProgrammable(dxModul.ModulID, dxModul))
                        {
                            // ModulID is set before the order is tried, so the caller sees the
                            // module even when creation fails and 0 is returned.
                            ModulID = dxModul.ModulID;
                            // Filled by ref from the init order. UtcMinOffset becomes the return
                            // value, and ActualDbID is written into the state row afterwards.
                            int UtcMinOffset = 0, ActualDbID = 0;

                            // Null counters are passed as 0. The hardware serial goes along only
                            // when the upper byte of HybridTypeVersion is 50, 51 or 80 and the
                            // stored serial is set and non-zero. For example, 0x3205 shifted right
                            // by 8 gives 50, so it qualifies.
                            if (AutoOrderCreator.CreateAutoInitOrder(
                                ModulID, HybridTypeVersion, WorkerType, "",
                                dxState,
                                dxState.IsLastBtrCounterNull() ? 0 : dxState.LastBtrCounter,
                                dxState.IsLastEffCounterNull() ? 0 : dxState.LastEffCounter, false,
                                (HybridTypeVersion >> 8 == 50 || HybridTypeVersion >> 8 == 51 || HybridTypeVersion >> 8 == 80) && !dxModul.IsSmartLockV2SnrNull()
                                    && dxModul.SmartLockV2Snr != 0
                                        ? dxModul.SmartLockV2Snr
                                        : (int?)null,
                                ref UtcMinOffset,
                                ref NewHybridID,
                                ref ActualDbID))
                            {
                                // Once the init order is created, the in-memory state row takes
                                // the new HybridID and ActualDbID, and a follow-up update order is
                                // requested. Any exception in this block is swallowed, so the init
                                // offset is still returned.
                                try
                                {
                                    dxState.HybridID = NewHybridID;
                                    dxState.OldActualDbID = ActualDbID;
                                    dxState.ActualDbID = ActualDbID;

                                    bool NeedsFWUpdate = false;
                                    int UtcMinOffset_update = 0;
                                    AutoOrderCreator.CreateAutoUpdateOrder(ref NeedsFWUpdate, int.MaxValue,
                                        Guid.Empty, ModulID, HybridTypeVersion, WorkerType,
                                        WorkerType, dxModul, dxState, false, false, false, true, true, true, true, ref UtcMinOffset_update, false);

                                }
                                catch { }

                                // Returns the offset that the init order reported through ref,
                                // even if the follow-up update failed.
                                return UtcMinOffset;
                            }
                            else
                            {
                                return 0;
                            }
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Erzeugt einen Auftrag vom Typ AutoInit
        /// </summary>
        public int Create_AutoInit_SmartLockV2(int HybridTypeVersion, int SmartLockV2Snr, ref Guid ModulID, ref int NewHybridID)
        {
            // A zero serial is rejected before any lock or lookup, and ModulID and NewHybridID
            // stay unchanged.
            if (SmartLockV2Snr == 0)
            {
                return 0;
            }

            using (tSyncDaDd.Lock("Create_AutoInit_SmartLockV2"))
            {
                // Splits HybridTypeVersion into type (upper byte) and version (low byte) for the
                // hardware lookup. For example, 18020 is 0x4664, which gives type 70 and version
                // 100.
                var dxModul = Dx.GetModulRow_ByHardwareSnr(SmartLockV2Snr, HybridTypeVersion >> 8, HybridTypeVersion & 0xFF);
                if (dxModul != null)
                {
                    if (Dx.IsModulProgrammable(dxModul.ModulID, dxModul))
                    {
                        ModulID = dxModul.ModulID;
                        // Unlike Create_AutoInit, the state row may be missing here. The counter
                        // arguments below then fall back to 0.
                        var dxState = Dx.GetModulStateRow(ModulID);
                        int UtcMinOffset = 0, ActualDbID = 0;

                        // The serial goes along for types 50 and 51, and for type 70 only from
                        // 18000 on. Since 70 << 8 is 17920, that means a low byte of 80 or more:
                        // 18020 qualifies, 17950 does not. Type 80 is not included here.
                        if (AutoOrderCreator.CreateAutoInitOrder(
                                ModulID, HybridTypeVersion, WorkerType, "",
                                dxState,
                                dxState == null || dxState.IsLastBtrCounterNull()
                                    ? 0
                                    : dxState.LastBtrCounter,
                                dxState == null || dxState.IsLastEffCounterNull()
                                    ? 0
                                    : dxState.LastEffCounter,
                                false,
                                (
                                    HybridTypeVersion >> 8 == 50 ||
                                    HybridTypeVersion >> 8 == 51 ||
                                    (HybridTypeVersion >> 8 == 70 && HybridTypeVersion >= 18000)
                                ) && !dxModul.IsSmartLockV2SnrNull() && dxModul.SmartLockV2Snr != 0
                                    ? dxModul.SmartLockV2Snr
                                    : (int?)null,
                                ref UtcMinOffset,
                                ref NewHybridID,
                                ref ActualDbID))
                        {
                            // Unlike Create_AutoInit, no state row values are changed here, and
                            // the update order is given null instead of the state row. Exceptions
                            // are swallowed, as above.
                            try
                            {
                                bool NeedsFWUpdate = false;
                                int UtcMinOffset_update = 0;
                                AutoOrderCreator.CreateAutoUpdateOrder(ref NeedsFWUpdate, int.MaxValue,
                                    Guid.Empty, ModulID, HybridTypeVersion, WorkerType,
                                    WorkerType, dxModul, null, false, false, false, true, true, true, true, ref UtcMinOffset_update, false);

                            }
                            catch { }

                            // Same return rule as Create_AutoInit: the init offset on success,
                            // otherwise 0.
                            return UtcMinOffset;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Erzeugt einen Auftrag vom Typ InstallUpdate zur Fernwartung
        /// </summary>
        public int Create_FWUpdate_SmartLockV2(int HybridTypeVersion, int SmartLockV2Snr, bool FirmwareOnly)
        {
            // Stays 0 when no module matches or the module is not programmable, so 0 means that no
            // order was created.
            int OrderID = 0;
            using (tSyncDaDd.Lock("Create_FWUpdate_SmartLockV2"))
            {
                // Looks the module up by SmartLockV2 serial and type only. Unlike
                // Create_AutoInit_SmartLockV2, the version byte is not used and a zero serial is
                // not rejected first.
                var dxModul = Dx.GetModulRow_BySmartLockV2Snr(SmartLockV2Snr, HybridTypeVersion >> 8);

                if (dxModul != null)
                {
                    if (Dx.IsModulProgrammable(dxModul.ModulID, dxModul))
                    {
                        var dxState = Dx.GetModulStateRow(dxModul.ModulID);
                        // The returned order ID is passed straight back to the caller.
                        // FirmwareOnly is forwarded unchanged.
                        OrderID = AutoOrderCreator.CreateAutoFWOrder(dxModul.ModulID, HybridTypeVersion, WorkerType, dxModul, dxState, true, false, FirmwareOnly);
                    }
                }
            }
            return OrderID;
        }

        /// <summary>
        /// Creates the order that reads the old log before a pre-init. It returns the order ID that
        /// the creator fills in by ref, and throws with a translated message when the creator
        /// reports anything other than an empty error type.
        /// </summary>
        public int Create_PreInitReadOldLog(Guid ModulID)
        {
            int OrderID = 0;
            using (tSyncDaDd.Lock("Create_PreInitReadOldLog"))
            {
                // The state row may be null here and is passed on as is.
                var dxState = Dx.GetModulStateRow(ModulID);
                var Result = AutoOrderCreator.Create_PreInitReadOldLog(ModulID, WorkerType, dxState, ref OrderID);
                // The exception leaves through the using block, so the lock is released before the
                // caller sees it.
                if (Result != MekmDerror.ErrorLogErrorType.Empty)
                    throw new Exception(MekmLanguages.TranslateEnum(Result));
            }
            return OrderID;
        }

        /// <summary>
        /// Creates the order that applies the pre-init counter values. dxStateRow must not be null,
        /// because its fields are read at once. The order ID is not returned to the caller.
        /// </summary>
        public void Create_PreInitFixBtr(Guid ModulID, DataSetDx.DxModulesStateRow dxStateRow)
        {
            int OrderID = 0;
            using (tSyncDaDd.Lock("Create_PreInitFixBtr"))
            {
                // Both PreInitSetBtr and PreInitSetEff must be present, otherwise nothing is
                // created. DoPolling checks the same before calling, and the check here also
                // guards direct calls.
                if (dxStateRow.IsPreInitSetBtrNull() || dxStateRow.IsPreInitSetEffNull())
                    return;
                var Result = AutoOrderCreator.Create_PreInitFixBtr(ModulID, WorkerType, dxStateRow, ref OrderID);
                // Like Create_PreInitReadOldLog, any error type other than Empty becomes an
                // exception. When called from DoPolling, that exception skips all later stages.
                if (Result != MekmDerror.ErrorLogErrorType.Empty)
                    throw new Exception(MekmLanguages.TranslateEnum(Result));
            }
        }

        /// <summary>
        /// Erzeugt automatische Aufträge für das angegebene Modul
        /// </summary>
        /// <param name="ModulID">ModulID</param>
        /// <param name="HybridAddress">HybridAddress</param>
        /// <param name="HybridTypeVersion">HybridTypeVersion</param>
        /// <param name="LastHybridID">LastHybridID</param>
        /// <param name="LastLogEntryPosition">LastLogEntryPosition</param>
        /// <param name="LastLogEntryValue">LastLogEntryValue</param>
        /// <param name="LastLogEntryTime">LastLogEntryTime</param>
        /// <param name="LastCsEntryTime">LastCsEntryTime</param>
        /// <param name="LastLogCondition">Bedingung für die aufgerufen wird</param>
        /// <param name="TimeDiff">Zeitunterschied zwischen Timesync und PC-Zeit</param>
        /// <param name="ActualModulState">aktueller ModulState</param>
        /// <param name="NeedSignal">Answer if the modul needs a signal</param>
        /// <param name="ForceFullUpdate">update the modul with all configs</param>
        /// <returns>Alle erzeugten Aufträge sind mit einem positiven Status erzeugt</returns>
        public bool DoPolling(ConnectionDrivers WorkerType, Guid ModulID, int HybridAddress, int HybridTypeVersion, int? LastHybridID, int LastLogEntryPosition, long? LastLogEntryValue, DateTime? LastLogEntryTime, DateTime? LastCsEntryTime, DoOrderConditions LastLogCondition, long TimeDiff, ModulStateTypes ActualModulState, ref ModulSignalStateTypes NeedSignal, bool ForceFullUpdate, bool IsPreInit)
        {
            // Runs every stage: crash reset, counter read, log read, time sync, state read and
            // update, with RePolling false.
            return DoPolling(WorkerType, ModulID, HybridAddress, HybridTypeVersion, LastHybridID, LastLogEntryPosition, LastLogEntryValue, LastLogEntryTime, LastCsEntryTime, LastLogCondition, TimeDiff, ActualModulState, ref NeedSignal, true, true, true, true, true, true, ForceFullUpdate, IsPreInit, false);
        }
        /// <summary>
        /// Set once any call runs with a forced full update and never cleared in this class. From
        /// then on, DoPolling skips its check for pending update orders on this instance.
        /// </summary>
        bool alreadyForcedFullUpdate = false;
        /// <summary>
        /// Runs the stages in a fixed order after loading the rows and cancelling old orders:
        /// pre-init fix, time sync, crash reset, counter read, log read, state read, update. Each
        /// stage has its Do* flag and is skipped when the stored log entry for that stage equals
        /// the one passed in. Result stays true unless a stage needed an order it could not create
        /// or an exception occurred. NeedSignal is only ever OR-ed, never cleared.
        /// </summary>
        public bool DoPolling(ConnectionDrivers WorkerType, Guid ModulID, int HybridAddress, int HybridTypeVersion, int? LastHybridID, int LastLogEntryPosition, long? LastLogEntryValue, DateTime? LastLogEntryTime, DateTime? LastCsEntryTime, DoOrderConditions LastLogCondition, long TimeDiff, ModulStateTypes ActualModulState, ref ModulSignalStateTypes NeedSignal, bool DoResetCrash, bool DoReadBtr, bool DoReadLog, bool DoTimeSync, bool DoReadState, bool DoUpdate, bool ForceFullUpdate, bool IsPreInit, bool RePolling = false)
        {
            // Passed by ref to every creator call and shared across the stages. This method never
            // reads it back.
            int ResultValue = 0;
            bool Result = true;
            if (PollingConfig == null)
                return (true);

            try
            {
                DataSetDx.ModulesRow dxModul;
                DataSetDx.DxModulesStateRow dxState;
                String ModulName = "[?]";


                String debugtext;
                // Both rows may be null. Later stages check dxState before reading it, while
                // dxModul is handed to the creator as it is.
                using (tSyncDaDd.Lock(1001))
                {
                    dxModul = Dx.GetModulRow(ModulID);
                    dxState = Dx.GetModulStateRow(ModulID);
                }
                // The module name is looked up only for debug output; without a writer it stays
                // "[?]" and is never used.
                if (debugWriter != null)
                {
                    using (tSyncDaDd.Lock(1002))
                    {
                        ModulName = Dx.GetModulName(ModulID);
                    }
                    debugtext = ModulName + ": LastLogCondition=" + LastLogCondition.ToString();
                    debugWriter.WriteLine(ModulName + ": prüfe auf Polling");
                    debugWriter.WriteLine(debugtext);
                    if (dxState == null)
                        debugWriter.WriteLine(ModulName + ": DxModulStateRow==null");
                }
                // Before any stage creates orders, asks the orders adapter to cancel this module's
                // old orders that are still in the creating state. The arguments are passed as
                // they stand.
                using (tSyncDaDd.Lock(1011))
                {
                    Da.taDaOrders.CancelOldCreatingStates(536870912, 7, "", ModulID, 1, (decimal)10, 2);
                }
                // Runs only outside pre-init and when both pre-init set values are present. If it
                // throws, control goes straight to the catch block and no later stage runs.
                if (!IsPreInit && dxState != null && !dxState.IsPreInitSetBtrNull() && !dxState.IsPreInitSetEffNull())
                    Create_PreInitFixBtr(ModulID, dxState);
                if (DoTimeSync)
                {
                    using (tSyncDaDd.Lock(1009))
                    {
                        // A time sync is due when the time-sync conditions match and the
                        // difference is unknown (long.MinValue) or larger than AutoTimeSyncDiff,
                        // or when the log-read conditions match and the difference is unknown or
                        // above 3600. Because MinValue is tested first, Math.Abs never receives
                        // long.MinValue, which it cannot negate. Example: TimeDiff -4000 with only
                        // the log conditions matching gives 4000 > 3600, so an order is created.
                        if (((PollingConfig.AutoTimeSyncConditions & LastLogCondition) > 0 && (TimeDiff == long.MinValue || Math.Abs(TimeDiff) > PollingConfig.AutoTimeSyncDiff)) ||
                            ((PollingConfig.AutoReadLogConditions & LastLogCondition) > 0 && (TimeDiff == long.MinValue || Math.Abs(TimeDiff) > 3600)))
                        {
                            bool NeedsFWUpdate = false;
                            AutoOrderCreator.CreateAutoTimeSyncOrder(ref NeedsFWUpdate, int.MaxValue,
                                Guid.Empty, ModulID, ConnectionDrivers.Auto, dxModul, dxState,
                                MekmDa.PriorityTypes.Low, ref ResultValue, false);

                            // The last state entry is recorded whatever the creator returned. A
                            // null time becomes Globals.NullDate and a null value becomes 0.
                            Dx.taDxModulesState.SetLastStateLogEntry(LastLogEntryTime ?? Globals.NullDate, LastLogEntryValue ?? 0, LastLogEntryPosition, ModulID);
                        }
                    }
                }
                if (DoResetCrash)
                {
                    // A null LastLogEntryValue or LastLogEntryTime never equals the stored value
                    // under lifted comparison, so such a call always counts as changed and goes on
                    // to the else branch.
                    if (dxState != null && dxState.LastStateLogEntryPosition == LastLogEntryPosition && dxState.LastStateLogEntryValue == LastLogEntryValue && dxState.LastStateLogEntryTime == LastLogEntryTime)
                    {
                        if (debugWriter != null)
                            debugWriter.WriteLine(ModulName + ": AutoCrashReset: LastStateLogEntry unverändert");
                    }
                    else
                    {
                        if (debugWriter != null)
                        {
                            debugtext = ModulName + ": AutoCrashResetConditions=" + PollingConfig.AutoCrashResetConditions.ToString();
                            debugWriter.WriteLine(debugtext);
                        }
                        using (tSyncDaDd.Lock(1003))
                        {
                            // The crash reset is created only when the configured conditions share
                            // a bit with LastLogCondition, and the last state entry is stored only
                            // in that case.
                            if ((PollingConfig.AutoCrashResetConditions & LastLogCondition) > 0)
                            {
                                AutoOrderCreator.CreateAutoCrashResetOrder(int.MaxValue,
                                    ModulID, ConnectionDrivers.Auto, dxModul, dxState, ref ResultValue, false);

                                Dx.taDxModulesState.SetLastStateLogEntry(LastLogEntryTime ?? Globals.NullDate, LastLogEntryValue ?? 0, LastLogEntryPosition, ModulID);
                            }
                        }
                    }
                }
                if (DoReadBtr)
                {
                    // Compares the separate counter-read entry, so a crash reset that updated the
                    // state entry does not suppress the counter read.
                    if (dxState != null && dxState.LastBtrLogEntryPosition == LastLogEntryPosition && dxState.LastBtrLogEntryValue == LastLogEntryValue && dxState.LastBtrLogEntryTime == LastLogEntryTime)
                    {
                        if (debugWriter != null)
                            debugWriter.WriteLine(ModulName + ": ReadBtr: LastBtrLogEntry unverändert");
                    }
                    else
                    {
                        if (debugWriter != null)
                        {
                            debugtext = ModulName + ": AutoReadBtrConditions=" + PollingConfig.AutoReadBtrConditions.ToString();
                            debugWriter.WriteLine(debugtext);
                        }
                        using (tSyncDaDd.Lock(1004))
                        {
                            // The counter read is allowed only when the next allowed time, derived
                            // from AutoReadBtrPause, has already passed. Otherwise the stage ends
                            // without signalling.
                            if (Dx.GetNextAutoBtrTime(ModulID, PollingConfig.AutoReadBtrPause) < DateTime.Now)
                            {
                                // When the conditions match, a counter-read order is created. When
                                // they do not match and NotStopUserPolling is not set, the module
                                // is flagged instead: ManipulationMask sets Manipulated and
                                // MasterModul, NeedUpdateMask sets only Manipulated, and Result
                                // becomes false.
                                if ((PollingConfig.AutoReadBtrConditions & LastLogCondition) > 0)
                                {
                                    var ReadLogBtrSettings = new ConfigReadLogBtr();
                                    ReadLogBtrSettings.ReadLogBtrType = ConfigReadLogBtr.ReadLogBtrTypes.ReadBtr;
                                    bool NeedsFWUpdate = false;
                                    var ReadLogBtr = AutoOrderCreator.CreateAutoReadLogBtrOrder(ref NeedsFWUpdate, int.MaxValue,
                                        Guid.Empty, ModulID, ConnectionDrivers.Auto, WorkerType, dxModul, dxState,
                                        DateTime.Now, ReadLogBtrSettings, ref ResultValue, false);

                                    // Both stored entries advance only on DataOK or
                                    // ReadBtrOnlyDone. After any other result they stay as they
                                    // were, so the next poll sees a change and tries again.
                                    if (ReadLogBtr == (int)MekmDa.OrderEnd.DataOK || ReadLogBtr == (int)MekmDa.OrderEnd.ReadBtrOnlyDone)
                                    {
                                        Dx.taDxModulesState.SetLastStateLogEntry(LastLogEntryTime ?? Globals.NullDate, LastLogEntryValue ?? 0, LastLogEntryPosition, ModulID);
                                        Dx.taDxModulesState.SetLastBtrLogEntry(LastLogEntryTime ?? Globals.NullDate, LastLogEntryValue ?? 0, LastLogEntryPosition, ModulID);
                                    }
                                }
                                else if ((PollingConfig.AutoReadBtrConditions & DoOrderConditions.NotStopUserPolling) == 0)
                                {
                                    if ((PollingConfig.AutoReadBtrConditions & DoOrderConditions.ManipulationMask) != 0)
                                        NeedSignal |= ModulSignalStateTypes.Manipulated | ModulSignalStateTypes.MasterModul;
                                    else if ((PollingConfig.AutoReadBtrConditions & DoOrderConditions.NeedUpdateMask) != 0)
                                        NeedSignal |= ModulSignalStateTypes.Manipulated;
                                    Result = false;
                                }
                            }
                        }
                    }
                }
                if (DoReadLog)
                {
                    // The log read is skipped only when all of these hold: a state row exists, the
                    // hybrid ID matches, the positions are equal, value and time match, and the CS
                    // entry time is not after either stored time. Inputs that are null count as a
                    // match here, unlike in the other stages. The last condition also requires
                    // RePolling or a null LastLogin, so with RePolling false and a login on record
                    // the log is always read.
                    if (dxState != null && (!LastHybridID.HasValue || dxState.HybridID == LastHybridID) && dxState.LastFullLogEntryPosition == LastLogEntryPosition
                        && (!LastLogEntryValue.HasValue || dxState.LastFullLogEntryValue == LastLogEntryValue) && (!LastLogEntryTime.HasValue || dxState.LastFullLogEntryTime == LastLogEntryTime)
                        && (!LastCsEntryTime.HasValue || LastCsEntryTime.Value <= dxState.LastFullLogEntryTime || LastCsEntryTime.Value <= dxState.LastFullLogCsEntryTime) && (RePolling || dxState.IsLastLoginNull()))
                    {
                        if (debugWriter != null)
                            debugWriter.WriteLine(ModulName + ": ReadLog: LastLogEntry unverändert");
                    }
                    else
                    {
                        if (debugWriter != null)
                        {
                            debugtext = ModulName + ": AutoReadLogConditions=" + PollingConfig.AutoReadLogConditions.ToString();
                            debugWriter.WriteLine(debugtext);
                            if (dxState != null)
                            {
                                // Logs the stored and the current entry in hex value and local
                                // time format, so the debug output shows which field caused the
                                // read.
                                debugtext = String.Format("LastKnownLogEntry: Pos={0} Value={1} Time={2}", dxState.LastFullLogEntryPosition.ToString(), dxState.LastFullLogEntryValue.ToString("X"), dxState.LastFullLogEntryTime.ToShortDateString() + " " + dxState.LastFullLogEntryTime.ToLongTimeString());
                                debugWriter.WriteLine(debugtext);
                                debugtext = String.Format("ActualLogEntry: Pos={0} Value={1} Time={2}", LastLogEntryPosition.ToString(), (LastLogEntryValue ?? 0).ToString("X"), (LastLogEntryTime ?? Globals.NullDate).ToShortDateString() + " " + (LastLogEntryTime ?? Globals.NullDate).ToLongTimeString());
                                debugWriter.WriteLine(debugtext);
                                if (LastCsEntryTime.HasValue)
                                {
                                    debugtext = "LastKnownCsEntryTime=" + dxState.LastFullLogCsEntryTime.ToShortDateString() + " " + dxState.LastFullLogCsEntryTime.ToLongTimeString();
                                    debugWriter.WriteLine(debugtext);
                                    debugtext = "ActualCsEntryTime=" + LastCsEntryTime.Value.ToShortDateString() + " " + LastCsEntryTime.Value.ToLongTimeString();
                                    debugWriter.WriteLine(debugtext);
                                }
                            }
                        }
                        using (tSyncDaDd.Lock(1005))
                        {
                            // A Manipulated or MasterModul bit in the reported condition bypasses
                            // the AutoReadLogPause wait, and the log read goes ahead at once.
                            if ((LastLogCondition & (DoOrderConditions.Manipulated | DoOrderConditions.MasterModul)) > 0 ||
                                Dx.GetNextAutoLogTime(ModulID, PollingConfig.AutoReadLogPause) < DateTime.Now)
                            {
                                if ((PollingConfig.AutoReadLogConditions & LastLogCondition) > 0)
                                {
                                    var ReadLogBtrSettings = new ConfigReadLogBtr();
                                    ReadLogBtrSettings.ReadLogBtrType = ConfigReadLogBtr.ReadLogBtrTypes.ReadLog;
                                    // Limits the read to AutoReadLogLimitation entries only when
                                    // AutoReadLogUseLimitation is set, and asks only for entries
                                    // that are new.
                                    ReadLogBtrSettings.UseMaxRead = PollingConfig.AutoReadLogUseLimitation;
                                    ReadLogBtrSettings.MaxRead = PollingConfig.AutoReadLogLimitation;
                                    ReadLogBtrSettings.ReadLogAmountType = ConfigReadLogBtr.ReadLogAmountTypes.New;
                                    bool NeedsFWUpdate = false;
                                    var ReadLogBtr = AutoOrderCreator.CreateAutoReadLogBtrOrder(ref NeedsFWUpdate, int.MaxValue,
                                        Guid.Empty, ModulID, ConnectionDrivers.Auto, WorkerType, dxModul, dxState,
                                        DateTime.Now, ReadLogBtrSettings, ref ResultValue, false);

                                    // Only the state entry is advanced here. The stored full-log
                                    // entry that the skip test compares is not written by this
                                    // method.
                                    if (ReadLogBtr == (int)MekmDa.OrderEnd.DataOK || ReadLogBtr == (int)MekmDa.OrderEnd.ReadBtrOnlyDone)
                                        Dx.taDxModulesState.SetLastStateLogEntry(LastLogEntryTime ?? Globals.NullDate, LastLogEntryValue ?? 0, LastLogEntryPosition, ModulID);
                                }
                                else if ((PollingConfig.AutoReadLogConditions & DoOrderConditions.NotStopUserPolling) == 0)
                                {
                                    if ((PollingConfig.AutoReadLogConditions & DoOrderConditions.ManipulationMask) != 0)
                                        NeedSignal |= ModulSignalStateTypes.Manipulated | ModulSignalStateTypes.MasterModul;
                                    else if ((PollingConfig.AutoReadLogConditions & DoOrderConditions.NeedUpdateMask) != 0)
                                        NeedSignal |= ModulSignalStateTypes.Manipulated;
                                    Result = false;
                                }
                            }
                        }
                    }
                }

                if (DoReadState)
                {
                    // Nothing to do when the state entry is unchanged and the stored State is
                    // non-zero and equals ActualModulState.
                    if (dxState != null && dxState.LastStateLogEntryPosition == LastLogEntryPosition && dxState.LastStateLogEntryValue == LastLogEntryValue && dxState.LastStateLogEntryTime == LastLogEntryTime && dxState.State != 0 && dxState.State == (int)ActualModulState)
                    {
                    }
                    else
                    {
                        using (tSyncDaDd.Lock(1006))
                        {
                            int CountOrders = 0, StateOrderIn = 0;

                            if ((LastLogCondition & DoOrderConditions.NotStopUserPolling | DoOrderConditions.ManipulationMask) > 0)
                            {
                                StateOrderIn = (int)MekmDa.OrderIn.Default;
                            }
                            // Info-state orders are counted only when DoInfoOrderConditions match.
                            // Pending GetState orders are always added, and a null count from
                            // either query counts as 0.
                            if ((PollingConfig.DoInfoOrderConditions & LastLogCondition) > 0)
                            {
                                CountOrders = Da.taDaOrders.CountActualPossibleOrders(ModulID, (int)MekmDa.OrderTypes.GetInfoStates, StateOrderIn, (int)AllowedConnections, (int)WorkerType | (int)ConnectionDrivers.Auto,
                                    (int)MekmDa.ConnectionFlags.DonTUseInterval, (int)MekmDa.ConnectionFlags.DonTUseCallInterval,
                                    (int)MekmDa.ConnectionFlags.NoUserETCConfirmation, (int)MekmDa.ConnectionFlags.NoCheckHandles) ?? 0;
                            }
                            CountOrders += Da.taDaOrders.CountActualPossibleOrders(ModulID, (int)MekmDa.OrderTypes.GetState, StateOrderIn, (int)AllowedConnections, (int)WorkerType | (int)ConnectionDrivers.Auto,
                                (int)MekmDa.ConnectionFlags.DonTUseInterval, (int)MekmDa.ConnectionFlags.DonTUseCallInterval,
                                (int)MekmDa.ConnectionFlags.NoUserETCConfirmation, (int)MekmDa.ConnectionFlags.NoCheckHandles) ?? 0;

                            // A new GetState order is created only when none is pending and the
                            // state is known. It is also needed when there is no row, the state is
                            // LogOn or CrashReset, the stored state is 0, or the stored state
                            // differs from ActualModulState.
                            if (CountOrders == 0 && ActualModulState != ModulStateTypes.ModulUnknown)
                            {
                                if (dxState == null || ActualModulState == ModulStateTypes.LogOn || ActualModulState == ModulStateTypes.CrashReset || dxState.State == 0 || dxState.State != (int)ActualModulState)
                                {
                                    AutoOrderCreator.CreateAutoGetStateOrder(int.MaxValue, ModulID, ConnectionDrivers.Auto, WorkerType, dxModul, dxState,
                                        MekmDa.PriorityTypes.Medium, ref ResultValue, false);
                                    Dx.taDxModulesState.SetLastStateLogEntry(LastLogEntryTime ?? Globals.NullDate, LastLogEntryValue ?? 0, LastLogEntryPosition, ModulID);
                                }
                            }
                        }
                    }
                }

                // Counts this module's update orders that are still in the creating state and
                // cannot yet be executed. If there are any and the creator reports that an auto
                // update is needed, the call escalates to a full update.
                if (!ForceFullUpdate && !this.alreadyForcedFullUpdate)
                {
                    var count = Da.taDaOrders.CountNotExecutableOrders(ModulID, (int)MekmDa.OrderTypes.Update, (int)OrderStates.State_Creating,
                        (int)AllowedConnections, (int)WorkerType | (int)ConnectionDrivers.Auto, (byte)OrderTypes.Config,
                        HybridAddress,
                        (int)MekmDa.ConnectionFlags.DoNotUsePNE, (int)MekmDa.ConnectionFlags.DonTUseAutoInterval,
                        (int)MekmDa.ConnectionFlags.DonTUseInterval, (int)MekmDa.ConnectionFlags.DonTUseCallInterval,
                        (int)MekmDa.ConnectionFlags.NoUserETCConfirmation, (int)MekmDa.ConnectionFlags.NoCheckHandles, 
                        (int)MekmDa.OrderIn.Default);
                    if (count > 0)
                        if (this.AutoOrderCreator.NeedAutoUpdate(ModulID, HybridTypeVersion, dxModul))
                            ForceFullUpdate = true;
                }
                // Remembered on the instance, so the escalation check above runs at most until the
                // first forced update.
                if (ForceFullUpdate)
                    this.alreadyForcedFullUpdate = true;
                // A forced full update runs this stage even when DoUpdate is false.
                if (DoUpdate || ForceFullUpdate)
                {
                    bool NeedFWUpdate = false, NeedsHybridUpdate = false;
                    if (debugWriter != null)
                    {
                        debugtext = ModulName + ": AutoUpdateConditions=" + PollingConfig.AutoUpdateConditions.ToString();
                        debugWriter.WriteLine(debugtext);
                    }
                    if ((PollingConfig.AutoUpdateConditions & LastLogCondition) > 0)
                    {
                        using (tSyncDaDd.Lock(1007))
                        {
                            // When the firmware order returns 0, the module is flagged as in the
                            // other stages. With a forced update, the stored configuration mirror
                            // of the module is also cleared: config, critical config, alarm, CS,
                            // GSM and departure-control settings, plus the mirror cells.
                            if (NeedFWUpdate || NeedsHybridUpdate)
                            {
                                if (AutoOrderCreator.CreateAutoFWOrder(ModulID, HybridTypeVersion,
                                    ConnectionDrivers.Auto, dxModul, dxState, NeedFWUpdate, 
                                    NeedsHybridUpdate) == 0)
                                {
                                    if ((PollingConfig.AutoUpdateConditions & DoOrderConditions.ManipulationMask) != 0)
                                        NeedSignal |= ModulSignalStateTypes.Manipulated | ModulSignalStateTypes.MasterModul;
                                    else if ((PollingConfig.AutoUpdateConditions & DoOrderConditions.NeedUpdateMask) != 0)
                                        NeedSignal |= ModulSignalStateTypes.Manipulated;
                                    Result = false;
                                    if (ForceFullUpdate)
                                    {
                                        this.Dx.taDxMirrorModulSettings.ClearAllConfig(ModulID);
                                        this.Dx.taDxMirrorModulSettings.ClearAllCriticalConfig(ModulID);
                                        this.Dx.taDxMirrorModulSettings.ClearAllConfigAlarm(ModulID);
                                        this.Dx.taDxMirrorModulSettings.ClearAllConfigCs(ModulID);
                                        this.Dx.taDxMirrorModulSettings.ClearAllGsmConfig(ModulID);
                                        this.Dx.taDxMirrorModulSettings.ClearAllDepartureControl(ModulID);
                                        this.Dx.taDxMirrorCells.DeleteMirrorByModulID(ModulID);
                                    }
                                }
                            }
                            else
                            {
                                // For the ALT worker types, changed ELS/BLS or departure-control
                                // data clears only that part of the mirror, so the update sends it
                                // again. Without a state row, nothing is cleared here.
                                switch (WorkerType)
                                {
                                    // the MEKM server drivers (serial, WLAN, LAN, BT) of this version
                                    case ConnectionDrivers.SerialPoll:
                                    case ConnectionDrivers.WLAN:
                                    case ConnectionDrivers.Direct:
                                    case ConnectionDrivers.Bluetooth:
                                        // ElsBlsChanged and DepartureControlChanged are checked
                                        // separately, so each one clears only its own mirror part.
                                        if (dxState != null && dxState.ElsBlsChanged)
                                            this.Dx.taDxMirrorModulSettings.ClearAllElsBls(ModulID);
                                        if (dxState != null && dxState.DepartureControlChanged)
                                            this.Dx.taDxMirrorModulSettings.ClearAllDepartureControl(ModulID);
                                        break;
                                        
                                }
                                // ForceFullUpdate is passed in three flag positions, so a forced
                                // call requests the full configuration. A false return triggers
                                // the same flagging and mirror clearing as the firmware branch.
                                if (!AutoOrderCreator.CreateAutoUpdateOrder(ref NeedFWUpdate, int.MaxValue,
                                    Guid.Empty, ModulID, HybridTypeVersion,
                                    ConnectionDrivers.Auto, WorkerType, dxModul, dxState, false, false, false,
                                    ForceFullUpdate, ForceFullUpdate, ForceFullUpdate, true, ref ResultValue, false))
                                {
                                    if ((PollingConfig.AutoUpdateConditions & DoOrderConditions.ManipulationMask) != 0)
                                        NeedSignal |= ModulSignalStateTypes.Manipulated | ModulSignalStateTypes.MasterModul;
                                    else if ((PollingConfig.AutoUpdateConditions & DoOrderConditions.NeedUpdateMask) != 0)
                                        NeedSignal |= ModulSignalStateTypes.Manipulated;
                                    Result = false;
                                    if (ForceFullUpdate)
                                    {
                                        this.Dx.taDxMirrorModulSettings.ClearAllConfig(ModulID);
                                        this.Dx.taDxMirrorModulSettings.ClearAllCriticalConfig(ModulID);
                                        this.Dx.taDxMirrorModulSettings.ClearAllConfigAlarm(ModulID);
                                        this.Dx.taDxMirrorModulSettings.ClearAllConfigCs(ModulID);
                                        this.Dx.taDxMirrorModulSettings.ClearAllGsmConfig(ModulID);
                                        this.Dx.taDxMirrorModulSettings.ClearAllDepartureControl(ModulID);
                                        this.Dx.taDxMirrorCells.DeleteMirrorByModulID(ModulID);
                                    }
                                }
                            }
                        }
                        // Written whenever the conditions matched, even if the creator returned
                        // false.
                        if (debugWriter != null)
                            debugWriter.WriteLine(ModulName + ": Update created");
                    }
                    else if ((PollingConfig.AutoUpdateConditions & DoOrderConditions.NotStopUserPolling) == 0)
                    {
                        // When the update conditions do not match and NotStopUserPolling is not
                        // set, no order is created. The module is only checked for a needed update
                        // and flagged if one is needed.
                        using (tSyncDaDd.Lock(1008))
                        {
                            if (NeedFWUpdate || AutoOrderCreator.NeedAutoUpdate(ModulID, HybridTypeVersion, dxModul))
                            {
                                if (debugWriter != null)
                                    debugWriter.WriteLine(ModulName + ": Update needed! -> set NeedSignal");
                                if ((PollingConfig.AutoUpdateConditions & DoOrderConditions.ManipulationMask) != 0)
                                    NeedSignal |= ModulSignalStateTypes.Manipulated | ModulSignalStateTypes.MasterModul;
                                else if ((PollingConfig.AutoUpdateConditions & DoOrderConditions.NeedUpdateMask) != 0)
                                    NeedSignal |= ModulSignalStateTypes.Manipulated;
                                Result = false;
                                if (ForceFullUpdate)
                                {
                                    this.Dx.taDxMirrorModulSettings.ClearAllConfig(ModulID);
                                    this.Dx.taDxMirrorModulSettings.ClearAllCriticalConfig(ModulID);
                                    this.Dx.taDxMirrorModulSettings.ClearAllConfigAlarm(ModulID);
                                    this.Dx.taDxMirrorModulSettings.ClearAllConfigCs(ModulID);
                                    this.Dx.taDxMirrorModulSettings.ClearAllGsmConfig(ModulID);
                                    this.Dx.taDxMirrorCells.DeleteMirrorByModulID(ModulID);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception x)
            {
                // Any exception in any stage ends up here as a Warn_SomeOrdersAreMissing warning
                // carrying FullName, the module ID and the exception. All remaining stages are
                // skipped.
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.Warn_SomeOrdersAreMissing,
                    WorkerMessageType.Warning, MekmDerror.ErrorLogSources.MekmServer, FullName,
                    ModulID, AlroLor.SourceCompanyTypes.SELRONIA, x.Message, x));
                Result = false;
            }
            // False when any stage could not create a needed order or an exception was caught,
            // otherwise true.
            return Result;
        }


    }
}
