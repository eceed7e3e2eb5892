/*
 * Runs a hardware driver for one worker and turns the driver's events into module sessions. A
 * derived class creates RzDriver and then calls RzDriverStart, which wires the driver's
 * ConnectionReady and Error events. Each ready connection becomes an RzProxyWithDb that sits in
 * runningProxies only while ConnectionReady handles it, and is then disposed. The flags
 * waitForOrdersAndStop and killDriver are cleared on start and set when stopping; while either is
 * set, new connections are released instead of served. StoppWorker and the end of each handled
 * connection both check RunningOrders, so the worker is killed once no proxy remains.
 */
using System;
using System.Data.SqlClient;
using MEKM3;
using RzDrivers;
using NorlaRix;
using LansaTra;
using System.Net;
using System.Collections.Generic;
using System.IO;
using ValsaRa;

namespace SolreVik
{
    public abstract partial class MekmOrderWorkerRz : MekmOrderWorkerInterface
    {
        /// <summary>
        /// Identifies the driver type and is passed on to every RzProxyWithDb; the constructor
        /// replaces the Guid.Empty initializer with its argument.
        /// </summary>
        protected readonly Guid WorkerTypeGuid = Guid.Empty;
        /// <summary>
        /// Created in the constructor; Dispose sets it to null under a t_Sync lock.
        /// </summary>
        protected MekmDd Dd;
        protected readonly string DatabaseName;
        /// <summary>
        /// Full path of the debug log, or an empty string when driver debug mode is off;
        /// RzDriverStart only opens a DebugWriter when this is not empty.
        /// </summary>
        protected readonly string DebugFileName;
        /// <summary>
        /// Empty unless super debug mode is on, in which case it holds the shared driver debug
        /// directory.
        /// </summary>
        protected readonly string SuperDebugDirectory;

        protected readonly ValsaRa.MekmDerror.ErrorLogSources ErrorSource;
        protected CalcProgStateBack CalcProgState;
        /// <summary>
        /// StoppWorker sets this and RzDriverStart clears it. While it is true, newly ready
        /// connections are released as Ready instead of served, and the worker is killed once
        /// RunningOrders reaches zero. It is volatile because driver events read it on other
        /// threads.
        /// </summary>
        protected volatile bool waitForOrdersAndStop;
        /// <summary>
        /// Has the same effect as waitForOrdersAndStop on connections, and also makes
        /// RzDriver_Error ignore every error. RzDriverStart clears it.
        /// </summary>
        protected volatile bool killDriver;
        /// <summary>
        /// The derived class must set this before calling RzDriverStart, which sets it to null when
        /// the driver cannot start.
        /// </summary>
        protected LansaTra.AbstractMekmDriver RzDriver;
        /// <summary>
        /// Holds the proxies whose ConnectionReady handling is under way. Every access is wrapped
        /// in a t_Sync lock, and its count is what RunningOrders reports.
        /// </summary>
        protected System.Collections.Generic.List<RzProxyWithDb> runningProxies = new System.Collections.Generic.List<RzProxyWithDb>();
        private object syncKillWorker = new object();

        /// <summary>
        /// Called for a connection that should be served. RzDriver_ConnectionReady uses a true
        /// result, together with the proxy's Disconnected flag, to decide whether to renew the
        /// proxy and call this again.
        /// </summary>
        protected abstract bool ModulConnected(RzProxyWithDb ProxyDb);
        /// <summary>
        /// Releases a module connection; the implementation uses the signal state and reason to
        /// decide when the module may connect again.
        /// </summary>
        protected abstract void ModulDisconnect(RzProxyWithDb ProxyDb, ModulSignalStateTypes NeedSignal, DisconnectReasons DisconnectReason);

        public MekmOrderWorkerRz(Guid WorkerID, MEKM3.ConnectionDrivers WorkerType, Guid WorkerTypeGuid, string Name, string SqlConnectionString,
            MEKM3.Remote.Client.MekmTcpNotifyClient MekmNotifyClient, PollingConfigType PollingConfig,
            MEKM3.ConnectionDrivers AllowedConnections, string HardwareAddress, string HardwareConfig,
            string NameHardwareExtention, string DatabaseName, string ComputerName,
            ValsaRa.MekmDerror.ErrorLogSources ErrorSource, bool AllowInitOrders,
            DriverWorkerUserInterfaceVisibillityType InterfaceVisibillity)
            : base(WorkerID, WorkerType, Name, SqlConnectionString, MekmNotifyClient, PollingConfig, AllowedConnections, HardwareAddress, HardwareConfig, NameHardwareExtention, AllowInitOrders, InterfaceVisibillity)
        {
            this.WorkerTypeGuid = WorkerTypeGuid;
            // In debug mode the worker name, made fit for a file name, becomes "<debug
            // directory>/<name>.mekm".
            if (MekmGlobalSettings.GlobalSettings.DriversDebugMode)
                this.DebugFileName = System.IO.Path.Combine(MekmGlobalSettings.GlobalSettings.DriversDebugDirectoryName, SolreVik.DebugWriter.MakeProperFileName(Name)) + ".mekm";
            else
                this.DebugFileName = "";
            if (MekmGlobalSettings.GlobalSettings.DriversSuperDebugMode)
                SuperDebugDirectory = MekmGlobalSettings.GlobalSettings.DriversDebugDirectoryName;
            else
                SuperDebugDirectory = "";
            this.DatabaseName = DatabaseName;

            this.ErrorSource = ErrorSource;

            // Under a t_Sync lock, the driver is added with this worker ID, computer name and type
            // name, and is then marked as stopped before any start.
            using (t_Sync.Lock(2))
            {
                Dd = new MekmDd(new SqlConnection(SqlConnectionString), false);
                Dd.AddDriver(WorkerID, ComputerName, DriverTypeName, Name);
                Dd.DriverStop(WorkerID);
            }
        }

        public override void Dispose()
        {
            // Dd is checked again inside the lock so that two callers cannot dispose the same
            // object twice.
            if (Dd != null) using (t_Sync.Lock("DisposeDd"))
                {
                    if (Dd != null) Dd.Dispose();
                    Dd = null;
                }
            // RzDriver and CalcProgState are released after Dd and before base.Dispose.
            if (RzDriver != null)
            {
                RzDriver.Dispose();
                RzDriver = null;
            }
            if (CalcProgState != null)
            {
                CalcProgState.Dispose();
                CalcProgState = null;
            }
            base.Dispose();
        }

        /// <summary>
        /// Starts the driver created by the derived class. It returns an empty string on success,
        /// or the translated error text plus the exception message on failure. RzDriver must be set
        /// before the call. On success the worker also subscribes to MekmNotifyClient and becomes
        /// Running; on failure it becomes Stopped.
        /// </summary>
        public string RzDriverStart(bool Restarting)
        {
            // Removing the handlers before adding them keeps a repeated start on the same driver
            // from attaching each handler twice.
            RzDriver.ConnectionReady -= new EventHandler<LansaTra.MekmConnectionReadyEventArgs>(RzDriver_ConnectionReady);
            RzDriver.Error -= new EventHandler<LansaTra.DriverErrorEventArgs>(RzDriver_Error);
            RzDriver.ConnectionReady += new EventHandler<LansaTra.MekmConnectionReadyEventArgs>(RzDriver_ConnectionReady);
            RzDriver.Error += new EventHandler<LansaTra.DriverErrorEventArgs>(RzDriver_Error);

            if (this.DebugFileName != "")
            {
                this.debugWriter = new DebugWriter(this.DebugFileName);
            }

            try
            {
                // Both stop flags are cleared before the driver starts, so its first events are
                // handled as normal connections.
                waitForOrdersAndStop = false;
                killDriver = false;

                // A driver that already reports IsStarted is not started a second time.
                if (!RzDriver.IsStarted)
                    RzDriver.StartDriver();
            }
            catch (Exception ex)
            {
                // RzWlan
                try
                {
                    // Teardown runs in steps that each swallow their own exception, so a failure
                    // in one step does not skip the others. The debug writer is detached from the
                    // field before it is disposed.
                    if (RzDriver != null)
                    {
                        try
                        {
                            DebugWriter dbg = this.debugWriter;
                            this.debugWriter = null;
                            if (dbg != null)
                                dbg.Dispose();
                        }
                        catch { }
                        try
                        {
                            RzDriver.StopDriver();
                        }
                        catch { }
                        try
                        {
                            RzDriver.ConnectionReady -= new EventHandler<LansaTra.MekmConnectionReadyEventArgs>(RzDriver_ConnectionReady);
                            RzDriver.Error -= new EventHandler<LansaTra.DriverErrorEventArgs>(RzDriver_Error);
                            RzDriver.Dispose();
                        }
                        catch { }
                        RzDriver = null;
                    }
                }
                catch { }
                // On a restart the failure is only returned and reflected in the state, not sent
                // as an error message.
                if (!Restarting)
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.CannotStartDriver, MEKM3.WorkerMessageType.Error, ErrorSource, FullName, System.Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver, ex));

                WorkerState = MEKM3.WorkerStateType.Stopped;
                return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
            }
            // Only reached when the driver started, because the failure path returns before
            // subscribing to notifications.
            MekmNotifyClient.Notify += new EventHandler<MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs>(MekmNotifyClient_Notify);

            WorkerState = MEKM3.WorkerStateType.Running;
            return "";
        }

        protected virtual void MekmNotifyClient_Notify(object sender, MEKM3.Remote.Client.MekmTcpNotifyClientEventArgs e)
        {
        }

        // Nachrichten von RzMekWlanDriver.dll (= Treiber)
        private void RzDriver_Error(object sender, LansaTra.DriverErrorEventArgs e)
        {
            // With the "PnP" hardware configuration, a failed connect is ignored.
            if (HardwareConfig == "PnP" && e.ErrorType == LansaTra.DriverErrorEventArgs.DriverErrorType.ConnectFailed)
                return; // Hat nichts mit installierten PnP-Modulen zum tun. PnP-Speicherort hat keine PnPs gefunden...

            // Errors raised while the worker is being killed are dropped, so shutdown produces no
            // messages.
            if (killDriver || workerKillingStarted)
                return;


            Guid ErrModulID = Guid.Empty;
            // The translated text is a format string, which the next line fills with e.Param.
            string ErrMessage = MekmTranslator.MekmLanguages.TranslateEnum(e.ErrorType, DriverErrorEventArgs.GetMessage(e.ErrorType));
            ErrMessage = string.Format(ErrMessage, e.Param);

            this.SaveInternalDebugData("DriverError: " + e.ErrorLevel.ToString() + ": " + ErrMessage);

            MEKM3.WorkerMessageType WorkerMessageType = MEKM3.WorkerMessageType.Error;
            // FAILURE maps to Critical and WARNING to Warning; ERROR and any other level stay
            // Error.
            switch (e.ErrorLevel)
            {
                case DriverErrorEventArgs.DriverErrorLevel.ERROR:
                    WorkerMessageType = MEKM3.WorkerMessageType.Error;
                    break;
                case DriverErrorEventArgs.DriverErrorLevel.FAILURE:
                    WorkerMessageType = MEKM3.WorkerMessageType.Critical;
                    break;
                case DriverErrorEventArgs.DriverErrorLevel.WARNING:
                    WorkerMessageType = MEKM3.WorkerMessageType.Warning;
                    break;
            }

            // für Anzeige
            WorkerInfo = ErrMessage;

            // A Critical error is reported as an unexpected driver stop, with the message appended
            // to the text, and then the worker is killed. Other errors are logged as module
            // problems with an empty module ID.
            if (WorkerMessageType == MEKM3.WorkerMessageType.Critical)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                    MEKM3.ErrorNums.StopUnexpectedDriver, WorkerMessageType,
                    ErrorSource, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                    MekmDriversCommonTranslation.StopUnexpectedDriver, MekmDriversCommonTranslation.StopUnexpectedDriver + "\n" + ErrMessage, e.Exception));
                StartKillWorker();
            }
            else
                if (e.ErrorType == LansaTra.DriverErrorEventArgs.DriverErrorType.HybridTypeNotSupported)
            {
                MekmBackgroundServiceErrorEventArgs e1 = new MekmBackgroundServiceErrorEventArgs(
                    MEKM3.ErrorNums.LogicalModulProblem, MEKM3.WorkerMessageType.Error,
                    ErrorSource, FullName, ErrModulID, AlroLor.SourceCompanyTypes.SELRONIA, ErrMessage, e.Exception);
                // HybridTypeNotSupported is always sent as Error, whatever the driver's level, and
                // with ShowWarning set.
                e1.ShowWarning = true;
                OnErrorMessage(e1);

            }
            else
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                    MEKM3.ErrorNums.LogicalModulProblem, WorkerMessageType,
                    ErrorSource, FullName, ErrModulID, AlroLor.SourceCompanyTypes.SELRONIA, ErrMessage, e.Exception));
            }
        }

        /// <summary>
        /// Handles one module connection from start to end on the driver's event thread. The proxy
        /// is built from the connection's event args and added to runningProxies, then served or
        /// released. The finally block always removes and disposes it; if a stop is pending and no
        /// proxies remain, the worker is killed there.
        /// </summary>
        private void RzDriver_ConnectionReady(object sender, MekmConnectionReadyEventArgs e)
        {
            RzDrivers.RzProxyWithDb srcWlanDb = null;
            Guid gErrMoudul = Guid.Empty;
            try
            {
                string MachineName = null;
                // MachineName is only set for the local interfaces; for every other connection
                // type it stays null.
                switch (this.WorkerType)
                {
                    case MEKM3.ConnectionDrivers.Direct:
                    case MEKM3.ConnectionDrivers.SerialPoll:
                    case MEKM3.ConnectionDrivers.Infrared:
                        // The machine name is only prefixed when FullName does not already start
                        // with it, ignoring case. For example, machine "PC1" and name "Com3" give
                        // "PC1 Com3", while the name "PC1 Com3" is kept as it is.
                        if (this.FullName.ToUpper().StartsWith(System.Environment.MachineName.ToUpper()))    // evl. PC- macht probleme mit PC-1 und PC-10 Namen
                            MachineName = this.FullName;
                        else
                            MachineName = System.Environment.MachineName + " " + this.FullName;
                        break;
                }
                using (t_Sync.Lock("new RzProxyWithDb"))
                {
                    srcWlanDb = new RzProxyWithDb(this, MekmNotifyClient, debugWriter, DatabaseName, ConnectionString, ErrorSource, this.FullName,
                                WorkerID, this.WorkerType, this.WorkerTypeGuid, this.AllowedConnections, this.PollingConfig, MachineName, e, false);
                    runningProxies.Add(srcWlanDb);
                }

                // Offline or maintenance connections are released at once, except for USB, RS232
                // and the infrared cable (the local interfaces).
                if ((srcWlanDb.Disconnected || WorkerMaintenance) &&
                    WorkerType != ConnectionDrivers.Direct &&
                    WorkerType != ConnectionDrivers.SerialPoll &&
                    WorkerType != ConnectionDrivers.Infrared)
                {
                    ModulDisconnect(srcWlanDb, MEKM3.ModulSignalStateTypes.Passive, DisconnectReasons.ModulDisconnectedOffline);
                }
                else
                {
                    srcWlanDb.ErrorMessage += new EventHandler<MekmBackgroundServiceErrorEventArgs>(ProxyDb_ErrorMessage);
                    srcWlanDb.Progress += new EventHandler<MekmOrderWorkerProgressEventArgs>(ProxyDb_Progress);
                    // A stop requested while the proxy was being built releases the connection as
                    // Ready instead of serving it.
                    if (killDriver || waitForOrdersAndStop)
                        ModulDisconnect(srcWlanDb, MEKM3.ModulSignalStateTypes.Passive, DisconnectReasons.Ready);
                    else
                    {
                        // When ModulConnected returns true but the proxy ends up disconnected, the
                        // proxy is replaced under the lock. The old one is unhooked and disposed,
                        // and a new one is built from the same event args with its last argument
                        // true, then served directly.
                        if (ModulConnected(srcWlanDb) && srcWlanDb.Disconnected)
                        {
                            using (t_Sync.Lock("renew RzProxyWithDb"))
                            {
                                runningProxies.Remove(srcWlanDb);
                                srcWlanDb.ErrorMessage -= new EventHandler<MekmBackgroundServiceErrorEventArgs>(ProxyDb_ErrorMessage);
                                srcWlanDb.Progress -= new EventHandler<MekmOrderWorkerProgressEventArgs>(ProxyDb_Progress);
                                srcWlanDb.Dispose();
                                srcWlanDb = new RzProxyWithDb(this, MekmNotifyClient, debugWriter, DatabaseName, ConnectionString, ErrorSource, this.FullName, WorkerID, this.WorkerType, this.WorkerTypeGuid, this.AllowedConnections,
                                            this.PollingConfig, MachineName, e, true);
                                runningProxies.Add(srcWlanDb);
                                srcWlanDb.ErrorMessage += new EventHandler<MekmBackgroundServiceErrorEventArgs>(ProxyDb_ErrorMessage);
                                srcWlanDb.Progress += new EventHandler<MekmOrderWorkerProgressEventArgs>(ProxyDb_Progress);
                                if (killDriver || waitForOrdersAndStop)
                                    ModulDisconnect(srcWlanDb, MEKM3.ModulSignalStateTypes.Passive, DisconnectReasons.Ready);
                                else // direkt ausführen, nicht in Queue
                                    ModulConnected(srcWlanDb);
                            }
                        }
                        // Runs for each served proxy, whether or not it was renewed.
                        srcWlanDb.TestCrashRePush();
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Exceptions are reported with an empty module ID, and only while no stop is
                    // pending; a failure while reporting is swallowed.
                    if (!killDriver && !waitForOrdersAndStop)
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                            MEKM3.ErrorNums.ProblemWithModuleConnection, MEKM3.WorkerMessageType.Error,
                            ErrorSource, this.FullName, gErrMoudul, AlroLor.SourceCompanyTypes.unknown, ex.Message, ex));
                }
                catch { }
            }
            finally
            {
                // Runs on every path, including exceptions, so no proxy stays in runningProxies
                // after its connection has been handled.
                using (t_Sync.Lock("dispose RzProxyWithDb"))
                {
                    // unabhängig von somstigem: wenn verbunden: ich muss RzModul richtig dispose'n, sonst kommt es zu doppelten Modulen ...
                    if (srcWlanDb != null)
                    {
                        if (runningProxies.Contains(srcWlanDb))
                            runningProxies.Remove(srcWlanDb);
                        srcWlanDb.Dispose();
                        srcWlanDb = null;
                    }

                    // A stop that is waiting for running orders completes here: the handler that
                    // finishes the last proxy starts the kill.
                    if (killDriver || waitForOrdersAndStop)
                    {
                        if (RunningOrders == 0)
                        {
                            StartKillWorker();
                        }
                    }
                }
            }
        }

        private void ProxyDb_Progress(object sender, MekmOrderWorkerProgressEventArgs e)
        {
            OnInterfaceProgress(e);
        }

        /// <summary>
        /// Forwards proxy errors; a Critical one also kills the whole worker, not just the module.
        /// </summary>
        private void ProxyDb_ErrorMessage(object sender, MekmBackgroundServiceErrorEventArgs e)
        {
            OnErrorMessage(e);
            if (e.MessageType == MEKM3.WorkerMessageType.Critical)
                StartKillWorker();
        }

        public override string Version
        {
            get
            {
                try
                {
                    // Reports the file version of the assembly that defines AbstractMekmDriver;
                    // any failure, such as a missing attribute, yields an empty string.
                    return ((System.Reflection.AssemblyFileVersionAttribute)System.Reflection.Assembly.GetAssembly(typeof(LansaTra.AbstractMekmDriver)).GetCustomAttributes(typeof(System.Reflection.AssemblyFileVersionAttribute), false)[0]).Version;
                }
                catch { }
                return "";
            }
        }

        public override int RunningOrders
        {
            get
            {
                // Counts the proxies whose connection is still being handled, reading the list
                // under the same lock that guards changes to it.
                using (t_Sync.Lock("count RzProxyWithDb"))
                    return runningProxies.Count;
            }
        }

        /// <summary>
        /// Driver wird nach beenden von Aufträgen automatisch gestoppt
        /// </summary>
        public override void StoppWorker()
        {
            base.StoppWorker();
            // Set after base.StoppWorker so that connections arriving from now on are released
            // instead of served.
            waitForOrdersAndStop = true;

            WorkerState = MEKM3.WorkerStateType.Stopping;
            // With no proxy running, the worker is killed at once; otherwise the ConnectionReady
            // handler that ends the last proxy kills it.
            if (RunningOrders <= 0)
            {
                StartKillWorker();
            }
        }

        public override void SuspendWorker()
        {
            // nicht benutzt
        }

        public override void ResumeWorker()
        {
            // nicht benutzt
        }

        #region Hilfsmethoden

        protected bool IsIpValid(string ip)
        {
            try
            {
                if (ip.IndexOf('.') == -1)
                    return false;

                IPAddress address;
                string[] ips = ip.Split(new char[] { '-' });
                if (ips.Length == 1)
                {
                    if (!IPAddress.TryParse(ip, out address))
                        return false;
                }
                else
                {
                    if (ips.Length == 2)
                    {
                        string[] ip1Splited = ips[0].Split(new char[] { '.' });
                        if (ip1Splited.Length != 4)
                            return false;

                        int ip14 = Int32.Parse(ip1Splited[3]);
                        int ip24 = Int32.Parse(ips[1]);

                        for (int ipo = ip14; ipo <= ip24; ipo++)
                            if (!IPAddress.TryParse(ip1Splited[0] + "." + ip1Splited[1] + "." + ip1Splited[2] + "." + ipo, out address))
                                return false;
                    }
                    else
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        protected IPAddress ParseStringToIPAddress(string str)
        {
            try
            {
                string[] ipSplt = str.Split('.');
                byte[] ipAddr = new byte[ipSplt.Length];
                for (int s = 0; s < ipSplt.Length; s++)
                    ipAddr[s] = byte.Parse(ipSplt[s]);
                return new System.Net.IPAddress(ipAddr);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Does nothing when no debug writer was opened, so callers need not check debug mode.
        /// </summary>
        protected void SaveInternalDebugData(string data)
        {
            if (this.debugWriter != null)
            {
                this.debugWriter.WriteLine(data);
            }
        }
        #endregion
    }
}
