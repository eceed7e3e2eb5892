/*
 * Imports operating-hour readings from CSV files in the directory given by HardwareAddress into
 * the database, running as a background worker. StartWorker parses Config1 and Config2, resolves
 * the identification column, separator, quote sign and date format, and prepares the move and
 * protocol directories. It then opens one SQL connection shared by the database helper objects,
 * starts the import thread and registers a directory watcher. Watcher events push the shared
 * nextScan time 30 seconds ahead and wake the thread, which calls ScanDirectory for "*.csv" once
 * that time has passed. ImportFile takes a file apart into lines, finds the column positions,
 * hands each line to ImportLine and then moves or deletes the file. StoppWorker and KillWorker
 * only set ExitThreadFlag and signal the thread, which disposes the shared resources itself when
 * it leaves its loop.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using MEKM3;
using MEKM3.Remote.Client;
using ValsaRa;
using MekmTranslator;
using NorlaRix;

namespace SolreVik
{
    public partial class MekmFileWorkerBtrImport : MekmFileWorker
    {
        /// <summary>
        /// Set by StoppWorker and KillWorker and read by the import thread on every pass; volatile
        /// so the thread sees the change without a lock.
        /// </summary>
        private volatile bool ExitThreadFlag;
        /// <summary>
        /// Set at once by SuspendWorker and cleared by ResumeTimerCallback; while it is set the
        /// import loop skips scanning.
        /// </summary>
        private bool SuspendFlag;
        /// <summary>
        /// One-shot timer created by ResumeWorker; null when no resume is pending.
        /// </summary>
        private System.Threading.Timer? ResumeTimer = null;
        /// <summary>
        /// Field separator chosen by cmbSeparator in StartWorker; OnErrorMessage also puts it
        /// between the time stamp and the text of each protocol line.
        /// </summary>
        private char Separator = ';';
        /// <summary>
        /// Quote sign used by SplitLine; an empty string turns quote handling off.
        /// </summary>
        private string Quote = "\"";
        private object syncConnection = new object();
        /// <summary>
        /// Guards nextScan, which the watcher callback writes and the import thread reads on
        /// different threads.
        /// </summary>
        private object lockNextScan = new object();
        /// <summary>
        /// Time after which the import thread scans; it starts at construction time, so a loop pass
        /// after that time scans without waiting for a file event.
        /// </summary>
        private System.DateTime nextScan = DateTime.Now;

        private System.Threading.Thread? ImportThread = null;
        private DirectoryWatchers? directoryWatchers = null;
        /// <summary>
        /// Created empty in StartWorker and cleared and dropped in dispose.
        /// </summary>
        private Dictionary<string, int>? RetryFiles = null;
        /// <summary>
        /// Date order used by GetDate; StartWorker overwrites it from cmbDateFormat, DDMMYY being
        /// the fallback.
        /// </summary>
        private MekmTools.DateFormats DateFormat = MekmTools.DateFormats.DDMMYY;

        private readonly string SqlConnectionString;
        private readonly MekmTcpNotifyClient MekmNotifyClient;
        private readonly string DatabaseName;

        /// <summary>
        /// Serialises the creation of the watcher in StartWorker with the teardown in dispose.
        /// </summary>
        private readonly TLock InternalLock = new TLock();
        /// <summary>
        /// Auto-reset event the import thread waits on; watcher changes and stop or kill set it to
        /// cut the wait short.
        /// </summary>
        private AutoResetEvent ThreadTriggerEvent = new AutoResetEvent(false);
        /// <summary>
        /// Single connection that Dx, Derror, DbAlarm and DsysConfig are all built on in
        /// StartWorker; dispose releases it after them.
        /// </summary>
        private SqlConnection? Connection = null;
        protected MekmDx? Dx = null;
        protected ValsaRaAlarm_T? DbAlarm = null;
        protected ValsaRa.MekmDerror Derror = null;
        protected MekmDsysConfig? DsysConfig = null;
        /// <summary>
        /// When true the import thread reloads statistic and finance settings from DsysConfig on
        /// its next pass and resets the flag.
        /// </summary>
        private bool dsysConfigChanged;
        private MekmDsysConfig.ViewCounterTypes ViewCounterType;
        /// <summary>
        /// Configuration text parsed into cfg by StartWorker.
        /// </summary>
        private string Config1;
        /// <summary>
        /// Subdirectory of the import directory for imported files; null means they are deleted
        /// instead.
        /// </summary>
        private string? MoveImportedDir = null;
        /// <summary>
        /// Subdirectory of the import directory for files that could not be taken apart; null means
        /// they are deleted instead.
        /// </summary>
        private string? MoveNotImportedDir = null;
        private FileDriverBtrImportConfig cfg;
        /// <summary>
        /// Column name of the modules table used in the DataTable filter in ImportLine: Name,
        /// InternalNumber, SerialNumber or an extra field named M plus its index.
        /// </summary>
        private string IdentificationDatabaseFieldName;
        /// <summary>
        /// Newline-separated text: the first line "1" turns protocol writing on, the second is the
        /// protocol subdirectory below the import directory.
        /// </summary>
        private string Config2;
        private bool Protocoll = false;
        /// <summary>
        /// Full protocol path, built from HardwareAddress and the second line of Config2.
        /// </summary>
        private string ProtocolDir;
        private Dictionary<string, string>? Mapping = null;
        private bool isService;

        /// <summary>
        /// Only stores the arguments; the connection, the helper objects, the thread and the
        /// watcher are all created in StartWorker.
        /// </summary>
        public MekmFileWorkerBtrImport(
            Guid WorkerID,
            string SqlConnectionString,
            MekmTcpNotifyClient MekmNotifyClient,
            string DatabaseName,
            string HardwareAddress,
            string Config1,
            string Config2,
            bool isService
            ) : base(WorkerID, ConnectionDrivers.FileDriverBtrImporter, MekmLanguages.TranslateEnum(ConnectionDrivers.FileDriverBtrImporter), HardwareAddress)
        {
            this.SqlConnectionString = SqlConnectionString;
            this.MekmNotifyClient = MekmNotifyClient;
            this.DatabaseName = DatabaseName;
            this.Config1 = Config1;
            this.Config2 = Config2;
            this.isService = isService;
        }

        #region "Driver-Fkt.: (zum Erzeugen, Starten, Stoppen, etc...)"

        /// <summary>
        /// KillWorker runs first so the import thread is stopped before dispose releases the
        /// connection and helpers it uses.
        /// </summary>
        public override void Dispose()
        {
            KillWorker();
            dispose();
        }

        /// <summary>
        /// Called from Dispose, from the failure path of StartWorker and from the end of
        /// ThreadMain, so it may run more than once; every member is null-checked and set to null,
        /// so a later call finds nothing left to release. The watcher handler is detached first so
        /// no further change event can wake the thread during teardown, and the connection is
        /// disposed last, after the objects built on it.
        /// </summary>
        private void dispose()
        {
            using (InternalLock.Lock("MekmFileWorkerBtrImport_dispose"))
            {
                if (directoryWatchers != null)
                {
                    directoryWatchers.Changed -= this.directoryWatchers_Changed;
                    directoryWatchers.Dispose();
                    directoryWatchers = null;
                }
                if (DbAlarm != null)
                {
                    try
                    {
                        DbAlarm.Dispose();
                    }
                    catch
                    {
                    }
                }
                DbAlarm = null;
                if (Dx != null)
                {
                    try
                    {
                        Dx.Dispose();
                    }
                    catch
                    {
                    }
                }
                Dx = null;
                if (DsysConfig != null)
                {
                    try
                    {
                        DsysConfig.Dispose();
                    }
                    catch
                    {
                    }
                }
                DsysConfig = null;

                if (RetryFiles != null)
                {
                    RetryFiles.Clear();
                    RetryFiles = null;
                }
                if (Mapping != null)
                {
                    Mapping.Clear();
                    Mapping = null;
                }

                if (Derror != null)
                {
                    Derror.Dispose();
                    Derror = null;
                }

                if (Connection != null)
                {
                    Connection.Dispose();
                    Connection = null;
                }
            }
        }

        /// <summary>
        /// Startet einen Worker 
        /// </summary>
        public override string StartWorker(bool Restarting, bool Autostarting)
        {
            // Returns an empty string on success, otherwise a message; on every failure
            // WorkerState ends as Disabled, and the critical error event is raised only when
            // Restarting is false, so repeated restart attempts do not report the same fault
            // again.
            ExitThreadFlag = false;

            /* Diese beiden Anweisungen müssen vor den return's ausgeführt werden!!! 
			 * Denn manchmal schreibt der Fileworker das DX "Alle Alarme verarbeitet" Bit bevor der 
			 * Worker gestartet ist (WorkerState noch DISABLED). Das wiederum führt zu falschen Alarmen! */
            base.StartWorker(Restarting, Autostarting);
            WorkerState = WorkerStateType.Starting;

            // Any exception from here on, including failures creating directories or opening the
            // connection, goes to the catch block, which disposes whatever was already built.
            try
            {
                cfg = new FileDriverBtrImportConfig(Config1);
                // Config2 must have at least two lines, the protocol flag and the protocol
                // directory, read further down as fields[0] and fields[1].
                var fields = Config2.Split('\n');
                if (!cfg.IsValid || fields.Length < 2)
                {
                    if (!Restarting)
                    {
                        OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                            ErrorNums.E_DRIVER_B0,
                            WorkerMessageType.Critical,
                            ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                            FullName,
                            Guid.Empty,
                            AlroLor.SourceCompanyTypes.SELRONIA,
                            MekmDriversCommonTranslation.CannotStartDriver,
                            MekmDriversCommonTranslation.CannotStartDriver + "\n" + MekmDriversCommonTranslation.DriverConfigError));
                    }
                    WorkerState = WorkerStateType.Disabled;
                    return MekmDriversCommonTranslation.CannotStartDriver + " - " + MekmDriversCommonTranslation.DriverConfigError;
                }

                /* ---- Die Verzeichnisse müssen soweit noch vorhanden sein */
                if (!Directory.Exists(HardwareAddress))
                {
                    if (!Restarting)
                    {
                        OnErrorMessage(
                            new MekmBackgroundServiceErrorEventArgs(
                            ErrorNums.E_DRIVER_B0,
                            WorkerMessageType.Critical,
                            ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                            FullName,
                            Guid.Empty,
                            AlroLor.SourceCompanyTypes.SELRONIA,
                            MekmDriversCommonTranslation.CannotStartDriver,
                            MekmDriversCommonTranslation.CannotStartDriver + "\n" + string.Format(MekmDriversCommonTranslation.ImportDirectoryNotFound, HardwareAddress))
                            );
                    }
                    WorkerState = WorkerStateType.Disabled;
                    return MekmDriversCommonTranslation.CannotStartDriver + " - " + string.Format(MekmDriversCommonTranslation.ImportDirectoryNotFound, HardwareAddress);
                }

                // Values 0 to 2 pick a fixed column; any other value searches the configured extra
                // field names for txtExtraField, e.g. a match at index 2 gives the column name
                // "M2".
                switch (cfg.cmbIdentificationType)
                {
                    case 0:
                        IdentificationDatabaseFieldName = "Name";
                        break;
                    case 1:
                        IdentificationDatabaseFieldName = "InternalNumber";
                        break;
                    case 2:
                        IdentificationDatabaseFieldName = "SerialNumber";
                        break;
                    default:
                        int found = -1;
                        for (int z = 0; z < MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames.Length; z++)
                        {
                            if (MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.FieldNames[z] == cfg.txtExtraField)
                            {
                                found = z;
                                IdentificationDatabaseFieldName = $"M{z}";
                                break;
                            }
                        }
                        if (found == -1)
                        {
                            if (!Restarting)
                            {
                                OnErrorMessage(
                                    new MekmBackgroundServiceErrorEventArgs(
                                    ErrorNums.E_DRIVER_B0,
                                    WorkerMessageType.Critical,
                                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                                    FullName,
                                    Guid.Empty,
                                    AlroLor.SourceCompanyTypes.SELRONIA,
                                    MekmDriversCommonTranslation.CannotStartDriver,
                                    MekmDriversCommonTranslation.CannotStartDriver + "\n" + MekmDriversCommonTranslation.DriverConfigError + " " + MekmDriversCommonTranslation.ExtraFieldNotFound)
                                    );
                            }
                            WorkerState = WorkerStateType.Disabled;
                            return MekmDriversCommonTranslation.CannotStartDriver + " - " + MekmDriversCommonTranslation.DriverConfigError + " " + MekmDriversCommonTranslation.ExtraFieldNotFound;
                        }
                        else if (MekmDatabaseSettings.DatabaseSettins.ModulExtraFields.Unique[found] == 0)
                        {
                            if (!Restarting)
                            {
                                OnErrorMessage(
                                    new MekmBackgroundServiceErrorEventArgs(
                                    ErrorNums.E_DRIVER_B0,
                                    WorkerMessageType.Critical,
                                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                                    FullName,
                                    Guid.Empty,
                                    AlroLor.SourceCompanyTypes.SELRONIA,
                                    MekmDriversCommonTranslation.CannotStartDriver,
                                    MekmDriversCommonTranslation.CannotStartDriver + "\n" + MekmDriversCommonTranslation.DriverConfigError + " " + MekmDriversCommonTranslation.ExtraFieldNotAnIdField)
                                    );
                            }
                            WorkerState = WorkerStateType.Disabled;
                            return MekmDriversCommonTranslation.CannotStartDriver + " - " + MekmDriversCommonTranslation.DriverConfigError + " " + MekmDriversCommonTranslation.ExtraFieldNotAnIdField;
                        }
                        break;
                }
                // 1 selects a comma, 2 a tab, and any other value a semicolon.
                switch (cfg.cmbSeparator)
                {
                    case 1:
                        Separator = ',';
                        break;
                    case 2:
                        Separator = '\t';
                        break;
                    default:
                        Separator = ';';
                        break;
                }
                // 1 selects a single quote, 2 no quote at all, and any other value a double quote.
                switch (cfg.cmbQuoteSign)
                {
                    case 1:
                        Quote = "'";
                        break;
                    case 2:
                        Quote = "";
                        break;
                    default:
                        Quote = "\"";
                        break;
                }
                switch (cfg.cmbDateFormat)
                {
                    case 1:
                        DateFormat = MekmTools.DateFormats.YYMMDD;
                        break;
                    case 2:
                        DateFormat = MekmTools.DateFormats.MMDDYY;
                        break;
                    default:
                        DateFormat = MekmTools.DateFormats.DDMMYY;
                        break;
                }
                // The move directories are relative to the import directory and are created here
                // if missing, so Move later only needs to combine the paths.
                if (cfg.optNotImportedMove)
                {
                    MoveNotImportedDir = cfg.txtNotImportedMove;
                    if (!System.IO.Directory.Exists(System.IO.Path.Combine(HardwareAddress, MoveNotImportedDir)))
                    {
                        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(HardwareAddress, MoveNotImportedDir));
                    }
                }
                if (cfg.optImportedMove)
                {
                    MoveImportedDir = cfg.txtImportedMove;
                    if (!System.IO.Directory.Exists(System.IO.Path.Combine(HardwareAddress, MoveImportedDir)))
                    {
                        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(HardwareAddress, MoveImportedDir));
                    }
                }

                // Protocol writing is on only when the first Config2 line is exactly "1"; the
                // directory is created only in that case.
                Protocoll = fields[0] == "1";
                ProtocolDir = System.IO.Path.Combine(HardwareAddress, fields[1]);
                if (Protocoll && !System.IO.Directory.Exists(ProtocolDir))
                {
                    System.IO.Directory.CreateDirectory(ProtocolDir);
                }

                // All helper objects share this one connection, so it must exist before any of
                // them is constructed.
                this.Connection = SqlEx.NewSqlConnection(SqlConnectionString);
                this.Dx = new ValsaRa.MekmDx(this.Connection, false);
                this.Derror = new ValsaRa.MekmDerror(this.Connection);
                this.DbAlarm = new ValsaRa.ValsaRaAlarm_T(this.MekmNotifyClient, this.Connection, new object(), false);
                this.DsysConfig = new ValsaRa.MekmDsysConfig(0, this.Connection);
                // Read once at start; later changes to DsysConfig do not update this field.
                this.ViewCounterType = this.DsysConfig.ViewCounterType;

                RetryFiles = new Dictionary<string, int>();

                this.MekmNotifyClient.Notify += this.MekmNotifyClient_Notify;

                // The thread starts before the watcher exists; it does not depend on the watcher
                // for its first scan because nextScan already lies in the past.
                ImportThread = new Thread(ThreadMain);
                ImportThread.Start();

                // Built under InternalLock so a concurrent dispose cannot release the watcher
                // while it is half set up.
                using (InternalLock.Lock("MekmFileWorkerBtrImport_StartWorker"))
                {
                    directoryWatchers = new DirectoryWatchers();
                    directoryWatchers.Changed += directoryWatchers_Changed;
                    directoryWatchers.AddDirectoryWatcher(HardwareAddress);
                    directoryWatchers.ScanAll();
                }
            }
            catch (Exception ex)
            {
                // Releases whatever part of the connection and helpers was created before the
                // exception.
                dispose();
                if (!Restarting)
                {
                    OnErrorMessage(
                        new MekmBackgroundServiceErrorEventArgs(
                        ErrorNums.E_DRIVER_B0,
                        WorkerMessageType.Critical,
                        ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                        FullName,
                        Guid.Empty,
                        AlroLor.SourceCompanyTypes.SELRONIA,
                        MekmDriversCommonTranslation.CannotStartDriver,
                        MekmDriversCommonTranslation.CannotStartDriver + "\n" + ex.Message,
                        ex)
                        );
                }
                WorkerState = WorkerStateType.Disabled;
                return MekmDriversCommonTranslation.CannotStartDriver + " - " + ex.Message;
            }
            // Reached only when every step above succeeded.
            WorkerState = WorkerStateType.Running;
            return "";
        }

        public override void SuspendWorker()
        {
            // Takes effect on the next loop pass of the import thread; a scan already running is
            // not interrupted.
            SuspendFlag = true;
            base.SuspendWorker();
        }

        public override void ResumeWorker()
        {
            // One-shot timer: due after 15000 ms with period -1, so the callback runs once and
            // scanning resumes only 15 seconds after the resume request.
            ResumeTimer = new System.Threading.Timer(ResumeTimerCallback, null, 15000, -1);
            base.ResumeWorker();
        }

        /// <summary>
        /// Also called directly by StoppWorker and KillWorker to cancel a pending resume;
        /// Change(-1, -1) stops the timer before it is disposed, and SuspendFlag is cleared in
        /// every case.
        /// </summary>
        private void ResumeTimerCallback(object? state)
        {
            if (ResumeTimer != null)
            {
                ResumeTimer.Change(-1, -1);
                ResumeTimer.Dispose();
                ResumeTimer = null;
            }
            SuspendFlag = false;
        }

        /// <summary>
        /// Stoppt einen Haupt-Worker
        /// </summary>
        public override void StoppWorker()
        {
            // Does not wait for the thread; the thread sees ExitThreadFlag after the event wakes
            // it and releases the resources itself when it leaves its loop.
            base.StoppWorker();
            ResumeTimerCallback(null);

            if (this.WorkerState != WorkerStateType.Stopping && this.WorkerState != WorkerStateType.Disabled)
            {
                this.WorkerState = WorkerStateType.Stopping;
            }

            ExitThreadFlag = true;
            // Wakes the thread from its wait, which can otherwise last up to an hour, so it sees
            // ExitThreadFlag at once.
            this.ThreadTriggerEvent.Set();
        }

        public override void KillWorker()
        {
            base.KillWorker();
            ResumeTimerCallback(null);

            if (this.WorkerState != WorkerStateType.Stopping && this.WorkerState != WorkerStateType.Disabled)
            {
                try
                {
                    this.WorkerState = WorkerStateType.Stopping;
                }
                catch (Exception e)
                {
                    OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                        ErrorNums.E_SAVE_UNEXPECTED,
                        WorkerMessageType.Warning,
                        ValsaRa.MekmDerror.ErrorLogSources.E_UNEXPECTED,
                        this.FullName,
                        Guid.Empty,
                        AlroLor.SourceCompanyTypes.SELRONIA,
                        e.Message,
                        e
                        ));
                }
            }

            ExitThreadFlag = true;
            this.ThreadTriggerEvent.Set();
            // Gives the thread 100 ms to leave its loop before Abort is called on it.
            if (this.ImportThread != null && !this.ImportThread.Join(100))
                this.ImportThread.Abort();

            ImportThread = null;
            System.Threading.Thread.Sleep(100);
        }
        /// <summary>
        /// Each file event moves the next scan to 30 seconds after the latest change, so a burst of
        /// writes leads to one scan once things are quiet: changes 20 seconds apart give a scan
        /// about 50 seconds after the first one. Setting the event makes the thread work out its
        /// wait again from the new time.
        /// </summary>
        private void directoryWatchers_Changed(object? sender, DirectoryWatchers.FileChangedEventArgs e)
        {
            lock (lockNextScan)
            {
                this.nextScan = DateTime.Now.AddSeconds(30);
            }
            ThreadTriggerEvent.Set();
        }

        public override bool IsAlive()
        {
            // True only while the thread exists and runs and the worker has not been set to
            // Disabled.
            return ImportThread != null && ImportThread.IsAlive && WorkerState != WorkerStateType.Disabled;
        }

        #endregion

        #region "Protokoll-Fkt."

        /// <summary>
        /// Info messages are also appended to a protocol file named from the "yyyy-MM" pattern, so
        /// each month gets its own file; the per-line import errors of ImportLine are Info messages
        /// and end up there when protocol writing is on.
        /// </summary>
        protected override void OnErrorMessage(MekmBackgroundServiceErrorEventArgs e)
        {
            if (e.MessageType == WorkerMessageType.Info && Protocoll)
            {
                System.DateTime d = System.DateTime.Now;
                System.IO.File.AppendAllText(
                    System.IO.Path.Combine(ProtocolDir, d.ToString("yyyy-MM") + ".txt"),
                    d.ToShortDateString() + " " + d.ToLongTimeString() + Separator + e.DetailedMessage + "\r\n");
            }
            base.OnErrorMessage(e);
        }

        #endregion

        /// <summary>
        /// Runs on ImportThread until ExitThreadFlag is set or an exception escapes; afterwards the
        /// worker is Disabled and the shared resources are released here, since StoppWorker does
        /// not wait for the thread.
        /// </summary>
        private void ThreadMain()
        {
            var finance = MekmDatabaseSettings.DatabaseSettins.Finance;
            DateTime now = DateTime.Now.AddHours(1);
            this.WorkerState = WorkerStateType.Running;
            try
            {
                do
                {
                    if (SuspendFlag == true)
                        continue;
                    if (ExitThreadFlag)
                        continue;

                    // The flag is reset before the reload, so a change reported during the reload
                    // is picked up again on the next pass.
                    if (this.dsysConfigChanged)
                    {
                        dsysConfigChanged = false;
                        /* Die Änderungen werden in den dsc-Member geschrieben aber nicht in
                         * die Datenbank zurück. Deshalb muss dsc hier neu abgefragt werden. */
                        ValsaRa.MekmDatabaseSettings.UpdateStatisticAutoDeleteData(this.DsysConfig);
                        ValsaRa.MekmDatabaseSettings.UpdateFinanceData(this.DsysConfig as MekmDsysConfig);
                        finance = MekmDatabaseSettings.DatabaseSettins.Finance;
                    }

                    int Timeout;
                    DateTime n = DateTime.Now;
                    DateTime nextScan;
                    lock (lockNextScan)
                    {
                        nextScan = this.nextScan;
                    }
                    // When the scan time has passed the thread scans and then waits up to one hour
                    // (3600 * 1000 ms) for the event; nextScan stays in the past, so the next pass
                    // scans again unless a file event has moved it forward in the meantime.
                    if (n > nextScan)
                    {
                        ScanDirectory(this.HardwareAddress, "*.csv");
                        Timeout = 3600 * 1000;
                    }
                    else
                    {
                        // Waits only until the scan time; ticks are 100 ns, so dividing by 10000
                        // gives milliseconds, e.g. 12 seconds ahead is 120,000,000 ticks and a
                        // 12000 ms wait.
                        Timeout = (int)((nextScan.Ticks - n.Ticks) / 10000);
                    }
                    this.ThreadTriggerEvent.WaitOne(Timeout, false);
                    // While maintenance mode is on, the thread checks every 5 seconds and stays
                    // idle unless an exit is requested.
                    while (this.WorkerMaintenance && !ExitThreadFlag)
                        Thread.Sleep(5000);
                }
                while (ExitThreadFlag == false);
            }
            catch (Exception e)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_PTH_UNEXPECTED,
                    WorkerMessageType.Error,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    Guid.Empty,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    e.Message,
                    e
                    ));
            }
            finally
            {
                // Set here even after an exception, so IsAlive reports false once the loop has
                // ended.
                WorkerState = WorkerStateType.Disabled;
            }
            dispose();
        }

        /// <summary>
        /// Liest eine CSV-Datei ein
        /// Spalten: ID, optional Datum, Betriebsstunden, effektive Stunden
        /// </summary>
        private bool ImportFile(ValsaRa.DataSetDx.ModulesDataTable dtModules, string filename, ref int importCount, bool lastTry)
        {
            // Returns false only when the file cannot be read, which leaves it in place; true
            // means the file was handled and has been moved or deleted. A file without data lines
            // or without a required header column goes through MoveNotImported, and otherwise
            // every successfully written line raises importCount. lastTry only lowers the severity
            // of the read error from Warning to Info.
            string f = System.IO.Path.GetFileName(filename);

            string line;
            try
            {
                line = System.IO.File.ReadAllText(filename);
            }
            catch (Exception ex)
            {
                OnErrorMessage(new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_BTR_CSV,
                    lastTry ? WorkerMessageType.Info : WorkerMessageType.Warning,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    Guid.Empty,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.BtrImportError, System.IO.Path.GetFileName(filename)),
                    string.Format(MekmDriversCommonTranslation.BtrImportError, System.IO.Path.GetFileName(filename)) + "\n" + ex.Message,
                    ex
                    ));
                return false;
            }

            int IDCol = -1;
            int DateCol = -1;
            int BtrCol = -1;
            int EffCol = -1;
            {
                // Splitting on both CR and LF with empty entries removed makes CRLF and blank
                // lines produce no rows, so the line numbers in messages (z + 1) count only
                // non-empty lines.
                var lines = line.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                int z = 0;
                // With a header, the first line is matched exactly against the configured column
                // names, the first match winning; the ID, operating-hours and effective-hours
                // columns are always required, the date column only when chkDate is set.
                if (cfg.chkHeadlines)
                {
                    if (lines.Length < 2)
                    {
                        OnErrorMessage(
                            new MekmBackgroundServiceErrorEventArgs(
                            ErrorNums.E_BTR_CSV,
                            WorkerMessageType.Info,
                            ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                            this.FullName,
                            Guid.Empty,
                            AlroLor.SourceCompanyTypes.SELRONIA,
                            string.Format(MekmDriversCommonTranslation.BtrImportError, System.IO.Path.GetFileName(filename)),
                            string.Format(MekmDriversCommonTranslation.BtrImportNoDataError, System.IO.Path.GetFileName(filename))));
                        MoveNotImported(filename);
                        return true;
                    }
                    var names = SplitLine(lines[0]);
                    for (int q = 0; q < names.Length; q++)
                    {
                        if (IDCol == -1 && names[q] == cfg.txtIDColName)
                        {
                            IDCol = q;
                        }
                        if (cfg.chkDate && DateCol == -1 && names[q] == cfg.txtDateColName)
                        {
                            DateCol = q;
                        }
                        if (BtrCol == -1 && names[q] == cfg.txtBtrColName)
                        {
                            BtrCol = q;
                        }
                        if (EffCol == -1 && names[q] == cfg.txtEffColName)
                        {
                            EffCol = q;
                        }
                    }
                    if (IDCol == -1)
                    {
                        OnErrorMessage(
                            new MekmBackgroundServiceErrorEventArgs(
                            ErrorNums.E_BTR_CSV,
                            WorkerMessageType.Info,
                            ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                            this.FullName,
                            Guid.Empty,
                            AlroLor.SourceCompanyTypes.SELRONIA,
                            string.Format(MekmDriversCommonTranslation.BtrImportError, System.IO.Path.GetFileName(filename)),
                            string.Format(MekmDriversCommonTranslation.BtrImportParseColNotFoundError, System.IO.Path.GetFileName(filename), cfg.txtIDColName)));
                        MoveNotImported(filename);
                        return true;
                    }
                    if (cfg.chkDate && DateCol == -1)
                    {
                        OnErrorMessage(
                            new MekmBackgroundServiceErrorEventArgs(
                            ErrorNums.E_BTR_CSV,
                            WorkerMessageType.Info,
                            ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                            this.FullName,
                            Guid.Empty,
                            AlroLor.SourceCompanyTypes.SELRONIA,
                            string.Format(MekmDriversCommonTranslation.BtrImportError, System.IO.Path.GetFileName(filename)),
                            string.Format(MekmDriversCommonTranslation.BtrImportParseColNotFoundError, System.IO.Path.GetFileName(filename), cfg.txtDateColName)));
                        MoveNotImported(filename);
                        return true;
                    }
                    if (BtrCol == -1)
                    {
                        OnErrorMessage(
                            new MekmBackgroundServiceErrorEventArgs(
                            ErrorNums.E_BTR_CSV,
                            WorkerMessageType.Info,
                            ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                            this.FullName,
                            Guid.Empty,
                            AlroLor.SourceCompanyTypes.SELRONIA,
                            string.Format(MekmDriversCommonTranslation.BtrImportError, System.IO.Path.GetFileName(filename)),
                            string.Format(MekmDriversCommonTranslation.BtrImportParseColNotFoundError, System.IO.Path.GetFileName(filename), cfg.txtBtrColName)));
                        MoveNotImported(filename);
                        return true;
                    }
                    if (EffCol == -1)
                    {
                        OnErrorMessage(
                            new MekmBackgroundServiceErrorEventArgs(
                            ErrorNums.E_BTR_CSV,
                            WorkerMessageType.Info,
                            ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                            this.FullName,
                            Guid.Empty,
                            AlroLor.SourceCompanyTypes.SELRONIA,
                            string.Format(MekmDriversCommonTranslation.BtrImportError, System.IO.Path.GetFileName(filename)),
                            string.Format(MekmDriversCommonTranslation.BtrImportParseColNotFoundError, System.IO.Path.GetFileName(filename), cfg.txtEffColName)));
                        MoveNotImported(filename);
                        return true;
                    }
                    // Skips the header so the data loop below starts at the second line.
                    z++;
                }
                else
                {
                    if (lines.Length < 1)
                    {
                        OnErrorMessage(
                            new MekmBackgroundServiceErrorEventArgs(
                            ErrorNums.E_BTR_CSV,
                            WorkerMessageType.Info,
                            ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                            this.FullName,
                            Guid.Empty,
                            AlroLor.SourceCompanyTypes.SELRONIA,
                            string.Format(MekmDriversCommonTranslation.BtrImportError, System.IO.Path.GetFileName(filename)),
                            string.Format(MekmDriversCommonTranslation.BtrImportNoDataError, System.IO.Path.GetFileName(filename))));
                        MoveNotImported(filename);
                        return true;
                    }
                    // Without a header, the configured 1-based column numbers become 0-based
                    // indexes, e.g. numBtrCol 3 gives index 2; DateCol stays -1 when no date
                    // column is used.
                    IDCol = cfg.numIDCol - 1;
                    if (cfg.chkDate)
                    {
                        DateCol = cfg.numDateCol - 1;
                    }
                    BtrCol = cfg.numBtrCol - 1;
                    EffCol = cfg.numEffCol - 1;
                }
                // Each line is handled on its own: a failing line is reported and skipped while
                // the rest are still imported, and the file is moved as imported even if every
                // line failed.
                for (; z < lines.Length; z++)
                {
                    if (ImportLine(dtModules, filename, z + 1, lines[z], IDCol, DateCol, BtrCol, EffCol))
                    {
                        importCount++;
                    }
                }
            }

            MoveImported(filename);
            return true;
        }

        /// <summary>
        /// Returns true only when the reading was written to the database; z is the line number
        /// used in messages. The checks run in order (columns present, module found, module type
        /// allowed, date and hour values parsed), and the first failure logs an Info message and
        /// returns false without writing anything.
        /// </summary>
        private bool ImportLine(ValsaRa.DataSetDx.ModulesDataTable dtModules, string filename, int z, string line, int IDCol, int DateCol, int BtrCol, int EffCol)
        {
            var fields = SplitLine(line);
            // Lines with fewer fields than a required column index are rejected; the message shows
            // the 1-based column number.
            if (IDCol >= fields.Length)
            {
                OnErrorMessage(
                    new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_BTR_CSV,
                    WorkerMessageType.Info,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    Guid.Empty,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.BtrImportError, Path.GetFileName(filename)),
                    string.Format(MekmDriversCommonTranslation.BtrImportParseLineColNotFoundError, Path.GetFileName(filename), z, IDCol + 1)));
                return false;
            }
            if (cfg.chkDate && DateCol >= fields.Length)
            {
                OnErrorMessage(
                    new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_BTR_CSV,
                    WorkerMessageType.Info,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    Guid.Empty,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.BtrImportError, Path.GetFileName(filename)),
                    string.Format(MekmDriversCommonTranslation.BtrImportParseLineColNotFoundError, Path.GetFileName(filename), z, DateCol + 1)));
                return false;
            }
            if (BtrCol >= fields.Length)
            {
                OnErrorMessage(
                    new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_BTR_CSV,
                    WorkerMessageType.Info,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    Guid.Empty,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.BtrImportError, Path.GetFileName(filename)),
                    string.Format(MekmDriversCommonTranslation.BtrImportParseLineColNotFoundError, Path.GetFileName(filename), z, BtrCol + 1)));
                return false;
            }
            if (EffCol >= fields.Length)
            {
                OnErrorMessage(
                    new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_BTR_CSV,
                    WorkerMessageType.Info,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    Guid.Empty,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.BtrImportError, Path.GetFileName(filename)),
                    string.Format(MekmDriversCommonTranslation.BtrImportParseLineColNotFoundError, Path.GetFileName(filename), z, EffCol + 1)));
                return false;
            }
            string id = fields[IDCol];
            // DataTable.Select filter on the identification column; single quotes in the
            // identifier are doubled so the filter expression stays valid, e.g. A'B becomes
            // Name='A''B'. Only the first matching row is used.
            var rows = dtModules.Select($"{IdentificationDatabaseFieldName}='" + id.Replace("'", "''") + "'");
            if (rows.Length == 0)
            {
                OnErrorMessage(
                    new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_BTR_CSV,
                    WorkerMessageType.Info,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    Guid.Empty,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.BtrImportError, Path.GetFileName(filename)),
                    string.Format(MekmDriversCommonTranslation.BtrImportIdentificationError, Path.GetFileName(filename), z, id)));
                return false;
            }
            var row = (ValsaRa.DataSetDx.ModulesRow)rows[0];
            // Imported values are accepted only for modules of type EasyKeyOffline or NoEasyKey;
            // any other type is reported with the module's ID and name.
            if (row.ModulType != (byte)ModulTypes.EasyKeyOffline && row.ModulType != (byte)ModulTypes.NoEasyKey)
            {
                OnErrorMessage(
                    new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_BTR_CSV,
                    WorkerMessageType.Info,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    row.ModulID,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.BtrImportError, Path.GetFileName(filename)),
                    string.Format(MekmDriversCommonTranslation.BtrImportWrongModulTypeError, Path.GetFileName(filename), z, row.Name, MekmLanguages.TranslateEnum(ModulTypes.EasyKeyOffline), MekmLanguages.TranslateEnum(ModulTypes.NoEasyKey))));
                return false;
            }
            // Without a date column each reading is stamped with the current local time.
            DateTime now = DateTime.Now;
            if (cfg.chkDate)
            {
                string date = fields[DateCol];
                try
                {
                    now = GetDate(date);
                }
                catch (Exception ex)
                {
                    OnErrorMessage(
                        new MekmBackgroundServiceErrorEventArgs(
                        ErrorNums.E_BTR_CSV,
                        WorkerMessageType.Info,
                        ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                        this.FullName,
                        row.ModulID,
                        AlroLor.SourceCompanyTypes.SELRONIA,
                        string.Format(MekmDriversCommonTranslation.BtrImportError, Path.GetFileName(filename)),
                        string.Format(MekmDriversCommonTranslation.BtrImportParseDateError, Path.GetFileName(filename), z, DateCol + 1, date, row.Name) + "\n" + ex.Message,
                        ex
                        ));
                    return false;
                }
            }

            // Both hour columns go through GetBtr, so both are stored as seconds.
            long btr_new;
            string btr = fields[BtrCol];
            try
            {
                btr_new = GetBtr(btr);
            }
            catch (Exception ex)
            {
                OnErrorMessage(
                    new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_BTR_CSV,
                    WorkerMessageType.Info,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    row.ModulID,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.BtrImportError, Path.GetFileName(filename)),
                    string.Format(MekmDriversCommonTranslation.BtrImportParseBtrError, Path.GetFileName(filename), z, BtrCol + 1, btr, row.Name) + "\n" + ex.Message,
                    ex
                    ));
                return false;
            }
            long eff;
            string effString = fields[EffCol];
            try
            {
                eff = GetBtr(effString);
            }
            catch (Exception ex)
            {
                OnErrorMessage(
                    new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_BTR_CSV,
                    WorkerMessageType.Info,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    row.ModulID,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.BtrImportError, Path.GetFileName(filename)),
                    string.Format(MekmDriversCommonTranslation.BtrImportParseBtrError, Path.GetFileName(filename), z, EffCol + 1, effString, row.Name) + "\n" + ex.Message,
                    ex
                    ));
                return false;
            }

            try
            {
                // The reading is stored under its UTC time; when one already exists for this
                // module, type and time it is updated rather than added again, so importing the
                // same file twice overwrites the values. A null count from BtrExists counts as
                // zero.
                var dxbtr = this.Dx.taDxBtr.BtrExists(row.ModulID, 0, (byte)DxBtrType.BTR_TYPE_DATA, now.ToUniversalTime());
                if (dxbtr.GetValueOrDefault() > 0)
                {
                    this.Dx.taDxBtr.UpdateSingleBtr(btr_new, eff, row.ModulID, 0, (byte)DxBtrType.BTR_TYPE_DATA, now.ToUniversalTime());
                }
                else
                {
                    this.Dx.taDxBtr.InsertBtrs(row.ModulID, 0, (byte)DxBtrType.BTR_TYPE_DATA, now.ToUniversalTime(), btr_new, eff);
                }
            }
            catch (Exception ex)
            {
                OnErrorMessage(
                    new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_BTR_CSV,
                    WorkerMessageType.Info,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    row.ModulID,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.BtrImportError, Path.GetFileName(filename)),
                    string.Format(MekmDriversCommonTranslation.BtrImportWriteError, Path.GetFileName(filename), z, row.Name) + "\n" + ex.Message,
                    ex
                    ));
                return false;
            }
            // Runs only after the reading is stored, so a failure here is logged as a Warning and
            // the line still counts as imported.
            try
            {
                // Records this reading as the module's latest one and then re-tests the module's
                // operating-hours and hardware-state alarms through its alarm cache.
                this.Dx.taDxModulesState.UpdateLastBTR(now, btr_new, eff, row.ModulID);

                this.DbAlarm.GetDbAlarmCache(row.ModulID).TestBtrAndHwStateAlarms(false, true);
            }
            catch (Exception ex)
            {
                OnErrorMessage(
                    new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_BTR_CSV,
                    WorkerMessageType.Warning,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    row.ModulID,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.BtrImportError, Path.GetFileName(filename)),
                    string.Format(MekmDriversCommonTranslation.BtrImportWrite2Error, Path.GetFileName(filename), z, row.Name) + "\n" + ex.Message,
                    ex
                    ));
            }
            return true;
        }

        /// <summary>
        /// Takes one line apart at Separator and joins pieces again while a field that starts with
        /// the quote sign has not yet ended with it, then strips the quotes. With ';' and '"' the
        /// line "a;b";c splits into "a, b" and c; "a gets the separator back and joins b" to give
        /// "a;b", which is kept as a;b, and c stays c.
        /// </summary>
        private string[] SplitLine(string line)
        {
            if (Quote == "")
            {
                return line.Split(Separator);
            }
            var parts = new List<string>();
            var fields = line.Split(Separator);
            string content = "";
            for (int z = 0; z < fields.Length; z++)
            {
                content += fields[z];
                if (content.StartsWith(Quote))
                {
                    // The length check keeps a lone quote sign from counting as both opening and
                    // closing quote; "" counts as an empty quoted field.
                    if (content.EndsWith(Quote) && content.Length >= Quote.Length * 2)
                    {
                        parts.Add(content.Substring(Quote.Length, content.Length - Quote.Length * 2));
                        content = "";
                    }
                    else
                    {
                        content += Separator;
                    }
                }
                else if (content.EndsWith(Quote))
                {
                    parts.Add(content.Substring(0, content.Length - Quote.Length));
                    content = "";
                }
                else
                {
                    parts.Add(content);
                    content = "";
                }
            }
            // A quoted field still open at the end of the line loses its leading quote and keeps
            // the rest, including the separator appended after its last piece: "a;b gives a;b;
            // here.
            if (content != "")
            {
                parts.Add(content.Substring(Quote.Length, content.Length - Quote.Length));
            }
            return parts.ToArray();
        }

        /// <summary>
        /// The text before the first space is parsed as a date in the configured DateFormat; a
        /// second part is parsed as a TimeSpan and added, e.g. a time part 07:30 adds 7 hours 30
        /// minutes. Further parts are ignored, and parse errors propagate to ImportLine, which
        /// reports them.
        /// </summary>
        private DateTime GetDate(string value)
        {
            string[] parts = value.Split(' ');
            DateTime d = MekmTools.ParseDate(parts[0], DateFormat);
            if (parts.Length > 1)
            {
                var t = TimeSpan.Parse(parts[1]);
                d = d.Add(t);
            }
            return d;
        }

        /// <summary>
        /// Converts an hour value to whole seconds. Without a colon it is decimal hours, and
        /// whichever of '.' or ',' appears last is the decimal separator while the other is dropped
        /// as a thousands mark: "1.234,5" and "1,234.5" both become 1234.5, i.e. 4444200 seconds. A
        /// value with neither sign, such as "12", gives 43200.
        /// </summary>
        private long GetBtr(string value)
        {
            string[] parts = value.Split(':');
            if (parts.Length == 1)
            {
                string s;
                int p0 = parts[0].LastIndexOf('.');
                int p1 = parts[0].LastIndexOf(',');
                if (p0 > p1)
                {
                    s = parts[0].Replace(",", "");
                }
                else
                {
                    s = parts[0].Replace(".", "");
                    s = s.Replace(',', '.');
                }
                // The cast to long cuts off fractions of a second rather than rounding them.
                return (long)(double.Parse(s, System.Globalization.NumberStyles.Float,
                    System.Globalization.CultureInfo.InvariantCulture) * 3600);
            }
            else
            {
                // With colons the value is h:m with optional seconds, e.g. "12:30" gives 45000 and
                // "1:02:03" gives 3723; parts beyond the third are ignored.
                var s = long.Parse(parts[0]);
                var m = long.Parse(parts[1]);
                var se = parts.Length >= 3 ? long.Parse(parts[2]) : 0;
                return s * 3600 + m * 60 + se;
            }
        }

        /// <summary>
        /// Converts h:m to seconds, e.g. "2:15" gives 8100; a value without a colon throws because
        /// parts[1] does not exist, and anything after the minutes is ignored.
        /// </summary>
        private int GetDuration(string value)
        {
            string[] parts = value.Split(':');
            return int.Parse(parts[0]) * 3600 + int.Parse(parts[1]) * 60;
        }

        /// <summary>
        /// Files that could not be taken apart are moved to the not-imported subdirectory when one
        /// is configured and deleted otherwise.
        /// </summary>
        private void MoveNotImported(string filename)
        {
            if (MoveNotImportedDir != null)
            {
                Move(filename, MoveNotImportedDir);
            }
            else
            {
                Delete(filename);
            }
        }

        /// <summary>
        /// Processed files are moved to the imported subdirectory when one is configured and
        /// deleted otherwise.
        /// </summary>
        private void MoveImported(string filename)
        {
            if (MoveImportedDir != null)
            {
                Move(filename, MoveImportedDir);
            }
            else
            {
                Delete(filename);
            }
        }

        /// <summary>
        /// A file that is already gone is skipped; only IOException is caught and reported, so
        /// other exceptions such as UnauthorizedAccessException reach the caller.
        /// </summary>
        private void Delete(string filename)
        {
            try
            {
                if (System.IO.File.Exists(filename))
                {
                    System.IO.File.Delete(filename);
                }
            }
            catch (System.IO.IOException ex)
            {
                OnErrorMessage(
                    new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_BTR_CSV_DELETE,
                    WorkerMessageType.Info,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    Guid.Empty,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.BtrImportDeleteError, Path.GetFileName(filename)),
                    string.Format(MekmDriversCommonTranslation.BtrImportDeleteError, Path.GetFileName(filename)) + "\n" + ex.Message,
                    ex)
                    );
            }
        }

        /// <summary>
        /// dest is relative to the file's own directory; a file of the same name already in the
        /// target is deleted first so File.Move does not fail on it. Only IOException is caught and
        /// reported.
        /// </summary>
        private void Move(string filename, string dest)
        {
            try
            {
                if (System.IO.File.Exists(filename))
                {
                    string newFilename = Path.Combine(Path.Combine(Path.GetDirectoryName(filename), dest), Path.GetFileName(filename));
                    if (System.IO.File.Exists(newFilename))
                    {
                        System.IO.File.Delete(newFilename);
                    }
                    System.IO.File.Move(filename, newFilename);
                }
            }
            catch (System.IO.IOException ex)
            {
                OnErrorMessage(
                    new MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.E_BTR_CSV_MOVE,
                    WorkerMessageType.Info,
                    ValsaRa.MekmDerror.ErrorLogSources.E_DRIVER_B0,
                    this.FullName,
                    Guid.Empty,
                    AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.BtrImportMoveError, Path.GetFileName(filename)),
                    string.Format(MekmDriversCommonTranslation.BtrImportMoveError, Path.GetFileName(filename)) + "\n" + ex.Message,
                    ex)
                    );
            }
        }
    }
}
