using System;
using System.Collections.Generic;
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
        /// <summary>What a scheduled task does (stored in DsTasks.ActionType).</summary>
        public enum ActionTypes : int
        {
            None = 0,
            AnonymizateLog = 1,
            AnonymizateModulAlarms = 2,
            AnonymizateUserAlarms = 3,
            BackupLogToCsv = 4,
            BackupLogToCsvAndDelete = 5,
            BackupLogToCsvAndDelete_Alarm_10 = 6,
            BackupLogToCsvAndDelete_Alarm_11 = 7,
            BackupLogToCsvAndDelete_TB_1007 = 8,
            BackupModulAlarm = 9,
            BackupModulCounter = 10,
            BackupModulSurvey = 11,
            Datapipeline = 12,
            DbExportBtr = 13,
            DbExportDelLog = 14,
            DbExportLog = 15,
            DoAnonymizLog = 16,
            DoAnonymizeModulAlarms = 17,
            DoAnonymizeUserAlarms = 18,
            DoDelLog = 19,
            DoExportBtr = 20,
            DoExportDb = 21,
            DoExportLog = 22,
            DoLogBtr = 23,
            DoRealtimecounter = 24,
            DoReport = 25,
            DoStatisticFiAccounting = 26,
            DoStatisticModulUser = 27,
            DoStatisticPerformance = 28,
            DoTesmaReport = 29,
            DoTimesync = 30,
            DoUpdateFull = 31,
            DoUpdatequick = 32,
            ExportLogFileCsvAmrg = 33,
            ExportLogFileCsvMrg = 34,
            ExportLogFileCsvRaw = 35,
            ExportLogFileXlsx = 36,
            ExportLogFileXmlAmrg = 37,
            ExportLogFileXmlMrg = 38,
            ExportLogFileXmlRaw = 39,
            ExportLogToCsv = 40,
            ExportLogToCsv_Alarm_9 = 41,
            ExportSignals = 42,
            ExportStatistic = 43,
            ExportUserCloud = 44,
            ExportUserFtpCsv = 45,
            ExportUserFtpIntern = 46,
            ExportUserUploadCsv = 47,
            ExportUserUploadTesma = 48,
            LogbookBackupAndAnonymizeBtrs = 49,
            LogbookBackupAndAnonymizeLog = 50,
            LogbookBackupAndDelAlarmZentrale = 51,
            LogbookBackupAndDelLog = 52,
            LogbookBackupAndDelUserAlarmZentrale = 53,
            ModulReadLogBtr = 54,
            ModulSetUserBtr = 55,
            ReadBtr = 56,
            ReadBtrFromDevice = 57,
            ReadComputer = 58,
            ReadInactiveComputer = 59,
            ReadLog = 60,
            ReadLogFromDevice = 61,
            Ready = 62,
            Report = 63,
            ReportGenerate = 64,
            ReportGeraet = 65,
            ReportVirtualAlarm = 66,
            SaveCsv = 67,
            SaveExportLog = 68,
            SetUserBtr = 69,
            StatisticVirtualAlarm = 70,
            StatisticVirtualBattery = 71,
            StatisticVirtualUser = 72,
            Statistic_Alarms = 73,
            Statistic_BtrPerModulOrUser = 74,
            Statistic_BtrSentPerDay = 75,
            Tesma = 76,
            TesmaExport = 77,
            TesmaProtocol = 78,
            Tesma_eBilling = 79,
            XmlExport = 80,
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
