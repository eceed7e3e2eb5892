/*
 * A forwarder that watches the configured ActiveSync directories for files named after the
 * database with the .mekc extension, and hands each path to NewFileFound. StartWorker loads the
 * directory list, creates one DirectoryWatchers instance, adds a watcher per directory and scans
 * each directory once, so files already present are handled the same way as new ones. KillWorker
 * unsubscribes, disposes that instance and sets the state to Disabled. The SQL connection and its
 * data access object live from the constructor until Dispose.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using MEKM3.Remote.Client;

namespace SolreVik {
    public partial class MekmForwardWorkerActiveSync : MekmForwardWorker{
        #region DirectoryWatcher / ActiveSyncDirs
        DirectoryWatchers directoryWatchers;
        /// <summary>
        /// Exposes the loaded directory table only while Running; in every other state, including
        /// Starting, it returns null.
        /// </summary>
        public DataSetDriverConfig.DbActiveSyncDirsDataTable DtActiveSyncDirs {
            get {
                if (WorkerState == MEKM3.WorkerStateType.Running) {
                    return dtActiveSyncDirs;
                }
                return null;
            }
        }
        object syncDirectoryWatchers = new object();

        #endregion
        #region db connection + class
        private readonly SqlConnection Connection;
        private readonly ValsaRa.MekmDa Da;

        /// <summary>
        /// Client, um sich mit dem Notifier verbinden zu können
        /// </summary>
        private readonly MekmTcpNotifyClient MekmNotifyClient;

        object syncConnection = new object();
        #endregion

        private readonly string databaseName;

        public MekmForwardWorkerActiveSync(Guid WorkerID, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient, string DatabaseName) : 
            base(WorkerID, MEKM3.ConnectionDrivers.ForwardToActiveSync, 
                                    MekmTranslator.MekmLanguages.TranslateEnum(MEKM3.ConnectionDrivers.ForwardToActiveSync)) {

            this.databaseName = DatabaseName;
            this.Connection = MEKM3.SqlEx.NewSqlConnection(SqlConnectionString, "D:\\TALBENOR\\Projekte\\MEKM_2025.0\\MekmDrivers\\MekmForwardWorkerActiveSync.cs");

            Da = new ValsaRa.MekmDa(Connection);
            this.MekmNotifyClient = MekmNotifyClient;
        }

        /// <summary>
        /// KillWorker runs first, so the watchers are stopped before the data access object and the
        /// connection are disposed.
        /// </summary>
        public override void Dispose() {
            KillWorker();

            
            
            if (Da != null) {
                Da.Dispose();
            }

            if (Connection != null) {
                Connection.Dispose();
            }
        }

        #region private properties
        private DataSetDriverConfig.DbActiveSyncDirsDataTable dtActiveSyncDirs;
        #endregion
        #region private methods
        /// <summary>
        /// The result is also kept in the field. On a read failure an empty table is used, so the
        /// start ends Running with no directory watched.
        /// </summary>
        private DataSetDriverConfig.DbActiveSyncDirsDataTable LoadFromXml() {

            try {
                dtActiveSyncDirs = DriverConfigXml.LoadActiveSyncDirsXml();
            }
            catch (Exception ex) {
                OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(
                    MEKM3.ErrorNums.Read_XML,
                    MEKM3.WorkerMessageType.Error,
                    ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService,
                    FullName,
                    Guid.Empty,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    MekmDriversCommonTranslation.ReadSettingsError + " (ActiveSyncDirs.xml)",
                    MekmDriversCommonTranslation.ReadSettingsError + " (ActiveSyncDirs.xml)" + "\n\n" + ex.Message,
                    ex));
                dtActiveSyncDirs = new DataSetDriverConfig.DbActiveSyncDirsDataTable();
            }
            
            return dtActiveSyncDirs;
        }
        #endregion
        #region | MekmWorker |
        public override string StartWorker(bool Restarting, bool Autostarting) {
            // The base start runs before the state goes to Starting.
            base.StartWorker(Restarting, Autostarting);

            WorkerState = MEKM3.WorkerStateType.Starting;
            try {
                // The lock is held while the instance is built and filled, so a concurrent
                // KillWorker waits until it can dispose the complete set of watchers.
                lock (syncDirectoryWatchers) {
                    directoryWatchers = new DirectoryWatchers();
                    directoryWatchers.Changed += directoryWatchers_Changed;
                    DataSetDriverConfig.DbActiveSyncDirsDataTable dtActiveSyncDirs = LoadFromXml();
                    foreach (DataSetDriverConfig.DbActiveSyncDirsRow row in dtActiveSyncDirs.Rows) {
                        // The filter is the database name plus "-*.mekc"; for a database named
                        // Sales, the file "Sales-0001.mekc" matches. The watcher is added before
                        // the scan, so a file created during the scan is still seen.
                        directoryWatchers.AddDirectoryWatcher(row.ActiveSyncDir,
                                                              databaseName + "-*.mekc");

                        ScanDirectory(row.ActiveSyncDir);
                    }
                }



            }
            catch (Exception ex) {
                if (!Restarting) {
                    OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(
                        MEKM3.ErrorNums.Could_not_start_driver,
                        MEKM3.WorkerMessageType.Error,
                        ValsaRa.MekmDerror.ErrorLogSources.MekmDriverSIO,
                        FullName,
                        Guid.Empty,
                        AlroLor.SourceCompanyTypes.SELRONIA
                        , MekmDriversCommonTranslation.CannotStartDriver, MekmDriversCommonTranslation.CannotStartDriver + "\n" + ex.Message, ex));
                }
                WorkerState = MEKM3.WorkerStateType.Disabled;
                return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
            }


            // Running is set only after every directory was added and scanned without an
            // exception.
            WorkerState = MEKM3.WorkerStateType.Running;
            return "";
        }

        public override void StoppWorker() {
            base.StoppWorker();
            // A stop performs the same teardown as a kill once the base stop has run.
            KillWorker();

        }
        /// <summary>
        /// It can run more than once, for example from StoppWorker and again from Dispose; the null
        /// check makes later calls skip the watcher teardown.
        /// </summary>
        public override void KillWorker() {
            base.KillWorker();

            
            lock (syncDirectoryWatchers) {
                if (directoryWatchers != null) {
                    directoryWatchers.Changed -= directoryWatchers_Changed;
                    directoryWatchers.Dispose();
                    directoryWatchers = null;
                }
            }

            // An exception while setting the state is reported as a Set_worker_state warning
            // instead of leaving KillWorker.
            try {
                WorkerState = MEKM3.WorkerStateType.Disabled;
            }
            catch (Exception ex) {
                OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(
                        MEKM3.ErrorNums.Set_worker_state,
                         MEKM3.WorkerMessageType.Warning,
                         ValsaRa.MekmDerror.ErrorLogSources.None,
                         FullName,
                         Guid.Empty,
                         AlroLor.SourceCompanyTypes.SELRONIA,
                         ex.Message,
                         ex));
            }




        }



        /// <summary>
        /// It is raised from the DirectoryWatchers timer callback on a thread-pool thread, not on
        /// the thread that started the worker.
        /// </summary>
        private void directoryWatchers_Changed(object sender, DirectoryWatchers.FileChangedEventArgs e) {
            NewFileFound(e.Path);
        }

        /// <summary>
        /// Uses the same filter as the watcher. Each path is split into directory and name and
        /// joined again through FullPath, so a scanned file takes the same route as a Created
        /// event.
        /// </summary>
        private void ScanDirectory(string dir) {
            foreach (string file in Directory.GetFiles(dir, databaseName + "-*.mekc")) {
                
                // Auf die selbe Weise behandeln, wie bei einer Änderung des Dateisystems
                FileSystemEventArgs e = new FileSystemEventArgs(WatcherChangeTypes.Created, dir, Path.GetFileName(file));
                NewFileFound(e.FullPath);

            }

        }
        #endregion

    }
}
