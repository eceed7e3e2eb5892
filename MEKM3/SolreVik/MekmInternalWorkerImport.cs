/*
 * Runs a background worker that imports executed orders module by module and turns driver events
 * into alarm and crash records. StartWorker opens the SQL connections, builds the data-access
 * helpers on one shared connection, registers drivers keyed by module type, wires their events to
 * the handlers below, subscribes to the notify client and starts the worker thread.
 * WorkerThreadMain polls for modules whose orders are in one of three executed states and passes
 * each to ImportExecutedOrders. That method locks the module's mirror, picks the driver by module
 * type and runs its import. The handlers read DbAlarmCache, which is set for the current module
 * just before the driver runs, so they only act correctly during that call. StoppWorker stops the
 * loop by setting a flag and signalling an event; KillWorker and Dispose abort the thread.
 */
using System;
using System.Collections.Generic;
using NorlaRix;
using System.Threading;
using System.Data.SqlClient;
using MekmDataSetDa.DataSetDaTableAdapters;
using ValsaRa;
using MekmDataSetDa;
using MEKM3.Remote;
using ValsaRa.DataSetDsysTableAdapters;
using MremM = MEKM3.Remote.Client;
using MEKM3;
using MekmDocuments;
using MekmTranslator;

namespace SolreVik
{
    public partial class MekmInternalWorkerImport : MekmWorker, IDisposable
    {
        /// <summary>
        /// Set only from the constructor argument.
        /// </summary>
        private DateTime BtrAlarmValidUntil;

        /// <summary>
        /// A second connection and data-access pair used by the worker thread's polling query, kept
        /// apart from Connection, which the drivers and helpers share.
        /// </summary>
        protected SqlConnection ConnectionMain = null;
        protected MekmDa DaMain = null;

        /// <summary>
        /// Shared by every helper created in StartWorker and, through them, by both drivers.
        /// </summary>
        protected SqlConnection Connection = null;
        protected MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient;
        protected MekmDu Du = null;
        protected MekmDa Da = null;
        protected MekmDx Dx = null;
        protected MekmDxServiceCall DxServiceCall = null;
        protected ValsaRaAlarm_T DbAlarm = null;
        protected MekmDerror Derror = null;
        protected MekmDt Dt = null;
        protected MekmDoc DDocuments = null;
        protected MekmDsysAccessPoints DsysAccessPoints = null;
        /// <summary>
        /// Replaced for each module in ImportExecutedOrders before the driver runs. It is null
        /// until the first import, so the event handlers assume they are raised from inside a
        /// driver import.
        /// </summary>
        private ValsaRaAlarm_T.DbAlarmCache DbAlarmCache = null;

        /// <summary>
        /// Maps a module type to the driver that imports it. One DbDriverBasicSmartA instance
        /// serves thirteen keys and modularPro has its own driver. Dictionary.Add throws on an
        /// existing key, so the map must be empty when StartWorker fills it; Dispose and the worker
        /// thread's finally block clear it.
        /// </summary>
        protected Dictionary<ModulTypes, DbDriverInterface> Drivers = new Dictionary<ModulTypes, DbDriverInterface>();

        private string SqlConnectionString;

        private readonly int Index;

        protected Thread WorkerThread = null;

        /// <summary>
        /// Volatile because StoppWorker and KillWorker write it on the caller's thread while the
        /// worker thread reads it.
        /// </summary>
        private volatile bool stoppWorker = false;

        /// <summary>
        /// The worker thread waits on this between polling passes, and StoppWorker sets it to wake
        /// the thread early. As an auto-reset event, one Set releases one wait and then resets
        /// itself.
        /// </summary>
        private AutoResetEvent OrdersChangedEvent = new AutoResetEvent(false);

        /// <summary>
        /// Only stores its arguments. The worker name is the translated driver name followed by the
        /// index; for index 2 it is that name plus "2". No connection is opened until StartWorker.
        /// </summary>
        public MekmInternalWorkerImport(Guid WorkerID, int index, string SqlConnectionString, MremM.MekmTcpNotifyClient MekmNotifyClient, DateTime BtrAlarmValidUntil) :
            base(WorkerID, ConnectionDrivers.OrderImporter, MekmLanguages.TranslateEnum(ConnectionDrivers.OrderImporter) + index.ToString(), MekmLanguages.TranslateEnum(ConnectionDrivers.OrderImporter), "", "", false)
        {
            this.BtrAlarmValidUntil = BtrAlarmValidUntil;
            this.SqlConnectionString = SqlConnectionString;
            this.MekmNotifyClient = MekmNotifyClient;
            Index = index;
        }

        /// <summary>
        /// Aborts a running thread first, so the worker stops using the objects released below.
        /// Thread.Abort raises ThreadAbortException in the worker, whose finally block disposes
        /// several of the same members; each disposal here checks for null and then nulls the
        /// field. Each step is wrapped in its own try so one failing Dispose does not stop the
        /// rest. The two main-connection members go last.
        /// </summary>
        public override void Dispose()
        {
            if ((WorkerThread != null) && (WorkerThread.IsAlive) == true)
            {
                WorkerThread.Abort();
            }

            try
            {
                // The try also absorbs the NullReferenceException raised when the client passed to
                // the constructor was null.
                MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
            catch { }

            try
            {
                Drivers.Clear();
            }
            catch { }

            if (DbAlarm != null)
            {
                try
                {
                    DbAlarm.Dispose();
                }
                catch { }
            }
            DbAlarm = null;

            if (DDocuments != null)
            {
                try
                {
                    DDocuments.Dispose();
                }
                catch { }
            }
            DDocuments = null;

            if (DsysAccessPoints != null)
            {
                try
                {
                    DsysAccessPoints.Dispose();
                }
                catch { }
            }
            DsysAccessPoints = null;

            if (Dt != null)
            {
                try
                {
                    Dt.Dispose();
                }
                catch { }
            }
            Dt = null;

            if (Da != null)
            {
                try
                {
                    Da.Dispose();
                }
                catch { }
            }
            Da = null;

            if (DxServiceCall != null)
            {
                DxServiceCall.Dispose();
            }
            DxServiceCall = null;

            if (Dx != null)
            {
                try
                {
                    Dx.Dispose();
                }
                catch { }
            }
            Dx = null;

            if (Du != null)
            {
                try
                {
                    Du.Dispose();
                }
                catch { }
            }
            Du = null;

            if (Connection != null)
            {
                try
                {
                    Connection.Dispose();
                }
                catch { }
            }
            Connection = null;

            if (DaMain != null)
            {
                try
                {
                    DaMain.Dispose();
                }
                catch { }
            }
            DaMain = null;

            if (ConnectionMain != null)
            {
                try
                {
                    ConnectionMain.Dispose();
                }
                catch { }
            }
            ConnectionMain = null;
        }

        /// <summary>
        /// Returns an empty string on success and a translated message otherwise. base.StartWorker
        /// is called even when the worker is already running.
        /// </summary>
        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);

            // A second call while the thread is alive creates nothing and only returns the
            // message.
            if ((WorkerThread != null) && (WorkerThread.IsAlive == true))
            {
                return MekmDriversCommonTranslation.DriverAlreadyRunning;
            }

            // Clears the flag left by an earlier stop. Without this the new thread would finish
            // one pass and then return at the stop check.
            stoppWorker = false;
            WorkerState = WorkerStateType.Starting;

            try
            {
                // Opening and closing at once checks that the connection string works. A failure
                // goes straight to the catch block before any helper is built.
                ConnectionMain = SqlEx.NewSqlConnection(SqlConnectionString);
                ConnectionMain.Open();
                ConnectionMain.Close();

                DaMain = new MekmDa(ConnectionMain);

                Connection = SqlEx.NewSqlConnection(SqlConnectionString);
                {
                    // Reads the SoftwareModules parameter with an empty default and keeps only the
                    // IndoorLocator validity flag, which is passed to the access-point helper. The
                    // config object is disposed at once.
                    using (MekmDsysConfig d_dsys_config = new MekmDsysConfig(0, Connection))
                    {
                        this.DsysAccessPoints = new MekmDsysAccessPoints(SqlConnectionString, new MekmAutoSums(d_dsys_config.GetParamValueString("SoftwareModules", ""), true).IndoorLocator.Valid);
                    }
                }


                Du = new MekmDu(Connection, MekmNotifyClient);
                Da = new MekmDa(Connection);
                Dx = new MekmDx(Connection, false);
                // Command timeout in seconds for the log table adapter.
                Dx.taDxLog.CommandTimeout = 120;
                DxServiceCall = new MekmDxServiceCall(Connection);
                Derror = new MekmDerror(Connection);
                Dt = new MekmDt(Connection, null, MekmGuids.GuidMekm);
                this.DDocuments = new MekmDoc(Connection);

                DbAlarm = new ValsaRaAlarm_T(MekmNotifyClient, Connection, new object(), false);

                {
                    // Gets the same helper set as the second driver, and both drivers' events go
                    // to the same handlers, so alarm handling does not depend on which driver
                    // raised the event.
                    var driver = new DbDriverBasicSmartA(Du, Da, Dx, DxServiceCall, DsysAccessPoints, Derror, DDocuments, MekmNotifyClient);
                    driver.ModulStateOrBtrUpdated += DbDriverInterface_ModulStateOrBtrUpdated;

                    driver.ModulPushCrash += BasicSmartA_ModulPushCrash;
                    driver.ModulAddAlarmCrash += DbDriverInterface_ModulAddAlarmCrash;

                    driver.ModulAddAlarmEvent += DbDriverInterface_ModulAddAlarmEvent;
                    driver.ModulUseAlarmEvent += DbDriverInterface_ModulUseAlarmEvent;

                    driver.ModulAlarm += DbDriverInterface_ModulAlarm;

                    driver.ModulDepartureControlAlarm += DbDriverInterface_ModulDepartureControlAlarm;

                    driver.ModulPowerOffDurationAlarmAlarmEvent += DbDriverInterface_ModulPowerOffDurationAlarmAlarmEvent;
                    driver.ModulLongPowerEvent += DbDriverInterface_ModulLongPowerEvent;
                    driver.ModulLongLoginEvent += DbDriverInterface_ModulLongLoginEvent;
                    // Every key maps to this one instance, so state held by the driver is shared
                    // across all these module types.
                    Drivers.Add(ModulTypes.Basic, driver);
                    Drivers.Add(ModulTypes.CrashPlus, driver);
                    Drivers.Add(ModulTypes.Fleet, driver);
                    Drivers.Add(ModulTypes.BasicSmart3, driver);
                    Drivers.Add(ModulTypes.CrashPlus2R, driver);
                    Drivers.Add(ModulTypes.CrashPlus2RC3, driver);
                    Drivers.Add(ModulTypes.smartlock, driver);
                    Drivers.Add(ModulTypes.smartlockV2, driver);
                    Drivers.Add(ModulTypes.smartlockV3, driver);
                    Drivers.Add(ModulTypes.modularPlusBasic, driver);
                    Drivers.Add(ModulTypes.modularPlusCrash, driver);
                    Drivers.Add(ModulTypes.fleetCrash, driver);
                    Drivers.Add(ModulTypes.FleetCompatibility, driver);
                }

                {   //BasicSmartAWithPro
                    var driver = new DbDriverModularProA(Du, Da, Dx, DxServiceCall, DsysAccessPoints, Derror, DDocuments, MekmNotifyClient);
                    driver.ModulStateOrBtrUpdated += DbDriverInterface_ModulStateOrBtrUpdated;

                    driver.ModulPushCrash += BasicSmartA_ModulPushCrash;
                    driver.ModulAddAlarmCrash += DbDriverInterface_ModulAddAlarmCrash;

                    driver.ModulAddAlarmEvent += DbDriverInterface_ModulAddAlarmEvent;
                    driver.ModulUseAlarmEvent += DbDriverInterface_ModulUseAlarmEvent;

                    driver.ModulAlarm += DbDriverInterface_ModulAlarm;

                    driver.ModulDepartureControlAlarm += DbDriverInterface_ModulDepartureControlAlarm;

                    driver.ModulPowerOffDurationAlarmAlarmEvent += DbDriverInterface_ModulPowerOffDurationAlarmAlarmEvent;
                    driver.ModulLongPowerEvent += DbDriverInterface_ModulLongPowerEvent;
                    driver.ModulLongLoginEvent += DbDriverInterface_ModulLongLoginEvent;
                    Drivers.Add(ModulTypes.modularPro, driver);
                }

                // Subscribed only after the drivers exist and before the thread starts.
                // StoppWorker, KillWorker and Dispose remove it again.
                MekmNotifyClient.Notify += MekmNotifyClient_Notify;

                // Started last, so the thread sees all fields set. A new Thread is a foreground
                // thread by default, so it keeps the process alive until it ends.
                WorkerThread = new Thread(WorkerThreadMain);
                WorkerThread.Start();
            }
            catch (Exception e)
            {
                // On a restart the error is only returned and not raised as an event.
                if (Restarting == false)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotStartDriver,
                    WorkerMessageType.Error, MekmDerror.ErrorLogSources.MekmInternalWorkerImport, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver + " - " + e.Message, e));
                }

                // Marks the worker as stopping, sets the stop flag and aborts the thread if one is
                // running. Objects already created stay referenced until Dispose.
                KillWorker();
                return MekmDriversCommonTranslation.CannotStartDriver + " - " + e.Message;
            }

            return "";
        }

        #region Event Handler

        /// <summary>
        /// Maps the green, yellow and red check-in actions to the reset, warning and alarm levels.
        /// Any other action leaves Used unchanged.
        /// </summary>
        private void DbDriverInterface_ModulDepartureControlAlarm(object sender, ModulDepartureControlEventArgs e)
        {
            switch (e.LogAction)
            {
                case LogActions.DEP_CheckInGreen:
                    e.Used = DbAlarmCache.AddDepartureControlAlarm(DbAlarmLevel.Reset_NoAlarm, e.LogTime, e.Causer, e.Language, e.Questions);
                    break;
                case LogActions.DEP_CheckInYellow:
                    e.Used = DbAlarmCache.AddDepartureControlAlarm(DbAlarmLevel.Warning, e.LogTime, e.Causer, e.Language, e.Questions);
                    break;
                case LogActions.DEP_CheckInRed:
                    e.Used = DbAlarmCache.AddDepartureControlAlarm(DbAlarmLevel.Alarm, e.LogTime, e.Causer, e.Language, e.Questions);
                    break;
            }
        }

        /// <summary>
        /// Tests the long-power alarm only when LastOn is earlier than LogTime, and resets it
        /// separately when asked. The non-short-circuit | makes sure the reset call still runs
        /// after the test has returned true. For example, LastOn 08:00, LogTime 10:00 and Reset
        /// true calls both, and Used is true if either call returns true.
        /// </summary>
        private void DbDriverInterface_ModulLongPowerEvent(object sender, ModulLongAlarmEventArgs e)
        {
            bool result = false;
            if (e.LastOn.HasValue && (e.LastOn.Value < e.LogTime))
            {
                result = result | DbAlarmCache.TestLongPowerAlarm(e.LastOn.Value, e.LogTime);
            }

            if (e.Reset == true)
            {
                result = result | DbAlarmCache.ResetLongPowerAlarm(e.LastOn, e.LogTime);
            }

            e.Used = result;
        }

        /// <summary>
        /// Same pattern as the long-power handler, but the test gets Causer and the reset gets
        /// ResetCauser.
        /// </summary>
        private void DbDriverInterface_ModulLongLoginEvent(object sender, ModulLongAlarmEventArgs e)
        {
            bool result = false;

            if (e.LastOn.HasValue && (e.LastOn.Value < e.LogTime))
            {
                result = result | DbAlarmCache.TestLongLoginAlarm(e.LastOn.Value, e.LogTime, e.Causer);
            }

            if (e.Reset == true)
            {
                result = result | DbAlarmCache.ResetLongLoginAlarm(e.LastOn, e.LogTime, e.ResetCauser);
            }

            e.Used = result;
        }

        /// <summary>
        /// Passes the power-on time and duration straight to the cache and reports its result.
        /// </summary>
        private void DbDriverInterface_ModulPowerOffDurationAlarmAlarmEvent(object sender, ModulPowerOffDurationEventArgs e)
        {
            var result = DbAlarmCache.AddBatLoadChangeAlarm(e.PowerOnLogTime, e.Duration);
            e.Used = result;
        }

        private void BasicSmartA_ModulPushCrash(object sender, ModulCrashEventArgs e)
        {
            bool stat = true;
            byte dev = 0;
            switch (e.LogAction)
            {
                case LogActions.DP_Reset:
                    if (this.Dx.taDxPushCrash.ResetCrashes(e.ModulID, e.LogTime) > 0)
                    {
                        e.Used = true;
                    }
                    return;
                case LogActions.DP_CX_BrokenS:
                    stat = true;
                    dev = 0;
                    break;
                case LogActions.DP_C1_BrokenS:
                    stat = true;
                    dev = 1;
                    break;
                case LogActions.DP_C2_BrokenS:
                    stat = true;
                    dev = 2;
                    break;
                case LogActions.DP_C3_BrokenS:
                    stat = true;
                    dev = 3;
                    break;
                case LogActions.DP_CS_LevelS:
                    stat = true;
                    dev = 0;
                    break;
                case LogActions.DP_CX_OnlyI:
                    stat = false;
                    dev = 0;
                    break;
                case LogActions.DP_C1_OnlyI:
                    stat = false;
                    dev = 1;
                    break;
                case LogActions.DP_C2_OnlyI:
                    stat = false;
                    dev = 2;
                    break;
                case LogActions.DP_C3_OnlyI:
                    stat = false;
                    dev = 3;
                    break;
                case LogActions.DP_CS_LevelI:
                    stat = false;
                    dev = 0;
                    break;
                default:
                    return;
            }

            try
            {
                // Each row gets a new Guid, and its position is formatted by the access-point
                // helper. A key violation (SQL error 2627) returns before Used is set, so a crash
                // imported again is not reported as used. Other exceptions reach the raising
                // driver.
                this.Dx.taDxPushCrash.InsertCrash(
                    e.ModulID,
                    e.LogTime,
                    e.LogPosition,
                    this.DsysAccessPoints.FormatPositionX(e.CrashPosition),
                    Guid.NewGuid(),
                    stat,
                    dev,
                    (byte?)e.CS3ValueQVLevel,
                    e.CS3ValueQV,
                    (byte?)e.CS3ValueLevel,
                    e.CS3Value,
                    e.CS3Duration);
            }
            catch (SqlException sqlex) when (sqlex.Number == 2627)
            {
                // duplikat -> ignore 
                return;
            }

            e.Used = true;
        }

        /// <summary>
        /// Maps the same crash actions to alarm types. The CS level actions give plain Aktiv or
        /// Passiv like CX, and DP_Reset gives Reset. For example, DP_C2_OnlyI becomes PassivII.
        /// Unknown actions return without touching Used.
        /// </summary>
        private void DbDriverInterface_ModulAddAlarmCrash(object sender, ModulCrashEventArgs e)
        {
            ValsaRaAlarm_T_Crash.CrashAlarmType crashAlarmType;

            switch (e.LogAction)
            {
                case LogActions.DP_Reset:
                    crashAlarmType = ValsaRaAlarm_T_Crash.CrashAlarmType.Reset;
                    break;
                case LogActions.DP_CX_BrokenS:
                    crashAlarmType = ValsaRaAlarm_T_Crash.CrashAlarmType.Aktiv;
                    break;
                case LogActions.DP_C1_BrokenS:
                    crashAlarmType = ValsaRaAlarm_T_Crash.CrashAlarmType.ActiveI;
                    break;
                case LogActions.DP_C2_BrokenS:
                    crashAlarmType = ValsaRaAlarm_T_Crash.CrashAlarmType.ActiveII;
                    break;
                case LogActions.DP_C3_BrokenS:
                    crashAlarmType = ValsaRaAlarm_T_Crash.CrashAlarmType.ActiveIII;
                    break;
                case LogActions.DP_CS_LevelS:
                    crashAlarmType = ValsaRaAlarm_T_Crash.CrashAlarmType.Aktiv;
                    break;
                case LogActions.DP_CX_OnlyI:
                    crashAlarmType = ValsaRaAlarm_T_Crash.CrashAlarmType.Passiv;
                    break;
                case LogActions.DP_C1_OnlyI:
                    crashAlarmType = ValsaRaAlarm_T_Crash.CrashAlarmType.PassivI;
                    break;
                case LogActions.DP_C2_OnlyI:
                    crashAlarmType = ValsaRaAlarm_T_Crash.CrashAlarmType.PassivII;
                    break;
                case LogActions.DP_C3_OnlyI:
                    crashAlarmType = ValsaRaAlarm_T_Crash.CrashAlarmType.PassivIII;
                    break;
                case LogActions.DP_CS_LevelI:
                    crashAlarmType = ValsaRaAlarm_T_Crash.CrashAlarmType.Passiv;
                    break;
                default:
                    return;
            }

            e.Used = DbAlarmCache.AddCrashAlarm(crashAlarmType, e.LogTime, e.Causer, e.CS3ValueQVLevel, e.CS3ValueQV, e.CS3ValueLevel, e.CS3Value, e.CS3Duration);
        }

        /// <summary>
        /// Start actions raise an alarm and continue actions reset it. Key out and key in set and
        /// reset the garage alarm. The electrolyte actions map low, min, ok and plus to warning,
        /// alarm, reset and ok. A null causer becomes Guid.Empty for electrolyte entries only.
        /// Unlisted actions leave Used unchanged.
        /// </summary>
        private void DbDriverInterface_ModulAddAlarmEvent(object sender, ModulEventEventArgs e)
        {
            switch (e.LogAction)
            {
                case LogActions.EV_StartEvent1:
                    e.Used = DbAlarmCache.AddEvent1Alarm(DbAlarmLevel.Alarm, e.LogTime, e.Causer);
                    break;
                case LogActions.EV_ContinueEvent1:
                    e.Used = DbAlarmCache.AddEvent1Alarm(DbAlarmLevel.Reset_NoAlarm, e.LogTime, e.Causer);
                    break;
                case LogActions.EV_StartEvent2:
                    e.Used = DbAlarmCache.AddEvent2Alarm(DbAlarmLevel.Alarm, e.LogTime, e.Causer);
                    break;
                case LogActions.EV_ContinueEvent2:
                    e.Used = DbAlarmCache.AddEvent2Alarm(DbAlarmLevel.Reset_NoAlarm, e.LogTime, e.Causer);
                    break;
                case LogActions.EV_KEY_Out_Access:
                    e.Used = DbAlarmCache.AddGarageAlarm(DbAlarmLevel.Alarm, e.LogTime, e.Causer);
                    break;
                case LogActions.EV_KEY_In_Access:
                    e.Used = DbAlarmCache.AddGarageAlarm(DbAlarmLevel.Reset_NoAlarm, e.LogTime, e.Causer);
                    break;
                case LogActions.EV_ElektrolytLow:
                    e.Used = DbAlarmCache.AddElektrolytAlarm(DbAlarmLevel.Warning, e.LogTime, e.Causer ?? Guid.Empty);
                    break;
                case LogActions.EV_ElektrolytMin:
                    e.Used = DbAlarmCache.AddElektrolytAlarm(DbAlarmLevel.Alarm, e.LogTime, e.Causer ?? Guid.Empty);
                    break;
                case LogActions.EV_ElektrolytOkLow:
                case LogActions.EV_ElektrolytOk:
                    e.Used = DbAlarmCache.AddElektrolytAlarm(DbAlarmLevel.Reset_NoAlarm, e.LogTime, e.Causer ?? Guid.Empty);
                    break;
                case LogActions.EV_ElektrolytPlus:
                    e.Used = DbAlarmCache.AddElektrolytAlarm(DbAlarmLevel.Ok, e.LogTime, e.Causer ?? Guid.Empty);
                    break;
                case LogActions.EV_BatIncreasedLoad:
                    e.Used = DbAlarmCache.AddLoadSensorBatFailureAlarm(e.LogTime);
                    break;
            }
        }

        /// <summary>
        /// Decides whether an event is relevant before it is handled. The listed actions count only
        /// when the module's cache holds the matching profile, and every other action counts as
        /// used.
        /// </summary>
        private void DbDriverInterface_ModulUseAlarmEvent(object sender, ModulEventEventArgs e)
        {
            switch (e.LogAction)
            {
                case LogActions.EV_StartEvent1:
                case LogActions.EV_ContinueEvent1:
                    e.Used = DbAlarmCache.Cached_Event1Profile != null;
                    break;
                case LogActions.EV_StartEvent2:
                case LogActions.EV_ContinueEvent2:
                    e.Used = DbAlarmCache.Cached_Event2Profile != null;
                    break;
                case LogActions.EV_KEY_Out_Access:
                case LogActions.EV_KEY_In_Access:
                    e.Used = DbAlarmCache.Cached_GarageProfile != null;
                    break;
                case LogActions.DEP_CheckInGreen:
                case LogActions.DEP_CheckInYellow:
                case LogActions.DEP_CheckInRed:
                    e.Used = DbAlarmCache.Cached_DepartureControlProfile != null;
                    break;
                default:
                    e.Used = true;
                    break;
            }
        }

        /// <summary>
        /// Only the hybrid battery group is handled. Any other group throws back into the driver
        /// that raised the event.
        /// </summary>
        private void DbDriverInterface_ModulAlarm(object sender, ModulAlarmEventArgs e)
        {
            if (e.AlarmGroup == ValsaRaAlarm_T.DbAlarmGroup.HybridBat)
            {
                e.Used = DbAlarmCache.AddHybridBatAlarm(e.AlarmLevel);
            }
            else
            {
                throw new ArgumentException("Unsupported AlarmGroup");
            }
        }

        #endregion Event Handler

        /// <summary>
        /// A cooperative stop: sets the flag, unsubscribes and wakes the thread so it leaves its
        /// wait and ends. The thread's finally block then releases its helpers. A pass in progress
        /// stops after the current module.
        /// </summary>
        public override void StoppWorker()
        {
            base.StoppWorker();

            WorkerState = WorkerStateType.Stopping;

            stoppWorker = true;

            try
            {
                MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
            catch { }

            if ((WorkerThread != null) && (WorkerThread.IsAlive == true))
            {
                if (OrdersChangedEvent != null)
                {
                    OrdersChangedEvent.Set();
                }
                else
                {
                    // Falls back to Abort only when there is no event to signal.
                    WorkerThread.Abort();
                }
            }
        }

        /// <summary>
        /// Unlike StoppWorker this does not unsubscribe from the notify client and always aborts a
        /// live thread. The state change is skipped when the worker is already stopping or stopped,
        /// and a failing state setter is reported as a warning.
        /// </summary>
        public override void KillWorker()
        {
            base.KillWorker();

            if ((WorkerState != WorkerStateType.Stopping) && (WorkerState != WorkerStateType.Stopped))
            {
                try
                {
                    WorkerState = WorkerStateType.Stopping;
                }
                catch (Exception e)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.CannotStopDriver,
                        WorkerMessageType.Warning, MekmDerror.ErrorLogSources.None, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                        e.Message, e));
                }
            }

            stoppWorker = true;

            if ((WorkerThread != null) && (WorkerThread.IsAlive == true))
            {
                WorkerThread.Abort();
            }
        }

        /// <summary>
        /// The worker thread's finally block sets Stopped before the thread ends, so this returns
        /// false as soon as cleanup begins.
        /// </summary>
        public override bool IsAlive()
        {
            return ((WorkerThread != null) && (WorkerThread.IsAlive == true) && (WorkerState != MEKM3.WorkerStateType.Stopped));
        }

        /// <summary>
        /// Repeats polling passes until stopped. Each pass outside maintenance fills a list of
        /// module IDs, imports each one and shares one flag list with the drivers. If any import
        /// returned true, four more flags are added and everything is sent in a single SetNotify
        /// call. Exceptions inside a pass are swallowed, so the next pass retries. The finally
        /// block always runs, including after Abort.
        /// </summary>
        protected void WorkerThreadMain()
        {
            bool loopAgain;
            List<MremM.MekmTableChangeFlags> TableChangeFlags = new List<MremM.MekmTableChangeFlags>();

            WorkerState = WorkerStateType.Running;

            try
            {
                do
                {
                    loopAgain = false;

                    if (WorkerMaintenance == false)
                    {
                        try
                        {
                            using (DataSetDa.DaOrders_ModulesDataTable dt = new DataSetDa.DaOrders_ModulesDataTable())
                            {
                                // Selects modules that have orders in any of the three executed
                                // states.
                                DaMain.taOrders_Modules.FillModulIDBy3OrderStates(dt, (int)MEKM3.OrderStates.State_Executed, (int)MEKM3.OrderStates.State_ExecutedAndSentBack, (int)MEKM3.OrderStates.State_ExecutedAndSaved);
                                // Cleared once per pass, so the flags collected from all modules
                                // in the pass go out together.
                                TableChangeFlags.Clear();
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Checked per module, so switching on maintenance in the
                                    // middle of a pass skips the remaining imports while the loop
                                    // still watches the stop flag.
                                    if (WorkerMaintenance == false)
                                    {
                                        if (ImportExecutedOrders(dt[i].ModulID, TableChangeFlags))
                                        {
                                            loopAgain = true;
                                        }
                                    }
                                    if (stoppWorker == true)
                                    {
                                        break;
                                    }
                                }
                                // A successful import also skips the wait below, so the next pass
                                // starts at once. For example, if the second of three modules
                                // returns true, the flags are sent and polling repeats immediately
                                // until a pass imports nothing.
                                if (loopAgain == true)
                                {
                                    TableChangeFlags.Add(MremM.MekmTableChangeFlags.taOrders_Order);
                                    TableChangeFlags.Add(MremM.MekmTableChangeFlags.taOrders_Modules);
                                    TableChangeFlags.Add(MremM.MekmTableChangeFlags.taMekm_DxDataDelivery);
                                    TableChangeFlags.Add(MremM.MekmTableChangeFlags.taDbAlarm_T_Outdated);
                                    MekmNotifyClient.SetNotify(TableChangeFlags);
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    if (stoppWorker == true)
                    {
                        return;
                    }

                    try
                    {
                        if (loopAgain == false)
                        {
                            // Returns early when StoppWorker sets the event, and the do-while
                            // condition then sees the stop flag.
                            OrdersChangedEvent.WaitOne(300000, false); // 5 Minuten
                        }
                    }
                    catch (Exception)
                    {
                    }
                } while (stoppWorker == false);
            }
            finally
            {
                // Set first, so IsAlive reports false during cleanup. Only the helpers on the
                // worker's connections are released here, and each field is nulled so Dispose
                // skips it. The documents, access-point, Dt and service-call helpers are left for
                // Dispose.
                WorkerState = WorkerStateType.Stopped;
                try
                {
                    Drivers.Clear();
                }
                catch { }

                if (DbAlarm != null)
                {
                    try
                    {
                        DbAlarm.Dispose();
                    }
                    catch { }
                }
                DbAlarm = null;

                if (Da != null)
                {
                    try
                    {
                        Da.Dispose();
                    }
                    catch { }
                }
                Da = null;

                if (Dx != null)
                {
                    try
                    {
                        Dx.Dispose();
                    }
                    catch { }
                }
                Dx = null;

                if (Du != null)
                {
                    try
                    {
                        Du.Dispose();
                    }
                    catch { }
                }
                Du = null;

                if (Connection != null)
                {
                    try
                    {
                        Connection.Dispose();
                    }
                    catch { }
                }
                Connection = null;

                if (DaMain != null)
                {
                    try
                    {
                        DaMain.Dispose();
                    }
                    catch { }
                }
                DaMain = null;

                if (ConnectionMain != null)
                {
                    try
                    {
                        ConnectionMain.Dispose();
                    }
                    catch { }
                }
                ConnectionMain = null;
            }
        }

        /// <summary>
        /// Returns true only when the driver reports an import. If the mirror lock for the module
        /// is not obtained, the module is left alone and false is returned, so a later pass tries
        /// it again. The finally block releases the lock on every path that took it.
        /// </summary>
        protected bool ImportExecutedOrders(Guid ModulID, List<MremM.MekmTableChangeFlags> TableChangeFlags)
        {
            if (Dx.Mirror.LockMirror(ModulID))
            {
                try
                {
                    // Used when the type query returns null or DBNull. Whether it leads to an
                    // import depends on whether this value is one of the registered keys.
                    ModulTypes ModulType = (ModulTypes)0;
                    object oModulType = Da.taOrders_Modules.GetModulTypeByModulID(ModulID);
                    // Scalar queries return DBNull.Value for SQL NULL, which would fail the enum
                    // cast.
                    if ((oModulType != null) && (oModulType.GetType() != typeof(System.DBNull)))
                    {
                        ModulType = (ModulTypes)oModulType;
                    }
                    if (Drivers.ContainsKey(ModulType))
                    {
                        // Must come before the driver call, because the event handlers raised
                        // during the import read this cache.
                        DbAlarmCache = DbAlarm.GetDbAlarmCache(ModulID);

                        bool retVal = Drivers[ModulType].ImportExecutedOrders(this, ModulID, ModulType, TableChangeFlags);

                        DbAlarm.SetNotify();

                        return retVal;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    // When the import throws, the exception is swallowed and the module's order
                    // states and finish times are updated in one call, and the method then returns
                    // false below. An exception thrown by this update leaves the method after the
                    // unlock and ends the current pass in WorkerThreadMain.
                    Da.taDaOrders.UpdateAllOrderStatesAndOrderFinishTimeOfOneModul(536870912, ModulID, 3328); //  3328 = ExportedOrUpdated (256) + ExportedByAutoCom (1024) + ExportedByZerCom (2048)
                }
                finally
                {
                    Dx.Mirror.UnlockMirror(ModulID);
                }
            }
            return false;
        }
    }
}
