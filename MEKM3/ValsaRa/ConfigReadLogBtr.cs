using System;
using MekmTranslator;

namespace ValsaRa
{
    /// <summary>
    /// Parameters of a "read log book and hour counters" task or order: what is read, how much
    /// of the log (new entries, all, or a time range back) and an optional limit of entries.
    /// </summary>
    public class ConfigReadLogBtr
    {
        public enum ReadLogBtrTypes
        {
            LogAndBtr = 0,
            OnlyLog = 1,
            OnlyBtr = 2,
            /// <summary>Read by the device's ONDATA and RESET trigger; no amount applies.</summary>
            ByONDATAandRESET = 3,

            // Names under which the dialogs and the polling set the same kinds.
            ReadLog = LogAndBtr,
            LogOnly = OnlyLog,
            BtrLogOnly = OnlyBtr,
            ReadBtr = OnlyBtr
        }

        public enum ReadLogAmountTypes
        {
            /// <summary>Only the entries not read yet.</summary>
            New = 0,
            Range = 1,
            All = 2,

            Standard = New,
            LogRange = Range,
            LogAll = All
        }

        /// <summary>The unit of the range; the order is the one of the task dialog's list.</summary>
        public enum IntervalTypes
        {
            Months = 0,
            Weeks = 1,
            Days = 2
        }

        public ReadLogBtrTypes ReadLogBtrType { get; set; } = ReadLogBtrTypes.LogAndBtr;
        public ReadLogAmountTypes ReadLogAmountType { get; set; } = ReadLogAmountTypes.New;
        public int IntervalCount { get; set; } = 1;
        public IntervalTypes IntervalType { get; set; } = IntervalTypes.Months;
        public bool UseMaxRead { get; set; }
        public int MaxRead { get; set; } = 1000;

        /// <summary>Read the new log entries (with the hour counters).</summary>
        public static ConfigReadLogBtr ReadNewLog
        {
            get { return new ConfigReadLogBtr { ReadLogBtrType = ReadLogBtrTypes.ReadLog, ReadLogAmountType = ReadLogAmountTypes.New }; }
        }

        /// <summary>Read the hour counters only.</summary>
        public static ConfigReadLogBtr ReadNewBtr
        {
            get { return new ConfigReadLogBtr { ReadLogBtrType = ReadLogBtrTypes.ReadBtr, ReadLogAmountType = ReadLogAmountTypes.New }; }
        }

        public ConfigReadLogBtr()
        {
        }

        /// <summary>Reads the task parameters written by ToString; empty text gives the defaults.</summary>
        public ConfigReadLogBtr(string ActionParams)
        {
            ConfigParams.Read(this, ActionParams);
        }

        public override string ToString()
        {
            return ConfigParams.Write(this);
        }

        /// <summary>The amount for the trace log: "N" (new), "A" (all) or "R;count;unit".</summary>
        public string GetReadLogAmountTypeConfigString()
        {
            switch (ReadLogAmountType)
            {
                case ReadLogAmountTypes.All: return "A";
                case ReadLogAmountTypes.Range: return "R;" + IntervalCount + ";" + (int)IntervalType;
                default: return "N";
            }
        }

        /// <summary>The limit for the trace log: the number of entries, or "" without limit.</summary>
        public string GetMaxReadConfigString()
        {
            return UseMaxRead ? MaxRead.ToString() : "";
        }

        public static string FormatReadLogBtrTypeConfigString(ReadLogBtrTypes ReadLogBtrType)
        {
            return MekmLanguages.TranslateEnum(ReadLogBtrType);
        }

        public static string FormatReadLogAmountConfigString(string Config)
        {
            if (string.IsNullOrEmpty(Config)) return "";
            string[] p = Config.Split(';');
            switch (p[0])
            {
                case "A": return CommonTranslations.All;
                case "N": return MekmLanguages.Translate("ConfigReadLogBtr_New", "Neue Einträge");
                case "R":
                    int count, unit;
                    if (p.Length == 3 && int.TryParse(p[1], out count) && int.TryParse(p[2], out unit))
                    {
                        string u = unit == (int)IntervalTypes.Days ? CommonTranslations.Days : unit == (int)IntervalTypes.Weeks ? CommonTranslations.Weeks : CommonTranslations.Months;
                        return ConfigParams.IntervalText(count, u);
                    }
                    break;
            }
            return Config;
        }

        public static string FormatMaxReadConfigString(string Config)
        {
            return string.IsNullOrEmpty(Config) ? MekmLanguages.Translate("ConfigReadLogBtr_NoLimit", "Keine Begrenzung") : Config;
        }
    }
}
