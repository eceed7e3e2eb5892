/*
 * Imports users from delimited text files placed in a watched directory into the database user
 * tables, and does the work on its own background thread. StartWorker parses the two
 * newline-separated configuration strings and the column mapping file. It then creates one SQL
 * connection shared by the table adapters and helpers, starts the thread, and only then creates
 * the directory watcher. Watcher events queue file paths under InternalLock and signal
 * ThreadTriggerEvent; ThreadMain drains that queue, keeps failed files in RetryFiles with a
 * counter, rescans the directory hourly and hands each path to NewFileFound. SplitLine breaks a
 * line into columns, and ImportRow matches or creates one user per row and writes the changes
 * back. StoppWorker and KillWorker set ExitThreadFlag and wake the thread, which then marks the
 * worker Stopped and releases everything through dispose.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MEKM3.Remote.Client;
using System.Threading;
using MEKM3;
using static MEKM3.Globals;
using NorlaRix;
using ValsaRa;

namespace SolreVik
{
    public partial class MekmFileWorkerUserImport : MekmFileWorker
    {
        /// <summary>
        /// Set by StoppWorker and KillWorker and reset by StartWorker. It is volatile so the worker
        /// thread's loop conditions see the change without a lock; every loop and wait in
        /// ThreadMain checks it.
        /// </summary>
        private volatile bool ExitThreadFlag = false;
        /// <summary>
        /// While true, ThreadMain skips all file work but keeps looping and waiting. SuspendWorker
        /// sets it at once, while ResumeWorker clears it only later, through ResumeTimerCallback.
        /// </summary>
        private bool SuspendFlag = false;
        /// <summary>
        /// Single-shot timer created by ResumeWorker. ResumeTimerCallback disposes it and sets the
        /// field to null, so later direct calls of the callback only clear SuspendFlag.
        /// </summary>
        private System.Threading.Timer ResumeTimer;
        private readonly object syncConnection = new object();

        private Thread SelroniaThread;
        /// <summary>
        /// Held around the NewFiles queue shared by the watcher handler and the worker thread,
        /// around creation of the directory watchers, around the shared data tables in ImportRow
        /// and around teardown in dispose.
        /// </summary>
        private TLock InternalLock = new TLock();
        /// <summary>
        /// Auto-reset, so one Set releases a single WaitOne in ThreadMain and then resets itself.
        /// Several Set calls before the wait collapse into one wake-up; the thread drains the whole
        /// queue on each pass, so no queued path is lost.
        /// </summary>
        private AutoResetEvent ThreadTriggerEvent = new AutoResetEvent(false);
        private DirectoryWatchers directoryWatchers;

        /// <summary>
        /// Paths reported by the directory watcher and waiting for the worker thread. The queue is
        /// filled in directoryWatchers_Changed and emptied in ThreadMain, both under InternalLock,
        /// and the same path can be queued more than once.
        /// </summary>
        private Queue<string> NewFiles;
        /// <summary>
        /// Paths whose import did not succeed, mapped to their retry count. A file leaves the map
        /// when an attempt succeeds or when it is tried with a count above 10; ThreadMain does the
        /// counting.
        /// </summary>
        private Dictionary<string, int> RetryFiles;

        /// <summary>
        /// Column separator, quote text and number base for transponders. StartWorker overwrites
        /// these defaults from the first config string.
        /// </summary>
        private char Separator = ';';
        private string Quote = "\"";
        private Boolean Hexacecimal = true;
        private MekmTools.DateFormats DateFormat;
        /// <summary>
        /// Chosen from config1[4] only when config1 has at least nine lines. Otherwise it keeps its
        /// current value, which for a new instance is FirstnameLastname (0).
        /// </summary>
        private UserIdentificationtypes UserIdentificationtype;

        /// <summary>
        /// The connection, the table adapters and the helper objects are all created in
        /// StartWorker. All of them share the single Connection, and dispose releases the
        /// connection after everything built on it.
        /// </summary>
        private string SqlConnectionString;
        private MekmTcpNotifyClient MekmNotifyClient;
        private string DatabaseName;
        private SqlConnection Connection;
        private MEKM3.DataSetMekm3TableAdapters.UsersTableAdapter taUsers;
        private MEKM3.DataSetMekm3TableAdapters.UserGroupsTableAdapter taUserGroups;
        private MEKM3.DataSetMekm3TableAdapters.UserLinksTableAdapter taUserLinks;
        private MEKM3.DataSetMekm3TableAdapters.UI_AlarmProfilesTableAdapter taAlarmProfiles;
        /// <summary>
        /// dtUsers holds the user rows that ImportRow searches and updates. dtUserGroups and
        /// dtUserLinks only carry the rows added for one new user; they are cleared at the start of
        /// ImportRow and again after they have been written.
        /// </summary>
        private MEKM3.DataSetMekm3.UsersDataTable dtUsers;
        private MEKM3.DataSetMekm3.UserGroupsDataTable dtUserGroups;
        private MEKM3.DataSetMekm3.UserLinksDataTable dtUserLinks;
        private MekmDxCenterView DxCenterView;
        private MekmDu Du;
        private MekmDt Dt;
        private MekmDerror Derror;

        /// <summary>
        /// Config1 and Config2 are newline-separated lists parsed by StartWorker. The move and
        /// protocol directory names set from them are subdirectories of HardwareAddress, the import
        /// directory.
        /// </summary>
        private string Config1;
        private string MoveImportedDir;
        private string MoveNotImportedDir;
        private string Config2;
        /// <summary>
        /// Set in StartWorker from config2[0], config2[1] and config2[2].
        /// </summary>
        private Boolean Protocoll;
        private Boolean ProtocollUnchanged;
        private Boolean ProtocollNewChanged;
        private string ProtocolDir;

        /// <summary>
        /// Maps a lower-case column title to a target column name. StartWorker fills it from the
        /// mapping file, the user extra fields and the expiration alarm names, with targets such as
        /// U2 or ExpirationDate1 that match names ImportRow handles.
        /// </summary>
        private Dictionary<string, string> Mapping;

        private Boolean isService;

        /// <summary>
        /// Only stores the arguments. StartWorker builds the connection, tables, mapping and thread
        /// from these values, and the HardwareAddress passed to the base is used there as the
        /// import directory.
        /// </summary>
        public MekmFileWorkerUserImport(Guid WorkerID, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient, string DatabaseName, string HardwareAddress, string Config1, string Config2, Boolean isService)
            : base(WorkerID, ConnectionDrivers.FileDriverUserImporter, MekmTranslator.MekmLanguages.TranslateEnum(ConnectionDrivers.FileDriverUserImporter),
            HardwareAddress)
        {
            this.SqlConnectionString = SqlConnectionString;
            this.MekmNotifyClient = MekmNotifyClient;
            this.DatabaseName = DatabaseName;
            this.Config1 = Config1;
            this.Config2 = Config2;
            this.isService = isService;
        }

        /// <summary>
        /// Destruktor
        /// </summary>
        public override void Dispose()
        {
            // KillWorker runs first, so the worker thread has ended or been aborted before the
            // shared objects are released. dispose copes with objects that the thread has already
            // released itself.
            KillWorker();
            dispose();
        }

        /// <summary>
        /// Releases everything StartWorker built, holding InternalLock so that it does not
        /// interleave with the watcher handler or the locked part of ImportRow. Each field is
        /// checked for null and then set to null, so a second call, such as Dispose after
        /// ThreadMain has already run it, does nothing.
        /// </summary>
        private void dispose()
        {
            using (InternalLock.Lock("MekmFileWorkerUserImport_dispose"))
            {
                if (directoryWatchers != null)
                {
                    // The handler is detached before the watcher is disposed, because NewFiles is
                    // set to null further down and no further Changed event should reach
                    // directoryWatchers_Changed.
                    directoryWatchers.Changed -= directoryWatchers_Changed;
                    directoryWatchers.Dispose();
                    directoryWatchers = null;
                }

                if (Dt != null)
                {
                    Dt.Dispose();
                    Dt = null;
                }

                if (dtUsers != null)
                {
                    dtUsers.Dispose();
                    dtUsers = null;
                }

                if (dtUserGroups != null)
                {
                    dtUserGroups.Dispose();
                    dtUserGroups = null;
                }

                if (dtUserLinks != null)
                {
                    dtUserLinks.Dispose();
                    dtUserLinks = null;
                }

                if (RetryFiles != null)
                {
                    RetryFiles.Clear();
                    RetryFiles = null;
                }

                if (NewFiles != null)
                {
                    NewFiles.Clear();
                    NewFiles = null;
                }

                if (Mapping != null)
                {
                    Mapping.Clear();
                    Mapping = null;
                }

                if (Du != null)
                {
                    Du.Dispose();
                    Du = null;
                }

                if (DxCenterView != null)
                {
                    DxCenterView.Dispose();
                    DxCenterView = null;
                }

                if (Derror != null)
                {
                    Derror.Dispose();
                    Derror = null;
                }

                if (taUsers != null)
                {
                    taUsers.Dispose();
                    taUsers = null;
                }

                if (taUserGroups != null)
                {
                    taUserGroups.Dispose();
                    taUserGroups = null;
                }

                if (taUserLinks != null)
                {
                    taUserLinks.Dispose();
                    taUserLinks = null;
                }

                if (taAlarmProfiles != null)
                {
                    taAlarmProfiles.Dispose();
                    taAlarmProfiles = null;
                }

                // The connection is released last because every adapter and helper above was given
                // it.
                if (Connection != null)
                {
                    Connection.Dispose();
                    Connection = null;
                }
            }
        }

        #region Worker-Thread Steuerung

        #region Starten

        /// <summary>
        /// Starten eines Service ( von der Base-Klasse von BackgroundService-Worker gibt es noch viele weitere notwendige Funktionen, um den Dienst zu starten) 
        /// </summary>
        /// <returns>Error Message or "" = OK</returns>
        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            // Cleared first so that a worker that stopped earlier can loop again after a restart.
            this.ExitThreadFlag = false;
            base.StartWorker(Restarting, Autostarting);

            this.WorkerState = WorkerStateType.Starting;

            try
            {
                // Both configs hold one value per line. config1 needs at least seven lines and
                // config2 needs three. A shorter config fails the start; the error event is raised
                // only when not restarting, but the returned text always carries the reason.
                string[] config1 = Config1.Split('\n');
                string[] config2 = Config2.Split('\n');

                if ((config1.Length < 7) || (config2.Length < 3))
                {
                    if (!Restarting)
                    {
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.WorkerErrorCannotStart, WorkerMessageType.Error, MekmDerror.ErrorLogSources.MekmFileDriver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver, MekmDriversCommonTranslation.CannotStartDriver + "\n" + MekmDriversCommonTranslation.DriverConfigError));
                    }
                    WorkerState = WorkerStateType.Stopped;
                    return MekmDriversCommonTranslation.CannotStartDriver + " - " + MekmDriversCommonTranslation.DriverConfigError;
                }

                // The import directory must already exist. The move and protocol subdirectories
                // further down are created on demand instead.
                if (!System.IO.Directory.Exists(this.HardwareAddress))
                {
                    if (!Restarting)
                    {
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.WorkerErrorCannotStart, WorkerMessageType.Error, MekmDerror.ErrorLogSources.MekmFileDriver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver, MekmDriversCommonTranslation.CannotStartDriver + "\n" + string.Format(MekmDriversCommonTranslation.ImportDirectoryNotFound, HardwareAddress)));
                    }
                    WorkerState = WorkerStateType.Stopped;
                    return MekmDriversCommonTranslation.CannotStartDriver + " - " + string.Format(MekmDriversCommonTranslation.ImportDirectoryNotFound, HardwareAddress);
                }

                // config1[0] picks the separator: "1" is a comma, "2" is a tab, and any other
                // value is a semicolon.
                switch (config1[0])
                {
                    case "1":
                        Separator = ',';
                        break;
                    case "2":
                        Separator = '\t';
                        break;
                    default:
                        Separator = ';';
                        break;
                }
                // config1[1] picks the quote: "1" is a single quote, "2" is no quote, which makes
                // SplitLine split plainly, and any other value is a double quote.
                switch (config1[1])
                {
                    case "1":
                        Quote = "'";
                        break;
                    case "2":
                        Quote = "";
                        break;
                    default:
                        Quote = "\"";
                        break;
                }
                // Only "1" turns hexadecimal off. GetTransponerLong then parses unprefixed values
                // as decimal, while values with an x prefix are still read as hexadecimal.
                if (config1[2] == "1") Hexacecimal = false;
                else Hexacecimal = true;
                // config1[3] picks the date format that GetDate passes to MekmTools.ParseDate: "1"
                // MMDDYY, "2" YYMMDD, and any other value DDMMYY.
                switch (config1[3])
                {
                    case "1": DateFormat = MekmTools.DateFormats.MMDDYY; break;
                    case "2": DateFormat = MekmTools.DateFormats.YYMMDD; break;
                    default: DateFormat = MekmTools.DateFormats.DDMMYY; break;
                }

                // A config1 with nine or more lines has an identification line at index 4, and
                // every later entry moves up one place. With nine lines, [4] is the
                // identification, [5] the move-not-imported flag, [6] its directory, [7] the
                // move-imported flag and [8] its directory. With eight lines, the flags are at [4]
                // and [6] and the directories at [5] and [7].
                int import_shift = 0;
                if (config1.Length >= 9)
                {
                    import_shift = 1;

                    switch (config1[4])
                    {
                        case "1":
                            UserIdentificationtype = UserIdentificationtypes.PkNumber;
                            break;
                        case "2":
                            UserIdentificationtype = UserIdentificationtypes.FirstnameLastnamePkNumber;
                            break;
                        default:
                            UserIdentificationtype = UserIdentificationtypes.FirstnameLastname;
                            break;
                    }
                }

                // A directory name is read only when its flag is "1", and the directory is created
                // below the import directory if it is absent. When the flag is off, the field
                // keeps whatever it held before.
                if (config1[4 + import_shift] == "1")
                {
                    MoveNotImportedDir = config1[5 + import_shift];
                    if (!Directory.Exists(System.IO.Path.Combine(HardwareAddress, MoveNotImportedDir)))
                        Directory.CreateDirectory(System.IO.Path.Combine(HardwareAddress, MoveNotImportedDir));
                }
                if (config1[6 + import_shift] == "1")
                {
                    MoveImportedDir = config1[7 + import_shift];
                    if (!System.IO.Directory.Exists(System.IO.Path.Combine(HardwareAddress, MoveImportedDir)))
                        Directory.CreateDirectory(System.IO.Path.Combine(HardwareAddress, MoveImportedDir));
                }

                // config2[1] sets the protocol flags: "0" sets neither, "2" sets both, and "1" or
                // any other value sets only ProtocollNewChanged. The protocol directory is created
                // only when config2[0] is "1".
                Protocoll = (config2[0] == "1");
                switch (config2[1])
                {
                    case "0":
                        ProtocollNewChanged = false;
                        ProtocollUnchanged = false;
                        break;
                    case "1":
                        ProtocollNewChanged = true;
                        ProtocollUnchanged = false;
                        break;
                    case "2":
                        ProtocollNewChanged = true;
                        ProtocollUnchanged = true;
                        break;
                    default:
                        ProtocollNewChanged = true;
                        ProtocollUnchanged = false;
                        break;
                }
                ProtocolDir = config2[2];
                if ((Protocoll) && (!System.IO.Directory.Exists(System.IO.Path.Combine(HardwareAddress, ProtocolDir))))
                    Directory.CreateDirectory(System.IO.Path.Combine(HardwareAddress, ProtocolDir));

                // The mapping file lives in the driver config directory. When it does not exist,
                // it is first written from the embedded resource, so the reader below always finds
                // a file.
                string mappingfile = System.IO.Path.Combine(DriverConfigXml.ConfigDir, "FileDriver_UserImportMapping.cfg");
                if (!System.IO.File.Exists(mappingfile))
                {
                    using (BinaryWriter w = new BinaryWriter(File.Open(mappingfile, FileMode.Create)))
                        w.Write(SolreVik.Properties.Resources.mapping);
                }
                // Each line is key;value. The key in lower case maps to the value, and the value
                // in lower case also maps to itself; for the line A;B that gives a to B and b to
                // B. The second Add may fail silently when that key already exists.
                Mapping = new Dictionary<string, string>();
                StringBuilder mappingErrors = new StringBuilder();
                StringBuilder mappingWarnings = new StringBuilder();
                using (StreamReader r = new StreamReader(mappingfile))
                {
                    while (!r.EndOfStream)
                    {
                        string[] parts = r.ReadLine().Split(';');
                        try
                        {
                            Mapping.Add(parts[0].ToLower(), parts[1]);

                            try
                            {
                                Mapping.Add(parts[1].ToLower(), parts[1]);
                            }
                            catch { }
                        }
                        catch (Exception ex)
                        {
                            // A duplicate key, or a line without a semicolon (parts[1] out of
                            // range), ends up here and is collected as an error, and any such
                            // error stops the start below.
                            mappingErrors.AppendLine(ex.Message);
                        }
                    }
                }

                // Each named user extra field maps to U plus its index, so a name at index 2 maps
                // to U2. A clash with a name already mapped is only a warning, and the earlier
                // mapping stays.
                for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames.Length; i++)
                {
                    if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[i]))
                    {
                        try
                        {
                            Mapping.Add(MekmDatabaseSettings.DatabaseSettins.UserExtraFields.FieldNames[i].ToLower(), "U" + i.ToString());
                        }
                        catch (Exception ex)
                        {
                            mappingWarnings.AppendLine(ex.Message);
                        }
                    }
                }
                // For each named expiration alarm, the name alone and AlarmDate plus the name both
                // map to ExpirationDate plus the 1-based slot, so slot 0 gives ExpirationDate1.
                // AlarmProfile plus the name maps to an empty target, which ImportRow's switch
                // skips. Clashes in the first two keys are warnings; clashes in the third are
                // ignored.
                for (int i = 0; i < MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName.Length; i++)
                {
                    if (!string.IsNullOrWhiteSpace(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]))
                    {
                        try
                        {
                            Mapping.Add(MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i].ToLower(), "ExpirationDate" + (i + 1).ToString());
                        }
                        catch (Exception ex)
                        {
                            mappingWarnings.AppendLine(ex.Message);
                        }

                        try
                        {
                            Mapping.Add((MekmTranslator.CommonTranslations.AlarmDate + " " + MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]).ToLower(), "ExpirationDate" + (i + 1).ToString());
                        }
                        catch (Exception ex)
                        {
                            mappingWarnings.AppendLine(ex.Message);
                        }

                        try
                        {
                            Mapping.Add((MekmTranslator.CommonTranslations.AlarmProfile + " " + MekmDatabaseSettings.DatabaseSettins.ExpirationDate.AlarmName[i]).ToLower(), "");
                        }
                        catch (Exception)
                        { }
                    }
                }

                // Only errors from the mapping file stop the start. Warnings from extra field and
                // alarm names are reported when not restarting, and the driver still starts.
                if (mappingErrors.Length > 0)
                {
                    if (!Restarting)
                    {
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.WorkerErrorCannotStart, WorkerMessageType.Error, MekmDerror.ErrorLogSources.MekmFileDriver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver, MekmDriversCommonTranslation.CannotStartDriver + "\n\n" + mappingErrors.ToString()));
                    }
                    WorkerState = WorkerStateType.Stopped;
                    return MekmDriversCommonTranslation.CannotStartDriver + " - Mapping Error";
                }

                if ((mappingWarnings.Length > 0) && (!Restarting))
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.WorkerWarningCannotStart, WorkerMessageType.Warning, MekmDerror.ErrorLogSources.MekmFileDriver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.UserImportMappingWarning, MekmDriversCommonTranslation.UserImportMappingWarning + "\n\n" + mappingWarnings.ToString()));
                }



                // One connection, created through SqlEx.NewSqlConnection, is handed to every
                // helper and adapter below.
                Connection = SqlEx.NewSqlConnection(SqlConnectionString, "D:\\Build\\Projekte\\MEKM_2025.0\\MekmDrivers\\MekmFileWorkerUserImport.cs");
                Du = new MekmDu(Connection, MekmNotifyClient);
                DxCenterView = new MekmDxCenterView(Connection);
                Derror = new MekmDerror(Connection);
                taUsers = new MEKM3.DataSetMekm3TableAdapters.UsersTableAdapter();
                taUsers.Connection = Connection;
                // ContinueUpdateOnError is set on the users, groups and links adapters. ImportRow
                // relies on it: after each Update it checks HasErrors and retries the failed rows
                // one at a time.
                taUsers.ContinueUpdateOnError = true;
                taUserGroups = new MEKM3.DataSetMekm3TableAdapters.UserGroupsTableAdapter();
                taUserGroups.Connection = Connection;
                taUserGroups.ContinueUpdateOnError = true;
                taUserLinks = new MEKM3.DataSetMekm3TableAdapters.UserLinksTableAdapter();
                taUserLinks.Connection = Connection;
                taUserLinks.ContinueUpdateOnError = true;
                taAlarmProfiles = new MEKM3.DataSetMekm3TableAdapters.UI_AlarmProfilesTableAdapter();
                taAlarmProfiles.Connection = Connection;

                // The queue, the retry map and the tables must exist before the thread starts,
                // because ThreadMain reads RetryFiles on its first pass.
                NewFiles = new Queue<string>();
                RetryFiles = new Dictionary<string, int>();
                dtUsers = new DataSetMekm3.UsersDataTable();
                dtUserGroups = new DataSetMekm3.UserGroupsDataTable();
                dtUserLinks = new DataSetMekm3.UserLinksDataTable();

                Dt = new MekmDt(Connection, new DataTable[] { dtUsers, dtUserGroups, dtUserLinks }, MekmGuids.GuidAutoImportUserDriverIcon);

                // The thread is started before the watcher is created. Any Changed events raised
                // during ScanAll go through directoryWatchers_Changed, are queued under
                // InternalLock and wake the thread.
                SelroniaThread = new Thread(ThreadMain);
                SelroniaThread.Start();

                using (InternalLock.Lock("MekmFileWorkerUserImport_StartWorker"))
                {
                    directoryWatchers = new DirectoryWatchers();
                    directoryWatchers.Changed += new EventHandler<DirectoryWatchers.FileChangedEventArgs>(directoryWatchers_Changed);
                    directoryWatchers.AddDirectoryWatcher(HardwareAddress);
                    directoryWatchers.ScanAll();
                }
            }
            catch (Exception exc)
            {
                // Any exception while starting releases what was built so far. Fields that were
                // never created stay null and are skipped by dispose.
                dispose();
                if (!Restarting)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.WorkerErrorCannotStart, WorkerMessageType.Error, MekmDerror.ErrorLogSources.MekmFileDriver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, MekmDriversCommonTranslation.CannotStartDriver, MekmDriversCommonTranslation.CannotStartDriver + "\n" + exc.Message, exc));
                }
                WorkerState = WorkerStateType.Stopped;
                return MekmDriversCommonTranslation.CannotStartDriver + " - " + exc.Message;
            }

            WorkerState = WorkerStateType.Running;

            return "";
        }

        #endregion

        #region Stoppen/Kill
        /// <summary>
        /// The flag takes effect when the worker thread begins its next pass; a pass already
        /// running is finished first.
        /// </summary>
        public override void SuspendWorker()
        {
            this.SuspendFlag = true;
            base.SuspendWorker();
        }

        public override void ResumeWorker()
        {
            // Resuming is delayed by 15 seconds: the one-shot timer clears SuspendFlag only when
            // it fires, and the thread notices on its next pass.
            ResumeTimer = new System.Threading.Timer(new TimerCallback(ResumeTimerCallback), null, 15000, System.Threading.Timeout.Infinite); // 15s warten  
            base.ResumeWorker();
        }

        private void ResumeTimerCallback(object state)
        {
            // This runs from the timer, or directly with a null state from StoppWorker and
            // KillWorker. The null check lets it be called repeatedly, and SuspendFlag is cleared
            // in every case.
            if (ResumeTimer != null)
            {
                ResumeTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite); // Stope Timer 
                ResumeTimer.Dispose();
                ResumeTimer = null;
            }
            this.SuspendFlag = false;
        }

        /// <summary>
        /// Stopping (was closed by the user) and only stopped as a service (stopping operation is complete)
        /// </summary>
        public override void StoppWorker()
        {
            base.StoppWorker();
            this.ResumeTimerCallback(null);

            // A worker that is already Stopping or Stopped keeps that state.
            if ((WorkerState != WorkerStateType.Stopping) && (WorkerState != WorkerStateType.Stopped))
            {
                WorkerState = WorkerStateType.Stopping;
            }
            // Stopping is cooperative: the flag ends every loop in ThreadMain, and Set wakes a
            // wait that could otherwise last up to 900 seconds. The thread then sets Stopped and
            // runs dispose itself; this method does not wait for it.
            this.ExitThreadFlag = true;
            ThreadTriggerEvent.Set();
        }

        /// <summary>
        /// Prozess eines Services wird nicht muss auch nicht auf ein Ende des Threads warten
        /// </summary>
        public override void KillWorker()
        {
            base.KillWorker();
            this.ResumeTimerCallback(null);

            if ((WorkerState != WorkerStateType.Stopping) && (WorkerState != WorkerStateType.Stopped))
            {
                try
                {
                    WorkerState = WorkerStateType.Stopping;
                }
                catch (System.Exception ex)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.WorkerErrorStop, WorkerMessageType.Warning, 0, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, ex.Message, ex));
                }
            }

            // Like StoppWorker, except that it then waits up to 100 ms for the thread and aborts
            // it if it is still running, and sleeps another 100 ms before returning.
            this.ExitThreadFlag = true;
            ThreadTriggerEvent.Set();

            if (SelroniaThread != null)
            {
                if (!SelroniaThread.Join(100)) // Auf Ende des Threads Warten bzw einen Timeout
                {
                    SelroniaThread.Abort(); // Sonst den Thread abschalten
                }
            }
            SelroniaThread = null;
            System.Threading.Thread.Sleep(100);
        }

        #endregion

        #endregion Worker-Thread Steuerung

        void directoryWatchers_Changed(object sender, DirectoryWatchers.FileChangedEventArgs e)
        {
            // Called when the watcher reports a file. The queue is shared with the worker thread,
            // so it is touched only under InternalLock. Set wakes ThreadMain so the file is
            // handled without waiting out the full sleep.
            using (InternalLock.Lock("MekmFileWorkerUserImport_directoryWatchers_Changed"))
            {
                NewFiles.Enqueue(e.Path);
                ThreadTriggerEvent.Set();
            }
        }

        public override bool IsAlive()
        {
            // True only while the thread object exists, is running, and the state is not Stopped;
            // after KillWorker sets the thread to null, it is false.
            return ((SelroniaThread != null) && (SelroniaThread.IsAlive) && (WorkerState != WorkerStateType.Stopped));
        }
        /// <summary>
        /// Die Haupt Steuer Funktion zwischen PC System und
        /// </summary>
        private void ThreadMain()
        {
            // The first full directory rescan is due one hour after the thread starts, and each
            // rescan schedules the next one an hour later.
            DateTime scanAll = DateTime.Now.AddHours(1);
            this.WorkerState = WorkerStateType.Running;
            // Wait times in seconds, multiplied by 1000 where they are passed to WaitOne and
            // Sleep.
            const int SleepDefault = 900; // Sekunden	= 15min
            const int SleepRetry = 60; // Sekunden = 1min
            const int SleepDequeue = 5; // Sekunden = 5sec

            try
            {
                do
                {
                    // Counts the files handled in this pass and decides the wait below; a
                    // suspended or stopping pass leaves it at zero.
                    int ActionCounter = 0;
                    DateTime waitMin;
                    int waitMax;

                    if (!SuspendFlag && !ExitThreadFlag)
                    {
                        // erstmal die Dateien bearbeiten, die bereits in Retry gespeichert sind
                        string[] retryFileArray = new string[RetryFiles.Count];
                        // The keys are copied to an array first, because the loop removes and
                        // updates entries, which would make enumerating the live Keys collection
                        // throw.
                        RetryFiles.Keys.CopyTo(retryFileArray, 0);
                        foreach (string retryFile in retryFileArray)
                        {
                            ActionCounter++;
                            int retryCount;
                            if (!RetryFiles.TryGetValue(retryFile, out retryCount))
                            {
                                retryCount = 0;
                            }

                            // A file whose count is above 10 is passed to NewFileFound with the
                            // second argument true, and it leaves the map whatever the result.
                            // Example: a file stored with count 0 is retried with false at counts
                            // 0 to 10, reaching 11, and then once more with true, after which it
                            // is removed.
                            if (NewFileFound(retryFile, retryCount > 10))
                            {
                                RetryFiles.Remove(retryFile);
                            }
                            else
                            {
                                if (retryCount > 10)
                                {
                                    RetryFiles.Remove(retryFile);
                                }
                                else
                                {
                                    RetryFiles[retryFile] = retryCount + 1;
                                }
                            }
                        }


                        // Jetzt die noch nicht bearbeiteten Dateien 
                        string filename;
                        do
                        {
                            filename = null;
                            // The lock is held only for the dequeue, so NewFileFound runs without
                            // it and the watcher can keep queuing meanwhile.
                            using (InternalLock.Lock("MekmFileWorkerUserImport_ThreadMain_Dequeue"))
                            {
                                if (NewFiles.Count > 0)
                                {
                                    filename = NewFiles.Dequeue();
                                }
                            }

                            if (filename != null)
                            {
                                ActionCounter++;
                                if (!NewFileFound(filename, false))
                                {
                                    // A failed new file enters the map with count 0. If it was
                                    // already waiting there, its count rises by one instead, so
                                    // repeated watcher events for a failing file bring it closer
                                    // to removal.
                                    int retryCount = 0;
                                    if (RetryFiles.TryGetValue(filename, out retryCount))
                                    {
                                        retryCount++;
                                    }
                                    else
                                    {
                                        retryCount = 0;
                                    }
                                    RetryFiles[filename] = retryCount;
                                }
                            }
                        }
                        while (filename != null);

                        // The hourly rescan lists only the top level of the import directory and
                        // skips paths already waiting for retry. A file that fails here starts at
                        // count 8, so it gets attempts with false at 8, 9 and 10 and a final
                        // attempt with true at 11.
                        if (DateTime.Now > scanAll)
                        {
                            // jede Stunde mal das ganze Verzeichnis scannen
                            foreach (string currentFile in Directory.EnumerateFiles(HardwareAddress))
                            {
                                if (!RetryFiles.ContainsKey(currentFile))
                                {
                                    ActionCounter++;
                                    if (!NewFileFound(currentFile, false))
                                    {
                                        RetryFiles[currentFile] = 8;
                                    }
                                }
                            }
                            scanAll = DateTime.Now.AddHours(1);
                        }

                    }

                    // The wait depends on the pass. With no work, it waits up to 900 s and any
                    // trigger ends it early. With retries pending, it waits at least 30 s and at
                    // most 60 s per wake. With work done and no retries, it waits at least 5 s and
                    // up to 900 s.
                    if (ActionCounter == 0) // keine Änderungen bemerkt, deswegen die normale Zeit warten
                    {
                        waitMin = DateTime.Now;
                        waitMax = SleepDefault;
                    }
                    else if (RetryFiles.Count > 0) // Es gibt Probleme mit den Dateien
                    {
                        waitMin = DateTime.Now.AddSeconds(30);
                        waitMax = SleepRetry;
                    }
                    else // keine Retry Dateien. Aber einiges tu
                    {
                        waitMin = DateTime.Now.AddSeconds(SleepDequeue);
                        waitMax = SleepDefault;
                    }

                    // After each wake, waitMax is recomputed as the whole seconds left until
                    // waitMin, since a tick is 100 ns and 10,000,000 ticks make a second. Example
                    // with retries: woken after 10 s, waitMax becomes about 20 and the loop waits
                    // again; once waitMin has passed, it is zero or less and the next pass starts.
                    // With no work, waitMin is the start time, so any wake ends the wait.
                    do
                    {
                        if (!ExitThreadFlag)
                        {
                            ThreadTriggerEvent.WaitOne(waitMax * 1000, false);

                            // While the base reports maintenance, the thread only polls every 5
                            // seconds; a stop request still ends the polling.
                            while (WorkerMaintenance && !ExitThreadFlag)
                            {
                                System.Threading.Thread.Sleep(SleepDequeue * 1000);
                            }

                            waitMax = (int)((waitMin.Ticks - DateTime.Now.Ticks) / 10000000);
                        }
                    }
                    while ((!ExitThreadFlag) && (waitMax > 0));
                }
                while (!ExitThreadFlag);
            }
            catch (Exception exc)
            {
                // Any exception that escapes a pass ends the thread. It is reported as a severe
                // error rather than retried, and the finally block marks the worker Stopped.
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.WorkerSevereException, WorkerMessageType.Error, MekmDerror.ErrorLogSources.MekmFileDriver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, exc.Message, exc));
            }
            finally
            {
                WorkerState = WorkerStateType.Stopped;
            }

            // The thread releases the shared objects itself when it leaves, whether it ends by a
            // stop request or by an exception.
            this.dispose();
        }

        /// <summary>
        /// Zerlegen einer Zeile in einzelne Spalten
        /// Semikolon wird geander, wenn Text "" davor und dahinter steht. "Von der Vorlage übernehmen" wird ein Text daheinter gedacht
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private string[] SplitLine(string line)
        {
            // With no quote configured, the line is split at every separator. Otherwise, pieces
            // are rejoined with the separator while a field that began with the quote has not yet
            // ended with it, and the quotes are then stripped. Example with separator ; and quote
            // ": the line "a;b";c;"d" gives the pieces "a, b", c and "d"; the first two are
            // rejoined into "a;b", and the columns are a;b, c and d.
            if (Quote == "")
                return line.Split(Separator);

            List<string> cols = new List<string>();
            string[] parts = line.Split(Separator);
            string buffer = "";
            for (int i = 0; i < parts.Length; i++)
            {
                buffer += parts[i];
                if (buffer.StartsWith(Quote))
                {
                    // The length test stops a lone quote from counting as both the start and the
                    // end: a piece that is only the quote is treated as an open field, and the
                    // next piece is appended to it.
                    if ((buffer.EndsWith(Quote)) && (buffer.Length >= Quote.Length * 2))
                    {
                        cols.Add(buffer.Substring(Quote.Length, buffer.Length - Quote.Length * 2));
                        buffer = "";
                    }
                    else
                    {
                        buffer += Separator;
                    }
                }
                else
                {
                    // An unquoted field that merely ends with the quote has that trailing quote
                    // cut off, so ab" becomes ab.
                    if (buffer.EndsWith(Quote))
                    {
                        cols.Add(buffer.Substring(0, buffer.Length - Quote.Length));
                        buffer = "";
                    }
                    else
                    {
                        cols.Add(buffer);
                        buffer = "";
                    }
                }
            }

            // A quoted field still open at the end of the line is added with its opening quote
            // removed.
            if (buffer != "")
            {
                cols.Add(buffer.Substring(Quote.Length, buffer.Length - Quote.Length));
            }

            return cols.ToArray();
        }

        /// <summary>
        /// The name and number arguments must already be trimmed and lower-cased, as ImportRow
        /// passes them; only the row side is normalized here. UserIdentificationtype decides which
        /// fields must match, and FirstnameLastname also covers any other value.
        /// </summary>
        private bool IsIdentifyUser(DataSetMekm3.UsersRow row, string firstname, string lastname, string pknumber)
        {
            switch (UserIdentificationtype)
            {
                case UserIdentificationtypes.PkNumber:
                    return row.XPkNumber.Trim().ToLower() == pknumber;

                case UserIdentificationtypes.FirstnameLastnamePkNumber:
                    return (row.XFirstname.Trim().ToLower() == firstname) && (row.XLastname.Trim().ToLower() == lastname) && (row.XPkNumber.Trim().ToLower() == pknumber);

                case UserIdentificationtypes.FirstnameLastname:
                default:
                    return (row.XFirstname.Trim().ToLower() == firstname) && (row.XLastname.Trim().ToLower() == lastname);
            }
        }

        /// <summary>
        /// Writes one parsed row into dtUsers. It finds the user by the configured identification,
        /// creates one if none matches, copies every other column whose value differs, and saves
        /// the tables when anything changed. Header holds the target column names, OriginalHeader
        /// the titles used in messages, and an index of -1 means that column is absent. Returns 1
        /// for a new user, 2 for an updated one and 0 for no change; problems are thrown as
        /// exceptions.
        /// </summary>
        private int ImportRow(string[] OriginalHeader, string[] Header, string[] Row, int FirstnameIndex, int LastnameIndex, int PknumberIndex)
        {
            // A row may be shorter than the header, but not longer.
            if (Row.Length > Header.Length)
            {
                throw new Exception(MekmDriversCommonTranslation.UserImportToManyColumns);
            }

            bool newUser = false;
            bool commitChanges = false;
            bool calcalate = false;

            // The raw values are stored and used in messages; the trimmed, lower-case copies are
            // used only to find the user.
            string firstname = (FirstnameIndex != -1) ? (Row[FirstnameIndex] ?? "") : "";
            string lastname = (LastnameIndex != -1) ? (Row[LastnameIndex] ?? "") : "";
            string pknumber = (PknumberIndex != -1) ? (Row[PknumberIndex] ?? "") : "";

            string nfirstname = firstname.Trim().ToLower();
            string nlastname = lastname.Trim().ToLower();
            string npknumber = pknumber.Trim().ToLower();

            // A row needs at least a first or a last name. Each identity value is limited to 40
            // characters, measured before trimming.
            if (string.IsNullOrWhiteSpace(firstname) && string.IsNullOrWhiteSpace(lastname))
            {
                throw new Exception(MekmDriversCommonTranslation.UserImportNoUsername);
            }
            if (firstname.Length > 40)
            {
                throw new Exception(string.Format(MekmDriversCommonTranslation.UserImportMaxLength, OriginalHeader[FirstnameIndex], 40));
            }
            if (lastname.Length > 40)
            {
                throw new Exception(string.Format(MekmDriversCommonTranslation.UserImportMaxLength, OriginalHeader[LastnameIndex], 40));
            }
            if (pknumber.Length > 40)
            {
                throw new Exception(string.Format(MekmDriversCommonTranslation.UserImportMaxLength, OriginalHeader[PknumberIndex], 40));
            }


            // The lookup and update run under InternalLock because dispose releases the same
            // tables. The groups and links tables are emptied so they only ever carry the rows for
            // a user created in this call.
            using (InternalLock.Lock("MekmFileWorkerUserImport_ImportRow"))
            {
                dtUserGroups.Clear();
                dtUserLinks.Clear();

                DataSetMekm3.UsersRow rowUser = null;
                // All non-deleted rows are checked. A second match means the identification is
                // ambiguous, and the row is rejected with a message naming the values that were
                // compared.
                foreach (DataSetMekm3.UsersRow checkUser in dtUsers)
                {
                    if ((!checkUser.IsDeleted) && (IsIdentifyUser(checkUser, nfirstname, nlastname, npknumber)))
                    {
                        if (rowUser != null)
                        {
                            switch (UserIdentificationtype)
                            {
                                case UserIdentificationtypes.PkNumber:
                                    throw new Exception(string.Format(MekmDriversCommonTranslation.UserImportDuplicatePkNumber, pknumber));
                                case UserIdentificationtypes.FirstnameLastnamePkNumber:
                                    throw new Exception(string.Format(MekmDriversCommonTranslation.UserImportDuplicateNameAndPkNumber, firstname + " " + lastname, pknumber));
                                case UserIdentificationtypes.FirstnameLastname:
                                default:
                                    throw new Exception(string.Format(MekmDriversCommonTranslation.UserImportDuplicate, firstname + " " + lastname));
                            }

                        }
                        rowUser = checkUser;
                    }
                }

                // When no row matches, a user is created. First name and last name are encrypted
                // with one MekmCrypt instance, whose key goes to key1, and the PK number with a
                // second instance, whose key goes to key2.
                if (rowUser == null)
                {
                    newUser = true;
                    commitChanges = true;

                    MekmDatabaseSettings.ExpirationDateData exp = MekmDatabaseSettings.DatabaseSettins.ExpirationDate;
                    Guid newuserid = Guid.NewGuid();
                    string enc_firstname;
                    string enc_lastname;
                    byte[] key;
                    using (ElviLix.MekmCrypt crypt = new ElviLix.MekmCrypt(true))
                    {
                        enc_firstname = crypt.Encrypt(firstname, true);
                        enc_lastname = crypt.Encrypt(lastname, true);
                        key = crypt.Key;
                    }
                    using (ElviLix.MekmCrypt crypt = new ElviLix.MekmCrypt(true))
                    {
                        // The row is filled by column name: the new user is an active user of the
                        // auto-import group with the default expiration dates and alarm profiles.
                        rowUser = dtUsers.NewUsersRow();
                        rowUser.UserID = newuserid;
                        rowUser.IsDeleted = false;
                        rowUser.IsUser = true;
                        rowUser.Locked = false;
                        rowUser.IsGarage = false;
                        rowUser.IsBattery = false;
                        rowUser.IsMaster = false;
                        rowUser.IsLowSpeed = false;
                        rowUser.IsValid = true;
                        rowUser.UserType = (byte)UserTypes.User;
                        rowUser.CreationTime = System.DateTime.Now;
                        rowUser.LastChangeTime = NullDate;
                        rowUser.DeletionTime = NullDate;
                        rowUser.Icon = MekmGuids.GuidUserIcon;
                        rowUser.UserGroup = MekmGuids.GuidAutoImportUserGroup;
                        rowUser.ParentScope = Guid.Empty;
                        rowUser.ServicePartner = Guid.Empty;
                        rowUser.Firstname = enc_firstname;
                        rowUser.Lastname = enc_lastname;
                        rowUser.PkNumber = crypt.Encrypt(pknumber, true);
                        rowUser.key1 = key;
                        rowUser.key2 = crypt.Key;
                        rowUser.Transponder = 0;
                        rowUser.Language = 0;
                        // Expiration slots 1 to 5 take their default dates and alarm profiles from
                        // the expiration settings. ExpirationDate starts at MaxDate and is
                        // recalculated only when a date column changes.
                        rowUser.ExpirationDate = MaxDate;
                        rowUser.ExpirationDate1 = exp.GetNewDefaultExpirationDate(0);
                        rowUser.ExpirationDate2 = exp.GetNewDefaultExpirationDate(1);
                        rowUser.ExpirationDate3 = exp.GetNewDefaultExpirationDate(2);
                        rowUser.ExpirationDate4 = exp.GetNewDefaultExpirationDate(3);
                        rowUser.ExpirationDate5 = exp.GetNewDefaultExpirationDate(4);
                        rowUser.AlarmProfileExpiration1 = exp.DefaultAlarmProfile[0];
                        rowUser.AlarmProfileExpiration2 = exp.DefaultAlarmProfile[1];
                        rowUser.AlarmProfileExpiration3 = exp.DefaultAlarmProfile[2];
                        rowUser.AlarmProfileExpiration4 = exp.DefaultAlarmProfile[3];
                        rowUser.AlarmProfileExpiration5 = exp.DefaultAlarmProfile[4];
                        rowUser.ExpirationParam2_1 = 3;
                        rowUser.ExpirationParam2_2 = 3;
                        rowUser.ExpirationParam2_3 = 3;
                        rowUser.ExpirationParam2_4 = 3;
                        rowUser.ExpirationParam2_5 = 3;
                        rowUser.TransponderChangedUtc = System.DateTime.UtcNow;
                        rowUser.AllowEmailReset = false;
                        rowUser.EmailValid = true;
                        dtUsers.AddUsersRow(rowUser);
                    }

                    // The auto-import group row is added only when GroupExists returns 0 or null.
                    // The link row that ties the new user to that group is always added.
                    if (taUserGroups.GroupExists(MekmGuids.GuidAutoImportUserGroup).GetValueOrDefault() == 0)
                    {
                        dtUserGroups.AddUserGroupsRow(
                            MekmGuids.GuidAutoImportUserGroup, MekmGuids.GuidAutoImportUserDriverIcon, "@" + MekmTranslator.CommonTranslations.AutoUserImport,
                            "", Guid.Empty, null, false, false, true, Guid.Empty, false);
                    }


                    dtUserLinks.AddUserLinksRow(newuserid, Guid.NewGuid(), null, MekmGuids.GuidAutoImportUserGroup, false, Guid.Empty, false, true, false);
                }

                // Set by the Transponder column and cleared again when the value matches the
                // stored one, so HasValue after the loop means a new transponder must be assigned.
                Nullable<long> transponderLong = null;
                string transponderSt = null;

                for (int i = 0; i < Row.Length; i++)
                {
                    int col_maxlength = 50;

                    try
                    {
                        // Copies the identity fields that are not used for matching: the names
                        // when matching by PK number, and the PK number when matching by names. In
                        // combined mode all three identify the user, so none is overwritten.
                        switch (UserIdentificationtype)
                        {
                            case UserIdentificationtypes.PkNumber:
                                if ((FirstnameIndex != -1) && (rowUser.XFirstname != firstname))
                                {
                                    commitChanges = true;
                                    rowUser.XFirstname = firstname;
                                }
                                if ((LastnameIndex != -1) && (rowUser.XLastname != lastname))
                                {
                                    commitChanges = true;
                                    rowUser.XLastname = lastname;
                                }
                                break;

                            case UserIdentificationtypes.FirstnameLastname:
                                if ((PknumberIndex != -1) && (rowUser.XPkNumber != pknumber))
                                {
                                    commitChanges = true;
                                    rowUser.XPkNumber = pknumber;
                                }
                                break;

                            case UserIdentificationtypes.FirstnameLastnamePkNumber:
                                break; // Do nothing
                        }

                        // Identity columns are skipped because they were handled above.
                        if ((i == FirstnameIndex) || (i == LastnameIndex) || (i == PknumberIndex))
                            continue; // Already imported

                        switch (Header[i])
                        {
                            case "":
                                break; // Do nothing
                            case "Transponder":
                                // The new transponder is compared with both the numeric
                                // Transponder column and the Transponder1 text. A difference only
                                // marks the row for saving; the assignment happens after the loop,
                                // where other users holding the same transponder are cleared too.
                                if (!string.IsNullOrWhiteSpace(Row[i]))
                                {
                                    GetTransponerLong(Row[i], out transponderLong, out transponderSt);
                                    if ((((long)rowUser[Header[i]]) != transponderLong.Value)
                                        || ((rowUser.IsTransponder1Null() ? null : rowUser.Transponder1) != transponderSt)
                                    )
                                    {
                                        commitChanges = true;
                                    }
                                    else
                                    {
                                        transponderLong = null;
                                        transponderSt = null;
                                    }
                                }
                                break;

                            case "IsUser":
                            case "Locked":
                            case "IsMaster":
                            case "IsGarage":
                            case "IsLowSpeed":
                                // Boolean columns go through GetBool, so an empty cell sets the
                                // flag to false rather than leaving it unchanged.
                                bool newBool = GetBool(Row[i]);
                                if ((bool)rowUser[Header[i]] != newBool)
                                {
                                    commitChanges = true;
                                    rowUser[Header[i]] = newBool;
                                }
                                break;

                            case "ExpirationDate1":
                            case "ExpirationDate2":
                            case "ExpirationDate3":
                            case "ExpirationDate4":
                            case "ExpirationDate5":
                                // An empty date cell leaves the date unchanged. A changed date
                                // sets calcalate, so the overall ExpirationDate is recomputed
                                // before saving.
                                if (!string.IsNullOrWhiteSpace(Row[i]))
                                {
                                    DateTime newDate = GetDate(Row[i]);
                                    if ((DateTime)rowUser[Header[i]] != newDate)
                                    {
                                        commitChanges = true;
                                        rowUser[Header[i]] = newDate;
                                        calcalate = true;
                                    }
                                }
                                break;

                            case "Language":
                                // A language is matched by name in lower case and stored as its
                                // index. Otherwise a number from 1 to 4 is taken as that number
                                // minus one, and anything else becomes 0. Examples: 3 gives 2, 9
                                // gives 0, and an unknown word gives 0.
                                if (!string.IsNullOrWhiteSpace(Row[i]))
                                {
                                    string lang = Row[i].ToLower();
                                    Nullable<byte> newLanguage = null;

                                    for (int l = 0; l < MekmDatabaseSettings.DatabaseSettins.Language.LanguageNames.Length; l++)
                                    {
                                        if (MekmDatabaseSettings.DatabaseSettins.Language.LanguageNamesToLower[l] == lang)
                                        {
                                            newLanguage = (byte)l;
                                            break;
                                        }
                                    }

                                    if (newLanguage == null)
                                    {
                                        int l;
                                        if (!int.TryParse(lang, out l)) l = 1;
                                        if ((l < 1) || (l > 4)) l = 1;
                                        newLanguage = (byte)(l - 1);
                                    }

                                    if ((byte)rowUser[Header[i]] != newLanguage)
                                    {
                                        commitChanges = true;
                                        rowUser[Header[i]] = newLanguage.Value;
                                    }
                                }
                                break;

                            // Text columns share the default branch, each with its own length
                            // limit: 40 for phone, department and company, 100 for Email, 255 for
                            // the descriptions and 50 for anything else, such as extra fields.
                            // Values are read and written by column name through GetX and SetX.
                            case "MobilePhone":
                            case "Department":
                            case "Company":
                            case "Phone":
                                col_maxlength = 40;
                                goto default;
                            case "Email":
                                col_maxlength = 100;
                                goto default;
                            case "Description":
                            case "Description2":
                                col_maxlength = 255;
                                goto default;
                            default:
                                string v = Row[i] ?? "";
                                if (v.Length > col_maxlength)
                                {
                                    throw new Exception(string.Format(MekmDriversCommonTranslation.UserImportMaxLength, col_maxlength));
                                }
                                if (rowUser.GetX(Header[i]) != v)
                                {
                                    commitChanges = true;
                                    rowUser.SetX(Header[i], v);
                                }
                                break;
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any column error is rethrown with the original column title and the
                        // values that identify the user, and the first exception is kept as the
                        // inner exception.
                        switch (UserIdentificationtype)
                        {
                            case UserIdentificationtypes.PkNumber:
                                throw new Exception(string.Format(MekmDriversCommonTranslation.UserImportColError, OriginalHeader[i], MekmTranslator.CommonTranslations.PkNumber + " \'" + pknumber + "\'") + "\n" + exc.Message, exc);
                            case UserIdentificationtypes.FirstnameLastnamePkNumber:
                                throw new Exception(string.Format(MekmDriversCommonTranslation.UserImportColError, OriginalHeader[i], MekmTranslator.CommonTranslations.User + " \'" + firstname + " " + lastname + "\' " + MekmTranslator.CommonTranslations.PkNumber + " \'" + pknumber + "\'") + "\n" + exc.Message, exc);
                            case UserIdentificationtypes.FirstnameLastname:
                            default:
                                throw new Exception(string.Format(MekmDriversCommonTranslation.UserImportColError, OriginalHeader[i], MekmTranslator.CommonTranslations.User + " \'" + firstname + " " + lastname + "\'") + "\n" + exc.Message, exc);
                        }
                    }
                }

                // Nothing is written unless a value differed or the user is new.
                if (commitChanges)
                {
                    // A new transponder is moved to this user and taken off every other
                    // non-deleted user-type row that holds the same number, or the same text in
                    // Transponder1 or Transponder2. Each affected row gets history calls and is
                    // marked dirty by user ID: two calls for the imported user, one for each other
                    // row.
                    if (transponderLong.HasValue)
                    {
                        foreach (DataSetMekm3.UsersRow rowLine in dtUsers.Rows)
                        {
                            if ((!rowLine.IsDeleted) && (rowLine.UserID == rowUser.UserID))
                            {
                                // The numbers are passed as 10-digit upper-case hex strings; the
                                // long text form is passed as it is.
                                Du.SetTransponderHist(rowLine.UserID, UserTypes.User, rowLine.Transponder.ToString("X10"), transponderLong.Value.ToString("X10"));
                                Du.SetTransponderHist(rowLine.UserID, UserTypes.User, rowLine.IsTransponder1Null() ? null : rowLine.Transponder1, transponderSt);

                                rowLine.Transponder = transponderLong.Value;
                                // A null text, which comes from values of 10 or fewer hex
                                // characters, clears Transponder1.
                                if (transponderSt == null) rowLine.SetTransponder1Null();
                                else rowLine.Transponder1 = transponderSt;

                                this.DxCenterView.taDxModulesStateProg.SetDirtyByUserID(rowLine.UserID);
                            }
                            else if ((!rowLine.IsDeleted) && (rowLine.Transponder == transponderLong.Value) && (rowLine.UserType == (int)UserTypes.User))
                            {
                                Du.SetTransponderHist(rowLine.UserID, UserTypes.User, rowLine.Transponder.ToString("X10"), null);
                                rowLine.Transponder = 0;

                                this.DxCenterView.taDxModulesStateProg.SetDirtyByUserID(rowLine.UserID);
                            }
                            else if (transponderSt != null)
                            {
                                if ((!rowLine.IsDeleted) && ((rowLine.IsTransponder1Null() ? null : rowLine.Transponder1) == transponderSt) && (rowLine.UserType == (int)UserTypes.User))
                                {
                                    Du.SetTransponderHist(rowLine.UserID, UserTypes.User, rowLine.IsTransponder1Null() ? null : rowLine.Transponder1, null);

                                    rowLine.SetTransponder1Null();

                                    this.DxCenterView.taDxModulesStateProg.SetDirtyByUserID(rowLine.UserID);
                                }
                                else if ((!rowLine.IsDeleted) && ((rowLine.IsTransponder2Null() ? null : rowLine.Transponder2) == transponderSt) && (rowLine.UserType == (int)UserTypes.User))
                                {
                                    Du.SetTransponderHist(rowLine.UserID, UserTypes.User, rowLine.IsTransponder2Null() ? null : rowLine.Transponder2, null);

                                    rowLine.SetTransponder2Null();

                                    this.DxCenterView.taDxModulesStateProg.SetDirtyByUserID(rowLine.UserID);
                                }

                            }
                        }
                    }

                    if (calcalate)
                    {
                        this.CalcMinExpirationDate(rowUser);
                    }
                    // Rows that fail in the bulk Update stay in error. Each one is then retried
                    // alone against a freshly loaded copy of the same user, combined with the
                    // failed row through Mekm3DataSet.CollectChanges.
                    taUsers.Update(dtUsers);
                    if (dtUsers.HasErrors)
                    {
                        foreach (DataSetMekm3.UsersRow r in dtUsers.GetErrors())
                        {
                            taUsers.Update((DataSetMekm3.UsersDataTable)Mekm3DataSet.CollectChanges(taUsers.GetDataBy11(r.UserID), r));
                        }
                    }

                    // Group and link rows exist only for a new user. They are saved after the user
                    // row and then cleared.
                    if (newUser)
                    {
                        taUserGroups.Update(dtUserGroups);
                        if (dtUserGroups.HasErrors)
                        {
                            foreach (DataSetMekm3.UserGroupsRow r in dtUserGroups.GetErrors())
                            {
                                taUserGroups.Update((DataSetMekm3.UserGroupsDataTable)Mekm3DataSet.CollectChanges(taUserGroups.GetDataBy(r.GroupID), r));
                            }
                        }

                        taUserLinks.Update(dtUserLinks);
                        if (dtUserLinks.HasErrors)
                        {
                            foreach (DataSetMekm3.UserLinksRow r in dtUserLinks.GetErrors())
                            {
                                taUserLinks.Update((DataSetMekm3.UserLinksDataTable)Mekm3DataSet.CollectChanges(taUserLinks.GetDataBy11(r.UserLinkID), r));
                            }
                        }

                        dtUserGroups.Clear();
                        dtUserLinks.Clear();
                    }
                }
            }

            // A new user returns 1, even though commitChanges is also set.
            if (newUser)
                return 1; // imported new 

            if (commitChanges)
                return 2; // updated 

            return 0; // no change 
        }

        /// <summary>
        /// Recomputes the user's overall ExpirationDate as the earliest result over the five
        /// expiration slots, and corrects each slot's alarm profile and ExpirationParam2 along the
        /// way. Battery users use the battery settings and battery alarm profiles. Returns true
        /// when ExpirationDate changed.
        /// </summary>
        private bool CalcMinExpirationDate(DataSetMekm3.UsersRow rowUser)
        {
            Guid[] AlarmProfileID = new Guid[5];
            DataSetMekm3.UI_AlarmProfilesRow[] EmailExp = new DataSetMekm3.UI_AlarmProfilesRow[5];
            DateTime dt;
            // Starts at MaxExpirationDate, so a user for whom no slot counts keeps that value.
            DateTime lowestDate = MaxExpirationDate;

            MekmDatabaseSettings.ExpirationDateData Exp;
            AlarmProfileSort AlarmFilter;

            if (rowUser.IsBattery)
            {
                Exp = MekmDatabaseSettings.DatabaseSettins.BatteryExpirationDate;
                AlarmFilter = MEKM3.AlarmProfileSort.BatExpiration;
            }
            else
            {
                Exp = MekmDatabaseSettings.DatabaseSettins.ExpirationDate;
                AlarmFilter = MEKM3.AlarmProfileSort.Expiration;
            }


            using (DataSetMekm3.UI_AlarmProfilesDataTable dtAlarmProfiles = new DataSetMekm3.UI_AlarmProfilesDataTable())
            {
                // Only profiles of the matching alarm sort are loaded, so a profile ID of another
                // sort is treated as not found.
                taAlarmProfiles.FillByAlarmSort(dtAlarmProfiles, (byte)AlarmFilter);

                for (int i = 0; i < 5; i++)
                {
                    // Only slots with a configured alarm name count. The others get
                    // ExpirationParam2 set to 2 and take no part in the minimum.
                    if (Exp.AlarmName[i] != "")
                    {
                        AlarmProfileID[i] = rowUser.GetAlarmProfileExpiration(i);
                        EmailExp[i] = null;
                        if (AlarmProfileID[i] != Guid.Empty)
                        {
                            EmailExp[i] = dtAlarmProfiles.FindByAlarmProfileID(AlarmProfileID[i]);
                        }
                        // A missing or unknown profile falls back to the slot's default profile
                        // when that differs and is not Guid.Empty. If the default is found, the
                        // slot date is reset to a new default date; otherwise the slot ends with
                        // Guid.Empty. The resolved ID is written back to the row.
                        if (EmailExp[i] == null)
                        {
                            Guid DefaultAlarmProfile = Exp.DefaultAlarmProfile[i];
                            if ((AlarmProfileID[i] != DefaultAlarmProfile) && (DefaultAlarmProfile != Guid.Empty))
                            {
                                AlarmProfileID[i] = DefaultAlarmProfile;
                                EmailExp[i] = dtAlarmProfiles.FindByAlarmProfileID(AlarmProfileID[i]);
                                if (EmailExp[i] == null) AlarmProfileID[i] = Guid.Empty;
                                else rowUser.SetExpirationDate(i, Exp.GetNewDefaultExpirationDate(i));
                            }
                            else
                            {
                                AlarmProfileID[i] = Guid.Empty;
                            }
                            rowUser.SetAlarmProfileExpiration(i, AlarmProfileID[i]);
                        }

                        // Without a profile, the slot yields MaxDate and param 2 when
                        // NoProfileMayDrive is set and the row is a user, garage or battery row;
                        // otherwise it yields NullDate and param 3.
                        if (EmailExp[i] == null)
                        {
                            if ((Exp.NoProfileMayDrive[i]) && (rowUser.IsUser || rowUser.IsGarage || rowUser.IsBattery))
                            {
                                dt = MaxDate;
                                if (rowUser.GetExpirationParam2(i) != 2) rowUser.SetExpirationParam2(i, 2);
                            }
                            else
                            {
                                dt = NullDate;
                                if (rowUser.GetExpirationParam2(i) != 3) rowUser.SetExpirationParam2(i, 3);
                            }
                        }
                        else
                        {
                            // With a profile, the bits of AlarmParam2 decide. For a battery, bit 1
                            // clear gives MaxDate and bit 1 set gives the slot date. For a user or
                            // garage, bit 4 set with bit 2 clear gives MaxDate; otherwise bit 1
                            // decides as for batteries. For a user, 5 gives MaxDate, 7 gives the
                            // slot date and 6 gives MaxDate. Other rows give NullDate, and the
                            // slot's param then copies AlarmParam2.
                            if (rowUser.IsBattery)
                            {
                                if ((EmailExp[i].AlarmParam2 & 1) == 0)
                                {
                                    dt = MaxDate;
                                }
                                else
                                {
                                    dt = rowUser.GetExpirationDate(i);
                                }
                            }
                            else if (rowUser.IsUser || rowUser.IsGarage)
                            {
                                bool fillSingleCards = (EmailExp[i].AlarmParam2 & 4) == 4;

                                if (((EmailExp[i].AlarmParam2 & 2) != 2) && (fillSingleCards))
                                {
                                    dt = MaxDate;
                                }
                                else
                                {
                                    if ((EmailExp[i].AlarmParam2 & 1) == 0)
                                    {
                                        dt = MaxDate;
                                    }
                                    else
                                    {
                                        dt = rowUser.GetExpirationDate(i);
                                    }
                                }
                            }
                            else
                            {
                                dt = NullDate;
                            }
                            if (rowUser.GetExpirationParam2(i) != (byte)EmailExp[i].AlarmParam2) rowUser.SetExpirationParam2(i, (byte)EmailExp[i].AlarmParam2);
                        }

                        if (dt < lowestDate) lowestDate = dt;
                    }
                    else
                    {
                        if (rowUser.GetExpirationParam2(i) != 2) rowUser.SetExpirationParam2(i, 2);
                    }
                }
            }

            if (rowUser.ExpirationDate != lowestDate)
            {
                rowUser.ExpirationDate = lowestDate;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Turns a cell into the numeric transponder and, for long values, its text form. A 0x or x
        /// prefix in either case forces hexadecimal; without a prefix, the Hexacecimal setting
        /// decides. The text is kept only when the hex digits exceed 10 characters, so 0x1A2B gives
        /// a number and null text. Decimal input goes through long.Parse, which throws on bad
        /// input, and ImportRow's column catch wraps that.
        /// </summary>
        private void GetTransponerLong(string value, out Nullable<long> lTransponder, out string sTransponder)
        {

            if (value.StartsWith("0x") || value.StartsWith("0X"))
            {
                string st = value.Substring(2); ;

                lTransponder = MekmTools.TransponderToLong(st);
                sTransponder = (st.Length <= 10 ? (string)null : st);
            }
            else if (value.StartsWith("x") || value.StartsWith("X"))
            {
                string st = value.Substring(1);

                lTransponder = MekmTools.TransponderToLong(st);
                sTransponder = (st.Length <= 10 ? (string)null : st);
            }
            else if (this.Hexacecimal)
            {
                string st = value;

                lTransponder = MekmTools.TransponderToLong(st);
                sTransponder = (st.Length <= 10 ? (string)null : st);
            }
            else
            {
                lTransponder = long.Parse(value);
                sTransponder = null;
            }
        }
        /// <summary>
        /// Only empty, 0, false, n, no and nein, in any case, are false; anything else, such as yes
        /// or 2, is true.
        /// </summary>
        private bool GetBool(string value)
        {
            switch (value.ToLower())
            {
                case "":
                case "0":
                case "false":
                case "n":
                case "no":
                case "nein":
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Parses with the date format chosen from config1[3].
        /// </summary>
        private DateTime GetDate(string value)
        {
            return MekmTools.ParseDate(value, DateFormat);
        }

        /// <summary>
        /// A missing file is ignored. Only an IOException is turned into an error message; other
        /// exceptions reach the caller.
        /// </summary>
        private void Delete(string filename)
        {
            try
            {
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }
            }
            catch (IOException exc)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.WorkerUserImportDeleteError, WorkerMessageType.Error, MekmDerror.ErrorLogSources.MekmFileDriver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, string.Format(MekmDriversCommonTranslation.UserImportDeleteError, filename), string.Format(MekmDriversCommonTranslation.UserImportDeleteError, filename) + "\n" + exc.Message, exc));
            }
        }

        /// <summary>
        /// The destination directory is taken relative to the file's own directory, so the file
        /// in/a.csv with dest done goes to in/done/a.csv. An existing file there is deleted first
        /// because File.Move does not overwrite.
        /// </summary>
        private void Move(string filename, string dest)
        {
            try
            {
                if (File.Exists(filename))
                {
                    string destfilename = Path.Combine(Path.Combine(Path.GetDirectoryName(filename), dest), Path.GetFileName(filename));
                    if (File.Exists(destfilename))
                    {
                        File.Delete(destfilename);
                    }
                    File.Move(filename, destfilename);
                }
            }
            catch (IOException exc)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(ErrorNums.WorkerUserImportMoveError, WorkerMessageType.Error, MekmDerror.ErrorLogSources.MekmFileDriver, FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA, string.Format(MekmDriversCommonTranslation.UserImportMoveError, filename), string.Format(MekmDriversCommonTranslation.UserImportMoveError, filename) + "\n" + exc.Message, exc));
            }
        }

        /// <summary>
        /// The values match the codes in config1[4]: 1 is PkNumber, 2 uses all three fields, and
        /// any other code gives FirstnameLastname.
        /// </summary>
        private enum UserIdentificationtypes
        {
            FirstnameLastname = 0,
            PkNumber = 1,
            FirstnameLastnamePkNumber = 2
        }
    }
}
