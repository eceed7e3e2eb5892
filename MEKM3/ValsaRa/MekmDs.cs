using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MEKM3;
using MekmTranslator;
using ValsaRa.DataSetDsTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The scheduler: the planned tasks with their triggers, the tasks running now and the
    /// elements of the groups a task works on.
    /// </summary>
    public class MekmDs : IDisposable
    {
        /// <summary>What a scheduled task does (stored in DsTasks.ActionType); the names of one action share its value, and Description gives each the wizard's (Do*) name.</summary>
        public enum ActionTypes : int
        {
            None = 0,
            [Description("DoAnonymizLog")] AnonymizateLog = 1004,
            [Description("DoAnonymizeModulAlarms")] AnonymizateModulAlarms = 1006,
            [Description("DoAnonymizeUserAlarms")] AnonymizateUserAlarms = 1007,
            [Description("DoExportDb")] BackupLogToCsv = 1002,
            [Description("DoDelLog")] BackupLogToCsvAndDelete = 1003,
            [Description("DoAnonymizLog")] BackupLogToCsvAndDelete_Alarm_10 = 1004,
            [Description("DoAnonymizeModulAlarms")] BackupLogToCsvAndDelete_Alarm_11 = 1006,
            [Description("DoAnonymizeUserAlarms")] BackupLogToCsvAndDelete_TB_1007 = 1007,
            [Description("DoUpdateFull")] BackupModulAlarm = 3,
            [Description("DoTimesync")] BackupModulCounter = 5,
            [Description("DoUpdatequick")] BackupModulSurvey = 4,
            [Description("DoStatisticModulUser")] Datapipeline = 1011,
            [Description("DoExportBtr")] DbExportBtr = 1005,
            [Description("DoDelLog")] DbExportDelLog = 1003,
            [Description("DoExportLog")] DbExportLog = 1001,
            DoAnonymizLog = 1004,
            DoAnonymizeModulAlarms = 1006,
            DoAnonymizeUserAlarms = 1007,
            DoDelLog = 1003,
            DoExportBtr = 1005,
            DoExportDb = 1002,
            DoExportLog = 1001,
            DoLogBtr = 1,
            DoRealtimecounter = 2,
            DoReport = 1008,
            DoStatisticFiAccounting = 1010,
            DoStatisticModulUser = 1011,
            DoStatisticPerformance = 1012,
            DoTesmaReport = 1009,
            DoTimesync = 5,
            DoUpdateFull = 3,
            DoUpdatequick = 4,
            ExportLogFileCsvAmrg = 33,
            ExportLogFileCsvMrg = 34,
            ExportLogFileCsvRaw = 35,
            ExportLogFileXlsx = 36,
            ExportLogFileXmlAmrg = 37,
            ExportLogFileXmlMrg = 38,
            ExportLogFileXmlRaw = 39,
            [Description("DoExportLog")] ExportLogToCsv = 1001,
            [Description("DoExportBtr")] ExportLogToCsv_Alarm_9 = 1005,
            [Description("DoStatisticPerformance")] ExportSignals = 1012,
            [Description("DoStatisticFiAccounting")] ExportStatistic = 1010,
            [Description("DoAnonymizeUserAlarms")] ExportUserCloud = 1007,
            [Description("DoExportBtr")] ExportUserFtpCsv = 1005,
            [Description("DoAnonymizeModulAlarms")] ExportUserFtpIntern = 1006,
            [Description("DoDelLog")] ExportUserUploadCsv = 1003,
            [Description("DoAnonymizLog")] ExportUserUploadTesma = 1004,
            [Description("DoExportDb")] LogbookBackupAndAnonymizeBtrs = 1002,
            [Description("DoAnonymizLog")] LogbookBackupAndAnonymizeLog = 1004,
            [Description("DoAnonymizeModulAlarms")] LogbookBackupAndDelAlarmZentrale = 1006,
            [Description("DoDelLog")] LogbookBackupAndDelLog = 1003,
            [Description("DoAnonymizeUserAlarms")] LogbookBackupAndDelUserAlarmZentrale = 1007,
            [Description("DoLogBtr")] ModulReadLogBtr = 1,
            [Description("DoRealtimecounter")] ModulSetUserBtr = 2,
            [Description("DoRealtimecounter")] ReadBtr = 2,
            [Description("DoRealtimecounter")] ReadBtrFromDevice = 2,
            [Description("DoExportLog")] ReadComputer = 1001,
            [Description("DoExportDb")] ReadInactiveComputer = 1002,
            [Description("DoLogBtr")] ReadLog = 1,
            [Description("DoLogBtr")] ReadLogFromDevice = 1,
            Ready = 62,
            [Description("DoReport")] Report = 1008,
            [Description("DoReport")] ReportGenerate = 1008,
            [Description("DoReport")] ReportGeraet = 1008,
            [Description("DoReport")] ReportVirtualAlarm = 1008,
            [Description("DoExportBtr")] SaveCsv = 1005,
            [Description("DoExportLog")] SaveExportLog = 1001,
            [Description("DoRealtimecounter")] SetUserBtr = 2,
            [Description("DoStatisticFiAccounting")] StatisticVirtualAlarm = 1010,
            [Description("DoStatisticPerformance")] StatisticVirtualBattery = 1012,
            [Description("DoStatisticModulUser")] StatisticVirtualUser = 1011,
            [Description("DoStatisticPerformance")] Statistic_Alarms = 1012,
            [Description("DoStatisticFiAccounting")] Statistic_BtrPerModulOrUser = 1010,
            [Description("DoStatisticModulUser")] Statistic_BtrSentPerDay = 1011,
            [Description("DoTesmaReport")] Tesma = 1009,
            [Description("DoTesmaReport")] TesmaExport = 1009,
            [Description("DoTesmaReport")] TesmaProtocol = 1009,
            [Description("DoTesmaReport")] Tesma_eBilling = 1009,
            [Description("DoExportDb")] XmlExport = 1002,
        }

        /// <summary>How a task repeats (stored in DsTasks.TriggerType); both spellings are in use.</summary>
        public enum TriggerTypes : short
        {
            noPeriod = 0,
            minutes = 1,
            hours = 2,
            days = 3,
            weekday = 4,
            monthday = 5,
            lastDayOfMonth = 6,
            NotRepeat = noPeriod,
            Minutes = minutes,
            Hours = hours,
            Days = days,
            Weeks = weekday,
            Months = monthday,
            EveryLastDay = lastDayOfMonth,
        }

        /// <summary>The week days of a weekly trigger (TriggerValue holds them as flags).</summary>
        [Flags]
        public enum TriggerWeekDays : long
        {
            none = 0,
            monday = 1,
            tuesday = 2,
            wednesday = 4,
            thursday = 8,
            friday = 16,
            saturday = 32,
            sunday = 64,
        }

        /// <summary>The first 12 bytes of the Guids that stand for the action types.</summary>
        private const string ActionTypeGuidPrefix = "d5a70000-0000-4000-8000-";

        /// <summary>The Guid that stands for an action type in the trace and element lists.</summary>
        public static Guid GetActionTypeGuid(ActionTypes ActionType)
        {
            return new Guid(ActionTypeGuidPrefix + ((int)ActionType).ToString("x12"));
        }

        /// <summary>The repetition as text, e.g. "5 minutes" or the week days.</summary>
        public static string FormatTriggerType(TriggerTypes TriggerType, long TriggerValue)
        {
            switch (TriggerType)
            {
                case TriggerTypes.minutes:
                case TriggerTypes.hours:
                case TriggerTypes.days:
                    return TriggerValue.ToString() + " " + MekmLanguages.TranslateEnum(TriggerType);
                case TriggerTypes.weekday:
                    List<string> days = new List<string>();
                    foreach (TriggerWeekDays d in Enum.GetValues(typeof(TriggerWeekDays)))
                    {
                        if (d != TriggerWeekDays.none && (TriggerValue & (long)d) != 0)
                            days.Add(MekmLanguages.TranslateEnum(d));
                    }
                    return MekmLanguages.TranslateEnum(TriggerType) + ": " + string.Join(", ", days);
                case TriggerTypes.monthday:
                    return MekmLanguages.TranslateEnum(TriggerType) + ": " + TriggerValue.ToString() + ".";
                default:
                    return MekmLanguages.TranslateEnum(TriggerType);
            }
        }

        /// <summary>The "value|type" string the trace keeps of a trigger, as text.</summary>
        public static string FormatTriggerIntervalConfigString(string Config)
        {
            if (string.IsNullOrEmpty(Config))
                return "";
            string[] parts = Config.Split('|');
            long value;
            short type;
            if (parts.Length != 2 || !long.TryParse(parts[0], out value) || !short.TryParse(parts[1], out type))
                return Config;
            return FormatTriggerType((TriggerTypes)type, value);
        }

        public readonly DsTasksTableAdapter taDsTasks = new DsTasksTableAdapter();
        public readonly DsTasksViewTableAdapter taDsTasksView = new DsTasksViewTableAdapter();
        public readonly DsRunningTasksTableAdapter taDsRunningTasks = new DsRunningTasksTableAdapter();
        public readonly DsElementsGroupsLinksTableAdapter taDsElementsGroupsLinks = new DsElementsGroupsLinksTableAdapter();
        public readonly GroupIDTableAdapter taGroupID = new GroupIDTableAdapter();

        public MekmDs(SqlConnection Connection)
        {
            taDsTasks.Connection = Connection;
            taDsTasksView.Connection = Connection;
            taDsRunningTasks.Connection = Connection;
            taDsElementsGroupsLinks.Connection = Connection;
            taGroupID.Connection = Connection;
        }

        /// <summary>
        /// Loads the links of modules to groups: all of them when MaxTimestamp is null, otherwise
        /// those changed since then are merged in. Returns the new highest timestamp.
        /// </summary>
        public byte[] ModulesGroupsLinks_FillByTimestamp(byte[] MaxTimestamp, DataSetDs.DsElementsGroupsLinksDataTable dt)
        {
            byte[] max = taDsElementsGroupsLinks.GetMaxTimestamp();
            if (MaxTimestamp == null)
            {
                taDsElementsGroupsLinks.ClearBeforeFill = true;
                taDsElementsGroupsLinks.Fill(dt);
                return max;
            }
            if (max == null)
                return MaxTimestamp;
            taDsElementsGroupsLinks.ClearBeforeFill = false;
            try
            {
                taDsElementsGroupsLinks.FillByTimestamp(dt, MaxTimestamp);
            }
            finally
            {
                taDsElementsGroupsLinks.ClearBeforeFill = true;
            }
            return max;
        }

        public void Dispose()
        {
            taDsTasks.Dispose();
            taDsTasksView.Dispose();
            taDsRunningTasks.Dispose();
            taDsElementsGroupsLinks.Dispose();
            taGroupID.Dispose();
        }
    }
}
