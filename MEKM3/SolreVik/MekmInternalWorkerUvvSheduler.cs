/*
 * Runs scheduled database checks for a worker on one timer. Each timer tick, while the worker is
 * running and not suspended, takes a lock and runs LookForAlarms. That method runs the alarm tests
 * on DbAlarm, AutoDelete, DateJump, the expiration checks and the state checks in that order. Each
 * check returns how long it wants to wait, the shortest wait wins, and the timer is rescheduled
 * with that value after clamping. StartWorker builds DbAlarm and arms the timer, and the stop
 * paths set killing so a running pass quits between steps. If a pass is in progress, cleanup is
 * left to that pass's finally block.
 */
using MEKM3;
using MEKM3.Remote.Client;
using NorlaRix;
using ValsaRa;
using static ValsaRa.MekmDerror;
using AlroLor;
using System;
using System.Data.SqlClient;
using System.Threading;


namespace SolreVik
{
    public partial class MekmInternalWorkerUvvSheduler : MekmWorker, IDisposable
    {
        /// <summary>
        /// Created in the constructor without a due time, so it stays idle until StartTimer arms
        /// it. Every Change call sets a one-hour period, so if a pass never reschedules, the timer
        /// still fires again an hour later.
        /// </summary>
        private Timer NextTriggerTimer;
        /// <summary>
        /// Stamped at start and at each pass that gets past the throttle. IsAlive reports false
        /// once this stamp is more than 15 minutes old.
        /// </summary>
        private DateTime alive = Globals.NullDate;
        private string sqlConnectionString;
        /// <summary>
        /// Created anew on each start and disposed and set to null in StoppWorkerInternal, so it is
        /// null whenever the worker is stopped.
        /// </summary>
        ValsaRaAlarm_T DbAlarm;
        /// <summary>
        /// Lock that keeps LookForAlarms from running on two timer threads at once.
        /// </summary>
        Object SyncTimerProc = new Object();
        MekmTcpNotifyClient mekmNotifyClient;
        /// <summary>
        /// Set by SuspendWorker and cleared by ResumeTimerCallback 15 seconds after ResumeWorker.
        /// While it is set, TimerProc only re-polls.
        /// </summary>
        bool SuspendFlag = false;
        Timer ResumeTimer;
        /// <summary>
        /// The stop paths set Abort on this object whenever it is not null.
        /// </summary>
        MekmInternalWorkerUvvSheduler_DeleteNeedlessBtr runningDelBtr = null;
        /// <summary>
        /// Set by StartWorker to the next daily delete time. It stays at DateTime(0) when
        /// AutoDeleteWithFirstOpenDatabase is set or no DeleteAtTimeOfDay is configured.
        /// </summary>
        DateTime NextDeleteTime = new DateTime(0);

        /// <summary>
        /// Set by StoppWorker and KillWorker and cleared by StartWorker. LookForAlarms checks it
        /// before and after each step and leaves early when it is set.
        /// </summary>
        private bool killing = false;
        /// <summary>
        /// Ticks at the start of the last full pass. At 100 ns per tick, 600,000,000 ticks is 60
        /// seconds, so passes are throttled to one per minute.
        /// </summary>
        private long lastCallTicks;
        /// <summary>
        /// True while LookForAlarms runs. StoppWorker reads it to decide whether to clean up at
        /// once or leave cleanup to the pass's finally block.
        /// </summary>
        private bool lookingForAlarms;

        /// <summary>
        /// Format slots {0} and {2} are divisors for the summed DataTime, and {1} and {3} are
        /// DateMonth values. Quality is the summed DataTime × 1000 / divisor. As an example, with
        /// Quality 800 and UsedTime 4000, the UsedEx value is 4000 × -1000 / 800 = -5000. Below 500
        /// it is NULL, and at 999 or above UsedTime is taken as is.
        /// </summary>
        private const string UpdateLastMonth = "UPDATE S SET\r\n" +
            "S.LastMonthUsedQuality = Last1.Quality, \r\n" +
            "S.LastMonthUsedEx = CASE WHEN Last1.Quality < 500 THEN NULL ELSE (CASE WHEN Last1.Quality >= 999 THEN Last1.UsedTime ELSE Last1.UsedTime * -1000 / Last1.Quality END) END , \r\n" +
            "S.MonthBeforeLastUsedQuality = Last2.Quality, \r\n" +
            "S.MonthBeforeLastUsedEx = CASE WHEN Last2.Quality < 500 THEN NULL ELSE (CASE WHEN Last2.Quality >= 999 THEN Last2.UsedTime ELSE Last2.UsedTime * -1000 / Last2.Quality END) END\r\n" +
            "FROM DxModulesState AS S INNER JOIN Modules ON Modules.ModulID = S.ModulID LEFT OUTER JOIN\r\n" +
            "(SELECT ModulNr, SUM(CAST(DataTime AS BIGINT)) * 1000 / {0} AS Quality, SUM(CAST(UsedTime AS BIGINT)) AS UsedTime FROM StatLog24 AS StatLog24_1 WHERE (ShiftNr = 0) AND (DateMonth = {1}) GROUP BY ModulNr) AS Last1 ON Modules.ModulNr = Last1.ModulNr LEFT OUTER JOIN\r\n" +
            "(SELECT ModulNr, SUM(CAST(DataTime AS BIGINT)) * 1000 / {2} AS Quality, SUM(CAST(UsedTime AS BIGINT)) AS UsedTime FROM StatLog24 AS StatLog24_1 WHERE (ShiftNr = 0) AND (DateMonth = {3}) GROUP BY ModulNr) AS Last2 ON Modules.ModulNr = Last2.ModulNr\r\n" +
            "WHERE (Modules.Deleted = 0)";

        /// <summary>
        /// Only stores its arguments and creates the timer without arming it. Nothing runs until
        /// StartWorker.
        /// </summary>
        public MekmInternalWorkerUvvSheduler(Guid WorkerID, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient) : base(WorkerID, ConnectionDrivers.UvvSheduler, MekmTranslator.MekmLanguages.TranslateEnum(ConnectionDrivers.UvvSheduler), MekmTranslator.MekmLanguages.TranslateEnum(ConnectionDrivers.UvvSheduler), "","", false) {
            this.sqlConnectionString = SqlConnectionString;
            this.mekmNotifyClient = MekmNotifyClient;
            NextTriggerTimer = new Timer(new TimerCallback(TimerProc));
            this.allowWorkerDatabaseMaintenance = false;
        }

        /// <summary>
        /// A local int in LookForAlarms has the same name and hides this field there.
        /// </summary>
        DateTime NextDateJump = new DateTime(0);

        /// <summary>
        /// Runs the internal stop directly, without setting killing and without calling the base
        /// stop.
        /// </summary>
        public override void Dispose()
        {
            StoppWorkerInternal();
        }

        /// <summary>
        /// Returns an empty string on success, or a message when the worker is already running or
        /// the start failed. killing is cleared first, so a worker stopped earlier can run its
        /// passes again.
        /// </summary>
        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            killing = false;

            base.StartWorker(Restarting, Autostarting);

            // The constructor always creates the timer, so this check turns on WorkerState.
            if (NextTriggerTimer != null && WorkerState != WorkerStateType.Stopped) return MekmDriversCommonTranslation.DriverAlreadyRunning;

            try {
                WorkerState = WorkerStateType.Starting;
                DbAlarm = new ValsaRa.ValsaRaAlarm_T(mekmNotifyClient, sqlConnectionString, false);
                // If the connection fails, this throws into the catch block, which stops the
                // worker through KillWorker and returns the error text.
                DbAlarm.TestConnection();
                // Subscribed here and unsubscribed in StoppWorkerInternal, so repeated start/stop
                // cycles don't stack handlers.
                if (mekmNotifyClient != null) mekmNotifyClient.Notify += MekmNotifyClient_Notify;
                if (!MekmDatabaseSettings.DatabaseSettins.AutoDelete.AutoDeleteWithFirstOpenDatabase) {
                    MekmDatabaseSettings.AutoDeleteData AutoDelete = MekmDatabaseSettings.DatabaseSettins.AutoDelete;
                    if (AutoDelete.DeleteAtTimeOfDay != null) {
                        // For example, with DeleteAtTimeOfDay at 02:30 and a start at 14:00,
                        // today's 02:30 has already passed, so the next line moves it to
                        // tomorrow's 02:30.
                        NextDeleteTime = DateTime.Now.Date.Add((TimeSpan)MekmDatabaseSettings.DatabaseSettins.AutoDelete.DeleteAtTimeOfDay);
                        if (NextDeleteTime < DateTime.Now) NextDeleteTime = NextDeleteTime.AddDays(1);
                    }
                }
                WorkerState = WorkerStateType.Running;
                this.alive = DateTime.Now;
                // The first pass runs one second after start.
                StartTimer(1000);
            } catch (Exception ex) {
                // During a restart the failure is not logged, but the message is still returned.
                if (!Restarting) OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_START_WORKER, WorkerMessageType.Error, ErrorLogSources.AUTOMATIC_UVV, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message, ex));
                KillWorker();
                return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
            }
            return "";
        }

        /// <summary>
        /// Only raises the flag. The timer keeps firing, and TimerProc re-polls every 20 seconds
        /// until the flag is cleared.
        /// </summary>
        public override void SuspendWorker()
        {
            SuspendFlag = true;
            base.SuspendWorker();
        }

        public override void ResumeWorker()
        {
            // One-shot timer: the suspend flag stays set for 15 more seconds after resuming.
            ResumeTimer = new Timer(ResumeTimerCallback, null, 15000, Timeout.Infinite);
            base.ResumeWorker();
        }

        /// <summary>
        /// Stops and disposes the one-shot timer before clearing the flag, so it cannot fire twice.
        /// </summary>
        private void ResumeTimerCallback(Object state)
        {
            if (ResumeTimer != null) {
                ResumeTimer.Change(Timeout.Infinite, Timeout.Infinite);
                ResumeTimer.Dispose();
                ResumeTimer = null;
            }
            SuspendFlag = false;
        }

        /// <summary>
        /// When no pass is running, cleanup happens at once. Otherwise only the delete job is told
        /// to abort, and the running pass sees killing and calls StoppWorkerInternal in its finally
        /// block.
        /// </summary>
        public override void StoppWorker()
        {
            killing = true;

            if (DbAlarm != null) DbAlarm.Stop();
            base.StoppWorker();

            if (!lookingForAlarms) StoppWorkerInternal();
            else {
                if (runningDelBtr != null) runningDelBtr.Abort = true;
            }
        }

        /// <summary>
        /// Unlike StoppWorker, this cleans up at once even while a pass is still running.
        /// </summary>
        public override void KillWorker()
        {
            killing = true;
            base.KillWorker();
            StoppWorkerInternal();
        }

        /// <summary>
        /// Can run more than once, for example from KillWorker and again from a pass's finally
        /// block. Each step is guarded or wrapped in a try block so that one failure does not skip
        /// the rest.
        /// </summary>
        private void StoppWorkerInternal()
        {
            try { if (runningDelBtr != null) runningDelBtr.Abort = true; } catch { }

            if (WorkerState != WorkerStateType.Stopping && WorkerState != WorkerStateType.Stopped) {
                try { WorkerState = WorkerStateType.Stopping; } catch (Exception ex) { OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_STOP_WORKER, WorkerMessageType.Info, ErrorLogSources.NONE, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message,ex)); }
            }
            if (mekmNotifyClient != null) {
                // Unsubscribes, so no notifications reach a stopped worker. The client is kept for
                // a later start.
                mekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
            // The timer is only disarmed, not disposed, so a later StartWorker can arm it again
            // through StartTimer.
            if (NextTriggerTimer != null) try { NextTriggerTimer.Change(Timeout.Infinite, Timeout.Infinite); } catch { }
            if (DbAlarm != null) {
                try { DbAlarm.Dispose(); } catch { }
                DbAlarm = null;
            }
            try { WorkerState = WorkerStateType.Stopped; } catch (Exception ex) { OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_STOP_WORKER, WorkerMessageType.Info, ErrorLogSources.NONE, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message,ex)); }
        }

        /// <summary>
        /// Reports alive only while the worker is not stopped and a pass or start has happened
        /// within the last 15 minutes.
        /// </summary>
        public override bool IsAlive()
        {
            return NextTriggerTimer != null && WorkerState != WorkerStateType.Stopped && alive.AddMinutes(15) > DateTime.Now;
        }

        /// <summary>
        /// Sets the delay until the next pass, capped at 10 minutes. A delay of zero or less
        /// becomes 10 seconds. For example, 1,500,000 ms is cut to 600,000 ms.
        /// </summary>
        private void StartTimer(long NextStartInMilliseconds)
        {
            try {
                if (NextStartInMilliseconds <= 0) NextTriggerTimer.Change(10000L, 3600000L);
                else NextTriggerTimer.Change(Math.Min(NextStartInMilliseconds, 600000L), 3600000L);
            } catch (Exception ex) {
                if (WorkerState == WorkerStateType.Running) OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_TIMER_START_UVV_ALARM, WorkerMessageType.Error, ErrorLogSources.UVV_ALARM, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                // If arming fails, the timer is retried with a 5-minute delay. This error is only
                // reported while the worker is running.
                NextTriggerTimer.Change(300000L, 3600000L);
            }
            // Re-checked after arming, so a stop that arrives during scheduling does not leave the
            // timer armed.
            if (killing) {
                NextTriggerTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Timer callback. When the worker is not running it returns without changing the timer, so
        /// the one-hour period stays in effect.
        /// </summary>
        private void TimerProc(Object state)
        {
            if (WorkerState != WorkerStateType.Running) return;
            try {
                if (SuspendFlag) {
                    NextTriggerTimer.Change(20000, 3600000); //Alle 20 Sekunden Prüfung, denn wir wissen nicht ob der andere Dienst gerade nur 2 / 3 Sekunden läuft.
                    return;
                }
                // Waits at most 1 ms for the lock. If a pass is already running, this tick is
                // skipped and retried in 60 seconds.
                if (Monitor.TryEnter(SyncTimerProc, 1))
                    try {
                        LookForAlarms();
                    } finally {
                        Monitor.Exit(SyncTimerProc);
                    }
                else NextTriggerTimer.Change(60000, 3600000);
            } catch {
                // Any failure here, including in LookForAlarms, delays the next tick by 500,000
                // ms.
                NextTriggerTimer.Change(500000, 3600000);
            }
        }

        /// <summary>
        /// Setting DriverGlobals.ImmediatelyLookForAlarms bypasses both the one-minute throttle and
        /// the running-state check, and it is reset after one use. Otherwise the pass is delayed.
        /// For example, if the last pass was 20 s ago, the delay is (600,000,000 − 200,000,000) /
        /// 10,000 + 1,000 = 41,000 ms.
        /// </summary>
        private void LookForAlarms()
        {
            if (killing) return;

            if (DriverGlobals.ImmediatelyLookForAlarms) {
                DriverGlobals.ImmediatelyLookForAlarms = false;
            } else if (DateTime.Now.Ticks < this.lastCallTicks + 600000000 /*Verhindern sehr schnell hintereinander gerufen wird*/ || WorkerState != WorkerStateType.Running) {
                StartTimer((this.lastCallTicks + 600000000 - DateTime.Now.Ticks) / 10000 + 1000);
                return;
            }

            this.alive = DateTime.Now;
            this.lastCallTicks = DateTime.Now.Ticks;

            try {
                lookingForAlarms = true;

                // Counts failed checks. Each wait below is in seconds and defaults to 300 when its
                // check fails.
                int nextAlarmError = 0x00000000;
                int NextAlarms = 300;
                int NextAutoDelete = 300;
                int NextDateJump = 300;
                int NextExpirations = 300;
                int NextStateAlarms = 300;

                // Each check follows the same pattern. A SqlException is logged as info and
                // retried once after 5 seconds, and a second failure is logged as an error. Any
                // other exception is logged as an error at once. Each final failure increases
                // nextAlarmError.
                try {
                    if (killing) return;
                    // TestUvvAlarms returns minutes, which are multiplied by 60 to give seconds.
                    // This value starts the running minimum.
                    NextAlarms = DbAlarm.TestUvvAlarms() * 60;
                } catch (SqlException ex) {
                    if (killing) return;
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Info, ErrorLogSources.UVV_ALARM, "TestUvvAlarms", Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                    Thread.Sleep(5000);
                    if (killing) return;
                    try {
                        NextAlarms = DbAlarm.TestUvvAlarms() * 60;
                    } catch (Exception ex2) {
                        if (killing) return;
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Error, ErrorLogSources.UVV_ALARM,
                            "TestUvvAlarms", Guid.Empty, SourceCompanyTypes.SELRONIA, ex2.Message, ex2));
                        nextAlarmError++;
                    }
                } catch (Exception ex) {
                    if (killing) return;
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Error, ErrorLogSources.UVV_ALARM,
                        "TestUvvAlarms", Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                    nextAlarmError++;
                }

                try {
                    if (killing) return;
                    // The retry below passes true instead of false.
                    NextAutoDelete = AutoDelete(false) * 60;
                    if (NextAutoDelete < NextAlarms) NextAlarms = NextAutoDelete;
                } catch (SqlException ex) {
                    if (killing) return;
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_AUTO_DELETE, WorkerMessageType.Info, ErrorLogSources.AUTOMATIC_UVV, "AutoDelete", Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                    Thread.Sleep(5000);
                    if (killing) return;
                    try {
                        NextAutoDelete = AutoDelete(true) * 60;
                        if (NextAutoDelete < NextAlarms) NextAlarms = NextAutoDelete;
                    } catch (Exception ex2) {
                        if (killing) return;
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Error, ErrorLogSources.AUTOMATIC_UVV,
                            "AutoDelete", Guid.Empty, SourceCompanyTypes.SELRONIA, ex2.Message, ex2));
                        nextAlarmError++;
                    }
                } catch (Exception ex) {
                    if (killing) return;
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Error, ErrorLogSources.AUTOMATIC_UVV,
                        "AutoDelete", Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                    nextAlarmError++;
                }

                try {
                    if (killing) return;
                    // Unlike the other checks, this result is not multiplied by 60.
                    NextDateJump = DateJump(false);
                    if (NextDateJump < NextAlarms) NextAlarms = NextDateJump;
                } catch (SqlException ex) {
                    if (killing) return;
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_DATE_JUMP, WorkerMessageType.Info, ErrorLogSources.AUTOMATIC_UVV, "DateJump", Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                    Thread.Sleep(5000);
                    if (killing) return;
                    try {
                        NextDateJump = DateJump(true);
                        if (NextDateJump < NextAlarms) NextAlarms = NextDateJump;
                    } catch (Exception ex2) {
                        if (killing) return;
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Error, ErrorLogSources.AUTOMATIC_UVV,
                            "DateJump", Guid.Empty, SourceCompanyTypes.SELRONIA, ex2.Message, ex2));
                        nextAlarmError++;
                    }
                } catch (Exception ex) {
                    if (killing) return;
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Error, ErrorLogSources.AUTOMATIC_UVV,
                        "DateJump", Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                    nextAlarmError++;
                }

                try {
                    if (killing) return;
                    NextExpirations = DbAlarm.TestExpirationAlarms() * 60;
                    if (NextExpirations < NextAlarms) NextAlarms = NextExpirations;
                } catch (SqlException ex) {
                    if (killing) return;
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Info, ErrorLogSources.UVV_ALARM, "TestExpirationAlarms", Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                    Thread.Sleep(5000);
                    if (killing) return;
                    try {
                        NextExpirations = DbAlarm.TestExpirationAlarms() * 60;
                        if (NextExpirations < NextAlarms) NextAlarms = NextExpirations;
                    } catch (Exception ex2) {
                        if (killing) return;
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Error, ErrorLogSources.UVV_ALARM, 
                            "TestExpirationAlarms", Guid.Empty, SourceCompanyTypes.SELRONIA, ex2.Message, ex2));
                        nextAlarmError++;
                    }
                } catch (Exception ex) {
                    if (killing) return;
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Error, ErrorLogSources.UVV_ALARM, 
                       "TestExpirationAlarms", Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                    nextAlarmError++;
                }

                try {
                    if (killing) return;
                    NextStateAlarms = DbAlarm.TestStateAlarms() * 60;
                    if (NextStateAlarms < NextAlarms) NextAlarms = NextStateAlarms;
                } catch (SqlException ex) {
                    if (killing) return;
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Info, ErrorLogSources.UVV_ALARM, "TestStateAlarms", Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                    Thread.Sleep(5000);
                    if (killing) return;
                    try {
                        NextStateAlarms = DbAlarm.TestStateAlarms() * 60;
                        if (NextStateAlarms < NextAlarms) NextAlarms = NextStateAlarms;
                    } catch (Exception ex2) {
                        if (killing) return;
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Error, ErrorLogSources.UVV_ALARM,
                            "TestStateAlarms", Guid.Empty, SourceCompanyTypes.SELRONIA, ex2.Message, ex2));
                        nextAlarmError++;
                    }
                } catch (Exception ex) {
                    if (killing) return;
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Error, ErrorLogSources.UVV_ALARM,
                        "TestStateAlarms", Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                    nextAlarmError++;
                }

                // After any failure the wait is capped at 5 minutes, and the wait is never shorter
                // than one minute. For example, 600 s with one error becomes 300 s, and 20 s
                // becomes 60 s.
                if (nextAlarmError > 0 && NextAlarms > 300) NextAlarms = 300;
                if (NextAlarms < 60) NextAlarms = 60;
                if (killing) return;

                // When SetNotify returns true, the next pass runs in 60 seconds regardless of the
                // computed wait.
                if (DbAlarm.SetNotify()) {
                    StartTimer(60000);
                } else {
                    StartTimer(NextAlarms * 1000);
                }
                return;
            } catch (Exception ex) {
                if (killing) return;
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.UVV_LOOK_FOR_ALARMS, WorkerMessageType.Error, ErrorLogSources.UVV_ALARM, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, ex.Message, ex));
                // An unexpected failure in the pass itself reschedules it in 5 minutes.
                StartTimer(300000);
            } finally {
                // Also runs after the early returns taken when killing is set. A stop that arrived
                // during the pass is finished here, because StoppWorker skipped cleanup while
                // lookingForAlarms was true.
                lookingForAlarms = false;
                if (killing) StoppWorkerInternal();
            }
        }

        /// <summary>
        /// Passes errors raised by the delete job on to this worker's own error event unchanged.
        /// </summary>
        private void DelBtr_ErrorMessage(Object sender, MekmBackgroundServiceErrorEventArgs e)
        {
            OnErrorMessage(e);
        }

        /// <summary>
        /// {0} is a table name. Each run deletes at most 50,000 rows from at most 100 OrderIDs that
        /// have no match in DaOrders, so large backlogs take repeated runs.
        /// </summary>
        private static String AutoDeleteOrphaned = "DELETE TOP (50000) FROM {0}\r\n" +
            "WHERE (OrderID IN (SELECT TOP (100) {0}.OrderID FROM {0} LEFT OUTER JOIN DaOrders ON {0}.OrderID = DaOrders.OrderID WHERE (DaOrders.OrderID IS NULL) GROUP BY {0}.OrderID))";

        /// <summary>
        /// The ten tables whose names fill the {0} slot of AutoDeleteOrphaned.
        /// </summary>
        private static String[] AutoDeleteTables = { "DaCells", "DaConfiguration", "DaCsLog", "DaCsProfile", "DaError", "DaLog", "DaReadLog", "DaSetBtr", "DaState", "DaUpdate" };

        private static String[] AutoDeleteDataprotectionDeleteFinally = {
            "UPDATE Users SET key1 = NULL WHERE (key1 is not NULL) AND (IsDeleted = 'true') AND (DeletionTime < @DeleteFinally)",
            "UPDATE DgSwAdmin SET key1 = NULL WHERE (key1 is not NULL) AND (Deleted = 'true') AND (DeletedDate < @DeleteFinally)",
            "UPDATE DgSwAdmin SET Deleted='true', DeletedDate=GETDATE(), key1=NULL, key2=NULL WHERE (Deleted='false') AND (Service='true') AND (Visible='false') AND (LastLogin<@DeleteFinally) AND (LastLogin<@Delete2Years)",
            "UPDATE DsysLogPasswordUsers SET key1 = NULL WHERE (key1 is not NULL) AND (Deleted = 'true') AND (DeletedDate < @DeleteFinally)",
            "UPDATE DsysServicePartner SET key1 = NULL WHERE (key1 is not NULL) AND (Deleted = 'true') AND (DeletedDate < @DeleteFinally)"
        };
    }
}
