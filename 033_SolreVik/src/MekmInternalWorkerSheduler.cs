using System;
using System.Collections.Generic;
using System.Data.SqlClient;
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
        private readonly ManualResetEvent ShedulerThreadFinishedEvent = new ManualResetEvent(false);
        private readonly AutoResetEvent NextTriggerChangedEvent = new AutoResetEvent(false);
        private readonly AutoResetEvent ShedulerTaskChangedEvent = new AutoResetEvent(false);
        private volatile bool ExitThreadFlag = false;
        private volatile bool ActionRunning = false;
        private bool KillingFlag = false;
        private bool SuspendFlag = false;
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

        private SqlConnection ConnectionSheduler = null;
        private SqlConnection ConnectionShedulerTask = null;
        private SqlConnection ConnectionDt = null;
        private MekmDs DsSheduler = null;
        private MekmDs DsShedulerTask = null;
        private MekmDt DtShedulerTask = null;
        private MekmAutoOrderCreator AutoOrderCreator = null;
        private int NextTriggerIn = 0;
        private bool IgnorFirstOldBackupTask = false;
        private MekmDsysService DSysService = null;
        private MekmDsysService DSysServiceTask = null;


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

        public override void Dispose()
        {
            KillWorker();
        }
        
        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);
            
            if (IsAlive() == true)
            {
                return MekmDriversCommonTranslation.DriverAlreadyRunning;
            }

            WorkerState = WorkerStateType.Starting;

            try
            {
                ConnectionSheduler = SqlEx.NewSqlConnection(ConnectionString);

                // The open and close only test that the database can be reached. A failure here
                // goes to the catch block, which kills the worker and returns the message.
                ConnectionSheduler.Open();
                ConnectionSheduler.Close();

                DsSheduler = new MekmDs(ConnectionSheduler);

                ConnectionShedulerTask = SqlEx.NewSqlConnection(ConnectionString);
                DsShedulerTask = new MekmDs(ConnectionShedulerTask);

                ConnectionDt = SqlEx.NewSqlConnection(ConnectionString);
                DtShedulerTask = new MekmDt(ConnectionDt);
                DSysService = new MekmDsysService(ConnectionString);
                DSysServiceTask = new MekmDsysService(ConnectionString);
                AutoOrderCreator = new MekmAutoOrderCreator(ConnectionString, MekmNotifyClient, MekmDerror.ShedulerID);

                NextTriggerIn = 0;
     
                // The task thread is started before the scheduler thread. ShedulerThreadMain's
                // finally block joins ShedulerTasksThread.
                ShedulerTasksThread = new Thread(ShedulerTasksThreadMain);
                ShedulerTasksThread.Start();
                ShedulerThread = new Thread(ShedulerThreadMain);
                ShedulerThread.Start();

                // The notify handler is attached only after both threads are running. Stop and
                // kill detach it in try blocks, because it may never have been attached.
                MekmNotifyClient.Notify += MekmNotifyClient_Notify;
            }
            catch (Exception e)
            {
                // On a restart the connection error is not reported again. The message is still
                // returned to the caller.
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

        public override void SuspendWorker()
        {
            SuspendFlag = true;
            base.SuspendWorker();
        }

        public override void ResumeWorker()
        {
            // Suspension lasts another 15000 ms after a resume. The one-shot timer (period -1)
            // clears SuspendFlag after that.
            ResumeTimer = new Timer(ResumeTimerCallback, null, 15000, -1);
            base.ResumeWorker();
        }

        /// <summary>
        /// Also called directly from StoppWorker and KillWorker. In that case it cancels a pending
        /// resume timer and clears the suspension at once.
        /// </summary>
        private void ResumeTimerCallback(object state)
        {
            if (ResumeTimer != null)
            {
                // The timer is stopped before Dispose so that the callback does not fire again.
                ResumeTimer.Change(-1, -1);
                ResumeTimer.Dispose();
                ResumeTimer = null;
            }
            SuspendFlag = false;
        }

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
                MekmNotifyClient.Notify -= MekmNotifyClient_Notify;
            }
            catch { }
            // Stopping sets the flags and wakes all three events without joining the threads. The
            // threads leave their loops by themselves.
            ExitThreadFlag = true;
            ShedulerThreadFinishedEvent.Set();
            NextTriggerChangedEvent.Set();
            ShedulerTaskChangedEvent.Set();
        }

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

            // KillingFlag is set together with ExitThreadFlag so that running code can tell a kill
            // from an ordinary stop.
            KillingFlag = true;
            ExitThreadFlag = true;
            ShedulerThreadFinishedEvent.Set();
            NextTriggerChangedEvent.Set();
            ShedulerTaskChangedEvent.Set();

            // Each thread gets 100 ms to end before it is aborted.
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

            // Waits up to 30 × 100 ms, so 3 s, for ActionRunning to clear before the data objects
            // and connections it may use are disposed.
            for (int i1 = 0; i1 < 30; i1++)
            {
                Thread.Sleep(100);
                if (!ActionRunning) { break; }
            }

            // Each object is disposed in its own try block, so one failure does not leave the rest
            // undisposed. Each reference is set to null, so a second kill, for example from
            // Dispose, skips it.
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
        /// Reports the worker as alive only when both threads exist and run and the state is not
        /// NotRunning.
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
        /// Returns the wait in milliseconds until the next task trigger for the given computer
        /// names. The range is -1 (no trigger) through int.MaxValue. Query errors give 30000.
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
                // Any failure to read the next trigger falls back to a 30000 ms retry, so a broken
                // connection never stops the loop.
                return 30000;
            }
            catch (Exception)
            {
                return 30000;
            }

            if (SecondsToNextTrigger != null)
            {
                // Converts seconds to milliseconds and adds a 2000 ms margin so the wait ends
                // after the trigger is due. For example, 90 s gives 92000 ms and -5 s gives -3000,
                // which is then raised to 0. The long arithmetic keeps a large int from
                // overflowing before the clamp.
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
                // A null result from the query gives -1, which WaitOne treats as an infinite wait.
                // The thread then sleeps until NextTriggerChangedEvent is set or the worker stops.
                MsToNextTrigger = -1;
            }

            return (int)MsToNextTrigger;
        }

        private void ShedulerThreadMain()
        {
            WorkerState = WorkerStateType.Running;
            try
            {
                do
                {
                    int WaitTime = 0;
                    // Values below -1 would make WaitOne throw, because -1 is its only valid
                    // negative value. They are treated as "run now".
                    if (NextTriggerIn < -1)
                    {
                        WaitTime = 0;
                    }
                    else
                    {
                        WaitTime = NextTriggerIn;
                    }
                    // Either the timeout ends the wait or the event is set by a trigger change or
                    // by a stop or kill. The exit flag is checked before anything runs.
                    NextTriggerChangedEvent.WaitOne(WaitTime);

                    if (ExitThreadFlag == false)
                    {
                        if (SuspendFlag == true)
                        {
                            // While suspended, the loop only checks again every 20000 ms. No
                            // actions run until ResumeTimerCallback clears SuspendFlag.
                            NextTriggerIn = 20000;
                        }
                        else
                        {
                            // When DoActions returns true, the next wait is at least 60000 ms. A
                            // larger NextTriggerIn is kept as it is.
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
                    // The task thread is joined before the state becomes NotRunning, so IsAlive
                    // cannot report a stopped worker while the task thread still runs.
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
        /// Collects distinct module numbers from tab-separated entries. An entry with the "X:"
        /// prefix holds one element GUID. Any other entry is read as "prefix:groupGUID" and marks
        /// GroupSelected. Groups expand into modules only for DetectorEventStatistic. For other
        /// types they add nothing.
        /// </summary>
        private SessionNr CreateSessionNr(string selectedIDs, ShedulerStatisticTypes shedulerStatisticTypes, Guid SelectedMainGroup,
                                            out int totalElements, out bool GroupSelected)
        {
            GroupSelected = false;
            Dictionary<int, bool> Modul_Nrs = new Dictionary<int, bool>();
            // An empty string still gives one empty element after Split. It has no ':' part, so
            // indexing [1] throws. A GUID that cannot be parsed also throws.
            foreach (string Element in selectedIDs.Split('\t'))
            {
                if (Element.StartsWith("X:"))
                {
                    int? Nr = DsShedulerTask.taGroupID.GetModulNrWithoutNoEasykey(new Guid(Element.Substring(2)));
                    if (Nr != null)
                    {
                        // The dictionary keys remove duplicates when a module is selected both
                        // directly and through a group.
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
                            // Rows with module number 0 are skipped.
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
                    // totalElements counts all modules under SelectedMainGroup, not only the
                    // selected ones.
                    totalElements = DsShedulerTask.taGroupID.GetModulesByGroupID(SelectedMainGroup).Count;
                    break;
                default:
                    totalElements = 0;
                    break;
            }

            return new SessionNr(ConnectionShedulerTask, Modul_Nrs.Keys);
        }

        /// <summary>
        /// Returns null when nothing is selected or no type is given. Otherwise it returns the
        /// distinct GUIDs of directly selected elements and of the elements resolved from the
        /// selected groups.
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
                    IDs[new Guid(Element.Substring(2))] = true;
                }
                else
                {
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
                            // For module classes every class is returned, whatever group ID was
                            // selected.
                            IDt = DsShedulerTask.taGroupID.GetAllModulClasses();
                            break;
                        case ReportDataTypes.TrainingEvents:
                            IDt = DsShedulerTask.taGroupID.GetTrainingEventsByGroupID(ID);
                            break;
                    }

                    // A type that has no case above leaves IDt null. Its group entries then add no
                    // IDs.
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
        /// Only the custom template reports get parameters, a start date and an exclusive end date
        /// at local midnight. Every other type gets null.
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
                    // The start date is LastXDays days before the end of the range. For example,
                    // with today the 10th, TillDayY = 2 and LastXDays = 7, the start is the 1st.
                    plist.Add(Stday.AddDays(-1 * (config.TillDayY + config.LastXDays)));
                    Stday = DateTime.Now;
                    Stday = Stday.Date;
                    // The end date is midnight after the last included day. With the same values
                    // it is the 9th, so the range covers the 1st through the 8th.
                    plist.Add(Stday.AddDays(1 - config.TillDayY));
                    return plist;
                default:
                    return null;
            }
        }
    }
}
