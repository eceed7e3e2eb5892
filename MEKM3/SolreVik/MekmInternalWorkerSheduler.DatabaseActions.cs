using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using ValsaRa;
using MekmSession;
using MEKM3;
using MekmTranslator;
using MEKMReport2;

namespace SolreVik
{
    /// <summary>
    /// The scheduler's actions on the database: the BTR export, the database backup, the deletion
    /// and anonymisation of the log and the anonymisation of the alarm centre, with the settings
    /// the task wizard writes (ConfigExportLogBtr).
    /// </summary>
    public partial class MekmInternalWorkerSheduler
    {
        /// <summary>The CSV separator of an export type; null for the Excel type.</summary>
        private static string CsvSeparator(ConfigExportLogBtr.ExportTypes ExportType)
        {
            switch (ExportType)
            {
                case ConfigExportLogBtr.ExportTypes.CsvTab:
                    return "\t";
                case ConfigExportLogBtr.ExportTypes.CsvSemikolon:
                    return ";";
                case ConfigExportLogBtr.ExportTypes.CsvKomma:
                    return ",";
                default:
                    return null;
            }
        }

        /// <summary>The time an interval of the settings (days, weeks, months) before now.</summary>
        private static DateTime Before(int Count, ConfigExportLogBtr.IntervalTypes IntervalType)
        {
            switch (IntervalType)
            {
                case ConfigExportLogBtr.IntervalTypes.Weeks:
                    return DateTime.Now.AddDays(-7 * Count);
                case ConfigExportLogBtr.IntervalTypes.Months:
                    return DateTime.Now.AddMonths(-Count);
                default:
                    return DateTime.Now.AddDays(-Count);
            }
        }

        /// <summary>
        /// Exports the counter readings of the task's modules (all, or of the last interval) into
        /// a CSV file in the export directory, as the log export does.
        /// </summary>
        private string ExportBtrToCsv(DataSetDs.DsTasksRow Task, string ActionParam)
        {
            ConfigExportLogBtr Config = new ConfigExportLogBtr(ActionParam);
            string Separator = CsvSeparator(Config.ExportType);
            if (Separator == null)
            {
                // The BTR page exports to Excel from its grid only; a task has none.
                return "!" + MekmLanguages.TranslateEnum(Config.ExportType) + ": "
                    + MekmLanguages.Translate("MekmInternalWorkerSheduler_NoEngine", "Diese Aktion kann dieses Programm nicht ausführen.");
            }
            if (string.IsNullOrWhiteSpace(Config.ExportPath))
                return "!" + MekmLanguages.Translate("MekmInternalWorkerSheduler_NoExportPath", "Kein Exportverzeichnis angegeben.");

            DateTime EndTime = DateTime.Now;
            DateTime StartTime = Config.ExportAmountType == ConfigExportLogBtr.ExportAmountTypes.ExportLast
                ? Before(Config.IntervalCount, Config.IntervalType) : Globals.NullDate;
            Directory.CreateDirectory(Config.ExportPath);
            string FileName = Path.Combine(Config.ExportPath, "Btr_" + EndTime.ToString("yyyyMMdd_HHmmss") + ".csv");
            using (Session session = new Session(ConnectionShedulerTask))
            {
                session.AddItemIDs(GetTaskModules(Task));
                if (session.Count == 0)
                    return MekmLanguages.Translate("MekmInternalWorkerSheduler_NoModules", "Keine Module.");
                MEKMAutoLogExportToExcel.StartExportBtrToCsv(ConnectionShedulerTask, session, StartTime, EndTime, FileName, Separator, Config.TimeType);
            }
            return FileName;
        }

        /// <summary>
        /// Backs the database up into the export directory, as Datei → "Datensicherung" does (a zip
        /// of the server's backup); with AllowNone a task without backup (destination 99) makes
        /// none. The file name, "" without backup, or "!" and the error.
        /// </summary>
        private string BackupDatabase(ConfigExportLogBtr Config, bool AllowNone)
        {
            if (AllowNone && Config.BackupDest == 99)
                return "";
            if (Config.BackupDest != 0)
            {
                // The cloud and FTP destinations keep their access data encrypted with a key this
                // program does not hold.
                return "!" + CommonTranslations.Backup + ": "
                    + MekmLanguages.Translate("MekmInternalWorkerSheduler_NoEngine", "Diese Aktion kann dieses Programm nicht ausführen.");
            }
            if (string.IsNullOrWhiteSpace(Config.ExportPath))
                return "!" + MekmLanguages.Translate("MekmInternalWorkerSheduler_NoExportPath", "Kein Exportverzeichnis angegeben.");

            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(ConnectionString);
            Directory.CreateDirectory(Config.ExportPath);
            string FileName = Path.Combine(Config.ExportPath, MekmDatabaseSettings.MakeShortDatabaseName(csb.InitialCatalog)
                + DateTime.Now.ToString("'_'yyyy'-'MM'-'dd'_'HH'-'mm") + ".zip");
            using (frmBackupRunning Backup = new frmBackupRunning(null, csb.DataSource, csb.InitialCatalog))
            {
                Backup.Host = csb.DataSource.Split('\\')[0];
                Backup.BackupFilename = FileName;
                if (Backup.MakeBackup() != System.Windows.Forms.DialogResult.OK)
                    return "!" + (Backup.LastException?.Message ?? CommonTranslations.Backup);
            }

            if (Config.UseFileCount && Config.FileCount > 0)
            {
                List<FileInfo> Files = new List<FileInfo>(new DirectoryInfo(Config.ExportPath).GetFiles(MekmDatabaseSettings.MakeShortDatabaseName(csb.InitialCatalog) + "_*.zip"));
                Files.Sort((a, b) => b.LastWriteTime.CompareTo(a.LastWriteTime));
                for (int i = Config.FileCount; i < Files.Count; i++)
                {
                    try { Files[i].Delete(); } catch { }
                }
            }
            return FileName;
        }

        /// <summary>
        /// Backs the database up as configured, then deletes (or anonymises) the log entries of
        /// the task's modules older than the configured period, as the log page's buttons do.
        /// </summary>
        private string DeleteOrAnonymizeLog(DataSetDs.DsTasksRow Task, string ActionParam, bool Anonymize)
        {
            ConfigExportLogBtr Config = new ConfigExportLogBtr(ActionParam);
            string Backup = BackupDatabase(Config, true);
            if (Backup.StartsWith("!"))
                return Backup;

            DateTime BeforeUtc = Before(Config.DelLogIntervalCount, Config.DelLogIntervalType).ToUniversalTime();
            int Count = 0;
            using (MekmDl Dl = new MekmDl(ConnectionShedulerTask))
            using (MekmDx Dx = new MekmDx(ConnectionShedulerTask, false))
            {
                foreach (Guid ModulID in GetTaskModules(Task))
                {
                    if (ExitThreadFlag)
                        break;
                    Count += Anonymize ? ctrlModulLog.AnonymizeLogOlderThan(Dx.taDxLog, ModulID, BeforeUtc)
                        : ctrlModulLog.DeleteLogOlderThan(Dl.taDxLog, ModulID, BeforeUtc);
                }
            }
            string Message = string.Format(Anonymize
                ? MekmLanguages.Translate("MekmInternalWorkerSheduler_LogAnonymized", "{0} Logbuch-Einträge anonymisiert")
                : MekmLanguages.Translate("MekmInternalWorkerSheduler_LogDeleted", "{0} Logbuch-Einträge gelöscht"), Count);
            return Backup == "" ? Message : Message + " - " + Backup;
        }

        /// <summary>
        /// Backs the database up as configured, then replaces the person of the alarms of the
        /// task's modules (or users) in the alarm centre by "anonymised": module alarms older than
        /// the causer period, user alarms older than the resetter period, by the alarm's own time
        /// (AlarmBeginTime) or the program's (AlarmTime).
        /// </summary>
        private string AnonymizeAlarms(DataSetDs.DsTasksRow Task, string ActionParam, bool UserAlarms)
        {
            ConfigExportLogBtr Config = new ConfigExportLogBtr(ActionParam);
            string Backup = BackupDatabase(Config, true);
            if (Backup.StartsWith("!"))
                return Backup;

            List<Guid> Owners;
            if (UserAlarms)
            {
                string Selected = Task.IsNull("SelectedNodes1") ? null : (string)Task["SelectedNodes1"];
                Owners = GetElements(Selected, ReportDataTypes.Agents) ?? new List<Guid>();
                if (Owners.Count == 0 && !Task.IsModulOrGroupIDNull() && Task.ModulOrGroupID != Guid.Empty)
                    Owners.Add(Task.ModulOrGroupID);
            }
            else
            {
                Owners = GetTaskModules(Task);
            }
            DateTime BeforeUtc = (UserAlarms ? Before(Config.DelLogIntervalCount, Config.DelLogIntervalType)
                : Before(Config.AnonymizeCauserIntervalCount, Config.AnonymizeCauserIntervalType)).ToUniversalTime();
            string TimeColumn = Config.AnonymizeByRealAlarmTime ? "AlarmBeginTime" : "AlarmTime";
            int Count = 0;
            foreach (Guid Owner in Owners)
            {
                Count += ExecuteTaskCommand("UPDATE DbAlarmLog SET Causer = @Anonymized WHERE (OwnerID = @OwnerID) AND (Causer IS NOT NULL) AND (Causer <> @Anonymized) AND (" + TimeColumn + " < @Before)",
                    new SqlParameter("@Anonymized", MekmGuids.GuidAnonymized),
                    new SqlParameter("@OwnerID", Owner),
                    new SqlParameter("@Before", System.Data.SqlDbType.DateTime) { Value = BeforeUtc });
            }
            string Message = string.Format(MekmLanguages.Translate("MekmInternalWorkerSheduler_AlarmsAnonymized", "{0} Alarme anonymisiert"), Count);
            return Backup == "" ? Message : Message + " - " + Backup;
        }
    }
}
