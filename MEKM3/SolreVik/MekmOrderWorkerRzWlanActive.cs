/*
 * Runs an active WLAN driver and decides, for each failed or released module connection, how long
 * to wait before the module is tried again. StartWorker builds the WLAN driver, hooks its
 * ModuleInfo event and hands the driver to the base RzDriverStart; on success it queues a connect
 * pass for known addresses on the thread pool. Waits are computed in seconds from the minute
 * settings and stored either through Dd.SetDisconnected for a bare address or through the proxy's
 * Dd_SetDisconnected. StoppWorker and KillWorker dispose the timer, and KillWorker also unhooks
 * ModuleInfo before the base kill runs.
 */
using System;
using ValsaRa;

namespace SolreVik
{
    public partial class MekmOrderWorkerRzWlanActive : MekmOrderWorkerRz
    {
        /// <summary>
        /// Casts the shared RzDriver field, so the base class starts, stops and disposes the same
        /// object this class configures.
        /// </summary>
        private LansaTra.MekmDriverWLAN RzActiveWlan { get { return (LansaTra.MekmDriverWLAN)RzDriver; } set { RzDriver = value; } }

        private string SocketPassword;

        private bool SearchActiveModules;
        private bool PassiveConnectWithDriverStart;

        private System.Threading.Timer timerPassiveConnect;
        private bool forceImmediatelyConnectionsRunning;
        /// <summary>
        /// Minutes until a module without pending orders, or an address with no known module, is
        /// tried again.
        /// </summary>
        private uint ConnectTime = 15;
        /// <summary>
        /// StartWorker resets this to ConnectTime. It is used for modules without an ID and for
        /// offline or unknown disconnects.
        /// </summary>
        private uint ConnectUnknownModulesAfterMinutes = 15;
        /// <summary>
        /// A shorter retry time, in minutes, for modules that still have orders to run.
        /// </summary>
        private uint ConnectTimeIfOrdersInMinutes = 5;

        // unbekannte Geräte, werden nach Neustart oder Inaktivität nicht mehr weiterverwendet
        private System.Collections.Generic.List<long> UnknownModules = new System.Collections.Generic.List<long>();

        /// <summary>
        /// Emptied on every start.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> passiveWlanHostTargets = new System.Collections.Generic.Dictionary<string, string>();
        private readonly byte[] LastTimestamp = new byte[8];


        public MekmOrderWorkerRzWlanActive(System.Guid WorkerID, MEKM3.ConnectionDrivers WorkerType, string Name, string SqlConnectionString,
            MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient, PollingConfigType PollingConfig,
            MEKM3.ConnectionDrivers AllowedConnections, string HardwareAddress, string HardwareConfig,
            string DatabaseName, string ComputerName,
            string SocketPassword, Guid DriverGuid)
            : base(WorkerID, WorkerType, DriverGuid, Name, SqlConnectionString, MekmNotifyClient, PollingConfig, AllowedConnections, HardwareAddress, HardwareConfig,
            MekmDriversCommonTranslation.Active, DatabaseName, ComputerName, ValsaRa.MekmDerror.ErrorLogSources.WlanActive, false, DriverWorkerUserInterfaceVisibillityType.VisibleDebugMode)
        {
            this.SocketPassword = SocketPassword;
        }

        /// <summary>
        /// Clears the per-run lists first, so a restart begins with no remembered modules or host
        /// targets. If creating the driver fails, the failure is reported unless restarting, the
        /// worker is left Stopped and the error text is returned. Otherwise the result of
        /// RzDriverStart is returned, where an empty string means started.
        /// </summary>
        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);

            UnknownModules.Clear();
            passiveWlanHostTargets.Clear();

            WorkerState = MEKM3.WorkerStateType.Starting;

            try
            {
                // Both options are reset on every start, and ConnectUnknownModulesAfterMinutes
                // takes the value of ConnectTime, for example 15 minutes.
                this.SearchActiveModules = false;
                this.PassiveConnectWithDriverStart = false;
                this.ConnectUnknownModulesAfterMinutes = ConnectTime;
                RzActiveWlan = new LansaTra.MekmDriverWLAN();
                RzActiveWlan.ModuleInfo += new EventHandler<LansaTra.ModuleInfoEventArgs>(RzActiveWlan_ModuleInfo);
            }
            catch (Exception ex)
            {
                // "WlanActive-Driver"
                try
                {
                    if (RzActiveWlan != null)
                    {
                        RzActiveWlan.ModuleInfo -= new EventHandler<LansaTra.ModuleInfoEventArgs>(RzActiveWlan_ModuleInfo);
                        RzActiveWlan.Dispose();
                        RzActiveWlan = null;
                    }
                }
                catch { }
                if (!Restarting)
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.CannotStartDriver, MEKM3.WorkerMessageType.Error, ErrorSource, FullName, System.Guid.Empty, AlroLor.SourceCompanyTypes.unknown, MekmDriversCommonTranslation.CannotStartDriver, ex));

                WorkerState = MEKM3.WorkerStateType.Stopped;
                return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
            }

            string res = RzDriverStart(Restarting);
            if (string.IsNullOrEmpty(res))
            {
                // The connect pass runs on a thread-pool thread, so StartWorker returns without
                // waiting for it.
                System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.PassiveConnectAllKnownIpAddresses));

                // The cyclic timer is only created when SearchActiveModules is set and the global
                // setting does not disable cyclic passive connects.
                if (SearchActiveModules && !MEKM3.MekmGlobalSettings.GlobalSettings.DriversDisableCyclicPassiveConnect)
                {
                    // Nach 1 min .. dann alle 1 min
                    timerPassiveConnect = new System.Threading.Timer(this.ForceImmediatelyConnections, true, 1 * 60000, 1 * 60000);
                }
            }

            return res;
        }

        /// <summary>
        /// The driver reports what it does with a module. When an attempt ends without a session
        /// (no connection, handshake failed, port password missing or wrong), the disconnect is
        /// recorded for the address and the driver's next connect is set from it.
        /// </summary>
        private void RzActiveWlan_ModuleInfo(object sender, LansaTra.ModuleInfoEventArgs e)
        {
            switch (e.CurrentAction)
            {
                case LansaTra.ModuleInfoEventArgs.ModuleAction.ConnectError:
                case LansaTra.ModuleInfoEventArgs.ModuleAction.EasyKeyError:
                case LansaTra.ModuleInfoEventArgs.ModuleAction.PasswordRequired:
                case LansaTra.ModuleInfoEventArgs.ModuleAction.PasswordWrong:
                    // While stopping, NextConnectTry keeps the value the driver set and nothing is
                    // written to the database.
                    if (!killDriver && !waitForOrdersAndStop)
                    {
                        e.NextConnectTry = DisconnectFromInfoEvent(e.ModuleAddress.ToString());
                    }
                    break;
            }
        }
        /// <summary>
        /// Returns when the address may be tried again and stores the matching disconnect. An
        /// address with no module ID waits ConnectTime, for example 15 min = 900 s. A known module
        /// whose order count for the four passed states is above zero waits
        /// ConnectTimeIfOrdersInMinutes, for example 300 s. A known module without such orders is
        /// disconnected until MaxDate and the method returns now plus ConnectTime. A lookup error
        /// is reported as a warning and then waits 300 s.
        /// </summary>
        private DateTime DisconnectFromInfoEvent(string sAddress)
        {
            Guid ModulId = Guid.Empty;
            uint Wait;
            try
            {
                using (MEKM3.TLock lck = t_Sync.Lock("ActivWlan-DisconnectFromInfoEvent-1"))
                {
                    ModulId = Dd.GetModulID(WorkerID, sAddress);
                    if (ModulId == Guid.Empty)
                    {
                        Wait = this.ConnectTime * 60;
                    }
                    else
                    {
                        int? stateCount = Da.taDaOrders.CountByModulIDAndOrderStates4WithNoLock(ModulId, (int)this.AllowedConnections, (int)(this.WorkerType | MEKM3.ConnectionDrivers.Auto),
                                (int)MEKM3.OrderStates.State_Executing, (int)MEKM3.OrderStates.State_WaitForAutoExecution, (int)MEKM3.OrderStates.State_WaitForCondition, (int)MEKM3.OrderStates.State_VirtualizeResponseReceived);
                        if (stateCount != null && stateCount.Value > 0)
                        {
                            Wait = this.ConnectTimeIfOrdersInMinutes * 60;
                        }
                        else
                        {
                            // Returning here skips the second SetDisconnected below.
                            Dd.SetDisconnected(WorkerID, sAddress, MEKM3.Globals.MaxDate);
                            return DateTime.Now.AddMinutes(this.ConnectTime);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (!killDriver && !waitForOrdersAndStop)
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.CannotGetMaxExecutionTimeAspCoreAlreadySetError, MEKM3.WorkerMessageType.Warning, ErrorSource, FullName, ModulId, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                Wait = this.ConnectTimeIfOrdersInMinutes * 60;
            }

            try
            {
                // The write has its own lock and try block, so a failed write is reported
                // separately from the lookup and the computed time is still returned.
                using (MEKM3.TLock lck = t_Sync.Lock("ActivWLAN-DisconnectFromInfoEvent-2"))
                {
                    Dd.SetDisconnected(WorkerID, sAddress, Wait);
                }
            }
            catch (Exception ex)
            {
                if (!killDriver && !waitForOrdersAndStop)
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.SqlError, MEKM3.WorkerMessageType.Warning, ErrorSource, FullName, ModulId, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
            }
            return DateTime.Now.AddSeconds(Wait);
        }

        /// <summary>
        /// Runs the base stop first, which may already kill the worker when nothing is running,
        /// then disposes the cyclic connect timer so no new connect pass starts.
        /// </summary>
        public override void StoppWorker()
        {
            base.StoppWorker();
            if (timerPassiveConnect != null)
            {
                try
                {
                    timerPassiveConnect.Dispose();
                }
                catch { }
                timerPassiveConnect = null;
            }
        }

        public override void KillWorker()
        {
            // Cleanup of the timer, the list and the event runs under the worker lock, each step
            // in its own try so one failure does not skip the rest; base.KillWorker runs after the
            // lock is released.
            using (MEKM3.TLock lck = base.t_Sync.Lock("ActivWLAN-KillWorker"))
            {
                if (timerPassiveConnect != null)
                {
                    try
                    {
                        timerPassiveConnect.Dispose();
                    }
                    catch { }
                    timerPassiveConnect = null;
                }
                try
                {
                    UnknownModules.Clear();
                }
                catch { }
                try
                {
                    if (RzActiveWlan != null)
                        RzActiveWlan.ModuleInfo -= new EventHandler<LansaTra.ModuleInfoEventArgs>(RzActiveWlan_ModuleInfo);
                }
                catch { }
            }

            base.KillWorker();
        }

        #region ModulConnected / Disconnected
        /// <summary>
        /// Chooses the wait in seconds before the module may connect again and stores it through
        /// the proxy. No module ID, an unknown module or an offline module use
        /// ConnectUnknownModulesAfterMinutes. A locked module uses ConnectTimeIfOrdersInMinutes,
        /// capped at 450 s once that setting is above 7 minutes, so 8 minutes gives 450 rather than
        /// 480. Any other reason uses the order wait if open orders remain, else ConnectTime, for
        /// example 300 s or 900 s with the defaults.
        /// </summary>
        protected override void ModulDisconnect(RzDrivers.RzProxyWithDb ProxyDb, MEKM3.ModulSignalStateTypes NeedSignal, DisconnectReasons DisconnectReason)
        {
            uint Wait = this.ConnectTime * 60;
            try
            {
                if (ProxyDb.ModulID == Guid.Empty)
                {
                    Wait = this.ConnectUnknownModulesAfterMinutes * 60;
                }
                else
                {
                    switch (DisconnectReason)
                    {
                        case DisconnectReasons.ModulUnknown:
                        case DisconnectReasons.ModulDisconnectedOffline:
                            Wait = this.ConnectUnknownModulesAfterMinutes * 60;
                            break;
                        case DisconnectReasons.ModulLocked:
                            if (this.ConnectTimeIfOrdersInMinutes > 7)
                                Wait = 450;
                            else
                                Wait = this.ConnectTimeIfOrdersInMinutes * 60;
                            break;
                        case DisconnectReasons.Ready:
                        case DisconnectReasons.Error:
                        default:
                            if (ProxyDb.StillOpenOrders())
                                Wait = this.ConnectTimeIfOrdersInMinutes * 60;
                            else
                                Wait = this.ConnectTime * 60;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while choosing the wait is reported as a warning unless stopping, and
                // the shorter order wait is used instead.
                try
                {
                    if (!killDriver && !waitForOrdersAndStop)
                        OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.CouldNotReleaseModulAtCurrentTime, MEKM3.WorkerMessageType.Warning, ErrorSource, FullName, ProxyDb.ModulID, AlroLor.SourceCompanyTypes.unknown, ex.Message, ex));
                }
                catch { }
                try
                {
                    Wait = this.ConnectTimeIfOrdersInMinutes * 60;
                }
                catch { }
            }
            // Runs on every path, so each released module gets a disconnected time.
            ProxyDb.Dd_SetDisconnected(Wait);
        }

        #endregion ModulConnected / Disconnected
    }
}
