/*
 * Runs a file-based finance import worker. On start it parses two newline-separated configuration
 * strings and opens the database objects. Then, for every finance import filter row that allows
 * automatic import and is valid, it prepares a subdirectory of HardwareAddress and registers a
 * directory watcher on it with the row's file filter. Each reported file path goes to
 * NewFileFound, and Move and Delete file away or remove files while reporting IO errors instead of
 * throwing. ImportFilters and directoryWatchers are rebuilt on start and emptied on stop under
 * syncDirectoryWatchers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using ValsaRa;
using System.Security.Cryptography;
using System.Data.SqlClient;
using MEKM3;
using MEKM3.Remote.Client;
using NorlaRix;
using MekmTranslator;
using static ValsaRa.MekmDfinance;
using static ValsaRa.MekmDx;
using static ValsaRa.MekmDerror;
using System.Text.Json;


namespace SolreVik
{
    public partial class MekmFileWorkerFinanceImport : MekmFileWorker
    {
        /// <summary>
        /// Created in StartWorker and set back to null by KillWorker or by a failed start; every
        /// change happens under syncDirectoryWatchers.
        /// </summary>
        private DirectoryWatchers directoryWatchers;
        private readonly string SqlConnectionString;
        private readonly MekmTcpNotifyClient MekmNotifyClient;
        private readonly string DatabaseName;
        private SqlConnection Connection;
        private MekmDsysConfig DsysConfig;
        private MekmDfinance Dfinance;
        private MekmDerror Derror;
        private object syncDirectoryWatchers = new object();
        private object syncConnection = new object();
        /// <summary>
        /// Keys are full import directory paths, HardwareAddress combined with the filter name.
        /// Dictionary.Add throws if two filters yield the same path, which sends StartWorker into
        /// its failure branch.
        /// </summary>
        private Dictionary<string, DataSetDsys.FiImportFiltersRow> ImportFilters = new Dictionary<string, DataSetDsys.FiImportFiltersRow>();



        /// <summary>
        /// Only stores the settings. Parsing, directory checks and database objects wait for
        /// StartWorker, so a bad configuration surfaces there and not here.
        /// </summary>
        public MekmFileWorkerFinanceImport(Guid WorkerID, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient, string DatabaseName, string HardwareAddress, string Config1, string Config2)
            : base(WorkerID, ConnectionDrivers.FinanceImport, MekmLanguages.TranslateEnum(ConnectionDrivers.FinanceImport), HardwareAddress)
        {
            this.SqlConnectionString = SqlConnectionString;
            this.MekmNotifyClient = MekmNotifyClient;
            this.DatabaseName = DatabaseName;
            this.Config1 = Config1;
            this.Config2 = Config2;

            allowWorkerDatabaseMaintenance = false;
        }


        /// <summary>
        /// KillWorker runs first, so no watcher is left registered when the database objects and
        /// the connection are disposed.
        /// </summary>
        public override void Dispose()
        {
            this.KillWorker();
            if (this.Derror != null) Derror.Dispose();
            if (this.Dfinance != null) Dfinance.Dispose();
            if (Connection != null) { Connection.Dispose(); }
        }


        /// <summary>
        /// Field initializers run before the constructor body, so the values assigned in the
        /// constructor replace these defaults. Config1 holds at least seven values: the hide flag,
        /// then three pairs of enable flag and subfolder name, for not-imported, duplicate and
        /// imported files.
        /// </summary>
        private string Config1 = "";
        private bool HideImportDirs = false;
        private string MoveImportedDir = null;
        private string MoveDuplicateDir = null;
        private string MoveNotImportedDir = null;

        /// <summary>
        /// Config2 holds at least three values: protocol on or off, the protocol level, and the
        /// monthly flag.
        /// </summary>
        private string Config2 = "";
        private bool Protocoll = false;
        private bool ProtocollDuplicates = false;
        private bool ProtocollOK = false;
        private bool ProtocolMonthly = false;


        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            base.StartWorker(Restarting, Autostarting);

            WorkerState = WorkerStateType.Starting;

            #region Parse Config

            try
            {
                // Values are split on '\n' alone; with "\r\n" each value keeps a trailing '\r' and
                // no flag equals "1". Example: Config1 "1\n1\nerror\n0\n\n1\ndone" gives hidden
                // directories, not-imported subfolder "error", no duplicate subfolder and imported
                // subfolder "done".
                string[] Configs = Config1.Split('\n');
                string[] ProtocolConfig = Config2.Split('\n');
                // Extra lines are ignored. Too few lines stop the start with a configuration error
                // before any database object or directory is touched.
                if (Configs.Length < 7 || ProtocolConfig.Length < 3)
                {
                    // When restarting, the failure is only returned and not reported through
                    // OnErrorMessage.
                    if (Restarting == false)
                    {
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DB_Driver_Start_Failed, WorkerMessageType.Error,
                            ErrorLogSources.Driver_Start_Failed, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                            MekmDriversCommonTranslation.CannotStartDriver, MekmDriversCommonTranslation.CannotStartDriver + "\n" + MekmDriversCommonTranslation.DriverConfigError));
                    }

                    WorkerState = WorkerStateType.Stopped;

                    return MekmDriversCommonTranslation.CannotStartDriver + " - " + MekmDriversCommonTranslation.DriverConfigError;
                }

                // HardwareAddress is the root under which each filter gets its own import folder,
                // so it must exist before anything is created.
                if (Directory.Exists(HardwareAddress) == false)
                {
                    if (Restarting == false)
                    {
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DB_Driver_Start_Failed, WorkerMessageType.Error,
                            ErrorLogSources.Driver_Start_Failed, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                            MekmDriversCommonTranslation.CannotStartDriver, MekmDriversCommonTranslation.CannotStartDriver + "\n" + string.Format(MekmDriversCommonTranslation.ImportDirectoryNotFound, HardwareAddress)));
                    }

                    WorkerState = WorkerStateType.Stopped;

                    return MekmDriversCommonTranslation.CannotStartDriver + " - " + string.Format(MekmDriversCommonTranslation.ImportDirectoryNotFound, HardwareAddress);
                }

                HideImportDirs = Configs[0] == "1";
                bool NotImpDir = Configs[1] == "1";
                // A flag other than "1" leaves the subfolder name null, and no folder is created
                // or used for that case.
                MoveNotImportedDir = NotImpDir ? Configs[2] : null;
                bool DuplDir = Configs[3] == "1";
                MoveDuplicateDir = DuplDir ? Configs[4] : null;
                bool ImpDir = Configs[5] == "1";
                MoveImportedDir = ImpDir ? Configs[6] : null;

                Protocoll = ProtocolConfig[0] == "1";
                // Level "1" logs duplicates only, "2" logs duplicates and successful imports, and
                // any other value logs neither.
                switch (ProtocolConfig[1])
                {
                    case "1":
                        ProtocollDuplicates = true;
                        ProtocollOK = false;
                        break;

                    case "2":
                        ProtocollDuplicates = true;
                        ProtocollOK = true;
                        break;

                    default:
                        ProtocollDuplicates = false;
                        ProtocollOK = false;
                        break;
                }

                ProtocolMonthly = ProtocolConfig[2] == "1";


                Connection = MEKM3.SqlEx.NewSqlConnection(this.SqlConnectionString, "D:\\TALBENOR\\Projekte\\MEKM_2025.0\\MekmDrivers\\MekmFileWorkerFinanceImport.cs");
                DsysConfig = new MekmDsysConfig(40101, Connection);
                Derror = new MekmDerror(Connection);
                Dfinance = new MekmDfinance(Connection);

                // Holding the lock keeps KillWorker from hiding or disposing while the watchers
                // and ImportFilters are being rebuilt.
                lock (syncDirectoryWatchers)
                {
                    ImportFilters.Clear();

                    directoryWatchers = new DirectoryWatchers();
                    directoryWatchers.Changed += directoryWatchers_Changed;

                    foreach (DataSetDsys.FiImportFiltersRow fi in DsysConfig.FinanceImportFiltersTableAdapter.GetData())
                    {
                        // Filters that do not allow auto import or are not valid get no directory
                        // and no watcher.
                        if (fi.AllowAutoImport == false || fi.IsValid == false) continue;

                        string ImportDir = Path.Combine(HardwareAddress, fi.Name);

                        // An existing directory is made visible again, because a previous stop
                        // with hiding enabled leaves it hidden.
                        if (Directory.Exists(ImportDir) == false) Directory.CreateDirectory(ImportDir);
                        else
                        {
                            DirectoryInfo info = new DirectoryInfo(ImportDir);
                            info.Attributes &= ~FileAttributes.Hidden;
                        }

                        // Subfolder names are combined with each filter's directory, so every
                        // filter gets its own folders. Move later resolves the same names relative
                        // to the file's own directory.
                        if (MoveNotImportedDir != null)
                        {
                            string NotImportedDir = Path.Combine(ImportDir, MoveNotImportedDir);
                            if (!Directory.Exists(NotImportedDir)) Directory.CreateDirectory(NotImportedDir);
                        }

                        if (MoveDuplicateDir != null)
                        {
                            string MoveDupliDir = Path.Combine(ImportDir, MoveDuplicateDir);
                            if (!Directory.Exists(MoveDupliDir)) Directory.CreateDirectory(MoveDupliDir);
                        }

                        if (MoveImportedDir != null)
                        {
                            string ImportedDir = Path.Combine(ImportDir, MoveImportedDir);
                            if (!Directory.Exists(ImportedDir)) Directory.CreateDirectory(ImportedDir);
                        }

                        ImportFilters.Add(ImportDir, fi);
                        directoryWatchers.AddDirectoryWatcher(ImportDir, fi.FileFilter);
                    }

                    directoryWatchers.ScanAll();
                }
            }
            catch (Exception ex)
            {
                // Directories registered before the failure are hidden again when hiding is
                // configured. Errors here are swallowed so that the start failure is still
                // reported.
                try
                {
                    if (HideImportDirs == true)
                    {
                        foreach (string path in ImportFilters.Keys)
                        {
                            if (Directory.Exists(path))
                            {
                                DirectoryInfo info = new DirectoryInfo(path);
                                info.Attributes |= FileAttributes.Hidden;
                            }
                        }
                    }
                }
                catch { }

                try
                {
                    if (directoryWatchers != null)
                    {
                        directoryWatchers.Changed -= directoryWatchers_Changed;
                        directoryWatchers.Dispose();
                        directoryWatchers = null;
                    }
                }
                catch { }

                if (Restarting == false)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DB_Driver_Start_Failed, WorkerMessageType.Error,
                        ErrorLogSources.Driver_Start_Failed, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                        MekmDriversCommonTranslation.CannotStartDriver, MekmDriversCommonTranslation.CannotStartDriver + "\n" + ex.Message, ex));
                }

                WorkerState = WorkerStateType.Stopped;

                return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
            }

            #endregion // Parse Config

            WorkerState = WorkerStateType.Running;

            return "";
        }


        public override void StoppWorker()
        {
            base.StoppWorker();

            this.KillWorker();
        }


        public override void KillWorker()
        {
            base.KillWorker();

            // Uses the same lock as the rebuild in StartWorker. It hides each watched directory,
            // then detaches and disposes the watchers.
            lock (syncDirectoryWatchers)
            {
                try
                {
                    if (HideImportDirs == true)
                    {
                        foreach (string path in ImportFilters.Keys)
                        {
                            if (Directory.Exists(path))
                            {
                                DirectoryInfo info = new DirectoryInfo(path);
                                info.Attributes |= FileAttributes.Hidden;
                            }
                        }
                    }
                }
                catch { }

                if (directoryWatchers != null)
                {
                    directoryWatchers.Changed -= this.directoryWatchers_Changed;
                    directoryWatchers.Dispose();
                    directoryWatchers = null;
                }
            }

            ImportFilters.Clear();

            try
            {
                // Setting WorkerState may throw; the error is reported as a background error
                // instead of leaving KillWorker.
                WorkerState = WorkerStateType.Stopped;
            }
            catch (Exception ex)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.DB_Driver_CouldNotChangeState, WorkerMessageType.BackgroundError,
                    ErrorLogSources.None, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
            }
        }


        private void directoryWatchers_Changed(object sender, DirectoryWatchers.FileChangedEventArgs e)
        {
            NewFileFound(e.Path);
        }


        /// <summary>
        /// A missing file is ignored. Only IOException is reported; other exceptions reach the
        /// caller.
        /// </summary>
        private void Delete(string filename)
        {
            try
            {
                if (File.Exists(filename)) File.Delete(filename);
            }
            catch (IOException ex)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.Product_Logging_MessageFromDriver, WorkerMessageType.Error,
                    ErrorLogSources.Driver_Start_Failed, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.FinanceImportDeleteError, filename),
                    string.Format(MekmDriversCommonTranslation.FinanceImportDeleteError, filename) + "\n" + ex.Message,
                    ex));
            }
        }


        /// <summary>
        /// Example: "C:\in\Bank\a.csv" with dest "done" goes to "C:\in\Bank\done\a.csv". Only
        /// IOException is reported.
        /// </summary>
        private void Move(string filename, string dest)
        {
            try
            {
                if (File.Exists(filename))
                {
                    string newname = Path.Combine(Path.Combine(Path.GetDirectoryName(filename), dest), Path.GetFileName(filename));

                    // An existing file of that name is deleted first, so the move replaces it
                    // instead of failing.
                    if (File.Exists(newname)) File.Delete(newname);
                    File.Move(filename, newname);
                }
            }
            catch (IOException ex)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.Driver_Memory_Import_CouldNotMoveFile, WorkerMessageType.Error,
                    ErrorLogSources.Driver_Start_Failed, this.FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.FinanceImportMoveError, filename),
                    string.Format(MekmDriversCommonTranslation.FinanceImportMoveError, filename) + "\n" + ex.Message,
                    ex));
            }
        }
    }
}
