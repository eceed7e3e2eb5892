using System;
using System.Threading;
using MEKM3;
using MEKM3.Remote.Client;
using NorlaRix;
using ValsaRa;

namespace SolreVik
{
    public partial class MekmInternalWorkerStatLog
    {
        /// <summary>
        /// The statistic pass: every module of GetModulesWithNewData is calculated by its own
        /// TaldaTiaModul (one block of new log entries each; LockModul keeps two workers off the
        /// same module). A module with more entries waiting brings the next pass at once,
        /// otherwise the thread waits for a change notice or one minute. Errors of a module are
        /// logged and the other modules go on.
        /// </summary>
        protected void WorkerThreadMain()
        {
            dsysConfigChanged = true;
            WorkerState = WorkerStateType.Running;
            try
            {
                // The first statistic worker frees the module locks a run ended without
                // unlocking left behind; the workers started with it take new ones.
                if (Index == 0)
                {
                    try { Dstat.ClearAllLocks(); }
                    catch (Exception ex) when (!(ex is ThreadAbortException)) { }
                }
                do
                {
                    bool more = false;
                    if (WorkerMaintenance == false)
                    {
                        try
                        {
                            if (dsysConfigChanged)
                            {
                                dsysConfigChanged = false;
                                ViewCounterType = DsysConfig.ViewCounterType;
                            }
                            if (dtHolidaysDirty)
                            {
                                dtHolidaysDirty = false;
                                DataSetDstat.HolidaysDataTable holidays = new DataSetDstat.HolidaysDataTable();
                                Dstat.FillHolidays(holidays);
                                DataSetDstat.HolidaysDataTable old = dtHolidays;
                                dtHolidays = holidays;
                                if (old != null) old.Dispose();
                            }
                            using (DataSetDstat.ModulesDataTable modules = Dstat.GetModulesWithNewData())
                            {
                                foreach (DataSetDstat.ModulesRow modul in modules)
                                {
                                    if (stoppWorker) break;
                                    TaldaTiaModul dstatModul = new TaldaTiaModul(Dstat, modul, dtHolidays);
                                    dstatModul.Warning += DstatModul_Warning;
                                    lock (LockRunningDstatModul)
                                    {
                                        RunningDstatModul = dstatModul;
                                    }
                                    try
                                    {
                                        if (dstatModul.Run()) more = true;
                                    }
                                    catch (ThreadAbortException)
                                    {
                                        throw;
                                    }
                                    catch (Exception ex)
                                    {
                                        if (Derror != null)
                                        {
                                            try { Derror.AddAutoActionLog(MekmDx.ErrorLogTypes.FatalError, Guid.Empty, modul.ModulID, MekmDerror.ErrorLogSources.MEKM_STAT_DRIVER, ex); } catch { }
                                        }
                                    }
                                    finally
                                    {
                                        lock (LockRunningDstatModul)
                                        {
                                            RunningDstatModul = null;
                                        }
                                        dstatModul.Warning -= DstatModul_Warning;
                                    }
                                }
                            }
                        }
                        catch (ThreadAbortException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            // The database is not reachable: the pass is logged and repeated after the wait.
                            OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ERR_ATTENTION_THREAD, WorkerMessageType.BackgroundError, MekmDerror.ErrorLogSources.MEKM_STAT_DRIVER, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                        }
                    }
                    if (stoppWorker) break;
                    if (!more)
                    {
                        try { OrdersChangedEvent.WaitOne(60 * 1000, false); } catch (Exception) { }
                    }
                }
                while (stoppWorker == false);
            }
            catch (ThreadAbortException)
            {
            }
            finally
            {
                WorkerState = WorkerStateType.Stopped;
            }
        }

        /// <summary>
        /// Changes made elsewhere: new orders, log entries or module states wake the worker thread
        /// for the next statistic pass; a change of the holidays marks them for reloading; every
        /// table change lets the next pass read the system settings again. Notices of this
        /// client itself (RefreshMode None) change nothing.
        /// </summary>
        private void MekmNotifyClient_Notify(object sender, MekmTcpNotifyClientEventArgs e)
        {
            if (stoppWorker || e.NotifyMessageType != MessageTypes.TableChanged || e.RefreshMode == MekmTcpNotifyClientRefreshMode.None)
                return;
            dsysConfigChanged = true;
            if (e.ChangedTables == null)
                return;
            bool wake = false;
            foreach (MekmTableChangeFlags Flag in e.ChangedTables)
            {
                switch (Flag)
                {
                    case MekmTableChangeFlags.ChangedHoliday:
                        dtHolidaysDirty = true;
                        wake = true;
                        break;
                    case MekmTableChangeFlags.Orders:
                    case MekmTableChangeFlags.Log:
                    case MekmTableChangeFlags.DxLog:
                    case MekmTableChangeFlags.DxModulesState:
                    case MekmTableChangeFlags.DxModulesStateT1:
                        wake = true;
                        break;
                }
            }
            if (wake && OrdersChangedEvent != null)
                OrdersChangedEvent.Set();
        }
    }
}
