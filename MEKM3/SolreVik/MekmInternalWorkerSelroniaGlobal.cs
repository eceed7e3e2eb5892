/*
 * Brings up a shared services object and a data provider, without a thread of its own. StartWorker
 * tests the database connection and creates a MekmDataProvider. It publishes the provider through
 * the static NetManager.DataProvider, then creates and initialises the static Api or restarts the
 * existing one. WorkerState becomes Running only if all of that succeeds. StoppWorker and
 * KillWorker stop Api, detach and dispose the provider, and end in Stopped, which is the only
 * thing IsAlive checks. Errors raised by the provider and by Api are forwarded as worker error
 * messages.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Threading;

using ValsaRa;
using MEKM3;
using AlroLor;
using NorlaRix;
using EvroLin.Common;
using EvroLin.EvroLin;
using SELRONIA.Easykey.NetManager;
using SELRONIA.Easykey.Hybrid;
using SELRONIA.Easykey.CrashRemote;
using SELRONIA.Easykey.IndoorLocator.Api;
using SELRONIA.Easykey.IndoorLocator.Impl;
using MEKM3;
using MekmTranslator;
using MEKM3.Remote.Client;
using ErrorLogSources = ValsaRa.MekmDerror.ErrorLogSources;

namespace SolreVik
{
    /// <summary>
    /// Worker implementation for MEKM Core. Handles start and stop of Core.
    /// </summary>
    public class MekmInternalWorkerSelroniaGlobal : MekmWorker ,IDisposable
    {
        #region Worker

        #region internal variables

        /// <summary>
        /// Static, so one services instance is shared by every instance of this worker and outlives
        /// a stop. StoppWorker and KillWorker stop it but leave the field set, so the next
        /// StartWorker calls Api.Start on the same object.
        /// </summary>
        private static EvroLinServices Api = null;
        /// <summary>
        /// Created on each start that gets past the connection check. StoppWorker or KillWorker
        /// release it together with NetManager.DataProvider.
        /// </summary>
        private MekmDataProvider DataProvider;

        private readonly string ConnectionString;
        private readonly MekmTcpNotifyClient MekmNotifyClient;

        private readonly bool IsService;

        /// <summary>
        /// Stays true in light mode. Otherwise the constructor takes it from
        /// AutoSums.Maintenance.Valid, and it is passed to Api both on creation and on each later
        /// Start.
        /// </summary>
        private bool UseMaintenance = true;
        /// <summary>
        /// In this class only StoppWorker takes this lock, around Api.Stop, so concurrent
        /// StoppWorker calls stop the services one at a time.
        /// </summary>
        private TLock InternalSelroniaWorkerLock = new TLock();
        #endregion


        #region init

        public MekmInternalWorkerSelroniaGlobal(Guid WorkerID, 
            String ConnectionString, 
            MekmTcpNotifyClient MekmNotifyClient,
            bool IsService,
            MekmAutoSums AutoSums)
            : base(WorkerID,
                ConnectionDrivers.SelroniaGlobal,
                MekmLanguages.TranslateEnum(ConnectionDrivers.SelroniaGlobal),
                MekmLanguages.TranslateEnum(ConnectionDrivers.SelroniaGlobal),
                "",
                "", false)
        {
            this.ConnectionString = ConnectionString;
            this.MekmNotifyClient = MekmNotifyClient;
            this.IsService = IsService;
            // AutoSums is read only outside light mode, so in light mode a null AutoSums is never
            // dereferenced.
            if (!GlobalVersion.LightMode)
            {
                UseMaintenance = AutoSums.Maintenance.Valid;
            }
            // database maintanance of hybrid alone doesn't make sense
            this.allowWorkerDatabaseMaintenance = false; 
        }


        /// <summary>
        /// Disposes all objects
        /// </summary>
        public override void Dispose()
        {
            KillWorker();
        }
       #endregion

        #region main methods

        /// <summary>
        /// Starts the worker
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization)]
        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);


            // IsAlive only checks that the state is not Stopped, so a worker in Starting, Running
            // or Killed gets DriverAlreadyRunning here.
            if (IsAlive())
                return MekmDriversCommonTranslation.DriverAlreadyRunning;

            WorkerState = WorkerStateType.Starting;         

            
            // The outer try catches exceptions thrown from inside the inner catch, such as from
            // OnErrorMessage or KillWorker, and handles them the same way.
            try
            {
                try
                {
                    #region db connection check
                    // Opens and closes a throwaway connection so a bad connection string or an
                    // unreachable server fails the start before any provider or services object is
                    // created.
                    using (SqlConnection conn = SqlEx.NewSqlConnection(ConnectionString))
                    {
                        conn.Open();
                        conn.Close();
                    }
                    #endregion

                    #region init dataproverder and hybrid api

                    DataProvider = new MekmDataProvider(ConnectionString,  MekmNotifyClient);
                    DataProvider.ErrorMessage += DataProvider_ErrorMessage;

                    // NetManager.DataProvider is static and now points at this worker's provider.
                    // StoppWorker and KillWorker set it back to null.
                    NetManager.DataProvider = DataProvider;

                    // The first start creates, subscribes and initialises the shared services.
                    // Later starts reuse that instance and only call Start with the current
                    // settings.
                    if (Api == null)
                    {
                        Api = new EvroLinServices(MekmNotifyClient, ConnectionString, UseMaintenance);
                        Api.ApiException += Api_ApiException;

                        try
                        {
                            EvroLinServices.Init(Api);
                            IndoorLocatorFeature.Init();
                        }
                        catch
                        {
                            // init did not complete, so the next start runs it again
                            Api.ApiException -= Api_ApiException;
                            try
                            {
                                Api.Stop();
                            }
                            catch
                            {
                                //nothing
                            }
                            Api = null;
                            throw;
                        }
                    }
                    else
                    {
                        Api.Start(MekmNotifyClient, ConnectionString, UseMaintenance);
                    }

                    #endregion

                }
                catch (Exception ex)
                {
                    // On a restart the error is only returned, not reported. KillWorker then stops
                    // Api, releases the provider and leaves the state Stopped.
                    if (!Restarting)
                    {
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.InterlockDriverError, WorkerMessageType.Error,
                            ErrorLogSources.SelroniaDriver, FullName, Guid.Empty, SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message, ex));
                    }
                    KillWorker();

                    return MekmDriversCommonTranslation.CannotStartDriver+ " - " + ex.Message;
                }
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
            // Reached only after the connection check and every init step succeeded. Every failure
            // path has already returned with the state set to Stopped by KillWorker.
            WorkerState = WorkerStateType.Running;
            return "";
        }

        private void DataProvider_ErrorMessage(object sender, MekmBackgroundServiceErrorEventArgs e)
        {
            OnErrorMessage(e);
        }

        /// <summary>
        /// EvroLin has a Exception wich nobody can be handle   
        /// </summary>
        private void Api_ApiException(object sender, EvroLinServices.ExceptionEventArgs e)
        {
            // Wraps the exception carried in the event args into an ApiException error message
            // before raising it through OnErrorMessage.
            OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.ApiException, WorkerMessageType.Error,
                ErrorLogSources.API, "EvroLin", Guid.Empty, SourceCompanyTypes.SELRONIA, e.ex.Message, e.ex));
        }

        /// <summary>
        /// Suspends the Worker
        /// </summary>
        public override void SuspendWorker()
        {
            // The provider is suspended before the base class runs; ResumeWorker resumes it in the
            // same order.
            if (DataProvider != null)
            {
                DataProvider.Suspend();
            }

            base.SuspendWorker();
        }


        /// <summary>
        /// Resumes the Worker
        /// </summary>
        public override void ResumeWorker()
        {
            if (DataProvider != null)
            {
                DataProvider.Resume();
            }

            base.ResumeWorker();
        }

        

        /// <summary>
        /// Stopps the Worker
        /// </summary>
        public override void StoppWorker()
        {
            base.StoppWorker();
            
            // Marks Killed while resources are released. Stopped is set only after the provider is
            // gone, so IsAlive keeps returning true until then.
            if (WorkerState != WorkerStateType.Stopped && WorkerState != WorkerStateType.Killed)
            {
                WorkerState = WorkerStateType.Killed;
            }
            
            #region stop api
            // Unlike KillWorker, this call does not catch exceptions from Api.Stop. Such an
            // exception reaches the caller before the data provider is released and before the
            // state becomes Stopped.
            using (InternalSelroniaWorkerLock.Lock("InternalWorkerSelronia_StoppWorker"))
            {
                if (Api != null)
                {
                    Api.Stop();
                }
            }
            #endregion

            #region stop dataproverder
            if (DataProvider != null)
            {
                // Unsubscribing before Dispose means errors the provider raises while disposing
                // are not forwarded through this worker.
                DataProvider.ErrorMessage -= DataProvider_ErrorMessage;

                DataProvider.Dispose();
                DataProvider = null;

                NetManager.DataProvider = null;
            }
            #endregion

            #region set state
            // Setting WorkerState can throw; that error is reported instead of escaping Stop.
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

        /// <summary>
        /// Kills the Worker
        /// </summary>
        public override void KillWorker()
        {
            // Runs the same release steps as StoppWorker but takes no lock and swallows failures
            // from Api.Stop. It is used by StartWorker's error paths and by Dispose.
            base.KillWorker();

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

            Thread.Sleep(100);

            #region stop api
            if (Api != null)
            {
                try
                {
                    Api.Stop();
                }
                catch
                {
                    //nothing
                }
            }
            #endregion

            #region stop dataproverder
            if (DataProvider != null)
            {
                DataProvider.ErrorMessage -= DataProvider_ErrorMessage;

                DataProvider.Dispose();
                DataProvider = null;

                NetManager.DataProvider = null;
            }
            #endregion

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

        /// <summary>
        /// Identifys whether a worker is alive
        /// </summary>
        public override bool IsAlive()
        {
            // Depends only on WorkerState, since this worker has no thread. Any state other than
            // Stopped counts as alive, Killed included.
            return WorkerState != WorkerStateType.Stopped;
        }
        #endregion
        #endregion
    }
}
