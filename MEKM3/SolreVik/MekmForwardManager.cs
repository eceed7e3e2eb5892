/*
 * Keeps a table of forward workers keyed by their configuration ID, builds them from the rows of
 * the forward configuration, and passes suspend, resume, stop and kill calls on to every worker in
 * that table. Each start goes through StartForwarder. It checks the row's connection type against
 * the installed mask and the service flag, creates the matching worker, subscribes to its three
 * events, registers it and then calls its StartWorker. The manager re-raises the workers' events
 * through its own events. When a worker reports Disabled, it is removed from the table and
 * disposed, and listeners receive a DummyWorker copy instead. GetWorker answers for IDs missing
 * from the table by building a DummyWorker from the configuration row, so callers can still show a
 * configured worker that is not running.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using MEKM3.Remote.Client;

namespace SolreVik {
    public class MekmForwardManager : IDisposable {
        #region public events
        public event EventHandler WorkerStateChanged;
        public event EventHandler WorkerInfoChanged;
        public event EventHandler<NorlaRix.MekmBackgroundServiceErrorEventArgs> ErrorMessage;
        #endregion
        #region members
        /// <summary>
        /// Workers keyed by Guid (the ForwarderID at insert). The synchronized wrapper only makes
        /// single calls thread-safe, so every enumeration and every check-then-act sequence below
        /// also locks SyncRoot. Values are cast to IWorkersInterface, MekmWorker or
        /// MekmForwardWorker depending on the caller.
        /// </summary>
        protected Hashtable runningForwardWorkers = Hashtable.Synchronized(new Hashtable());

        /// <summary>
        /// Client, um sich mit dem Notifier verbinden zu können
        /// </summary>
        protected readonly MekmTcpNotifyClient mekmNotifyClient;

        /// <summary>
        /// Maske der unterstützten Gateways
        /// </summary>
        protected readonly MEKM3.ForwardConnectionTypes validForwardConnections;
        protected readonly string sqlConnectionString;
        protected readonly string dbName;
        /// <summary>
        /// When true, StartForwarder refuses all three known forward types with a message, and
        /// AutoStart reports every autostart row whatever its start result was.
        /// </summary>
        protected readonly bool isService;
        protected readonly MEKM3.MekmAutoSums AutoSums;

        #endregion
        #region ctor
        /// <summary>
        /// Only stores the arguments; nothing is read from the XML configuration or started until
        /// AutoStart, StartWorker or GetWorker is called.
        /// </summary>
        public MekmForwardManager(string DatabaseName, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient,
                                    MEKM3.MekmAutoSums AutoSums,
            
                                    MEKM3.ForwardConnectionTypes ValidForwardConnections, bool IsService) {
            this.AutoSums = AutoSums;
            this.sqlConnectionString = SqlConnectionString;

            this.mekmNotifyClient = MekmNotifyClient;
            this.validForwardConnections = ValidForwardConnections;
            this.dbName = DatabaseName;
            this.isService = IsService;
        }
        


        /// <summary>
        /// Any exception from KillAll is swallowed, so disposing the manager does not throw from
        /// here.
        /// </summary>
        public void Dispose() {
            try {
                KillAll();
            }
            catch {
            }
        }
        #endregion
        #region public properties

        /// <summary>
        /// Ermittelt, wieviele Worker aktiv sind
        /// </summary>
        public int CountRunningDrivers {
            get {
                lock (runningForwardWorkers.SyncRoot) {
                    return runningForwardWorkers.Count;
                }
            }
        }

        /// <summary>
        /// Ermittelt Auflistung aller Worker als String (eine Zeile pro Worker)
        /// </summary>
        public string RunningDrivers {

            get {
                StringBuilder sb = new StringBuilder();

                lock (runningForwardWorkers.SyncRoot) {
                    // One line per worker name; an empty table yields an empty string.
                    foreach (IWorkersInterface driver in runningForwardWorkers.Values) {
                        sb.AppendLine(driver.Name);
                    }
                }

                return sb.ToString();

            }
        }
        #endregion
        #region public methods
        /// <summary>
        /// Startet alle DriverConfigs, die als AutoStart gekennzeichnet sind.
        /// </summary>
        public Guid[] AutoStart() {

            // Collects the ForwarderID of each autostart row that counts as started; the caller
            // receives these IDs as a Guid array.
            ArrayList driversStarting = new ArrayList();

            // If the XML cannot be read, LoadFromXml reports the error and returns an empty table,
            // so AutoStart returns an empty array.
            DataSetDriverConfig.DbForwardManagerDataTable dtDrivers = LoadFromXml();
            foreach (DataSetDriverConfig.DbForwardManagerRow row in dtDrivers.Rows) {

                if (!row.AutoStart) {
                    continue;
                }
                // An empty string from StartForwarder means success. In service mode the ID is
                // added even when a message came back; for example, a ForwardToFile row in service
                // mode returns the not-implemented text and its ID is still listed.
                if (StartForwarder(row, false, true) == "" || isService) {
                    driversStarting.Add(row.ForwarderID);
                }

                
            }
            // ToArray with typeof(Guid) builds a typed Guid[] out of the untyped ArrayList, which
            // is why the cast holds.
            return (Guid[])driversStarting.ToArray(typeof(Guid));
        }

        public void SuspendAll() {
            MekmWorker[] WorkerArray;

            // Copies the values under the lock and calls the workers outside it.
            // Worker_WorkerStateChanged removes entries when a worker turns Disabled, and a live
            // enumeration of Values would be invalidated by such a removal.
            lock (runningForwardWorkers.SyncRoot) {
                if (runningForwardWorkers.Count <= 0) {
                    return;
                }
                WorkerArray = new MekmWorker[runningForwardWorkers.Count];
                runningForwardWorkers.Values.CopyTo(WorkerArray, 0);
            }

            foreach (MekmWorker worker in WorkerArray) {
                try {
                    // A worker disposed between the snapshot and this call throws
                    // ObjectDisposedException, which is ignored. Any other exception becomes a
                    // Suspend_worker warning, and the loop goes on with the next worker.
                    worker.SuspendWorker();
                }
                catch (ObjectDisposedException) {
                    // ok
                }
                catch (Exception e) {
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(
                         MEKM3.ErrorNums.Suspend_worker,
                         MEKM3.WorkerMessageType.Warning,
                         ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService,
                         worker.FullName,
                         Guid.Empty,
                         AlroLor.SourceCompanyTypes.SELRONIA, e.Message, e));
                }
            }

        }

        public void ResumeAll() {
            MekmWorker[] WorkerArray;

            // Same snapshot-then-call pattern as SuspendAll, so removals triggered by the workers
            // cannot disturb the iteration.
            lock (runningForwardWorkers.SyncRoot) {
                if (runningForwardWorkers.Count <= 0) {
                    return;
                }
                WorkerArray = new MekmWorker[runningForwardWorkers.Count];
                runningForwardWorkers.Values.CopyTo(WorkerArray, 0);
            }

            foreach (MekmWorker worker in WorkerArray) {
                try {
                    // Failures other than disposal are reported as Resume_worker warnings; one
                    // failing worker does not stop the rest from resuming.
                    worker.ResumeWorker();
                }
                catch (ObjectDisposedException) {
                    // ok
                }
                catch (Exception e) {
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(
                         MEKM3.ErrorNums.Resume_worker,
                         MEKM3.WorkerMessageType.Warning,
                         ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService,
                         worker.FullName,
                         Guid.Empty,
                         AlroLor.SourceCompanyTypes.SELRONIA, e.Message, e));
                }
            }

        }


        public void StoppAll() {
            MekmWorker[] WorkerArray;

            // Same snapshot pattern; the stop calls run outside the lock.
            lock (runningForwardWorkers.SyncRoot) {
                if (runningForwardWorkers.Count <= 0) {
                    return;
                }
                WorkerArray = new MekmWorker[runningForwardWorkers.Count];
                runningForwardWorkers.Values.CopyTo(WorkerArray, 0);
            }

            foreach (MekmWorker worker in WorkerArray) {
                try {
                    // Failures other than disposal become Stopp_worker warnings, and the remaining
                    // workers are still stopped.
                    worker.StoppWorker();
                }
                catch (ObjectDisposedException) {
                    // ok
                }
                catch (Exception e) {
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(
                         MEKM3.ErrorNums.Stopp_worker,
                         MEKM3.WorkerMessageType.Warning,
                         ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService,
                         worker.FullName,
                         Guid.Empty,
                         AlroLor.SourceCompanyTypes.SELRONIA, e.Message, e));
                }
            }
        }

        public void KillAll() {
            MekmWorker[] WorkerArray;

            // Same snapshot pattern. An empty table returns at once, so the Clear below is skipped
            // as well.
            lock (runningForwardWorkers.SyncRoot) {
                if (runningForwardWorkers.Count <= 0) {
                    return;
                }
                WorkerArray = new MekmWorker[runningForwardWorkers.Count];
                runningForwardWorkers.Values.CopyTo(WorkerArray, 0);

            }
            foreach (MekmWorker worker in WorkerArray) {
                // FullName is read before KillWorker so the error message can name the worker. If
                // reading FullName itself throws, the message carries an empty name.
                string FullName = "";
                try {
                    FullName = worker.FullName;
                    worker.KillWorker();
                }
                catch (ObjectDisposedException) {
                    // ok
                }
                catch (Exception e) {
                    // Kill failures are reported with the Error type and the Shutdown number,
                    // unlike the warnings used for suspend, resume and stop.
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(
                        MEKM3.ErrorNums.Shutdown,
                         MEKM3.WorkerMessageType.Error,
                         ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService,
                         FullName,
                         Guid.Empty,
                         AlroLor.SourceCompanyTypes.SELRONIA,
                         e.Message,
                         e
                         ));
                }
            }
            // Clears the table after all kill calls, so entries that the workers' own Disabled
            // events did not remove are dropped too.
            lock (runningForwardWorkers.SyncRoot) {
                runningForwardWorkers.Clear();
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Lädt alle Driverconfigs aus der Xml Datei
        /// </summary>
        private DataSetDriverConfig.DbForwardManagerDataTable LoadFromXml() {
            // The configuration is read again on every call; no copy is kept in the manager.
            try {
                return DriverConfigXml.LoadForwardsXml();
            }
            catch (Exception ex) {
                // Any read failure is reported as a Read_XML error, and an empty table is
                // returned, so callers see no rows instead of an exception.
                OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(
                    MEKM3.ErrorNums.Read_XML,
                    MEKM3.WorkerMessageType.Error,
                    ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService,
                    "",
                    Guid.Empty,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    MekmDriversCommonTranslation.ReadSettingsError + " (Forwards.xml)",
                    MekmDriversCommonTranslation.ReadSettingsError + " (Forwards.xml)" + "\n\n" + ex.Message,
                    ex));
                return new DataSetDriverConfig.DbForwardManagerDataTable();
            }
        }

        /// <summary>
        /// Startet einen Driver
        /// </summary>
        /// <param name="Restarting">Kennzeichnung, ob es sich um einen Neustart des Drivers handelt</param>
        /// <returns>Info als String</returns>
        private string StartForwarder(DataSetDriverConfig.DbForwardManagerRow row, bool Restarting, bool Autostarting) {
            // Returns an empty string on success, or the text the worker's StartWorker returns.
            // Refusals and exceptions come back as a message.
            MekmForwardWorker worker = null;

            try {
                Guid parentGuid = row.ForwarderID;
                // The row's connection value is ANDed with the installed mask; zero means no
                // shared bit, i.e. the module is missing. For example, a row value of 4 against a
                // mask of 3 (bits 1 and 2) ANDs to 0 and is refused.
                if ((row.HardwareConnection & (int)validForwardConnections) == 0) {
                    // erklären, dass die Software für den gewünschten Driver nicht installiert ist
                    if (!Restarting) {
                        OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(
                             MEKM3.ErrorNums.Software_modul_not_installed,
                             MEKM3.WorkerMessageType.Error,
                             ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService, MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ConnectionDrivers)row.HardwareConnection), Guid.Empty,
                             AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.SwModulNotInstalledError + " (" + MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ConnectionDrivers)row.HardwareConnection) + ")"));
                    }
                    return MekmDriversCommonTranslation.SwModulNotInstalledError;
                }

                // File, mail and mobile sync forwarding are the only types known here. When
                // isService is set, all three are refused with a message.
                switch ((MEKM3.ForwardConnectionTypes)row.HardwareConnection) {
                    case MEKM3.ForwardConnectionTypes.ForwardToFile:
                        if (isService) {
                            if (!Restarting) {
                                OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.Driver_for_service_not_implemented,
                                    MEKM3.WorkerMessageType.Error,
                                    ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService, MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ConnectionDrivers)row.HardwareConnection), Guid.Empty,
                                    AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.DriverNotImplementedAsServiceError));
                            }
                            return MekmDriversCommonTranslation.DriverNotImplementedAsServiceError + " (" + MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ConnectionDrivers)row.HardwareConnection) + ")";
                        }
                        // The file and mail workers get only the ID; of the three types, only the
                        // ActiveSync worker receives the SQL connection string, the notify client
                        // and the database name.
                        worker = new MekmForwardWorkerFile(parentGuid);

                        break;
                    case MEKM3.ForwardConnectionTypes.ForwardToMail:
                        if (isService) {
                            if (!Restarting) {
                                OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.Driver_for_service_not_implemented,
                                    MEKM3.WorkerMessageType.Error,
                                    ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService, MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ConnectionDrivers)row.HardwareConnection), Guid.Empty,
                                    AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.DriverNotImplementedAsServiceError));
                            }
                            return MekmDriversCommonTranslation.DriverNotImplementedAsServiceError + " (" + MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ConnectionDrivers)row.HardwareConnection) + ")";
                        }
                        worker = new MekmForwardWorkerMail(parentGuid);

                        break;
                    case MEKM3.ForwardConnectionTypes.ForwardToActiveSync:
                        if (isService) {
                            if (!Restarting) {
                                OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(MEKM3.ErrorNums.Driver_for_service_not_implemented,
                                    MEKM3.WorkerMessageType.Error,
                                    ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService, MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ConnectionDrivers)row.HardwareConnection), Guid.Empty,
                                    AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.DriverNotImplementedAsServiceError));
                            }
                            return MekmDriversCommonTranslation.DriverNotImplementedAsServiceError + " (" + MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ConnectionDrivers)row.HardwareConnection) + ")";
                        }
                        worker = new MekmForwardWorkerActiveSync(parentGuid, sqlConnectionString, mekmNotifyClient, dbName);

                        break;
                    // Any other connection value is reported as unknown with an empty source name
                    // and returned as text.
                    default:
                        string text = MekmDriversCommonTranslation.DriverTypeUnknown + " (" + MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ConnectionDrivers)row.HardwareConnection) + ")";
                        if (!Restarting) {
                            OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(
                                 MEKM3.ErrorNums.Driver_for_service_not_implemented,
                                 MEKM3.WorkerMessageType.Error,
                                 ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService, "", Guid.Empty,
                                 AlroLor.SourceCompanyTypes.SELRONIA, text));
                        }
                        return text;
                }
                // Every switch branch either returns or assigns worker, so this test holds
                // whenever control reaches it.
                if (worker != null) {
                    // The handlers are attached before registering and before starting, so events
                    // the worker raises during its own start reach the manager. If the worker
                    // reports Disabled, the handler finds the entry and removes it.
                    worker.ErrorMessage += Worker_ErrorMessage;
                    worker.WorkerInfoChanged += Worker_WorkerInfoChanged;
                    worker.WorkerStateChanged += Worker_WorkerStateChanged;
                    // Hashtable.Add throws on a duplicate key; the catch below then returns that
                    // exception's message.
                    runningForwardWorkers.Add(parentGuid, worker);


                    // The worker's own result is passed through unchanged: an empty string on
                    // success, otherwise its message.
                    return worker.StartWorker(Restarting, Autostarting);
                }

            }
            catch (Exception e) {

                // Covers failures in creation, subscription, registration or start; as above, only
                // a first start is reported.
                if (!Restarting) {
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(
                         MEKM3.ErrorNums.Could_not_start_driver,
                         MEKM3.WorkerMessageType.Error,
                         ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService,
                         "",
                         Guid.Empty,
                         AlroLor.SourceCompanyTypes.SELRONIA,
                         e.Message,
                         e));
                }

                return e.Message;
            }

            return "";
        }

        #region worker event handlers

        /// <summary>
        /// Post-Cleanup - wird ein Worker beendet, so wird aus der Driverliste entfernt (andernfalls kann die Liste nicht neu gestartet werden)
        /// Danach wird der Worker disposed - Memory frei geben
        /// 
        /// Sollte jemand versuchen diesen Worker wieder aufrufen / wiederherzustellen - so wird im GetWorker ein DummyWorker erzeugt
        /// </summary>
        private void Worker_WorkerStateChanged(object sender, EventArgs e) {
            // The sender is cast to MekmWorker, so only MekmWorker instances may raise this event.
            MekmWorker worker = (MekmWorker)sender;

            // A Disabled worker is removed from the table here, so a later StartWorker can
            // register the same ID again.
            if (worker.WorkerState == MEKM3.WorkerStateType.Disabled) {
                lock (runningForwardWorkers.SyncRoot) {
                    if (runningForwardWorkers.ContainsKey(worker.WorkerID)) {
                        runningForwardWorkers.Remove(worker.WorkerID);
                    }
                }
                // The DummyWorker is built from the worker before Dispose, so listeners get an
                // object that still carries the worker's data after the real one is gone.
                DummyWorker dummyDriver = new DummyWorker(worker, MEKM3.WorkerStateType.Disabled);
                worker.Dispose();
                worker = null;
                if (WorkerStateChanged != null) {
                    WorkerStateChanged(dummyDriver, e);
                }
            }
            else {
                // All other states are passed on with the original worker as sender.
                if (WorkerStateChanged != null) {
                    WorkerStateChanged(sender, e);
                }

            }
        }

        private void Worker_WorkerInfoChanged(object sender, EventArgs e) {
            // Passed on with the worker as sender, so listeners can tell which worker changed.
            if (WorkerInfoChanged != null) {
                WorkerInfoChanged(sender, e);
            }
        }

        private void Worker_ErrorMessage(object sender, NorlaRix.MekmBackgroundServiceErrorEventArgs e) {
            // Worker errors keep the worker as sender, while the manager's own errors from
            // OnErrorMessage use the manager as sender.
            if (ErrorMessage != null) {
                ErrorMessage(sender, e);
            }
        }
        #endregion



        #region eventmethod

        /// <summary>
        /// Ereignis, um Formulare über Fehler / Infomeldungen zu informieren
        /// </summary>
        protected virtual void OnErrorMessage(NorlaRix.MekmBackgroundServiceErrorEventArgs e) {
            // An ObjectDisposedException from a subscriber is swallowed. Any other exception from
            // a handler reaches the caller, including the catch blocks in SuspendAll and the other
            // bulk methods.
            try {
                if (ErrorMessage != null) {
                    ErrorMessage(this, e);
                }
            }
            catch (ObjectDisposedException) {
                // ok
            }
        }

        #endregion

        #endregion
        #region public members


        /// <summary>
        /// A registered worker is returned as it is. Otherwise the configuration is read and a
        /// Disabled DummyWorker is built from the row; an ID with no row returns null.
        /// </summary>
        public IWorkersInterface GetWorker(Guid WorkerID) {
            lock (runningForwardWorkers.SyncRoot) {
                if (runningForwardWorkers.ContainsKey(WorkerID)) {
                    return (IWorkersInterface)runningForwardWorkers[WorkerID];
                }
            }

            DataSetDriverConfig.DbForwardManagerDataTable dtDrivers = LoadFromXml();
            DataSetDriverConfig.DbForwardManagerRow row = dtDrivers.FindByForwarderID(WorkerID);
            if (row != null) {
                // Both text arguments use the ForwardConnectionTypes translation of the row, while
                // the type argument is cast to ConnectionDrivers.
                return new DummyWorker(WorkerID,
                    (MEKM3.ConnectionDrivers)row.HardwareConnection, MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ForwardConnectionTypes)row.HardwareConnection),
                    MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ForwardConnectionTypes)row.HardwareConnection), "", MEKM3.WorkerStateType.Disabled, "", false, "");
            }

            return null;
        }
        /// <summary>
        /// Same lookup as the overload above, except that a configured but unregistered worker is
        /// shown as WaitForRestart when oughtRunning is true, and as Disabled otherwise.
        /// </summary>
        public IWorkersInterface GetWorker(Guid WorkerID, bool oughtRunning) {
            lock (runningForwardWorkers.SyncRoot) {
                if (runningForwardWorkers.ContainsKey(WorkerID)) {
                    return (IWorkersInterface)runningForwardWorkers[WorkerID];
                }
            }

            DataSetDriverConfig.DbForwardManagerDataTable dtDrivers = LoadFromXml();
            DataSetDriverConfig.DbForwardManagerRow row = dtDrivers.FindByForwarderID(WorkerID);

            if (row != null) {
                return new DummyWorker(WorkerID,
                    (MEKM3.ConnectionDrivers)row.HardwareConnection, MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ForwardConnectionTypes)row.HardwareConnection),
                    MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ForwardConnectionTypes)row.HardwareConnection), "", (oughtRunning) ? MEKM3.WorkerStateType.WaitForRestart : MEKM3.WorkerStateType.Disabled, "", false, "");
            }

            return null;
        }

        public string StartWorker(Guid WorkerID) {
            return StartWorker(WorkerID, false);
        }


        /// <summary>
        /// A registered worker that is still alive is left alone and answered with the
        /// already-running text. A registered worker that is no longer alive is disposed and
        /// removed first, so StartForwarder's Add does not meet a duplicate key.
        /// </summary>
        public string StartWorker(Guid WorkerID, bool Restarting) {
            MekmForwardWorker worker = null;
            lock (runningForwardWorkers.SyncRoot) {
                if (runningForwardWorkers.ContainsKey(WorkerID)) {
                    worker = (MekmForwardWorker)runningForwardWorkers[WorkerID];
                }
            }
            if (worker != null) {
                if (worker.IsAlive()) {
                    return worker.FullName + ": " + MekmDriversCommonTranslation.DriverAlreadyRunning;
                }

                // The dispose runs outside the lock; the entry is removed afterwards under the
                // lock, with a new check because another thread may have removed it meanwhile.
                worker.Dispose();

                lock (runningForwardWorkers.SyncRoot) {
                    if (runningForwardWorkers.ContainsKey(WorkerID)) {
                        runningForwardWorkers.Remove(WorkerID);
                    }
                }

            }

            DataSetDriverConfig.DbForwardManagerDataTable dtDrivers = LoadFromXml();
            DataSetDriverConfig.DbForwardManagerRow row = dtDrivers.FindByForwarderID(WorkerID);
            if (row != null) {
                // Starts through this path always pass Autostarting as false.
                string rtString = StartForwarder(row, Restarting, false);

                // Success passes through as an empty string, with no prefix added.
                if (rtString == "") {
                    return "";
                }
                else if (rtString.StartsWith("**")) {
                    // A result marked with a leading "**" keeps the marker in front of the driver
                    // name. For example, "**busy" becomes "**" + driver name + ": busy".
                    return "**" + MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ConnectionDrivers)row.HardwareConnection) + ": " + rtString.Substring(2);
                }
                else {
                    // Any other message gets the translated driver name as its prefix.
                    return MekmTranslator.MekmLanguages.TranslateEnum((MEKM3.ConnectionDrivers)row.HardwareConnection) + ": " + rtString;
                }
            }

            // Returned when the ID has no row in the forward configuration.
            return "*not*found*";
        }

        #endregion
    }

}
