using MekmTranslator;

namespace ValsaRa
{
    /// <summary>
    /// Parameters of the export, backup, log deletion and anonymisation tasks: the format, the
    /// amount (all, or the last n days/weeks/months), the target directory with the number of
    /// files kept and a program started afterwards, the backup destination (0 file, 1 cloud,
    /// 2 user FTP, 99 none) with its access data, and the deletion and anonymisation periods.
    /// </summary>
    public class ConfigExportLogBtr
    {
        public enum ExportTypes
        {
            /// <summary>Excel.</summary>
            Standard = 0,
            CsvTab = 1,
            CsvSemikolon = 2,
            CsvKomma = 3,
            BtrCsvBin = 4,
            LogCsvBin = 5,
            Both_CsvBin = 6,
            Alarm_Normal_Hex = 7,
            Alarm_Deleted_Hex = 8,
            Alarm_Test_Hex = 9,
            Alarm_NormalOnly_Binary = 10,
            Alarm_DeletedOnly_Binary = 11,
            Alarm_TestOnly_Binary = 12,

            // Names under which the dialogs set and read the same CSV types: the task dialog
            // stores the separator entry and reads it back by its list position (0 counters,
            // 1 log, 2 both); the log export names the separators.
            BtrCsv = CsvTab,
            LogCsv = CsvSemikolon,
            Both_Csv = CsvKomma,
            Tab = CsvTab,
            SemiColon = CsvSemikolon,
            Comma = CsvKomma
        }

        public enum ExportAmountTypes
        {
            ExportAll = 0,
            ExportLast = 1,
            Range = ExportLast
        }

        public enum IntervalTypes
        {
            Days = 0,
            Weeks = 1,
            Months = 2
        }

        /// <summary>How times are written into CSV files; the order is the one of the dialogs' lists.</summary>
        public enum TimeExportTypes
        {
            Format_HHMMSS = 0,
            Format_Hours = 1,
            Format_Minutes = 2,
            Format_Seconds = 3,

            DatetNormal = Format_HHMMSS,
            HoursFractional = Format_Hours,
            MinutesFractional = Format_Minutes,
            Seconds = Format_Seconds
        }

        /// <summary>A CSV format entry of the dialogs' lists: its text, separator and export type.</summary>
        public class CsvType
        {
            public string Name { get; set; }
            public string Separator { get; set; }
            public ExportTypes ExportType { get; set; }

            public CsvType()
            {
            }

            public CsvType(string Name, string Separator, ExportTypes ExportType)
            {
                this.Name = Name;
                this.Separator = Separator;
                this.ExportType = ExportType;
            }

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>A time format entry of the dialogs' lists.</summary>
        public class CsvTimeType
        {
            public string Name { get; set; }
            public TimeExportTypes TimeExportType { get; set; }

            public CsvTimeType()
            {
            }

            public CsvTimeType(string Name, TimeExportTypes TimeExportType)
            {
                this.Name = Name;
                this.TimeExportType = TimeExportType;
            }

            public override string ToString()
            {
                return Name;
            }
        }

        public ExportTypes ExportType { get; set; } = ExportTypes.Standard;
        public ExportAmountTypes ExportAmountType { get; set; } = ExportAmountTypes.ExportAll;
        public int IntervalCount { get; set; } = 1;
        public IntervalTypes IntervalType { get; set; } = IntervalTypes.Days;
        public CsvTimeType TimeType { get; set; } = new CsvTimeType("HH:MM:SS", TimeExportTypes.Format_HHMMSS);

        public string ExportPath { get; set; } = "";
        public bool UseFileCount { get; set; }
        public int FileCount { get; set; } = 50;
        public string ExecuteProgramname { get; set; } = "";

        public bool UseDelLog { get; set; }
        public int DelLogIntervalCount { get; set; } = 1;
        public IntervalTypes DelLogIntervalType { get; set; } = IntervalTypes.Months;

        public int AnonymizeCauserIntervalCount { get; set; } = 1;
        public IntervalTypes AnonymizeCauserIntervalType { get; set; } = IntervalTypes.Months;
        public bool AnonymizeByRealAlarmTime { get; set; }

        /// <summary>0 file, 1 cloud, 2 user FTP, 99 no backup.</summary>
        public int BackupDest { get; set; }
        public string BackupPassword { get; set; } = "";
        public string FtpUrl { get; set; } = "";
        public string FtpUsername { get; set; } = "";
        public string FtpPassword { get; set; } = "";
        public bool FtpUseContentLimit { get; set; }
        public int FtpContentLimitGB { get; set; }
        public bool FtpUseSplit { get; set; }
        public int FtpSplitMB { get; set; } = 100;

        public ConfigExportLogBtr()
        {
        }

        /// <summary>Reads the task parameters written by ToString; empty text gives the defaults.</summary>
        public ConfigExportLogBtr(string ActionParams)
        {
            ConfigParams.Read(this, ActionParams);
        }

        public override string ToString()
        {
            return ConfigParams.Write(this);
        }

        private static string UnitText(int unit)
        {
            switch ((IntervalTypes)unit)
            {
                case IntervalTypes.Weeks: return CommonTranslations.Weeks;
                case IntervalTypes.Months: return CommonTranslations.Months;
                default: return CommonTranslations.Days;
            }
        }

        /// <summary>Parses "count;unit[;...]" into its text, e.g. "3 Wochen"; null when it does not fit.</summary>
        private static string IntervalText(string[] p, int start)
        {
            int count, unit;
            if (p.Length >= start + 2 && int.TryParse(p[start], out count) && int.TryParse(p[start + 1], out unit))
                return ConfigParams.IntervalText(count, UnitText(unit));
            return null;
        }

        /// <summary>The amount for the trace log: "A" (all) or "L;count;unit".</summary>
        public string GetExportAmountTypeConfigString()
        {
            return ExportAmountType == ExportAmountTypes.ExportAll ? "A" : "L;" + IntervalCount + ";" + (int)IntervalType;
        }

        /// <summary>The number of files kept, for the trace log; "" without limit.</summary>
        public string GetFileCountConfigString()
        {
            return UseFileCount ? FileCount.ToString() : "";
        }

        /// <summary>The deletion (or anonymisation) period for the trace log: "count;unit".</summary>
        public string GetDelLogConfigString()
        {
            return DelLogIntervalCount + ";" + (int)DelLogIntervalType;
        }

        /// <summary>The period after which alarms are anonymised for the resetter: "count;unit;R|M" (real alarm time or program time).</summary>
        public string GetAnonymizeResetterConfigString()
        {
            return DelLogIntervalCount + ";" + (int)DelLogIntervalType + ";" + (AnonymizeByRealAlarmTime ? "R" : "M");
        }

        /// <summary>The period after which alarms are anonymised for the causer: "count;unit;R|M".</summary>
        public string GetAnonymizeCauserConfigString()
        {
            return AnonymizeCauserIntervalCount + ";" + (int)AnonymizeCauserIntervalType + ";" + (AnonymizeByRealAlarmTime ? "R" : "M");
        }

        public static string FormatExportAmountTypeConfigString(string Config)
        {
            if (string.IsNullOrEmpty(Config)) return "";
            if (Config == "A") return CommonTranslations.All;
            string[] p = Config.Split(';');
            return p[0] == "L" ? IntervalText(p, 1) ?? Config : Config;
        }

        public static string FormatFileCountString(string Config)
        {
            return string.IsNullOrEmpty(Config) ? MekmLanguages.Translate("ConfigExportLogBtr_NoLimit", "Keine Begrenzung") : Config;
        }

        public static string FormatDelLogConfigString(string Config)
        {
            if (string.IsNullOrEmpty(Config)) return "";
            return IntervalText(Config.Split(';'), 0) ?? Config;
        }

        public static string FormatAnonymizeAlarmsConfigString(string Config)
        {
            if (string.IsNullOrEmpty(Config)) return "";
            string[] p = Config.Split(';');
            string text = IntervalText(p, 0);
            if (text == null) return Config;
            if (p.Length > 2)
                text += p[2] == "R"
                    ? " (" + MekmLanguages.Translate("ConfigExportLogBtr_RealAlarmTime", "Alarmzeit") + ")"
                    : " (" + MekmLanguages.Translate("ConfigExportLogBtr_MekmTime", "Programmzeit") + ")";
            return text;
        }
    }
}
