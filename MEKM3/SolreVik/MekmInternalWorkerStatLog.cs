/*
 * Runs a worker of the StatLog driver kind. StartWorker opens one SqlConnection from the stored
 * connection string and builds the database helpers on it: config, access points, Dstat with its
 * holiday table, error log, alarm and Dl. It then subscribes to the notify client and runs
 * WorkerThreadMain on its own thread. StoppWorker stops cooperatively through the volatile stop
 * flag, a lock-guarded Stop on the running Dstat module and OrdersChangedEvent, while KillWorker
 * and Dispose abort the thread. DeleteBtr and DeleteLog remove a module's entries older than a
 * given time through Dl.
 */
using log4net;
using MEKM3;
using MEKM3.Remote.Client;
using NorlaRix;
using ValsaRa;
using MekmTranslator;
using System;
using System.Threading;

namespace SolreVik
{
    public partial class MekmInternalWorkerStatLog : MekmWorker, IDisposable
    {
        /// <summary>
        /// Starts unsignalled. StoppWorker sets it while the worker thread is alive, and only
        /// aborts the thread when this field is null; as an AutoResetEvent, each Set releases at
        /// most one waiting thread and then resets.
        /// </summary>
        private AutoResetEvent OrdersChangedEvent = new AutoResetEvent(false);

        //Stammdaten ( die auf alle Worker verteilt werden müssen )
        protected System.Data.SqlClient.SqlConnection Connection;

        //Klassen als Member
        protected MekmTcpNotifyClient MekmNotifyClient;
        /// <summary>
        /// Each helper from here to DsysConfig is created in StartWorker and disposed and set to
        /// null in Dispose. DsysAccessPoints gets the connection string; the others are built on
        /// Connection.
        /// </summary>
        protected TaldaTia Dstat;
        protected MekmDsysAccessPoints DsysAccessPoints;
        protected ValsaRaAlarm_T DbAlarm;
        protected MekmDerror Derror;
        protected MekmDl Dl;
        protected MekmDsysConfig DsysConfig;
        private bool dsysConfigChanged;

        /// <summary>
        /// Filled once per StartWorker through Dstat.FillHolidays, right after Dstat is created.
        /// </summary>
        protected DataSetDstat.HolidaysDataTable dtHolidays;
        private bool dtHolidaysDirty = false;

        /// <summary>
        /// Copied from DsysConfig.ViewCounterType during StartWorker.
        /// </summary>
        private MekmDsysConfig.ViewCounterTypes ViewCounterType;

        private string SqlConnectionString;
        /// <summary>
        /// Worker number; the constructor also appends it to the worker's name.
        /// </summary>
        private readonly int Index;

        /// <summary>
        /// StoppWorker and KillWorker read RunningDstatModul and call Stop only while holding this
        /// lock, so any code that assigns that field needs the same lock.
        /// </summary>
        object LockRunningDstatModul = new object();

        //Hilfsmember
        protected System.Threading.Thread WorkerThread = null;
        /// <summary>
        /// Set by StoppWorker and KillWorker on the caller's thread and cleared by StartWorker;
        /// volatile so the worker thread sees each write without a cached copy.
        /// </summary>
        private volatile bool stoppWorker = false;

        /// <summary>
        /// Null when no module is running; StoppWorker and KillWorker call Stop on it when it is
        /// set.
        /// </summary>
        private TaldaTiaModul RunningDstatModul = null;

        #region Konstruktor

        /// <summary>
        /// Only stores the settings; no connection or helper exists until StartWorker. The base
        /// name is the translated StatLog driver name followed by index, so index 2 yields that
        /// text plus "2".
        /// </summary>
        public MekmInternalWorkerStatLog(Guid WorkerID, int index, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient)
            : base(WorkerID, ConnectionDrivers.StatLog, $"{MekmLanguages.TranslateEnum(ConnectionDrivers.StatLog)}{index}", MekmLanguages.TranslateEnum(ConnectionDrivers.StatLog), "", "", false)
        {
            this.SqlConnectionString = SqlConnectionString;
            this.MekmNotifyClient = MekmNotifyClient;

            Index = index;
        }

        #endregion
        #region Dispose

        /// <summary>
        /// Aborts the worker thread if it still runs and unsubscribes from the notify client. It
        /// then disposes each helper in turn, ignoring any exception, and sets each field to null
        /// so a repeated call skips it. Connection goes last, after the helpers that were built on
        /// it.
        /// </summary>
        public override void Dispose()
        {
            // Gib von dieser Klasse alloziierte Ressourcen frei.
            if (WorkerThread != null
                && WorkerThread.IsAlive)
            {
                WorkerThread.Abort();
            }
            try
            {
                // Removing a fresh delegate instance works because delegates compare equal by
                // target and method; the empty catch also covers a null notify client.
                MekmNotifyClient.Notify -= new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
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
            if (Derror != null)
            {
                try
                {
                    Derror.Dispose();
                }
                catch { }
            }
            Derror = null;
            if (Dl != null)
            {
                try
                {
                    Dl.Dispose();
                }
                catch { }
            }
            Dl = null;
            if (Dstat != null)
            {
                try
                {
                    Dstat.Dispose();
                }
                catch { }
            }
            Dstat = null;
            if (DsysAccessPoints != null)
            {
                try
                {
                    DsysAccessPoints.Dispose();
                }
                catch { }
            }
            DsysAccessPoints = null;
            if (DsysConfig != null)
            {
                try
                {
                    DsysConfig.Dispose();
                }
                catch { }
            }
            DsysConfig = null;
            if (dtHolidays != null)
            {
                try
                {
                    dtHolidays.Dispose();
                }
                catch { }
            }
            dtHolidays = null;
            if (Connection != null)
            {
                try
                {
                    Connection.Dispose();
                }
                catch { }
            }
            Connection = null;
        }
        #endregion
        #region Threadmethodem

        #region Start & Stopp

        /// <summary>
        /// Returns an empty string on success and a translated error text otherwise. If the
        /// previous thread is still alive, it returns DriverAlreadyRunning and leaves the existing
        /// helpers untouched, although base.StartWorker has already run.
        /// </summary>
        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);

            if (WorkerThread != null && WorkerThread.IsAlive)
            {
                return MekmDriversCommonTranslation.DriverAlreadyRunning;
            }

            // Clears a stop request left by an earlier StoppWorker or KillWorker before the new
            // thread can read it.
            stoppWorker = false;
            // The state is Error during setup; on failure, the KillWorker call in the catch moves
            // it to Stopping.
            WorkerState = WorkerStateType.Error;

            try
            {
                // Order matters. The connection comes first because DsysConfig, Dstat, Derror,
                // DbAlarm and Dl are built on it. DsysConfig must exist before DsysAccessPoints
                // because its "SoftwareModules" parameter decides the IndoorLocator flag passed
                // there.
                Connection = SqlEx.NewSqlConnection(SqlConnectionString);
                DsysConfig = new MekmDsysConfig(0, Connection);
                DsysAccessPoints = new MekmDsysAccessPoints(SqlConnectionString, new MekmAutoSums(DsysConfig.GetParamValueString("SoftwareModules", ""), true).IndoorLocator.Valid);
                Dstat = new TaldaTia(Connection);
                // Set before FillHolidays, so the holiday query already uses this timeout.
                Dstat.Timeout = 120;
                dtHolidays = new DataSetDstat.HolidaysDataTable();
                Dstat.FillHolidays(dtHolidays);
                Derror = new MekmDerror(Connection);
                DbAlarm = new ValsaRaAlarm_T(MekmNotifyClient, Connection, new object());
                Dl = new MekmDl(Connection);
                ViewCounterType = DsysConfig.ViewCounterType;

                // Subscribed only after every helper exists and before the thread starts.
                MekmNotifyClient.Notify += new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);

                WorkerThread = new Thread(WorkerThreadMain);
                WorkerThread.Start();
            }
            catch (Exception ex)
            {
                // During a restart the failure is only returned, not reported through
                // OnErrorMessage.
                if (!Restarting)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERR_ATTENTION_THREAD, WorkerMessageType.Info, MekmDerror.ErrorLogSources.MEKM_STAT_DRIVER, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message, ex));
                }
                // Stops whatever was started; helpers created before the exception stay assigned
                // until Dispose releases them.
                KillWorker();
                return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
            }

            return "";
        }

        /// <summary>
        /// Cooperative stop: it sets the state to Stopping, sets stoppWorker, stops a running Dstat
        /// module, unsubscribes and wakes the thread through OrdersChangedEvent instead of aborting
        /// it. The thread may still be alive when this returns.
        /// </summary>
        public override void StoppWorker()
        {
            base.StoppWorker();

            WorkerState = WorkerStateType.Stopping;
            stoppWorker = true;

            lock (LockRunningDstatModul)
            {
                if (RunningDstatModul != null)
                {
                    RunningDstatModul.Stop();
                }
            }

            try
            {
                MekmNotifyClient.Notify -= new EventHandler<MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);
            }
            catch { }
            if (WorkerThread != null
                && WorkerThread.IsAlive)
            {
                if (OrdersChangedEvent != null)
                {
                    OrdersChangedEvent.Set();
                }
                else
                {
                    WorkerThread.Abort();
                }
            }
        }

        /// <summary>
        /// Forced stop: it sets Stopping unless the state is already Stopping or Stopped, sets
        /// stoppWorker and stops a running module as StoppWorker does, then aborts the thread if it
        /// is alive. Unsubscribing and releasing the helpers happen in Dispose.
        /// </summary>
        public override void KillWorker()
        {
            base.KillWorker();

            if (WorkerState != WorkerStateType.Stopping && WorkerState != WorkerStateType.Stopped)
            {
                try
                {
                    WorkerState = WorkerStateType.Stopping;
                }
                catch (Exception ex) { OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERR_KILL_WORKER, WorkerMessageType.Error, MekmDerror.ErrorLogSources.UNKNOWN, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex)); }
            }

            stoppWorker = true;

            lock (LockRunningDstatModul)
            {
                if (RunningDstatModul != null)
                {
                    RunningDstatModul.Stop();
                }
            }

            if (WorkerThread != null && WorkerThread.IsAlive)
            {
                WorkerThread.Abort();
            }
        }
        /// <summary>
        /// True only while the thread is alive and the state is not Stopped, so a Stopped worker
        /// whose thread still runs reports false.
        /// </summary>
        public override bool IsAlive()
        {
            return WorkerThread != null && WorkerThread.IsAlive && WorkerState != WorkerStateType.Stopped;
        }

        #endregion

        /// <summary>
        /// Writes a module warning to the error log inside e.Trans, the transaction carried by the
        /// event. The finally resets Derror.Transaction even when AddAutoActionLog throws, so later
        /// Derror calls are not bound to that transaction.
        /// </summary>
        private void DstatModul_Warning(object sender, TaldaTiaModulWarningEventArgs e)
        {
            try
            {
                Derror.Transaction = e.Trans;
                Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.Warning, Guid.Empty, e.ModulID, MekmDerror.ErrorLogSources.MEKM_STAT_DRIVER,
                    AlroLor.SourceCompanyTypes.SELRONIA, e.Warning, e.Detail, null, null, null);
            }
            finally
            {
                Derror.Transaction = null;
            }
        }
        #endregion

        /// <summary>
        /// Does nothing when DelTime is null; otherwise it passes the module and time on to
        /// DeleteFromModul.
        /// </summary>
        private void DeleteBtr(Guid ModulID, DateTime? DelTime)
        {
            if (DelTime.HasValue)
            {
                Dl.taDlBtrView.DeleteFromModul(ModulID, DelTime.Value);
            }
        }
        /// <summary>
        /// Deletes a module's DxLog entries in repeated passes, each in its own ReadUncommitted
        /// transaction on Connection. The loop repeats while a pass deleted rows, so it ends after
        /// the first pass that deletes none or finds no boundary. Connection must be closed on
        /// entry, because SqlConnection.Open throws on an open connection, and it is closed again
        /// after every pass. An exception rolls back the current pass and leaves the method, while
        /// earlier passes stay committed.
        /// </summary>
        private void DeleteLog(Guid ModulID, DateTime? DelTime)
        {
            if (DelTime.HasValue)
            {
                DateTime delTime = DelTime.Value;
                int row = 0;
                do
                {
                    row = 0;
                    try
                    {
                        Connection.Open();
                        using (System.Data.SqlClient.SqlTransaction Trans = Connection.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted))
                        {
                            try
                            {
                                // Binds taDxLog's commands to this transaction; the finally resets
                                // it so later calls do not use a finished transaction.
                                Dl.taDxLog.Transaction = Trans;

                                // Ermittle den kleinsten LogEntry
                                long? maxLogNr = Dl.taDxLog.GetLogNr1000(ModulID);
                                // Without a boundary, row stays 0, the pass commits and the loop
                                // ends.
                                if (maxLogNr.HasValue)
                                {
                                    DateTime? minTimeBeforeNr = (DateTime?)Dl.taDxLog.GetMaxDateBeforeLogNr(ModulID, maxLogNr.Value);

                                    if (minTimeBeforeNr.HasValue)
                                    {
                                        // Prüfe, ob der kleinste LogTime-vor-LogNr < als der LöschZeitpunkt ist
                                        if (minTimeBeforeNr < delTime)
                                        {
                                            // -> lösche alle Einträge bis zu diesem MaxLogNr                                    
                                            row = Dl.taDxLog.DeleteAllBeforeLogNr(ModulID, maxLogNr.Value);
                                        }
                                        else
                                        {
                                            // Ermittle nun den kleinsten Lognr, der älter als der LöschZeitpunkt ist
                                            long lognr = -1;
                                            // The branches below pick lognr, the LogNr passed to
                                            // DeleteAllBeforeLogNr, where -1 means nothing is
                                            // deleted. With fewer than three rows, no row or a
                                            // first row not older than delTime gives -1, and a
                                            // single older row gives its LogNr. With two rows, the
                                            // second is taken if it is older, else the first. With
                                            // three or more rows where row 0 is older, or rows 1
                                            // and 2 both are, the last older row in the scan wins;
                                            // otherwise the result is -1.
                                            ValsaRa.DataSetDl.DxLogDataTable logDt = Dl.taDxLog.GetDataBeforeLogNr(ModulID, maxLogNr.Value);
                                            if (logDt.Count < 3)
                                            {
                                                // Example: rows at 08:00 and 10:00 with delTime
                                                // 09:00 give the 08:00 row's LogNr, while delTime
                                                // 11:00 gives the 10:00 row's.
                                                if (logDt.Count > 0)
                                                {
                                                    if (logDt[0].LogTime < delTime)
                                                    {
                                                        if (logDt.Count > 1)
                                                        {
                                                            if (logDt[1].LogTime < delTime)
                                                            {
                                                                if (logDt.Count > 2 && logDt[2].LogTime < delTime)
                                                                {
                                                                    lognr = logDt[2].LogNr;
                                                                }
                                                                else
                                                                {
                                                                    lognr = logDt[1].LogNr;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                lognr = logDt[0].LogNr;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            lognr = logDt[0].LogNr;
                                                        }
                                                    }
                                                }
                                            }
                                            else if (logDt[0].LogTime < delTime)
                                            {
                                                for (int i = 0; i < logDt.Count; i++)
                                                {
                                                    if (logDt[i].LogTime < delTime)
                                                    {
                                                        lognr = logDt[i].LogNr;
                                                    }
                                                }
                                            }
                                            else if (logDt[1].LogTime < delTime && logDt[2].LogTime < delTime)
                                            {
                                                for (int i = 2; i < logDt.Count; i++)
                                                {
                                                    if (logDt[i].LogTime < delTime)
                                                    {
                                                        lognr = logDt[i].LogNr;
                                                    }
                                                }
                                            }

                                            if (lognr > -1)
                                            {
                                                // -> lösche alle Einträge bis zu diesem LogNr
                                                row = Dl.taDxLog.DeleteAllBeforeLogNr(ModulID, lognr);
                                            }
                                        }

                                        // Only after a deletion: the oldest remaining entry is
                                        // marked not consistent at its MemPos and LogTime, and the
                                        // module's minimum log time is rebuilt, both inside the
                                        // same transaction as the delete.
                                        if (row > 0)
                                        {
                                            // -> Frage die Consistenz aller nachfolgenden Einträge ab
                                            ValsaRa.DataSetDl.DxLogDataTable afterDt = Dl.taDxLog.GetDataByOldestLogEntry(ModulID);
                                            if (afterDt.Rows.Count > 0)
                                            {
                                                Dl.taDxLog.SetConsistent(false, ModulID, afterDt[0].MemPos, afterDt[0].LogTime);
                                            }

                                            // -> Gib nun an die erste Consitente MinLogtime weiter die Logg-Tabelle Tabelle
                                            Dl.taDxLog.ReCreateMinLogTimeByModulID(ModulID);
                                        }
                                    }
                                }
                                Trans.Commit();
                            }
                            catch (Exception)
                            {
                                // Rethrowing also ends the do-while; the finally blocks still
                                // reset the transaction and close the connection.
                                Trans.Rollback();
                                throw;
                            }
                            finally
                            {
                                Dl.taDxLog.Transaction = null;
                            }
                        }
                    }
                    finally
                    {
                        // Closed after every pass, so the next pass opens it again.
                        Connection.Close();
                    }
                }
                while (row > 0);
            }
        }
    }
}
