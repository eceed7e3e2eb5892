/*
 * Runs the scheduled tasks stored in the DsTasks table of one database on two background threads.
 * The scheduler thread waits until the next trigger, but at most a minute. It checks whether any
 * task is due and, if the task thread is idle, wakes it through ShedulerTaskChangedEvent. The task
 * thread claims each due task with a conditional update, runs its action (module orders, log
 * exports, backup, delete or anonymize) and writes the result and next trigger, then wakes the
 * scheduler thread through NextTriggerChangedEvent. ActionRunning stops a second wake-up while the
 * task thread works, and ExitThreadFlag with the three events ends both threads. StoppWorker only
 * signals the threads, while KillWorker also joins or aborts them and disposes the connections.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using ValsaRa;
using FenneRix;
using MekmSession;
using MEKM3;
using MEKM3.Remote.Client;
using MekmTranslator;
using NorlaRix;
using MEKMReport2;

namespace SolreVik
{
    public partial class MekmInternalWorkerSheduler : MekmWorker, IDisposable
    {
        /// <summary>
        /// Manual reset: once StoppWorker or KillWorker sets it, it stays set, so the scheduler
        /// loop's 100 ms check ends the loop. StartWorker resets it before new threads start.
        /// </summary>
        private readonly ManualResetEvent ShedulerThreadFinishedEvent = new ManualResetEvent(false);
        /// <summary>
        /// Auto reset: wakes the scheduler thread before NextTriggerIn has run out. The task thread
        /// sets it after each pass, and the stop paths set it so the wait ends at once.
        /// </summary>
        private readonly AutoResetEvent NextTriggerChangedEvent = new AutoResetEvent(false);
        /// <summary>
        /// Auto reset: wakes the task thread. DoActions sets it when tasks are due, and the stop
        /// paths set it so the task thread reaches its ExitThreadFlag check.
        /// </summary>
        private readonly AutoResetEvent ShedulerTaskChangedEvent = new AutoResetEvent(false);
        /// <summary>
        /// Read in both thread loops and written from the stop paths on another thread; volatile so
        /// the new value is seen without a lock.
        /// </summary>
        private volatile bool ExitThreadFlag = false;
        /// <summary>
        /// True while the task thread works through due tasks. DoActions reads it so it does not
        /// signal twice, and KillWorker waits up to 3 s for it to drop.
        /// </summary>
        private volatile bool ActionRunning = false;
        private bool KillingFlag = false;
        /// <summary>
        /// While true, the scheduler thread only waits 20 s per round and the task thread skips its
        /// passes. ResumeWorker clears it only 15 s later, through ResumeTimer.
        /// </summary>
        private bool SuspendFlag = false;
        /// <summary>
        /// One-shot timer made by ResumeWorker; ResumeTimerCallback stops and disposes it and
        /// clears SuspendFlag.
        /// </summary>
        private Timer ResumeTimer = null;
        private Thread ShedulerThread = null;
        private Thread ShedulerTasksThread = null;

        private readonly int Index;
        private readonly string DatabaseName;
        private readonly string ConnectionString;
        private readonly MekmTcpNotifyClient MekmNotifyClient;
        private readonly string ComputerName;
        private readonly string UserName;
        private readonly bool IsService;

        /// <summary>
        /// Each thread reads over its own connection: ConnectionSheduler backs DsSheduler for
        /// DoActions on the scheduler thread, and ConnectionShedulerTask backs DsShedulerTask and
        /// every task command on the task thread.
        /// </summary>
        private SqlConnection ConnectionSheduler = null;
        private SqlConnection ConnectionShedulerTask = null;
        private SqlConnection ConnectionDt = null;
        private MekmDs DsSheduler = null;
        private MekmDs DsShedulerTask = null;
        private MekmDt DtShedulerTask = null;
        private MekmAutoOrderCreator AutoOrderCreator = null;
        /// <summary>
        /// Milliseconds the scheduler thread waits before its next DoActions. It stays between 0
        /// and 60000 once set by DoActions or the suspend branch, and StartWorker resets it to 0.
        /// </summary>
        private int NextTriggerIn = 0;
        /// <summary>
        /// When set, backup tasks whose trigger lies before WorkerStartTime are not run late on the
        /// task thread's first pass (see RunTask).
        /// </summary>
        private bool IgnorFirstOldBackupTask = false;
        private MekmDsysService DSysService = null;
        private MekmDsysService DSysServiceTask = null;


        /// <summary>
        /// Only stores its arguments; connections, data objects and threads are made in
        /// StartWorker. The base gets the translated driver name once with the index appended and
        /// once without.
        /// </summary>
        public MekmInternalWorkerSheduler(Guid WorkerID, int index, string DatabaseName, string ConnectionString, MekmTcpNotifyClient MekmNotifyClient, bool IgnorFirstOldBackupTask, string ComputerName, string UserName, bool IsService )
            : base(WorkerID, ConnectionDrivers.Sheduler, MekmLanguages.TranslateEnum(ConnectionDrivers.Sheduler) + index.ToString(), MekmLanguages.TranslateEnum(ConnectionDrivers.Sheduler), "", "", false)
        {
            this.IgnorFirstOldBackupTask = IgnorFirstOldBackupTask;
            Index = index;
            this.DatabaseName = DatabaseName;
            this.ConnectionString = ConnectionString;
            this.MekmNotifyClient = MekmNotifyClient;
            this.ComputerName = ComputerName;
            this.UserName = UserName;
            this.IsService = IsService;
        }

        /// <summary>
        /// Disposing means the full KillWorker shutdown, threads and connections included.
        /// </summary>
        public override void Dispose()
        {
            KillWorker();
        }
        
        /// <summary>
        /// Returns an empty string on success, otherwise a text for the caller to show. A worker
        /// whose two threads still run is left as it is and reports DriverAlreadyRunning.
        /// </summary>
        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);
            
            if (IsAlive() == true)
            {
                return MekmDriversCommonTranslation.DriverAlreadyRunning;
            }
            // Both must be reset before the threads start. Otherwise a worker restarted after a
            // stop would leave both loops at once.
            ExitThreadFlag = false;
            ShedulerThreadFinishedEvent.Reset();

            WorkerState = WorkerStateType.Starting;

            try
            {
                // Opening and closing here only tests that the database can be reached. A failure
                // goes to the catch before any thread or data object exists.
                ConnectionSheduler = SqlEx.NewSqlConnection(ConnectionString);

                ConnectionSheduler.Open();
                ConnectionSheduler.Close();

                DsSheduler = new MekmDs(ConnectionSheduler);

                ConnectionShedulerTask = SqlEx.NewSqlConnection(ConnectionString);
                DsShedulerTask = new MekmDs(ConnectionShedulerTask);

                ConnectionDt = SqlEx.NewSqlConnection(ConnectionString);
                DtShedulerTask = new MekmDt(ConnectionDt);
                // DoActions on the scheduler thread asks DSysService whether the service runs.
                DSysService = new MekmDsysService(ConnectionString);
                DSysServiceTask = new MekmDsysService(ConnectionString);
                AutoOrderCreator = new MekmAutoOrderCreator(ConnectionString, MekmNotifyClient, MekmDerror.ShedulerID);

                // The first wait of the scheduler thread is 0 ms, so it looks for due tasks right
                // after starting.
                NextTriggerIn = 0;
     
                // The task thread starts first, and ShedulerThreadMain joins it in its finally. A
                // signal sent before the task thread waits is kept by the auto reset event until
                // it is taken.
                ShedulerTasksThread = new Thread(ShedulerTasksThreadMain);
                ShedulerTasksThread.Start();
                ShedulerThread = new Thread(ShedulerThreadMain);
                ShedulerThread.Start();

                // The handler is removed again in StoppWorker and KillWorker.
                MekmNotifyClient.Notify += MekmNotifyClient_Notify;
            }
            catch (Exception e)
            {
                // On a restart the error is not reported as a message, but its text is still
                // returned. KillWorker then disposes whatever was made before the failure.
                if (!Restarting)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DriverError100_CannotConnectToDatabse,
                                                                            WorkerMessageType.Error,
                                                                            MekmDerror.ErrorLogSources.ShedulerDriver,
                                                                            FullName,
                                                                            Guid.Empty,
                                                                            AlroLor.SourceCompanyTypes.SELRONIA,
                                                                            MekmDriversCommonTranslation.CannotStartDriver + " - " + e.Message,
                                                                            e));
                }
                KillWorker();
                return MekmDriversCommonTranslation.CannotStartDriver + " - " + e.Message;
            }

            return "";
        }

        /// <summary>
        /// Only sets the flag; the threads keep running and read it on their next wake.
        /// </summary>
        public override void SuspendWorker()
        {
            SuspendFlag = true;
            base.SuspendWorker();
        }

        public override void ResumeWorker()
        {
            // Resuming takes effect 15 s later; period -1 makes the timer fire once. SuspendFlag
            // stays set until then.
            ResumeTimer = new Timer(ResumeTimerCallback, null, 15000, -1);
            base.ResumeWorker();
        }

        /// <summary>
        /// StoppWorker and KillWorker also call it directly with a null state, to cancel a pending
        /// resume and clear SuspendFlag at once.
        /// </summary>
        private void ResumeTimerCallback(object state)
        {
            if (ResumeTimer != null)
            {
                // Change(-1, -1) stops further callbacks before the timer is disposed.
                ResumeTimer.Change(-1, -1);
                ResumeTimer.Dispose();
                ResumeTimer = null;
            }
            SuspendFlag = false;
        }

        /// <summary>
        /// Only signals: it sets ExitThreadFlag and all three events and returns without joining.
        /// ShedulerThreadMain sets Stopped after the task thread has ended.
        /// </summary>
        public override void StoppWorker()
        {
            base.StoppWorker();
            ResumeTimerCallback(null);

            if (WorkerState != WorkerStateType.Stopping 
                && WorkerState != WorkerStateType.Stopped)
            {
                WorkerState = WorkerStateType.Stopping;
            }
            try
            {
                // Wrapped in try so that failing to remove the handler does not end the stop
                // early.
                MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
            catch { }
            ExitThreadFlag = true;
            ShedulerThreadFinishedEvent.Set();
            NextTriggerChangedEvent.Set();
            ShedulerTaskChangedEvent.Set();
        }

        /// <summary>
        /// Signals both threads like StoppWorker, gives each 100 ms to end before aborting it, and
        /// waits up to 30 × 100 ms = 3 s for a running action. It then disposes the data objects
        /// and connections in the reverse order of StartWorker and sets Stopped. Each dispose is
        /// checked and guarded, so this also cleans up after a StartWorker that failed half way.
        /// </summary>
        public override void KillWorker()
        {
            base.KillWorker();
            ResumeTimerCallback(null);

            if (WorkerState != WorkerStateType.Stopping && WorkerState != WorkerStateType.Stopped)
            {
                try
                {
                    WorkerState = WorkerStateType.Stopping;
                }
                catch (Exception e)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DriverError197_CouldNotStoppDriver,
                                                                            WorkerMessageType.Error,
                                                                            MekmDerror.ErrorLogSources.NoLogError,
                                                                            FullName,
                                                                            Guid.Empty,
                                                                            AlroLor.SourceCompanyTypes.SELRONIA,
                                                                            e.Message,
                                                                            e));
                }
            }

            try
            {
                MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
            catch { }

            KillingFlag = true;
            ExitThreadFlag = true;
            ShedulerThreadFinishedEvent.Set();
            NextTriggerChangedEvent.Set();
            ShedulerTaskChangedEvent.Set();

            // Join(100) returns false when the thread still runs after 100 ms; the thread is then
            // aborted.
            if (ShedulerThread != null && !ShedulerThread.Join(100))
            {
                ShedulerThread.Abort();
            }

            if (ShedulerTasksThread != null && !ShedulerTasksThread.Join(100))
            {
                ShedulerTasksThread.Abort();
            }
            ShedulerThread = null;
            ShedulerTasksThread = null;

            // Breaks as soon as ActionRunning is false, otherwise after 30 checks of 100 ms each.
            for (int i1 = 0; i1 < 30; i1++)
            {
                Thread.Sleep(100);
                if (!ActionRunning) { break; }
            }

            // Disposed only after the threads were joined or aborted, because the task thread uses
            // these objects while it runs a task.
            if (AutoOrderCreator != null)
            {
                try
                {
                    AutoOrderCreator.Dispose();
                }
                catch { }
                AutoOrderCreator = null;
            }

            if (DtShedulerTask != null)
            {
                try
                {
                    DtShedulerTask.Dispose();
                }
                catch { }
                DtShedulerTask = null;
            }

            if (ConnectionDt != null)
            {
                try
                {
                    ConnectionDt.Dispose();
                }
                catch { }
                ConnectionDt = null;
            }

            if (DsShedulerTask != null)
            {
                try
                {
                    DsShedulerTask.Dispose();
                }
                catch { }
                DsShedulerTask = null;
            }

            if (ConnectionShedulerTask != null)
            {
                try
                {
                    ConnectionShedulerTask.Dispose();
                }
                catch { }
                ConnectionShedulerTask = null;
            }

            if (DsSheduler != null)
            {
                try
                {
                    DsSheduler.Dispose();
                }
                catch { }
                DsSheduler = null;
            }

            if (ConnectionSheduler != null)
            {
                try
                {
                    ConnectionSheduler.Dispose();
                }
                catch { }
                ConnectionSheduler = null;
            }

            try
            {
                // Reached even when a dispose above failed, since each of them swallows its own
                // error.
                WorkerState = WorkerStateType.Stopped;
            }
            catch (Exception e)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DriverError197_CouldNotStoppDriver,
                                                                            WorkerMessageType.Error,
                                                                            MekmDerror.ErrorLogSources.NoLogError,
                                                                            FullName,
                                                                            Guid.Empty,
                                                                            AlroLor.SourceCompanyTypes.SELRONIA,
                                                                            e.Message,
                                                                            e));
            }
        }

        /// <summary>
        /// Both threads must be alive and the state must not be Stopped. Once either thread has
        /// ended, StartWorker starts the worker again instead of refusing.
        /// </summary>
        public override bool IsAlive()
        {
            return (ShedulerThread != null
                    && ShedulerThread.IsAlive
                    && ShedulerTasksThread != null
                    && ShedulerTasksThread.IsAlive
                    && WorkerState != WorkerStateType.Stopped);
        }

        /// <summary>
        /// Turns the seconds to the next trigger, as read from the database, into milliseconds plus
        /// 2 s, clamped to 0..int.MaxValue. Any read error gives 30 s, and no trigger at all gives
        /// -1. Example: 5 s gives 7000 ms; a trigger 10 s in the past gives -8000, clamped to 0.
        /// </summary>
        private int GetNextTriggerSpanMs(MekmDs Ds, string ComputerName1, string ComputerName2)
        {
            long MsToNextTrigger = 0;
            int? SecondsToNextTrigger = null;
            try
            {
                SecondsToNextTrigger = (int?)Ds.taDsTasks.GetSecondsToNextTrigger(ComputerName1, ComputerName2);
            }
            catch (SqlException)
            {
                return 30000;
            }
            catch (Exception)
            {
                return 30000;
            }

            if (SecondsToNextTrigger != null)
            {
                // Multiplying in long keeps large values from overflowing int. For example,
                // 3,000,000 s × 1000 exceeds int.MaxValue and is clamped below instead. A trigger
                // due right now gives 2000.
                MsToNextTrigger = ((long)SecondsToNextTrigger.Value) * 1000 + 2000;
                if (MsToNextTrigger < 0)
                {
                    MsToNextTrigger = 0;
                }
                else if (MsToNextTrigger > int.MaxValue)
                {
                    MsToNextTrigger = int.MaxValue;
                }
            }
            else
            {
                // -1 marks that no task has a trigger; DoActions turns it into a 60 s wait.
                MsToNextTrigger = -1;
            }

            return (int)MsToNextTrigger;
        }

        /// <summary>
        /// Loops wait, then DoActions, until ShedulerThreadFinishedEvent is set. An exception is
        /// logged once and ends the loop. The finally waits for the task thread without a timeout
        /// before setting Stopped, so Stopped appears only after both threads are done.
        /// </summary>
        private void ShedulerThreadMain()
        {
            WorkerState = WorkerStateType.Running;
            try
            {
                // Each round waits on NextTriggerChangedEvent, then checks
                // ShedulerThreadFinishedEvent for 100 ms. That check ends the loop after a stop
                // and keeps a 0 ms wait from spinning.
                do
                {
                    int WaitTime = 0;
                    // -1 would be an endless wait, and lower values would make WaitOne throw, so
                    // they become 0.
                    if (NextTriggerIn < -1)
                    {
                        WaitTime = 0;
                    }
                    else
                    {
                        WaitTime = NextTriggerIn;
                    }
                    // Returns early when the task thread finishes a pass or a stop sets the event.
                    // The result is not used, because the flags decide what follows.
                    NextTriggerChangedEvent.WaitOne(WaitTime);

                    if (ExitThreadFlag == false)
                    {
                        if (SuspendFlag == true)
                        {
                            // Suspended: no due check is made, and the next look comes in 20 s.
                            NextTriggerIn = 20000;
                        }
                        else
                        {
                            // While the task thread works, the next look waits at least a minute.
                            // For example, a trigger in 5 s while busy still gives 60000 ms, but
                            // the task thread's NextTriggerChangedEvent ends that wait when its
                            // pass is done.
                            if (DoActions() == true && NextTriggerIn < 60000)
                            {
                                NextTriggerIn = 60000;
                            }
                        }
                    }
                } while (!ShedulerThreadFinishedEvent.WaitOne(100));
            }
            catch (Exception ex)
            {
                // After this the scheduler loop does not run again, and the worker falls to
                // Stopped through the finally.
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DriverError98_SQLError,
                                                                            WorkerMessageType.Error,
                                                                            MekmDerror.ErrorLogSources.ShedulerDriver,
                                                                            FullName,
                                                                            Guid.Empty,
                                                                            AlroLor.SourceCompanyTypes.SELRONIA,
                                                                            ex.Message,
                                                                            ex));
            }
            finally
            {
                try
                {
                    if (ShedulerTasksThread != null)
                    {
                        ShedulerTasksThread.Join();
                    }
                }
                catch { }
                WorkerState = WorkerStateType.Stopped;
            }
        }

        /// <summary>
        /// Builds a session of module numbers from a tab-separated selection. "X:&lt;guid&gt;"
        /// elements are single modules; any other element holds a group ID after its first colon
        /// and is expanded only for the Fuhrparkauslastung statistic. The dictionary removes
        /// duplicates, so a module chosen alone and through its group counts once. totalElements is
        /// the module count of SelectedMainGroup, and GroupSelected tells whether any group element
        /// was present.
        /// </summary>
        private SessionNr CreateSessionNr(string selectedIDs, ShedulerStatisticTypes shedulerStatisticTypes, Guid SelectedMainGroup,
                                            out int totalElements, out bool GroupSelected)
        {
            GroupSelected = false;
            Dictionary<int, bool> Modul_Nrs = new Dictionary<int, bool>();
            foreach (string Element in selectedIDs.Split('\t'))
            {
                if (Element.StartsWith("X:"))
                {
                    int? Nr = DsShedulerTask.taGroupID.GetModulNrWithoutNoEasykey(new Guid(Element.Substring(2)));
                    if (Nr != null)
                    {
                        // Only modules for which the lookup returns a number are added.
                        Modul_Nrs[(int)Nr] = true;
                    }
                }
                else
                {
                    GroupSelected = true;
                    Guid ID = new Guid(Element.Split(':')[1]);
                    DataSetDs.GroupIDDataTable GroupID = null;
                    switch (shedulerStatisticTypes)
                    {
                        case ShedulerStatisticTypes.Fuhrparkauslastung:
                            GroupID = DsShedulerTask.taGroupID.GetModulesWithoutNoEasykeyByGroupID(ID);
                            break;
                    }

                    if (GroupID != null)
                    {
                        foreach (DataSetDs.GroupIDRow gRow in GroupID)
                        {
                            // Group rows with number 0 are left out.
                            if (gRow.Nr != 0)
                            {
                                Modul_Nrs[gRow.Nr] = true;
                            }
                        }
                    }
                }
            }

            switch (shedulerStatisticTypes)
            {
                case ShedulerStatisticTypes.Fuhrparkauslastung:
                    totalElements = DsShedulerTask.taGroupID.GetModulesByGroupID(SelectedMainGroup).Count;
                    break;
                default:
                    totalElements = 0;
                    break;
            }

            return new SessionNr(ConnectionShedulerTask, Modul_Nrs.Keys);
        }

        /// <summary>
        /// Returns null for an empty selection or a missing type, which makes GetTaskModules fall
        /// back to the task's module or group. Otherwise it expands each group element by the data
        /// type and returns the distinct IDs. Example: "X:a\tG:b" with Modules gives a plus every
        /// module of group b, and a appears only once even if b holds it.
        /// </summary>
        private List<Guid> GetElements(string selectedIDs, ReportDataTypes? selectedIDsType)
        {
            if (string.IsNullOrWhiteSpace(selectedIDs) || selectedIDsType == null)
            {
                return null;
            }

            Dictionary<Guid, bool> IDs = new Dictionary<Guid, bool>();
            foreach (string Element in selectedIDs.Split('\t'))
            {
                if (Element.StartsWith("X:"))
                {
                    // Substring(2) drops the "X:" prefix. new Guid throws on a malformed ID, and
                    // RunTask turns such an exception into a failed task message.
                    IDs[new Guid(Element.Substring(2))] = true;
                }
                else
                {
                    // Only the text between the first and the second colon is used as the ID.
                    Guid ID = new Guid(Element.Split(':')[1]);
                    DataSetDs.GroupIDDataTable IDt = null;
                    switch (selectedIDsType.Value)
                    {
                        case ReportDataTypes.Modules:
                            IDt = DsShedulerTask.taGroupID.GetModulesByGroupID(ID);
                            break;
                        case ReportDataTypes.Agents:
                            IDt = DsShedulerTask.taGroupID.GetUsersByGroupID(ID, (byte)MekmDt.UserIDListUserTypes.AGENT);
                            break;
                        case ReportDataTypes.Candidates:
                            IDt = DsShedulerTask.taGroupID.GetUsersByGroupID(ID, (byte)MekmDt.UserIDListUserTypes.CANDIDAT);
                            break;
                        case ReportDataTypes.CombinationProfiles:
                            IDt = DsShedulerTask.taGroupID.GetProfilesByGroupID(ID, 22, 21, 20, 23);
                            break;
                        case ReportDataTypes.CrashProfiles:
                            IDt = DsShedulerTask.taGroupID.GetCrashProfilesByGroupID(ID, 41, 42);
                            break;
                        case ReportDataTypes.KpiProfiles:
                            IDt = DsShedulerTask.taGroupID.GetKpiProfilesByGroupID(ID, 101);
                            break;
                        case ReportDataTypes.Fiprofiles:
                            IDt = DsShedulerTask.taGroupID.GetFiProfilesByGroupID(ID);
                            break;
                        case ReportDataTypes.AlarmProfiles:
                            IDt = DsShedulerTask.taGroupID.GetAlarmProfilesByGroupID(ID);
                            break;
                        case ReportDataTypes.ModulGroups:
                            IDt = DsShedulerTask.taGroupID.GetModulGroupsByGroupID(ID);
                            break;
                        case ReportDataTypes.UserGroups:
                            IDt = DsShedulerTask.taGroupID.GetUserGroupsByGroupID(ID);
                            break;
                        case ReportDataTypes.BatteryGroups:
                            IDt = DsShedulerTask.taGroupID.GetBatteryGroupsByGroupID(ID);
                            break;
                        case ReportDataTypes.ShiftModels:
                            IDt = DsShedulerTask.taGroupID.GetShiftModelsByScopeID(ID);
                            break;
                        case ReportDataTypes.HolidayLists:
                            IDt = DsShedulerTask.taGroupID.GetHolidayListsByScopeID(ID);
                            break;
                        case ReportDataTypes.ModuleClasses:
                            // Module classes ignore the ID, so every class is added.
                            IDt = DsShedulerTask.taGroupID.GetAllModulClasses();
                            break;
                        case ReportDataTypes.TrainingEvents:
                            IDt = DsShedulerTask.taGroupID.GetTrainingEventsByGroupID(ID);
                            break;
                    }

                    // A type without a case leaves IDt null, so its group elements add nothing.
                    if (IDt != null)
                    {
                        foreach (DataSetDs.GroupIDRow gRow in IDt)
                        {
                            IDs[gRow.ID] = true;
                        }
                    }
                }
            }
            return new List<Guid>(IDs.Keys);
        }

        /// <summary>
        /// For the two custom template report types, returns start and end day at midnight. Start
        /// is today − (TillDayY + LastXDays) and end is today + 1 − TillDayY. Example: TillDayY 1
        /// and LastXDays 7 give today minus 8 days and today itself. Other report types get null.
        /// </summary>
        private List<object> GetParameters(ShedulerConfigType config)
        {
            switch (config.ReportType)
            {
                case ReportTypes.RQCustomTemplate:
                case ReportTypes.DQCustomTemplate:
                    List<object> plist = new List<object>();
                    DateTime Stday;
                    Stday = DateTime.Now;
                    Stday = Stday.Date;
                    plist.Add(Stday.AddDays(-1 * (config.TillDayY + config.LastXDays)));
                    Stday = DateTime.Now;
                    Stday = Stday.Date;
                    plist.Add(Stday.AddDays(1 - config.TillDayY));
                    return plist;
                default:
                    return null;
            }
        }

        /// <summary>Start of the worker: tasks due before it may be old backup tasks (see IgnorFirstOldBackupTask).</summary>
        private DateTime WorkerStartTime = DateTime.Now;

        /// <summary>A task another computer updated within this many seconds counts as running there (as the task list shows it).</summary>
        private const int RunningTaskSeconds = 120;

        /// <summary>
        /// Runs in the scheduler thread: when tasks are due and the task thread is idle, it wakes the
        /// task thread, and it sets NextTriggerIn to the wait until the next trigger (at most a minute).
        /// While the driver service runs the tasks for this database, the program's own scheduler
        /// leaves them to it. True when the task thread works (the next look is then a minute later,
        /// or earlier when the task thread is done and sets NextTriggerChangedEvent).
        /// </summary>
        private bool DoActions()
        {
            // Skipped when IsService is true. Otherwise a running service makes this round return
            // false and wait 60 s without starting anything.
            if (!IsService)
            {
                try
                {
                    if (DSysService.IsMekmServiceRunning())
                    {
                        NextTriggerIn = 60000;
                        return false;
                    }
                }
                catch
                {
                    // no service manager: the service does not run
                }
            }

            // The due check runs only when the task thread is idle. ActionRunning is set before
            // the signal, so the next round does not signal again while the task thread has not
            // yet woken.
            bool Working = ActionRunning;
            if (!Working && GetDueTasks(DsSheduler).Count > 0)
            {
                ActionRunning = true;
                ShedulerTaskChangedEvent.Set();
                Working = true;
            }

            // Read even while the task thread works, so the wait follows the nearest trigger in
            // the database.
            NextTriggerIn = GetNextTriggerSpanMs(DsSheduler, ComputerName, Environment.MachineName);
            // No trigger (-1) or one further than a minute gives 60 s, so new or changed tasks are
            // seen within a minute. Example: a trigger in 10 s gives 12000 ms and is kept.
            if (NextTriggerIn < 0 || NextTriggerIn > 60000)
            {
                NextTriggerIn = 60000;
            }
            else if (!Working && NextTriggerIn <= 2000)
            {
                // The task that is due runs on another computer now: look again in 30 s.
                NextTriggerIn = 30000;
            }
            return Working;
        }

        /// <summary>
        /// The tasks of this computer (or of none) whose next trigger has come and which no other
        /// computer runs now, the oldest trigger first.
        /// </summary>
        private List<DataSetDs.DsTasksRow> GetDueTasks(MekmDs Ds)
        {
            // An empty list is also returned when the table cannot be read, so a database error
            // makes no task due.
            List<DataSetDs.DsTasksRow> Due = new List<DataSetDs.DsTasksRow>();
            DataSetDs.DsTasksDataTable dt;
            try
            {
                dt = Ds.taDsTasks.GetData();
            }
            catch (Exception)
            {
                return Due;
            }

            // One Now for all rows, so every row is judged against the same moment.
            DateTime Now = DateTime.Now;
            foreach (DataSetDs.DsTasksRow row in dt)
            {
                // A task without a next trigger does not run again.
                if (row.IsNextTriggerNull() || row.NextTrigger > Now)
                    continue;
                // An empty or missing computer name means any computer. Both the configured
                // ComputerName and the machine name count as this computer, compared without case.
                if (!row.IsComputerNameNull() && !string.IsNullOrWhiteSpace(row.ComputerName)
                    && !string.Equals(row.ComputerName, ComputerName, StringComparison.OrdinalIgnoreCase)
                    && !string.Equals(row.ComputerName, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                    continue;
                // ClaimTask and SetTaskProgress write LastUpdate, so a value less than
                // RunningTaskSeconds old means the task is running somewhere, this computer
                // included.
                if (!row.IsLastUpdateNull() && (Now - row.LastUpdate).TotalSeconds < RunningTaskSeconds)
                    continue;
                Due.Add(row);
            }
            // Every row kept has a NextTrigger, so the comparison never meets a null value.
            Due.Sort((a, b) => a.NextTrigger.CompareTo(b.NextTrigger));
            return Due;
        }

        /// <summary>
        /// The task thread: wakes when the scheduler thread finds due tasks (or every minute), runs
        /// each due task and writes its last run, result message and next trigger. Ends on the
        /// worker's stop.
        /// </summary>
        private void ShedulerTasksThreadMain()
        {
            // True only for the first pass after the start; RunTask uses it for the old backup
            // rule.
            bool FirstPass = true;
            // Set again here, so WorkerStartTime is the moment this thread started and not when
            // the object was made.
            WorkerStartTime = DateTime.Now;
            try
            {
                while (!ExitThreadFlag)
                {
                    // The 60 s timeout makes a pass run even without a signal from DoActions.
                    ShedulerTaskChangedEvent.WaitOne(60000);
                    if (ExitThreadFlag)
                        break;
                    // A suspended pass clears ActionRunning, so DoActions can signal again after
                    // the resume.
                    if (SuspendFlag)
                    {
                        ActionRunning = false;
                        continue;
                    }

                    // Set again here, because a pass started by the 60 s timeout was not marked by
                    // DoActions.
                    ActionRunning = true;
                    try
                    {
                        // Due tasks are read again over this thread's own connection. An exception
                        // outside an action, for example from ClaimTask or FinishTask, ends the
                        // rest of this pass.
                        foreach (DataSetDs.DsTasksRow Task in GetDueTasks(DsShedulerTask))
                        {
                            // A stop or suspend is checked between tasks; a task that already runs
                            // is not cut short here.
                            if (ExitThreadFlag || SuspendFlag)
                                break;
                            RunTask(Task, FirstPass);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors that come during a stop are not reported.
                        if (!ExitThreadFlag)
                        {
                            OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DriverError98_SQLError,
                                                                            WorkerMessageType.Error,
                                                                            MekmDerror.ErrorLogSources.ShedulerDriver,
                                                                            FullName,
                                                                            Guid.Empty,
                                                                            AlroLor.SourceCompanyTypes.SELRONIA,
                                                                            ex.Message,
                                                                            ex));
                        }
                    }
                    finally
                    {
                        // Cleared even after an error, so the next DoActions can signal again.
                        FirstPass = false;
                        ActionRunning = false;
                    }
                    // The scheduler thread reads the next trigger again.
                    NextTriggerChangedEvent.Set();
                }
            }
            catch (ThreadAbortException)
            {
            }
            finally
            {
                // Also runs after an abort from KillWorker, which lets its wait for ActionRunning
                // end.
                ActionRunning = false;
            }
        }

        /// <summary>
        /// Claims the task (another computer that reads it at the same time then leaves it), runs
        /// its action and writes the result. A backup task missed while the program was off is
        /// not run late on the first pass when IgnorFirstOldBackupTask is set: it only gets its
        /// next trigger.
        /// </summary>
        private void RunTask(DataSetDs.DsTasksRow Task, bool FirstPass)
        {
            // Read before the claim. The next trigger counts on from this value, so a late run
            // keeps the task's time of day.
            DateTime OldTrigger = Task.NextTrigger;
            DateTime Now = DateTime.Now;
            // Zero rows means another computer, or an earlier run, holds the task or it is no
            // longer due; it is then left alone.
            if (!ClaimTask(Task.ID, Now))
                return;

            MekmDs.ActionTypes ActionType = (MekmDs.ActionTypes)Task.ActionType;
            // Computed from the claim time before the action runs. Example: an hourly task due at
            // 08:00 and claimed at 10:30 gets 11:00.
            DateTime? Next = CalcNextTrigger(OldTrigger, (MekmDs.TriggerTypes)Task.TriggerType, Task.TriggerValue, Now);

            // All four must hold: first pass, option set, trigger before this start, and a backup
            // type. The skipped task keeps its last run, its try count and its message.
            if (FirstPass && IgnorFirstOldBackupTask && OldTrigger < WorkerStartTime && IsBackupAction(ActionType))
            {
                FinishTask(Task.ID, null, Next, Task.TryCount, Task.IsMessageNull() ? null : Task.Message);
                return;
            }

            string Message;
            try
            {
                Message = RunAction(Task, ActionType);
            }
            catch (Exception ex)
            {
                // An exception becomes a failed message, so FinishTask still runs and the task
                // still gets its next trigger.
                Message = "!" + ex.Message;
            }

            // Checked after the action: an abort mark in the task list replaces whatever message
            // the action returned.
            if (IsTaskAborted(Task.ID))
            {
                Message = "!" + MekmLanguages.Translate("MekmInternalWorkerSheduler_Aborted", "Die Aktion wurde abgebrochen.");
            }

            // Failed is decided before cutting, and the message is cut to 255 characters; a
            // 300-character text keeps its first 255.
            bool Failed = Message.StartsWith("!");
            if (Message.Length > 255)
            {
                Message = Message.Substring(0, 255);
            }
            // A failure counts one more try, and a success resets the count to 0.
            FinishTask(Task.ID, Now, Next, Failed ? Task.TryCount + 1 : 0, Message);
        }

        private static bool IsBackupAction(MekmDs.ActionTypes ActionType)
        {
            // By value: the wizard's actions that write a backup first (Page2c's backup destination).
            return ActionType == MekmDs.ActionTypes.DoExportDb || ActionType == MekmDs.ActionTypes.DoDelLog || ActionType == MekmDs.ActionTypes.DoAnonymizLog
                || ActionType == MekmDs.ActionTypes.DoAnonymizeModulAlarms || ActionType == MekmDs.ActionTypes.DoAnonymizeUserAlarms;
        }

        /// <summary>
        /// The action of one task, by its type. The result is the message of the task: empty or a
        /// text when it went well, a text beginning with "!" when it failed.
        /// </summary>
        private string RunAction(DataSetDs.DsTasksRow Task, MekmDs.ActionTypes ActionType)
        {
            // A null parameter becomes "", so every action gets a string.
            string ActionParam = Task.IsActionParamNull() ? "" : Task.ActionParam;
            switch (ActionType)
            {
                // These five share CreateOrders, which picks the kind of order by ActionType.
                case MekmDs.ActionTypes.DoTimesync:
                case MekmDs.ActionTypes.DoUpdateFull:
                case MekmDs.ActionTypes.DoUpdatequick:
                case MekmDs.ActionTypes.DoLogBtr:
                case MekmDs.ActionTypes.DoRealtimecounter:
                    return CreateOrders(Task, ActionType, ActionParam);

                // The merged and raw CSV exports differ only in the ViewRaw flag.
                case MekmDs.ActionTypes.DoExportLog:
                case MekmDs.ActionTypes.ExportLogFileCsvMrg:
                    return ExportLogToCsv(Task, ActionParam, false);

                case MekmDs.ActionTypes.ExportLogFileCsvRaw:
                    return ExportLogToCsv(Task, ActionParam, true);

                case MekmDs.ActionTypes.DoExportBtr:
                    return ExportBtrToCsv(Task, ActionParam);

                case MekmDs.ActionTypes.DoExportDb:
                    // The backup reads the same export config class as the log exports.
                    return BackupDatabase(new ConfigExportLogBtr(ActionParam), false);

                case MekmDs.ActionTypes.DoDelLog:
                    return DeleteOrAnonymizeLog(Task, ActionParam, false);

                case MekmDs.ActionTypes.DoAnonymizLog:
                    return DeleteOrAnonymizeLog(Task, ActionParam, true);

                case MekmDs.ActionTypes.DoAnonymizeModulAlarms:
                    return AnonymizeAlarms(Task, ActionParam, false);

                case MekmDs.ActionTypes.DoAnonymizeUserAlarms:
                    return AnonymizeAlarms(Task, ActionParam, true);

                case MekmDs.ActionTypes.DoReport:
                case MekmDs.ActionTypes.DoTesmaReport:
                    // The reports are made by the report module, which is not installed with this program.
                    return "!" + CommonTranslations.Report2ExeNotFound;

                // No action to run: an empty, successful message.
                case MekmDs.ActionTypes.None:
                case MekmDs.ActionTypes.Ready:
                    return "";

                default:
                    // The action's engine is not part of this program: the task reports it.
                    return "!" + MekmLanguages.TranslateEnum(ActionType) + ": "
                        + MekmLanguages.Translate("MekmInternalWorkerSheduler_NoEngine", "Diese Aktion kann dieses Programm nicht ausführen.");
            }
        }

        /// <summary>
        /// Writes the order of the action for every module of the task (the drivers carry them out);
        /// the message counts the orders written.
        /// </summary>
        private string CreateOrders(DataSetDs.DsTasksRow Task, MekmDs.ActionTypes ActionType, string ActionParam)
        {
            // The modules come from the task's selection, its module, its group or all modules, as
            // GetTaskModules decides.
            List<Guid> Modules = GetTaskModules(Task);
            int Orders = 0;
            int Failed = 0;
            // Made on first use only, for the realtime counter action, and then reused for every
            // further module.
            MekmOrderCreatorInteractive Interactive = null;

            // One MekmDx over the task connection serves every module lookup of this run.
            using (MekmDx Dx = new MekmDx(ConnectionShedulerTask, false))
            {
                for (int i = 0; i < Modules.Count; i++)
                {
                    if (ExitThreadFlag)
                        break;
                    // Progress is written before each module as i × 100 / count; module 3 of 8 (i
                    // = 2) gives 25 %. False means the task was aborted in the task list, which
                    // stops further orders, while orders already written stay.
                    if (!SetTaskProgress(Task.ID, Modules.Count == 0 ? 0 : i * 100 / Modules.Count))
                        break;

                    Guid ModulID = Modules[i];
                    DataSetDx.ModulesRow dxModul = Dx.GetModulesRow(ModulID);
                    // Missing, deleted or invalid modules are skipped and counted neither as
                    // written nor as failed.
                    if (dxModul == null || dxModul.Deleted || !dxModul.IsValid)
                        continue;
                    DataSetDx.DxModulesStateRow dxState = Dx.GetModulStateRow(ModulID);
                    int HybridType = -1;
                    int HybridVersion = -1;
                    Dx.GetHybridTypeAndVersion(ModulID, ref HybridType, ref HybridVersion);
                    // The type goes above the low byte and the version into it: type 3 with
                    // version 5 gives 3 × 256 + 5 = 773. A negative version counts as 0, and a
                    // negative type gives 0.
                    int HybridTypeVersion = HybridType < 0 ? 0 : (HybridType << 8) + Math.Max(HybridVersion, 0);

                    bool NeedsFW = false;
                    int OrderID = 0;
                    bool Done = false;
                    switch (ActionType)
                    {
                        case MekmDs.ActionTypes.DoTimesync:
                            Done = AutoOrderCreator.CreateAutoTimeSyncOrder(ref NeedsFW, 1, Guid.Empty, ModulID, ConnectionDrivers._None,
                                dxModul, dxState, MekmDa.PriorityTypes.Normal, ref OrderID, false);
                            break;

                        case MekmDs.ActionTypes.DoUpdateFull:
                            Done = AutoOrderCreator.CreateAutoUpdateOrder(ref NeedsFW, 1, Guid.Empty, ModulID, HybridTypeVersion, ConnectionDrivers._None,
                                ConnectionDrivers._None, dxModul, dxState, false, false, false, true, true, true, true, ref OrderID, false);
                            break;

                        // A module that needs no update leaves the loop round through continue, so
                        // it counts as neither written nor failed.
                        case MekmDs.ActionTypes.DoUpdatequick:
                            // Only the modules whose settings changed since their last programming.
                            if (!AutoOrderCreator.NeedAutoUpdate(ModulID, HybridTypeVersion, dxModul))
                                continue;
                            Done = AutoOrderCreator.CreateAutoUpdateOrder(ref NeedsFW, 1, Guid.Empty, ModulID, HybridTypeVersion, ConnectionDrivers._None,
                                ConnectionDrivers._None, dxModul, dxState, false, false, false, false, false, false, true, ref OrderID, false);
                            break;

                        case MekmDs.ActionTypes.DoRealtimecounter:
                            if (Interactive == null)
                                Interactive = new MekmOrderCreatorInteractive(null, ConnectionShedulerTask, MekmNotifyClient);
                            // Success here means an empty result string from the interactive
                            // creator.
                            Done = Interactive.Create_SetUserBtr(ModulID, Guid.Empty, new ConfigSetUserBtr(ActionParam)) == "";
                            break;

                        default:
                            // The DoLogBtr order counts as written when the creator returns a
                            // value other than 0.
                            ConfigReadLogBtr Settings = new ConfigReadLogBtr(ActionParam);
                            Done = AutoOrderCreator.CreateAutoReadLogBtrOrder(ref NeedsFW, 1, Guid.Empty, ModulID, ConnectionDrivers._None,
                                ConnectionDrivers._None, dxModul, dxState, DateTime.Now, Settings, ref OrderID, false) != 0;
                            break;
                    }

                    if (Done)
                        Orders++;
                    else
                        Failed++;
                }
            }

            // The message has no "!" prefix, so RunTask does not count failed orders as a failed
            // task.
            string Message = MekmLanguages.Translate("MekmInternalWorkerSheduler_OrdersCreated", "Aufträge angelegt: ") + Orders.ToString();
            if (Failed > 0)
            {
                // A module that already has an open order of the kind gets no second one.
                Message += ", " + MekmLanguages.Translate("MekmInternalWorkerSheduler_OrdersNotCreated", "nicht angelegt: ") + Failed.ToString();
            }
            return Message;
        }

        /// <summary>
        /// The modules of a task: those selected in its element list, else its module, the modules
        /// of its group, or all modules when it names none.
        /// </summary>
        private List<Guid> GetTaskModules(DataSetDs.DsTasksRow Task)
        {
            // Read by column name; a null value gives null, and GetElements then returns null too.
            string Selected = Task.IsNull("SelectedNodes1") ? null : (string)Task["SelectedNodes1"];
            List<Guid> IDs = GetElements(Selected, ReportDataTypes.Modules);
            if (IDs != null)
                return IDs;

            IDs = new List<Guid>();
            // A missing module or group ID counts as empty, which selects every module.
            Guid ID = Task.IsModulOrGroupIDNull() ? Guid.Empty : Task.ModulOrGroupID;
            using (MekmDx Dx = new MekmDx(ConnectionShedulerTask, false))
            {
                if (ID == Guid.Empty)
                {
                    // Every row of the module table is taken here; CreateOrders later skips
                    // deleted and invalid ones.
                    foreach (DataSetDx.ModulesRow row in Dx.taModules.GetData())
                        IDs.Add(row.ModulID);
                }
                else if (Dx.GetModulesRow(ID) != null)
                {
                    // The ID names a single module.
                    IDs.Add(ID);
                }
                else
                {
                    // Otherwise the ID is taken as a group and expanded to its modules.
                    foreach (DataSetDs.GroupIDRow gRow in DsShedulerTask.taGroupID.GetModulesByGroupID(ID))
                        IDs.Add(gRow.ID);
                }
            }
            return IDs;
        }

        /// <summary>
        /// The next trigger after Now in the task's repetition, at the time of day of the last
        /// trigger; null for a task that does not repeat (it then runs no more).
        /// </summary>
        private static DateTime? CalcNextTrigger(DateTime Last, MekmDs.TriggerTypes TriggerType, long TriggerValue, DateTime Now)
        {
            // Interval types set Step and go on to the arithmetic below, while weekday and month
            // types return directly.
            TimeSpan Step;
            switch (TriggerType)
            {
                case MekmDs.TriggerTypes.minutes:
                    Step = TimeSpan.FromMinutes(TriggerValue);
                    break;
                case MekmDs.TriggerTypes.hours:
                    Step = TimeSpan.FromHours(TriggerValue);
                    break;
                case MekmDs.TriggerTypes.days:
                    Step = TimeSpan.FromDays(TriggerValue);
                    break;

                case MekmDs.TriggerTypes.weekday:
                    // The low seven bits hold the weekdays; with none of them set the task cannot
                    // run again.
                    if ((TriggerValue & 127) == 0)
                        return null;
                    // Starts today at the last trigger's time of day. Eight days are tried so the
                    // same weekday a week later is still reached when today's time has passed.
                    // Example: only Monday set, Now Monday 09:00, time 08:00: today 08:00 is not
                    // after Now, so next Monday 08:00 (i = 7) is returned.
                    DateTime Day = Now.Date.Add(Last.TimeOfDay);
                    for (int i = 0; i < 8; i++, Day = Day.AddDays(1))
                    {
                        // Monday to Saturday map to bits 0 to 5 (DayOfWeek 1 to 6, minus 1).
                        // Sunday, DayOfWeek 0, uses its own enum flag instead.
                        long Flag = Day.DayOfWeek == DayOfWeek.Sunday ? (long)MekmDs.TriggerWeekDays.sunday : 1L << ((int)Day.DayOfWeek - 1);
                        if (Day > Now && (TriggerValue & Flag) != 0)
                            return Day;
                    }
                    return null;

                case MekmDs.TriggerTypes.monthday:
                case MekmDs.TriggerTypes.lastDayOfMonth:
                    // This month and the next are tried. The day is clamped to the month's length,
                    // so day 31 in a 30-day month gives day 30; lastDayOfMonth takes the last day.
                    DateTime Month = new DateTime(Now.Year, Now.Month, 1);
                    for (int i = 0; i < 2; i++, Month = Month.AddMonths(1))
                    {
                        int Days = DateTime.DaysInMonth(Month.Year, Month.Month);
                        int DayNr = TriggerType == MekmDs.TriggerTypes.lastDayOfMonth ? Days : (int)Math.Max(1, Math.Min(Days, TriggerValue));
                        DateTime Candidate = Month.AddDays(DayNr - 1).Add(Last.TimeOfDay);
                        if (Candidate > Now)
                            return Candidate;
                    }
                    return null;

                default:
                    return null;
            }

            // A step of zero or less, from a TriggerValue of 0 or below, ends the repetition.
            if (Step <= TimeSpan.Zero)
                return null;
            // A trigger still in the future stays as it is.
            if (Last > Now)
                return Last;
            // Whole steps since Last plus one, so the result lies after Now. Example: Last 08:00,
            // one hour, Now 10:30 gives 2 + 1 = 3 steps, so 11:00; at exactly 10:00 there are also
            // 3 steps, so again 11:00.
            long Steps = (Now - Last).Ticks / Step.Ticks + 1;
            return Last.AddTicks(Steps * Step.Ticks);
        }

        /// <summary>
        /// Exports the log of the task's modules into a CSV file in the task's export directory
        /// (the log export of the program, with the data protection of the database), keeps the
        /// configured number of files and starts the configured program afterwards; the Excel
        /// type exports into Excel instead.
        /// </summary>
        private string ExportLogToCsv(DataSetDs.DsTasksRow Task, string ActionParam, bool ViewRaw)
        {
            ConfigExportLogBtr Config = new ConfigExportLogBtr(ActionParam);
            // A null separator selects the Excel export; only the CSV export needs an export
            // directory.
            string Separator = CsvSeparator(Config.ExportType);
            if (Separator != null && string.IsNullOrWhiteSpace(Config.ExportPath))
                return "!" + MekmLanguages.Translate("MekmInternalWorkerSheduler_NoExportPath", "Kein Exportverzeichnis angegeben.");

            DateTime EndTime = DateTime.Now;
            DateTime StartTime = Globals.NullDate;
            // Only ExportLast narrows the range; the other amount types keep Globals.NullDate as
            // start.
            if (Config.ExportAmountType == ConfigExportLogBtr.ExportAmountTypes.ExportLast)
            {
                switch (Config.IntervalType)
                {
                    case ConfigExportLogBtr.IntervalTypes.Weeks:
                        // Weeks count as 7 days each, so 2 weeks give EndTime minus 14 days.
                        // Interval types without a case count days.
                        StartTime = EndTime.AddDays(-7 * Config.IntervalCount);
                        break;
                    case ConfigExportLogBtr.IntervalTypes.Months:
                        StartTime = EndTime.AddMonths(-Config.IntervalCount);
                        break;
                    default:
                        StartTime = EndTime.AddDays(-Config.IntervalCount);
                        break;
                }
            }

            // Creates the directory when needed; an existing one is accepted.
            if (Separator != null)
                Directory.CreateDirectory(Config.ExportPath);
            // One file per run, named by the end time to the second. The Log_ prefix and .csv end
            // are what the file rotation below matches.
            string FileName = Path.Combine(Config.ExportPath, "Log_" + EndTime.ToString("yyyyMMdd_HHmmss") + ".csv");
            // The progress handler below uses this copy of the task ID.
            Guid TaskID = Task.ID;

            LogProhibitions Prohibitions;
            using (MekmDsysPassword DsysPassword = new MekmDsysPassword(ConnectionShedulerTask))
            {
                // The log prohibitions of the database are handed to the export.
                Prohibitions = DsysPassword.GetLogProhibitions();
            }

            using (Session session = new Session(ConnectionShedulerTask))
            using (MEKMAutoLogExportToExcel Export = new MEKMAutoLogExportToExcel(ConnectionShedulerTask, null, Prohibitions))
            {
                session.AddItemIDs(GetTaskModules(Task));
                // Having no modules is not a failure: the message has no "!" prefix.
                if (session.Count == 0)
                    return MekmLanguages.Translate("MekmInternalWorkerSheduler_NoModules", "Keine Module.");

                int LastPercent = -1;
                Export.ProgressExport += (s, e) =>
                {
                    // Scaled to 0..99, so 100 % is not written by the export itself, and a Max of
                    // 0 gives 0. Example: 50 of 200 gives 4950 / 200 = 24.
                    int Percent = e.Max == 0 ? 0 : e.Value * 99 / e.Max;
                    // Only a changed percentage is written, which keeps the progress updates to
                    // one per percent.
                    if (Percent != LastPercent)
                    {
                        LastPercent = Percent;
                        // A stop, or an abort mark that makes SetTaskProgress return false, aborts
                        // the export.
                        if (ExitThreadFlag || !SetTaskProgress(TaskID, Percent))
                            Export.Abort();
                    }
                };
                try
                {
                    if (Separator == null)
                    {
                        // The Excel export (it ends in its own error where Excel is not installed).
                        Export.StartExportToExcel(session, StartTime, EndTime, null, null, false, false, ViewRaw);
                        return "";
                    }
                    // FileName goes by ref, so the name the export ends up with is the one
                    // returned.
                    Export.StartExportToCsv(session, StartTime, EndTime, ref FileName, null, null, true, Separator, Config.TimeType, ViewRaw);
                }
                catch (MekmAutoErrorAbortException)
                {
                    // The partial file is deleted, then the exception goes on to RunTask, which
                    // turns it into a failed message.
                    try { File.Delete(FileName); } catch { }
                    throw;
                }
            }

            // Keeps the FileCount newest Log_*.csv files by last write time and deletes the rest;
            // FileCount 5 with 7 files deletes the two oldest. A file that cannot be deleted
            // stays.
            if (Config.UseFileCount && Config.FileCount > 0)
            {
                List<FileInfo> Files = new List<FileInfo>(new DirectoryInfo(Config.ExportPath).GetFiles("Log_*.csv"));
                Files.Sort((a, b) => b.LastWriteTime.CompareTo(a.LastWriteTime));
                for (int i = Config.FileCount; i < Files.Count; i++)
                {
                    try { Files[i].Delete(); } catch { }
                }
            }

            if (!string.IsNullOrWhiteSpace(Config.ExecuteProgramname))
            {
                try
                {
                    // Started after the export and rotation. A start failure marks the run as
                    // failed and names both the file and the program.
                    System.Diagnostics.Process.Start(Config.ExecuteProgramname);
                }
                catch (Exception ex)
                {
                    return "!" + FileName + " - " + Config.ExecuteProgramname + ": " + ex.Message;
                }
            }
            // The name of the written file is the task's success message.
            return FileName;
        }

        #region DsTasks: the run state of a task

        /// <summary>
        /// Runs one statement on the task thread's connection and returns the number of affected
        /// rows, which the callers below read as their answer. It opens the connection only when it
        /// is closed and closes it again afterwards, so a connection that was already open stays
        /// open.
        /// </summary>
        private int ExecuteTaskCommand(string Sql, params SqlParameter[] Parameters)
        {
            using (SqlCommand cmd = new SqlCommand(Sql, ConnectionShedulerTask))
            {
                cmd.Parameters.AddRange(Parameters);
                bool Opened = false;
                if (ConnectionShedulerTask.State == System.Data.ConnectionState.Closed)
                {
                    ConnectionShedulerTask.Open();
                    Opened = true;
                }
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (Opened)
                        ConnectionShedulerTask.Close();
                }
            }
        }

        /// <summary>Marks the task as running here; false when another computer took or ran it meanwhile (its next trigger then lies after Now).</summary>
        private bool ClaimTask(Guid ID, DateTime Now)
        {
            // Check and write are one UPDATE, so when two computers race for the task only one
            // gets 1 row and the other sees a fresh LastUpdate. NextTrigger moves only in
            // FinishTask, so a running task must refresh LastUpdate within RunningTaskSeconds or
            // it becomes claimable again.
            return ExecuteTaskCommand("UPDATE DsTasks SET LastUpdate = GETDATE(), PercentDone = 0 "
                + "WHERE (ID = @ID) AND (NextTrigger <= @Now) AND ((LastUpdate IS NULL) OR (DATEDIFF(second, LastUpdate, GETDATE()) >= @RunningSeconds))",
                new SqlParameter("@ID", ID),
                new SqlParameter("@Now", System.Data.SqlDbType.DateTime) { Value = Now },
                new SqlParameter("@RunningSeconds", RunningTaskSeconds)) == 1;
        }

        /// <summary>Writes the progress (and that the task still runs); false when the task was aborted in the task list.</summary>
        private bool SetTaskProgress(Guid ID, int PercentDone)
        {
            // Once the task list has written a negative PercentDone, the condition PercentDone >=
            // 0 matches no row, and the caller stops. Each successful call also refreshes
            // LastUpdate.
            return ExecuteTaskCommand("UPDATE DsTasks SET LastUpdate = GETDATE(), PercentDone = @PercentDone WHERE (ID = @ID) AND (PercentDone >= 0)",
                new SqlParameter("@ID", ID),
                new SqlParameter("@PercentDone", PercentDone)) == 1;
        }

        /// <summary>Whether the task list marked the task for abort (PercentDone -10 and below).</summary>
        private bool IsTaskAborted(Guid ID)
        {
            // Touches LastUpdate only for an aborted task, so 1 affected row means aborted.
            return ExecuteTaskCommand("UPDATE DsTasks SET LastUpdate = GETDATE() WHERE (ID = @ID) AND (PercentDone <= -10)",
                new SqlParameter("@ID", ID)) == 1;
        }

        /// <summary>Writes the last run (null: unchanged), the next trigger (null: none), the failed tries and the message; the task runs no more.</summary>
        private void FinishTask(Guid ID, DateTime? LastTrigger, DateTime? NextTrigger, int TryCount, string Message)
        {
            // ISNULL keeps the old LastTrigger when null is passed. Clearing LastUpdate and
            // PercentDone frees the task, and a null NextTrigger makes GetDueTasks skip it from
            // then on. Size -1 sends the message as nvarchar(max).
            ExecuteTaskCommand("UPDATE DsTasks SET LastTrigger = ISNULL(@LastTrigger, LastTrigger), NextTrigger = @NextTrigger, LastUpdate = NULL, "
                + "PercentDone = NULL, TryCount = @TryCount, Message = @Message WHERE (ID = @ID)",
                new SqlParameter("@ID", ID),
                new SqlParameter("@LastTrigger", System.Data.SqlDbType.DateTime) { Value = (object)LastTrigger ?? DBNull.Value },
                new SqlParameter("@NextTrigger", System.Data.SqlDbType.DateTime) { Value = (object)NextTrigger ?? DBNull.Value },
                new SqlParameter("@TryCount", TryCount),
                new SqlParameter("@Message", System.Data.SqlDbType.NVarChar, -1) { Value = (object)Message ?? DBNull.Value });
        }

        #endregion
    }
}
