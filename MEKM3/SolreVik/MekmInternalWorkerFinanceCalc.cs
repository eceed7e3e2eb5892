/*
 * Manages the lifetime of one background thread that runs WorkerThreadMain. StartWorker refuses to
 * start while that thread is alive, clears stoppWorker and moves the state to Starting before
 * creating the thread. If starting fails, the failure is reported unless restarting, and
 * KillWorker cleans up. StoppWorker asks the thread to end through stoppWorker and
 * InvoiceChangedEvent, while KillWorker and Dispose abort a live thread outright. IsAlive ties the
 * answer both to the thread and to WorkerState.
 */
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

using EvroLin.Common;
using EvroLin.EvroLin;
using NorlaRix;
using ValsaRa;
using static ValsaRa.MekmDsys;
using AlroLor;
using MEKM3;
using MEKM3;
using MEKM3.Remote.Client;

using MekmTranslator;
using SELRONIA.Easykey.CrashRemote;
using FenneRix;
using ErrorLogSources = ValsaRa.MekmDerror.ErrorLogSources;

namespace SolreVik
{
    public partial class MekmInternalWorkerFinanceCalc : MekmWorker, IDisposable
    {
        #region Worker

        #region internal variables

        /// <summary>
        /// Cleared on each start and set by StoppWorker and KillWorker. It is volatile so a write
        /// from the calling thread is visible to the worker thread without a lock.
        /// </summary>
        private volatile bool stoppWorker = false;
        private String SqlConnectionString;

        protected System.Threading.Thread WorkerThread;
        protected SqlConnection Connection;
        protected MekmTcpNotifyClient MekmNotifyClient;
        protected MekmDfinance DfinanceCalc;
        protected ValsaRaAlarm_T DbAlarm;
        protected MekmDerror Derror;
        protected MekmDsysConfig DsysConfig;

        private int errorCount = 0;
        /// <summary>
        /// Auto-reset, so each Set releases one waiting thread and then resets itself. StoppWorker
        /// sets it so a thread blocked on it is released after stoppWorker has been set.
        /// </summary>
        private AutoResetEvent InvoiceChangedEvent = new AutoResetEvent(false);

        private bool dsysConfigChanged = true;

        #endregion


        #region init

        /// <summary>
        /// Inits the object
        /// </summary>
        public MekmInternalWorkerFinanceCalc(Guid WorkerID, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient)
            : base(WorkerID, 
                    ConnectionDrivers.FinanceCalc, 
                    MekmLanguages.TranslateEnum(ConnectionDrivers.FinanceCalc), 
                    MekmLanguages.TranslateEnum(ConnectionDrivers.FinanceCalc), 
                    "", 
                    "", false)
        {
            this.SqlConnectionString = SqlConnectionString;
            this.MekmNotifyClient = MekmNotifyClient;
        }

        /// <summary>
        /// Only aborts a live thread. Unlike KillWorker, it neither changes WorkerState nor sets
        /// stoppWorker.
        /// </summary>
        public override void Dispose()
        {
            if (WorkerThread != null)
            {
                if (WorkerThread.IsAlive)
                {
                    WorkerThread.Abort();
                }
            }
        }

        #endregion

        #region main methods

        /// <summary>
        /// Starts the worker
        /// </summary>
        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);

            // A running thread makes the call return DriverAlreadyRunning without creating a
            // second one. base.StartWorker has already run by then.
            if  (WorkerThread != null)
            {
                if (WorkerThread.IsAlive)
                {
                    return MekmDriversCommonTranslation.DriverAlreadyRunning;
                }
            }

            #region start ...

            // Reset before the thread is created so a flag left true by an earlier stop or kill
            // does not apply to the new run.
            stoppWorker = false; 

            WorkerState = WorkerStateType.Starting;

            try
            {
                WorkerThread = new Thread(WorkerThreadMain);
                WorkerThread.Start();

            }
            catch (Exception ex)
            {
                // On a restart the error is only returned, not reported. In both cases KillWorker
                // sets the state to Killed and aborts any thread that did start.
                if (!Restarting)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.InvoiceThreadError, WorkerMessageType.Error,
                        ErrorLogSources.Invoice, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message, ex));
                }
                KillWorker();

                return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
            }

            return "";

            #endregion
        }


        /// <summary>
        /// Stopps the worker
        /// </summary>
        public override void StoppWorker()
        {
            base.StoppWorker();

            // State and flag are set before the thread is signalled, so a thread released by the
            // event already sees stoppWorker as true.
            WorkerState = WorkerStateType.Killed;
            stoppWorker = true;

            if (WorkerThread != null)
            {
                if (WorkerThread.IsAlive)
                {
                    // Waking the thread through the event is preferred; Abort is used only when
                    // there is no event.
                    if (InvoiceChangedEvent != null)
                    {
                        InvoiceChangedEvent.Set();
                    }
                    else
                    {
                        WorkerThread.Abort();
                    }
                }
            }

        }

        /// <summary>
        /// Kills the worker
        /// </summary>
        public override void KillWorker()
        {
            base.KillWorker();

            #region set state
            // Stopped and Killed are left unchanged. A failure while setting WorkerState is
            // reported instead of escaping, so the abort below still runs.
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
            #endregion

            stoppWorker = true;

            if (WorkerThread != null)
            {
                if (WorkerThread.IsAlive)
                {
                    WorkerThread.Abort();
                }
            }
        }

        /// <summary>
        /// Does the worker woker.
        /// </summary>
        public override bool IsAlive()
        {
            // True only while a thread exists and is running and the state is not Stopped; Killed
            // still counts as alive while the thread lives.
            return WorkerThread != null 
                && WorkerThread.IsAlive 
                && WorkerState != WorkerStateType.Stopped;
        }

        #endregion

        #region thread methods

        /// <summary>
        /// Ignores null and swallows any exception from Dispose, so a caller can release several
        /// objects in a row without one failure stopping the rest.
        /// </summary>
        private void TryDispose(IDisposable d)
        {
            if (d != null)
            {
                try
                {
                    d.Dispose();
                }
                catch
                {
                    //ignore
                }
            }
        }

        #endregion
        #endregion
    }
}
