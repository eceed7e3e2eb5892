/*
 * Pushes per-module hardware states from the database to NetManager's module status icons and runs
 * an indoor locator service. StartWorker tests the connection, builds the typed table and adapter,
 * starts ThreadMain and subscribes to the notify client. It then starts the service on a port
 * taken from HardwareConfig. ThreadMain calls UpdateDxState under InternalSelroniaWorkerLock,
 * which loads rows, turns each into flags through GetHwState, and sends only states that differ
 * from LastStates. StoppWorker and KillWorker set flags, release the adapter and LastStates under
 * the same lock and wake the thread; KillWorker also joins or aborts it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;

using ValsaRa;
using MEKM3;
using AlroLor;
using NorlaRix;
using EvroLin.Common;
using SELRONIA.Easykey.IndoorLocator.Api;
using SELRONIA.Easykey.NetManager;
using SELRONIA.Easykey.Hybrid;
using MEKM3;
using MEKM3.Remote.Client;
using MekmTranslator;
using EvroLin.EvroLin;
using System.Runtime.CompilerServices;
using ErrorLogSources = ValsaRa.MekmDerror.ErrorLogSources;

namespace SolreVik
{
    public partial class MekmOrderWorkerIndoorLocator : MekmOrderWorkerInterface
    {
        #region Worker

        #region internal variables

        /// <summary>
        /// Ends ThreadMain's loop. StartWorker resets it, and StoppWorker and KillWorker set it
        /// together with ThreadTriggerEvent, so the thread's wait ends at once instead of after up
        /// to 15 minutes.
        /// </summary>
        private volatile bool ExitThreadFlag = false;
        /// <summary>
        /// Set at the start of stop or kill, before the adapter is disposed, so ThreadMain starts
        /// no further update.
        /// </summary>
        private volatile bool StoppingDriverFlag = false;
        /// <summary>
        /// Set at once by SuspendWorker and cleared 15 seconds after ResumeWorker by
        /// ResumeTimerCallback. While it is set, ThreadMain keeps looping but skips updates.
        /// </summary>
        private bool SuspendFlag = false;
        private System.Threading.Timer ResumeTimer = null;

        /// <summary>
        /// Auto-reset wake-up for ThreadMain's wait. Each Set releases the wait once, and without a
        /// Set the wait times out after 900000 ms.
        /// </summary>
        private AutoResetEvent ThreadTriggerEvent = new AutoResetEvent(false);

        private Thread SelroniaThread;

        /// <summary>
        /// Held by ThreadMain around each UpdateDxState, and by StoppWorker and KillWorker while
        /// they dispose the adapter and clear LastStates, so neither can disappear in the middle of
        /// an update.
        /// </summary>
        private TLock InternalSelroniaWorkerLock = new TLock();

        private DataSetDriverHelper.DxModulesStateDataTable dtDxModulesState;
        /// <summary>
        /// Row-version watermarks. When either is null, the next UpdateDxState does a full load;
        /// StartWorker resets both to null.
        /// </summary>
        private byte[] LastDxTimestamp;
        private byte[] LastModulTimestamp;

        /// <summary>
        /// Last state sent for each module ID; a module is sent again only when its computed state
        /// differs. Null after a stop or kill until the next start.
        /// </summary>
        private Dictionary<Guid, ModulHwStateFlags> LastStates;

        private DataSetDriverHelperTableAdapters.DxModulesStateTableAdapter taDxModulesState;

        private IIndoorLocatorService _indoorLocatorService;

        /// <summary>
        /// Read and cleared on the worker thread by UpdateDxState. When either is true and both
        /// watermarks exist, the next update fetches only rows newer than the watermarks.
        /// </summary>
        private volatile bool ModulStatesChanged = false;
        private volatile bool ModulNamesChanged = false;

        #endregion


        #region init

        public MekmOrderWorkerIndoorLocator(Guid WorkerID,
            string ConnectionString,
            MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient,
            String HardwareConfig) :
            base(WorkerID,
                ConnectionDrivers.IndoorLocator,
                MekmLanguages.TranslateEnum(ConnectionDrivers.IndoorLocator),
                ConnectionString,
                MekmNotifyClient,
                new PollingConfigType(false, 0, 0, 0, 0, 0, 0, 0, 0, 0, false, 0, 0, 0),
                ConnectionDrivers._None,
                "",
                HardwareConfig, "", false, DriverWorkerUserInterfaceVisibillityType.Hidden)

        {
        }

        /// <summary>
        /// Disposes all objects
        /// </summary>
        public override void Dispose()
        {
            // KillWorker runs only when the worker is not already Stopped; base.Dispose runs in
            // every case.
            if (WorkerState != WorkerStateType.Stopped)
            {
                KillWorker();
            }
            base.Dispose();
        }

        #endregion
        #region main methods

        /// <summary>
        /// Starts the worker
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization)]
        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            // Reset first so flags left true by an earlier stop or kill do not end or pause the
            // new thread.
            ExitThreadFlag = false;
            StoppingDriverFlag = false;
            base.StartWorker(Restarting, Autostarting);

            // Alive here requires a running SelroniaThread, so a worker whose thread has ended can
            // be started again.
            if (IsAlive())
                return MekmDriversCommonTranslation.DriverAlreadyRunning;

            WorkerState = WorkerStateType.Starting;

            try
            {
                try
                {
                    #region db connection check

                    // The connection is opened and closed only as a test. The adapter below is
                    // handed this same connection object.
                    Connection.Open();
                    Connection.Close();

                    #endregion

                    #region init

                    dtDxModulesState = new DataSetDriverHelper.DxModulesStateDataTable();
                    taDxModulesState = new DataSetDriverHelperTableAdapters.DxModulesStateTableAdapter();
                    // With ClearBeforeFill off, FillByTimestamps keeps the rows already in
                    // dtDxModulesState; the full load clears the table itself.
                    taDxModulesState.ClearBeforeFill = false;
                    taDxModulesState.Connection = Connection;

                    // Null watermarks and an empty LastStates make the thread's first pass a full
                    // load that sends the state of every eligible module.
                    LastDxTimestamp = null;
                    LastModulTimestamp = null;
                    LastStates = new Dictionary<Guid, ModulHwStateFlags>();

                    #endregion

                    #region start Thread
                    // The thread starts before the notify handler is attached. ThreadMain itself
                    // sets the state to Running.
                    SelroniaThread = new Thread(ThreadMain);
                    SelroniaThread.Start();

                    MekmNotifyClient.Notify += MekmNotifyClient_Notify;
                    #endregion
                }
                catch (Exception ex)
                {
                    if (!Restarting)
                    {
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.InterlockDriverError, WorkerMessageType.Error,
                            ErrorLogSources.SelroniaDriver, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message, ex));
                    }
                    KillWorker();

                    return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;

                }

                #region intialize and start IndoorLocatorService

                try
                {
                    int portNumber;
                    try
                    {
                        // For example, "x:4000" gives 4000. A null config, one without a colon, or
                        // a non-numeric part after the colon throws here and falls back to 30000.
                        portNumber = int.Parse(HardwareConfig.Split(':')[1]);
                    }
                    catch
                    {
                        portNumber = 30000;
                    }

                    // If resolving or starting throws, Stop is attempted with its own exceptions
                    // swallowed. The original exception is then rethrown to the outer catch, which
                    // reports it unless restarting and kills the worker.
                    _indoorLocatorService = IocUtil.Resolve<IIndoorLocatorService>();
                    _indoorLocatorService.Start(portNumber);
                }
                catch
                {
                    try
                    {
                        _indoorLocatorService.Stop();
                        _indoorLocatorService = null;
                    }
                    catch
                    {
                        // nothing
                    }
                    throw;
                }
                #endregion
            }
            catch (Exception ex)
            {
                if (!Restarting)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.InterlockDriverError, WorkerMessageType.Error,
                        ErrorLogSources.SelroniaDriver, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message, ex));
                }
                KillWorker();

                return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
            }

            return "";
        }


        /// <summary>
        /// EvroLin has a Exception wich nobody can be handle   
        /// </summary>
        private void Api_ApiException(object sender, EvroLinServices.ExceptionEventArgs e)
        {
            OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ApiException, WorkerMessageType.Error,
                ErrorLogSources.API, "EvroLin", Guid.Empty, SourceCompanyTypes.SELRONIA, e.ex.Message, e.ex));
        }

        /// <summary>
        /// Suspends the Worker
        /// </summary>
        public override void SuspendWorker()
        {
            // Takes effect on ThreadMain's next pass; an update already running is not
            // interrupted.
            SuspendFlag = true;

            base.SuspendWorker();
        }


        /// <summary>
        /// Resumes the Worker
        /// </summary>
        public override void ResumeWorker()
        {
            // One-shot timer: the due time is 15000 ms and the period is -1, so it fires once.
            // Until then SuspendFlag stays true and updates remain paused.
            ResumeTimer = new System.Threading.Timer(ResumeTimerCallback, null, 15000, -1);

            base.ResumeWorker();
        }

        /// <summary>
        /// Called by ResumeTimer
        /// </summary>
        private void ResumeTimerCallback(object state)
        {
            // Cancels and disposes any pending timer, then clears SuspendFlag. StoppWorker and
            // KillWorker call it directly to drop a pending resume, which also clears the flag at
            // once.
            if (ResumeTimer != null)
            {
                ResumeTimer.Change(-1, -1);
                ResumeTimer.Dispose();
                ResumeTimer = null;
            }

            SuspendFlag = false;
        }


        /// <summary>
        /// Stopps the Worker
        /// </summary>
        public override void StoppWorker()
        {
            base.StoppWorker();

            ResumeTimerCallback(null);

            if (WorkerState != WorkerStateType.Stopped && WorkerState != WorkerStateType.Killed)
            {
                WorkerState = WorkerStateType.Killed;
                Thread.Sleep(1);
            }

            // Set before the lock is taken, so once ThreadMain's current update finishes it does
            // not start another.
            StoppingDriverFlag = true;

            #region stop notifies

            try
            {
                MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
            catch
            {
                //nothing
            }

            #endregion

            // Waits for any update in progress to release the lock before the adapter and
            // LastStates are torn down.
            using (InternalSelroniaWorkerLock.Lock("InternalWorkerSelronia_StoppWorker"))
            {
                if (taDxModulesState != null)
                {
                    taDxModulesState.Dispose();
                    taDxModulesState = null;
                }

                if (LastStates != null)
                {
                    LastStates.Clear();
                    LastStates = null;
                }
            }

            #region stop IndoorLocatorService
            // If Stop throws, including when no service is held, the finally still sets
            // ExitThreadFlag and wakes the thread before the exception reaches the caller.
            // StoppWorker neither joins the thread nor sets Stopped; ThreadMain's finally does
            // that when its loop ends.
            try
            {
                _indoorLocatorService.Stop();
                _indoorLocatorService = null;
            }
            finally
            {
                ExitThreadFlag = true;
                ThreadTriggerEvent.Set();
            }
            #endregion
        }

        /// <summary>
        /// Kills the Worker
        /// </summary>
        public override void KillWorker()
        {
            // Same teardown as StoppWorker, except that the indoor locator service is not stopped
            // here. In addition, the thread is given 100 ms to exit before it is aborted, and the
            // state is set to Stopped.
            base.KillWorker();

            ResumeTimerCallback(null);

            if (WorkerState != WorkerStateType.Stopped && WorkerState != WorkerStateType.Killed)
            {
                try
                {
                    WorkerState = WorkerStateType.Killed;
                }
                catch (Exception ex)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.StatemachineException, WorkerMessageType.Error,
                        ErrorLogSources.MekmDriverCore, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
            }

            StoppingDriverFlag = true;

            #region stop notifies

            try
            {
                MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
            catch
            {
                //nothing
            }
            #endregion

            using (InternalSelroniaWorkerLock.Lock("InternalWorkerSelronia_KillWorker"))
            {
                if (taDxModulesState != null)
                {
                    taDxModulesState.Dispose();
                    taDxModulesState = null;
                }

                if (LastStates != null)
                {
                    LastStates.Clear();
                    LastStates = null;
                }
            }

            // Skipped when the state is already Stopped, for example after ThreadMain's finally
            // has run.
            if (WorkerState != WorkerStateType.Stopped)
            {
                ExitThreadFlag = true;
                ThreadTriggerEvent.Set();
                Thread.Sleep(1); //threadswitch
                // Join returns false if the thread is still running after 100 ms; only then is it
                // aborted.
                if (SelroniaThread != null && !SelroniaThread.Join(100))
                {
                    SelroniaThread.Abort();
                }
                SelroniaThread = null;
                Thread.Sleep(100);

                #region set state
                try
                {
                    WorkerState = WorkerStateType.Stopped;
                }
                catch (Exception ex)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.StatemachineException, WorkerMessageType.Error,
                        ErrorLogSources.MekmDriverCore, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
                #endregion
            }

        }

        /// <summary>
        /// Identifys whether a worker is alive
        /// </summary>
        public override bool IsAlive()
        {
            // Requires a live SelroniaThread as well as a state other than Stopped.
            return SelroniaThread != null && SelroniaThread.IsAlive && WorkerState != WorkerStateType.Stopped;
        }

        #endregion


        #region update

        /// <summary>
        /// Runs on the worker thread under InternalSelroniaWorkerLock. It does a full load when there is
        /// no watermark, a timestamp delta when a change was flagged, and otherwise sends nothing.
        /// </summary>
        private void UpdateDxState()
        {
            HwStateModul[] hwStateModul = null;

            // Full load: the watermarks are read before the fill, and the table is cleared first
            // because ClearBeforeFill is off.
            if (LastDxTimestamp == null || LastModulTimestamp == null)
            {
                #region old timestamp is null
                LastDxTimestamp = (byte[])taDxModulesState.GetMaxDxTimestamp();
                LastModulTimestamp = (byte[])taDxModulesState.GetMaxModulTimestamp();

                dtDxModulesState.Clear();
                taDxModulesState.Fill(dtDxModulesState);

                // Has one slot per row; modules without a device of their own (NoEasyKey,
                // EasyKeyOffline) and rows with no HybridID are left null and skipped when sending.
                hwStateModul = new HwStateModul[dtDxModulesState.Count];
                int i = 0;
                foreach (var row in dtDxModulesState)
                {
                    if (row.ModulType != (Byte)ModulTypes.NoEasyKey && row.ModulType != (Byte)ModulTypes.EasyKeyOffline && !row.IsHybridIDNull())
                    {
                        #region check modul states
                        hwStateModul[i] = new HwStateModul(
                            row.ModulID,
                            row.HybridID,
                            row.ActualDbID,
                            GetHwState(row));
                        #endregion
                    }
                    else
                    {
                        #region not in list
                        hwStateModul[i] = null;
                        #endregion
                    }
                    i++;
                }
                #endregion
            }
            else if (ModulNamesChanged || ModulStatesChanged)
            {
                #region changed in gui?
                // Both flags are cleared before querying, so a flag set while the query runs
                // causes another delta on the next pass.
                ModulNamesChanged = false;
                ModulStatesChanged = false;

                // The new maxima are read before FillByTimestamps, which receives the old
                // watermarks. The new values are stored only after the fill has returned.
                byte[] newDxTimestamp = (byte[])taDxModulesState.GetMaxDxTimestamp();
                byte[] newModulTimestamp = (byte[])taDxModulesState.GetMaxModulTimestamp();

                taDxModulesState.FillByTimestamps(dtDxModulesState, LastDxTimestamp, LastModulTimestamp);

                LastDxTimestamp = newDxTimestamp;
                LastModulTimestamp = newModulTimestamp;

                // Because the table is not cleared, this array covers every row now held in
                // dtDxModulesState, not only the changed ones. LastStates then filters out modules
                // whose state did not change.
                hwStateModul = new HwStateModul[dtDxModulesState.Count];
                int i = 0;
                foreach (var row in dtDxModulesState)
                {
                    if (row.ModulType != (Byte)ModulTypes.NoEasyKey && row.ModulType != (Byte)ModulTypes.EasyKeyOffline && !row.IsHybridIDNull())
                    {
                        #region check modul states
                        hwStateModul[i] = new HwStateModul(
                            row.ModulID,
                            row.HybridID,
                            row.ActualDbID,
                            GetHwState(row));
                        #endregion
                    }
                    else
                    {
                        #region not in list
                        hwStateModul[i] = null;
                        #endregion
                    }
                    i++;
                }
                #endregion
            }

            // Stays null when the watermarks exist and no flag is set, so such a pass sends
            // nothing.
            if (hwStateModul != null)
            {
                foreach (HwStateModul row in hwStateModul)
                {
                    if (row != null)
                    {
                        ModulHwStateFlags lastHwState;
                        // Sends when the module has no recorded state or a different one, then
                        // records the new state. For example, a module last sent as disconnected
                        // and computed as disconnected again is skipped.
                        if (!LastStates.TryGetValue(row.ModulID, out lastHwState) || lastHwState != row.HwState)
                        {
                            if (row.HwState == ModulHwStateFlags.unknown)
                            {
                                // An unknown state is sent as the single name "Unknown". Any other
                                // state is sent as the enum's ToString text split on '|', ',' and
                                // spaces, one entry per name, with empty pieces dropped.
                                NetManager.UpdateModuleStatusIcons((uint)row.HybridID, row.DbID, new string[] { "Unknown" });
                            }
                            else
                            {
                                NetManager.UpdateModuleStatusIcons((uint)row.HybridID, row.DbID, row.HwState.ToString().Split(new char[] { '|', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries));
                            }
                            LastStates[row.ModulID] = row.HwState;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Holds one row's IDs and its computed state. All fields are readonly and set only by the
        /// constructor.
        /// </summary>
        private class HwStateModul
        {
            public readonly Guid ModulID;
            public readonly int HybridID;
            public readonly int DbID;

            public readonly ModulHwStateFlags HwState;
            public HwStateModul(Guid ModulID, int HybridID, int DbID, ModulHwStateFlags HwState)
            {
                this.ModulID = ModulID;
                this.HybridID = HybridID;
                this.DbID = DbID;
                this.HwState = HwState;
            }
        }
        /// <summary>
        /// ORs flags from the row's hardware columns and skips each column that is null. Example:
        /// LastDriverValid false, HW_State 4 and HW_StateD2 32 give disconnected, battery_valid and
        /// Easykey_unknown. With bit 64 of HW_State set, HW_StateD2 is not examined.
        /// </summary>
        private ModulHwStateFlags GetHwState(DataSetDriverHelper.DxModulesStateRow row)
        {
            ModulHwStateFlags state = ModulHwStateFlags.unknown;

            // A null row yields unknown and nothing else.
            if (row == null)
            {
                state = ModulHwStateFlags.unknown;
            }
            else
            {
                #region check online
                if (row.LastDriverValid)
                {
                    state |= ModulHwStateFlags.unknown;
                }
                else
                {
                    state |= ModulHwStateFlags.disconnected;
                }
                #endregion

                if (row.IsHW_StateNull())
                {
                    state |= ModulHwStateFlags.unknown;
                }
                else
                {
                    #region check CS present
                    // Each HW_State test is independent: bit 4 chooses battery_valid or
                    // battery_invalid, and bit 32 adds PCB_Error. HW_StateD2 is read only when bit
                    // 64 is clear, and there bit 64 takes precedence over bit 32.
                    if ((row.HW_State & 4) > 0)
                    {
                        state |= ModulHwStateFlags.battery_valid;
                    }
                    else
                    {
                        state |= ModulHwStateFlags.battery_invalid;
                    }
                    #endregion

                    #region check CS3
                    if ((row.HW_State & 32) == 0)
                    {
                        state |= ModulHwStateFlags.unknown;
                    }
                    else
                    {
                        state |= ModulHwStateFlags.PCB_Error;
                    }
                    #endregion

                    #region check CS state

                    if ((row.HW_State & 64) == 0) //if (CSIII)
                    {
                        if (row.IsHW_StateD2Null())
                        {
                            state |= ModulHwStateFlags.unknown;
                        }
                        else if (((row.HW_StateD2) & 64) > 0)
                        {
                            state |= ModulHwStateFlags.Easykey_RTCerror;
                        }
                        else if (((row.HW_StateD2) & 32) > 0)
                        {
                            state |= ModulHwStateFlags.Easykey_unknown;
                        }
                        else
                        {
                            state |= ModulHwStateFlags.unknown;
                        }
                    }

                    #endregion
                }

                #region check load sensor
                // Bit 1 of HW_StateD7 enables this block, bit 2 selects the error flag, and bit 4
                // chooses load or noload. A capacity below the configured threshold picks the _bat
                // variant, and a null capacity counts as not low. Example: D7 of 5 with a low
                // capacity gives load_sensor_load_bat; D7 of 3 gives load_sensor_error.
                if (!row.IsHW_StateD7Null() && (row.HW_StateD7 & 1) > 0)
                {
                    if ((row.HW_StateD7 & 2) > 0)
                    {
                        state |= ModulHwStateFlags.load_sensor_error;
                    }
                    else
                    {
                        bool batteryLow;
                        if (!row.IsLoadSensorBatteryCapacityNull() && row.LoadSensorBatteryCapacity < MekmDatabaseSettings.DatabaseSettins.Settings.LoadSensorBatteryCapacityThreshold)
                        {
                            batteryLow = true;
                        }
                        else
                        {
                            batteryLow = false;
                        }

                        if ((row.HW_StateD7 & 4) > 0) // contact
                        {
                            if (batteryLow)
                            {
                                state |= ModulHwStateFlags.load_sensor_load_bat;
                            }
                            else
                            {
                                state |= ModulHwStateFlags.load_sensor_load;
                            }
                        }
                        else
                        {
                            if (batteryLow)
                            {
                                state |= ModulHwStateFlags.load_sensor_noload_bat;
                            }
                            else
                            {
                                state |= ModulHwStateFlags.load_sensor_noload;
                            }
                        }
                    }
                }
                #endregion

                #region no service required if cabinet is in repair mode
                if ((!row.IsHW_RepairModeNull() && row.HW_RepairMode))
                {
                    state |= ModulHwStateFlags.repair_mode;
                }
                #endregion

                #region check battery
                if (!row.IsHW_BatteryStateNull())
                {
                    // Low two bits equal to 1 select the first branch; otherwise bit 2 selects the
                    // second. Examples: 9 gives els_failure through the first branch, 10 gives it
                    // through the second, 6 gives battery_valid, and 5 adds nothing.
                    if ((row.HW_BatteryState & 3) == 1) // is UPS
                    {
                        if ((row.HW_BatteryState & 8) > 0)
                        {
                            state |= ModulHwStateFlags.els_failure;
                        }
                    }
                    else if ((row.HW_BatteryState & 2) > 0) // if (V2 Battery)
                    {
                        if ((row.HW_BatteryState & 8) > 0)
                        {
                            state |= ModulHwStateFlags.els_failure;
                        }
                        else if ((row.HW_BatteryState & 4) == 0)
                        {
                            state |= ModulHwStateFlags.battery_valid;
                        }
                        else
                        {
                            state |= ModulHwStateFlags.battery_valid;
                        }
                    }
                }
                #endregion

                #region battery alarm
                if (!row.IsHW_BtrAlarmStateNull())
                {
                    // Only the highest set bit among 4, 2 and 1 counts. For example, 3 gives
                    // login_hours_alarm_due and 5 gives login_hours_alarm_overdue.
                    if ((row.HW_BtrAlarmState & 4) > 0)
                    {
                        state |= ModulHwStateFlags.login_hours_alarm_overdue;
                    }
                    else if ((row.HW_BtrAlarmState & 2) > 0)
                    {
                        state |= ModulHwStateFlags.login_hours_alarm_due;
                    }
                    else if ((row.HW_BtrAlarmState & 1) > 0)
                    {
                        state |= ModulHwStateFlags.login_hours_alarm_warning;
                    }
                }
                #endregion

                #region eff alarm
                // Same 4-2-1 precedence as the battery alarm, applied to the used-hours flags.
                if (!row.IsHW_EffAlarmStateNull())
                {
                    if ((row.HW_EffAlarmState & 4) > 0)
                    {
                        state |= ModulHwStateFlags.used_hours_alarm_overdue;
                    }
                    else if ((row.HW_EffAlarmState & 2) > 0)
                    {
                        state |= ModulHwStateFlags.used_hours_alarm_due;
                    }
                    else if ((row.HW_EffAlarmState & 1) > 0)
                    {
                        state |= ModulHwStateFlags.used_hours_alarm_warning;
                    }
                }
                #endregion

                #region uvv alarm
                // Same 4-2-1 precedence again, applied to the time alarm flags.
                if (!row.IsHW_UvvStateNull())
                {
                    if ((row.HW_UvvState & 4) > 0)
                    {
                        state |= ModulHwStateFlags.time_alarm_overdue;
                    }
                    else if ((row.HW_UvvState & 2) > 0)
                    {
                        state |= ModulHwStateFlags.time_alarm_due;
                    }
                    else if ((row.HW_UvvState & 1) > 0)
                    {
                        state |= ModulHwStateFlags.time_alarm_warning;
                    }
                }
                #endregion

                #region check for CS-III Teach
                // Teach running is shown only for module types whose possible properties include
                // HasCSIII.
                if (MEKM3.GlobalModulTypes.GetPossibleProperties(row.ModulType).HasCSIII && (!row.IsCS_TeachRunningNull() && row.CS_TeachRunning))
                {
                    state |= ModulHwStateFlags.crash_teach_running;
                }
                #endregion

                #region docked
                if (!row.IsDockedNull() && row.Docked > 0) //0=keine Außendocking-Box, 1=Außendocking-Box mit Schrank verbunden (oder im gleichen Netz).                  
                {
                    state |= ModulHwStateFlags.Docking;
                }
                #endregion
            }

            return state;
        }

        #endregion

        #region thread methods

        /// <summary>
        /// This thread supervises the hardware
        /// </summary>
        private void ThreadMain()
        {
            // Sets Running on entry, then loops. Each pass updates under the lock unless suspended
            // or stopping, then waits on ThreadTriggerEvent until it is set or 900000 ms (15
            // minutes) have passed.
            WorkerState = WorkerStateType.Running;

            try
            {
                do
                {
                    // ExitThreadFlag is checked both before the update and after the wait, so a
                    // stop that arrives during the wait skips the update and ends the loop.
                    if (!ExitThreadFlag)
                    {
                        if (!SuspendFlag && !StoppingDriverFlag)
                        {
                            using (InternalSelroniaWorkerLock.Lock("InternalWorkerSelronia_ThreadMain"))
                            {
                                UpdateDxState();
                            }
                        }
                    }
                    ThreadTriggerEvent.WaitOne(900000, false);
                }
                while (!ExitThreadFlag);
            }
            catch (Exception ex)
            {
                // Any exception from an update ends the loop for good. It is reported, and the
                // finally marks the worker Stopped.
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.OrderException, WorkerMessageType.Error,
                      ValsaRa.MekmDerror.ErrorLogSources.SelroniaDriver, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));

            }
            finally
            {
                WorkerState = WorkerStateType.Stopped;
            }
        }

        #endregion
        #endregion

    }
}
