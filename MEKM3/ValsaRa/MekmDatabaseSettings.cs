using System;
using System.Collections.Generic;

namespace ValsaRa
{
    /// <summary>
    /// The settings of the open database, read from its configuration parameters (DsysConfig):
    /// the names and icons of the alarms, the extra fields, counters, languages, finance, GPS and
    /// auto-delete settings. SetDatabaseSettings reads them all when a database is opened; the
    /// Update* methods reread one part after its configuration page has saved it.
    /// </summary>
    public class MekmDatabaseSettings
    {
        public const int BtrAlarmCount = 10;
        public const int UvvAlarmCount = 20;
        public const int ExpirationAlarmCount = 5;
        public const int UserCounterCount = 5;
        public const int ExtraFieldCount = 30;
        public const int LanguageMax = 4;

        /// <summary>The settings of the open database; null until a database is opened.</summary>
        public static Data DatabaseSettins { get; private set; }

        /// <summary>The configuration the settings were read from.</summary>
        public static MekmDsysConfig DsysConfig { get; private set; }

        public static string FinanceCurrencySign { get; private set; } = "€";

        public static void SetDatabaseSettings(MekmDsysConfig DsysConfig)
        {
            MekmDatabaseSettings.DsysConfig = DsysConfig;
            DatabaseSettins = new Data(DsysConfig);
            FinanceCurrencySign = DsysConfig.GetParamValueString("txtCurrencySign", "€");
        }

        public static void UpdateFinanceData(MekmDsysConfig DsysConfig)
        {
            if (DatabaseSettins == null) { SetDatabaseSettings(DsysConfig); return; }
            DatabaseSettins.Finance = new FinanceData(DsysConfig);
            FinanceCurrencySign = DsysConfig.GetParamValueString("txtCurrencySign", "€");
        }

        public static void UpdateGpsData(MekmDsysConfig DsysConfig)
        {
            if (DatabaseSettins == null) { SetDatabaseSettings(DsysConfig); return; }
            DatabaseSettins.Gps = new GpsData(DsysConfig);
        }

        public static void UpdateStatisticAutoDeleteData(MekmDsysConfig DsysConfig)
        {
            if (DatabaseSettins == null) { SetDatabaseSettings(DsysConfig); return; }
            DatabaseSettins.StatisticAutoDelete = new StatisticAutoDeleteData(DsysConfig);
        }

        public static void UpdateSettingsData(MekmDsysConfig DsysConfig)
        {
            if (DatabaseSettins == null) { SetDatabaseSettings(DsysConfig); return; }
            DatabaseSettins.Settings = new SettingsData(DsysConfig);
        }

        public static ExpirationDateData GetExpirationDateData(MekmDsysConfig DsysConfig, bool Battery)
        {
            return new ExpirationDateData(DsysConfig, Battery);
        }

        public static UvvAlarmData GetUvvAlarmData(MekmDsysConfig DsysConfig)
        {
            return new UvvAlarmData(DsysConfig);
        }

        /// <summary>The database name without the common prefix and without characters a file name may not hold.</summary>
        public static string MakeShortDatabaseName(string DatabaseName)
        {
            string name = DatabaseName ?? "";
            int i = name.LastIndexOf('\\');
            if (i >= 0)
                name = name.Substring(i + 1);
            if (name.StartsWith("MEKM_", StringComparison.OrdinalIgnoreCase))
                name = name.Substring(5);
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name;
        }

        /// <summary>All settings of one database.</summary>
        public class Data
        {
            private readonly MekmDsysConfig dsysConfig;
            public BtrAlarmData BtrAlarm;
            public UvvAlarmData UvvAlarm;
            public ExpirationDateData ExpirationDate;
            public ExpirationDateData BatteryExpirationDate;
            public ExtraFieldData UserExtraFields;
            public ExtraFieldData ModulExtraFields;
            public ExtraFieldData BatteryExtraFields;
            public UserCountersData UserCounters;
            public LanguageData Language;
            public FinanceData Finance;
            public GpsData Gps;
            public AutoDeleteData AutoDelete;
            public StatisticAutoDeleteData StatisticAutoDelete;
            public StateAlarmData StateAlarm;
            public SettingsData Settings;
            public LogCommentData LogComment1;
            public LogCommentData LogComment2;

            public Data(MekmDsysConfig DsysConfig)
            {
                dsysConfig = DsysConfig;
                BtrAlarm = new BtrAlarmData(DsysConfig);
                UvvAlarm = new UvvAlarmData(DsysConfig);
                ExpirationDate = new ExpirationDateData(DsysConfig, false);
                BatteryExpirationDate = new ExpirationDateData(DsysConfig, true);
                UserExtraFields = new ExtraFieldData(DsysConfig, "U");
                ModulExtraFields = new ExtraFieldData(DsysConfig, "M");
                BatteryExtraFields = new ExtraFieldData(DsysConfig, "B");
                UserCounters = new UserCountersData(DsysConfig);
                Language = new LanguageData(DsysConfig);
                Finance = new FinanceData(DsysConfig);
                Gps = new GpsData(DsysConfig);
                AutoDelete = new AutoDeleteData(DsysConfig);
                StatisticAutoDelete = new StatisticAutoDeleteData(DsysConfig);
                StateAlarm = new StateAlarmData(DsysConfig);
                Settings = new SettingsData(DsysConfig);
                LogComment1 = new LogCommentData(DsysConfig, 1);
                LogComment2 = new LogCommentData(DsysConfig, 2);
            }

            /// <summary>The name of the database with the given ID: this one's, or the ID as text.</summary>
            public string GetDatabaseNameFromID(long DatabaseID)
            {
                if (dsysConfig != null && dsysConfig.DBID == DatabaseID)
                    return dsysConfig.GetParamValueString("DatabaseName", DatabaseID.ToString());
                return DatabaseID.ToString();
            }
        }

        /// <summary>The operating-hours (BTR) alarms: per alarm active, name, counter type (0 runtime, 1 effective) and icon.</summary>
        public class BtrAlarmData
        {
            public bool[] Active = new bool[BtrAlarmCount];
            public string[] AlarmName = new string[BtrAlarmCount];
            public byte[] AlarmType = new byte[BtrAlarmCount];
            public Guid[] IconID = new Guid[BtrAlarmCount];

            public BtrAlarmData(MekmDsysConfig DsysConfig)
            {
                for (int i = 0; i < BtrAlarmCount; i++)
                {
                    string n = (i + 1).ToString();
                    Active[i] = DsysConfig.GetParamValueBool("chkBtrAlarm" + n, i == 0);
                    AlarmName[i] = DsysConfig.GetParamValueString("txtBtrAlarm" + n, "BTR " + n);
                    AlarmType[i] = (byte)DsysConfig.GetParamValueInt("optBtrAlarmType" + n, 0);
                    IconID[i] = ParseGuid(DsysConfig.GetParamValueString("BtrAlarmIcon" + n, ""), MEKM3.MekmGuids.GetGuidAlarmProfileBtrIcon(i));
                }
            }
        }

        /// <summary>The inspection (UVV) alarms: name, date format and icon of each.</summary>
        public class UvvAlarmData
        {
            public string[] AlarmName = new string[UvvAlarmCount];
            public string[] AlarmFormat = new string[UvvAlarmCount];
            public Guid[] IconID = new Guid[UvvAlarmCount];

            public UvvAlarmData(MekmDsysConfig DsysConfig)
            {
                for (int i = 0; i < UvvAlarmCount; i++)
                {
                    string n = (i + 1).ToString();
                    AlarmName[i] = DsysConfig.GetParamValueString("txtUvvAlarm" + n, i == 0 ? "UVV" : "");
                    AlarmFormat[i] = DsysConfig.GetParamValueString("UvvAlarmFormat" + n, "d");
                    IconID[i] = ParseGuid(DsysConfig.GetParamValueString("UvvAlarmIcon" + n, ""), MEKM3.MekmGuids.GetGuidAlarmProfileUvvIcon(i));
                }
            }
        }

        /// <summary>The expiration dates of users (or batteries): name, icon, default profile and default period of each.</summary>
        public class ExpirationDateData
        {
            private readonly string prefix;
            public string[] AlarmName = new string[ExpirationAlarmCount];
            public Guid[] AlarmGuid = new Guid[ExpirationAlarmCount];
            public Guid[] IconID = new Guid[ExpirationAlarmCount];
            public Guid[] DefaultAlarmProfile = new Guid[ExpirationAlarmCount];
            public bool[] NoProfileMayDrive = new bool[ExpirationAlarmCount];
            public int[] DefaultMonths = new int[ExpirationAlarmCount];

            public ExpirationDateData(MekmDsysConfig DsysConfig, bool Battery)
            {
                prefix = Battery ? "BatExpiration" : "Expiration";
                for (int i = 0; i < ExpirationAlarmCount; i++)
                {
                    string n = (i + 1).ToString();
                    AlarmName[i] = DsysConfig.GetParamValueString("txt" + prefix + n, "");
                    AlarmGuid[i] = Battery ? ValsaRaAlarm_T.DbAlarmGroup.BatExpiration[i] : ValsaRaAlarm_T.DbAlarmGroup.Expiration[i];
                    IconID[i] = ParseGuid(DsysConfig.GetParamValueString(prefix + "Icon" + n, ""), Battery ? MEKM3.MekmGuids.GuidAlarmProfileBatExpirationGroupIcon : MEKM3.MekmGuids.GuidAlarmProfileExpirationGroupIcon);
                    DefaultAlarmProfile[i] = ParseGuid(DsysConfig.GetParamValueString(prefix + "DefaultAlarmProfile" + n, ""), Guid.Empty);
                    NoProfileMayDrive[i] = DsysConfig.GetParamValueBool("chk" + prefix + "NoProfileMayDrive" + n, true);
                    DefaultMonths[i] = DsysConfig.GetParamValueInt("num" + prefix + "DefaultMonths" + n, 12);
                }
            }

            /// <summary>The number of expiration dates in use (those with a name).</summary>
            public int AlarmCount
            {
                get
                {
                    int count = 0;
                    foreach (string s in AlarmName)
                        if (!string.IsNullOrWhiteSpace(s)) count++;
                    return count;
                }
            }

            /// <summary>The index of the expiration date of the given type (1 based), or -1.</summary>
            public int AlarmID(int ExpirationType)
            {
                return ExpirationType >= 1 && ExpirationType <= ExpirationAlarmCount ? ExpirationType - 1 : -1;
            }

            /// <summary>The index of the expiration date whose alarm group is the given expiration type, or -1 (e.g. a module class).</summary>
            public int AlarmID(Guid ExpirationType)
            {
                return Array.IndexOf(AlarmGuid, ExpirationType);
            }

            /// <summary>Today plus the default period of the expiration date.</summary>
            public DateTime GetNewDefaultExpirationDate(int Index)
            {
                return DateTime.Today.AddMonths(DefaultMonths[Index]);
            }
        }

        /// <summary>
        /// The extra fields of users (U), modules (M) or batteries (B): name, page, row, whether
        /// required or unique, and the list of values to choose from.
        /// </summary>
        public class ExtraFieldData
        {
            public string[] FieldNames = new string[ExtraFieldCount];
            public string[] FieldValues = new string[ExtraFieldCount];
            public bool[] Required = new bool[ExtraFieldCount];
            public int[] Unique = new int[ExtraFieldCount];
            public int[] ShowOnPage = new int[ExtraFieldCount];
            public int[] ShowOnRowNum = new int[ExtraFieldCount];
            public int PageCount;
            public string[] PageNames;
            public int[] PageFieldCount;

            public ExtraFieldData(MekmDsysConfig DsysConfig, string Sort)
            {
                for (int i = 0; i < ExtraFieldCount; i++)
                {
                    string key = Sort + i.ToString();
                    FieldNames[i] = DsysConfig.GetParamValueString(key, "");
                    FieldValues[i] = DsysConfig.GetParamValueString(key + "Values", "");
                    Required[i] = DsysConfig.GetParamValueBool(key + "Required", false);
                    Unique[i] = DsysConfig.GetParamValueInt(key + "Unique", 0);
                    ShowOnPage[i] = DsysConfig.GetParamValueInt(key + "Page", 1);
                    ShowOnRowNum[i] = DsysConfig.GetParamValueInt(key + "Row", i);
                }
                // Page 0 is the master data page; the count and the names of pages 1 and up are
                // stored as the fields configuration (ctrlDbConfigFieldsOrder/-Page) writes them.
                PageCount = DsysConfig.GetParamValueInt(Sort + "XPageCount", 2);
                PageNames = new string[PageCount + 1];
                PageFieldCount = new int[PageCount + 1];
                for (int p = 1; p < PageCount; p++)
                    PageNames[p] = DsysConfig.GetParamValueString(Sort + "XPageName" + p.ToString(), MekmTranslator.CommonTranslations.ExtraField + (p == 1 ? "" : " " + p.ToString()));
                for (int i = 0; i < ExtraFieldCount; i++)
                    if (!string.IsNullOrWhiteSpace(FieldNames[i]) && ShowOnPage[i] >= 0 && ShowOnPage[i] < PageFieldCount.Length)
                        PageFieldCount[ShowOnPage[i]]++;
            }

            /// <summary>The number of extra fields in use.</summary>
            public int TotalFieldCount
            {
                get
                {
                    int count = 0;
                    foreach (string s in FieldNames)
                        if (!string.IsNullOrWhiteSpace(s)) count++;
                    return count;
                }
            }

            /// <summary>The indexes of the required fields in use.</summary>
            public IEnumerable<int> RequiredList
            {
                get
                {
                    for (int i = 0; i < ExtraFieldCount; i++)
                        if (Required[i] && !string.IsNullOrWhiteSpace(FieldNames[i]))
                            yield return i;
                }
            }
        }

        /// <summary>The names of the user counters (txtCounter1..5 of the counter page).</summary>
        public class UserCountersData
        {
            public string[] Name = new string[UserCounterCount];

            public UserCountersData(MekmDsysConfig DsysConfig)
            {
                for (int i = 0; i < UserCounterCount; i++)
                    Name[i] = DsysConfig.GetParamValueString("txtCounter" + (i + 1).ToString(), "");
            }
        }

        /// <summary>The languages of the departure control (names and language codes).</summary>
        public class LanguageData
        {
            public string[] LanguageNames;
            public string[] LanguageNamesToLower;
            public string[] AssignedLanguageCode;

            public LanguageData(MekmDsysConfig DsysConfig)
            {
                List<string> names = new List<string>(), codes = new List<string>();
                for (int i = 1; i <= LanguageMax; i++)
                {
                    string name = DsysConfig.GetParamValueString("DepartureControlLanguageName" + i.ToString(), i == 1 ? MekmTranslator.MekmLanguages.Languages[0] : "");
                    if (string.IsNullOrWhiteSpace(name))
                        continue;
                    names.Add(name);
                    codes.Add(DsysConfig.GetParamValueString("DepartureControlLanguageCode" + i.ToString(), i == 1 ? "de" : ""));
                }
                LanguageNames = names.ToArray();
                AssignedLanguageCode = codes.ToArray();
                LanguageNamesToLower = Array.ConvertAll(LanguageNames, s => s.ToLowerInvariant());
            }

            public int LanguageCount
            {
                get { return LanguageNames.Length; }
            }

            public string GetLanguageName(int? Language)
            {
                return Language.HasValue && Language.Value >= 0 && Language.Value < LanguageNames.Length ? LanguageNames[Language.Value] : "";
            }
        }

        /// <summary>The fuel prices (tenths of a cent) used to turn other units into money.</summary>
        public class FinanceData
        {
            public bool UseDiesel, UseGas, UseStrom;
            public int PriceDiesel, PriceGas, PriceStrom;
            public int CalcNextMonthDelayTimeMinutes;
            public int ReCalcDelayMiliseconds;

            public FinanceData(MekmDsysConfig DsysConfig)
            {
                UseDiesel = DsysConfig.GetParamValueBool("FinanceUseDiesel", false);
                UseGas = DsysConfig.GetParamValueBool("FinanceUseGas", false);
                UseStrom = DsysConfig.GetParamValueBool("FinanceUseElectricity", false);
                PriceDiesel = DsysConfig.GetParamValueInt("FinancePriceDiesel", 999);
                PriceGas = DsysConfig.GetParamValueInt("FinancePriceGas", 999);
                PriceStrom = DsysConfig.GetParamValueInt("FinancePriceElectricity", 999);
                CalcNextMonthDelayTimeMinutes = DsysConfig.GetParamValueInt("FinanceCalcNextMonthDelayTimeMinutes", 60);
                ReCalcDelayMiliseconds = DsysConfig.GetParamValueInt("FinanceReCalcDelayMiliseconds", 5000);
            }
        }

        /// <summary>How long GPS points are kept and when they are thinned out.</summary>
        public class GpsData
        {
            public bool UseCompress, UseDelete;
            public int CompressDays, DeleteDays;
            public bool DebugGps_CompressAndDeleteInMinutesInsteadOfDays;

            public GpsData(MekmDsysConfig DsysConfig)
            {
                UseCompress = DsysConfig.GetParamValueBool("chkGpsCompress", true);
                CompressDays = DsysConfig.GetParamValueInt("numGpsCompressDays", 30);
                UseDelete = DsysConfig.GetParamValueBool("chkGpsDelete", false);
                DeleteDays = DsysConfig.GetParamValueInt("numGpsDeleteDays", 365);
                DebugGps_CompressAndDeleteInMinutesInsteadOfDays = DsysConfig.GetParamValueBool("DebugGps_CompressAndDeleteInMinutesInsteadOfDays", false);
            }
        }

        /// <summary>The automatic deletion of the error log and the final deletion for data protection.</summary>
        public class AutoDeleteData
        {
            public bool UseErrorLogAutoDelete;
            public int ErrorLogAutoDeleteDays;
            public bool UseDataprotectionDeleteFinally;
            public int DataprotectionDeleteFinallyCount;
            public bool AutoDeleteWithFirstOpenDatabase;
            public TimeSpan? DeleteAtTimeOfDay;

            public AutoDeleteData(MekmDsysConfig DsysConfig)
            {
                UseErrorLogAutoDelete = DsysConfig.GetParamValueInt("chkUseErrorLogDelete", 1) != 0;
                ErrorLogAutoDeleteDays = DsysConfig.GetParamValueInt("numErrorLogDeleteDays", 90);
                UseDataprotectionDeleteFinally = DsysConfig.GetParamValueInt("chkDataprotectionDeleteFinally", 1) != 0;
                int count;
                DataprotectionDeleteFinallyCount = int.TryParse(DsysConfig.GetParamValueString("numDataprotectionDeleteFinally", "2;3").Split(';')[0], out count) ? count : 2;
                AutoDeleteWithFirstOpenDatabase = DsysConfig.GetParamValueBool("chkAutoDeleteWithFirstOpenDatabase", true);
                int minutes = DsysConfig.GetParamValueInt("AutoDeleteAtTimeOfDayMinutes", -1);
                DeleteAtTimeOfDay = minutes >= 0 ? TimeSpan.FromMinutes(minutes) : (TimeSpan?)null;
            }
        }

        /// <summary>How long each statistic is kept (value and unit, see ctrlDropDownDayWeekMonth).</summary>
        public class StatisticAutoDeleteData
        {
            public bool Activated;
            public bool Stat15AutoDelete, Stat24AutoDelete, StatUser24AutoDelete, StatAccessPoint24AutoDelete, StatAccessPointAutoDelete, StatPowerAutoDelete, StatGarageAutoDelete, StatLogoffAutoDelete, StatLogAutoDelete, StatBtrAutoDelete;
            public int Stat15Value, Stat24Value, StatUser24Value, StatAccessPoint24Value, StatAccessPointValue, StatPowerValue, StatGarageValue, StatLogoffValue, StatLogbookValue, StatBtrValue;
            public int Stat15Unit, Stat24Unit, StatUser24Unit, StatAccessPoint24Unit, StatAccessPointUnit, StatPowerUnit, StatGarageUnit, StatLogoffUnit, StatLogbookUnit, StatBtrUnit;
            public int StatLogoffTreashold;

            public StatisticAutoDeleteData(MekmDsysConfig DsysConfig)
            {
                Activated = DsysConfig.GetParamValueBool("StatisticActivated", true);
                Read(DsysConfig, "StatLog15", out Stat15AutoDelete, out Stat15Value, out Stat15Unit);
                Read(DsysConfig, "StatLog24", out Stat24AutoDelete, out Stat24Value, out Stat24Unit);
                Read(DsysConfig, "StatLogUser24", out StatUser24AutoDelete, out StatUser24Value, out StatUser24Unit);
                Read(DsysConfig, "StatLogAccessPoint24", out StatAccessPoint24AutoDelete, out StatAccessPoint24Value, out StatAccessPoint24Unit);
                Read(DsysConfig, "StatLogAccessPoint", out StatAccessPointAutoDelete, out StatAccessPointValue, out StatAccessPointUnit);
                Read(DsysConfig, "StatLogPower", out StatPowerAutoDelete, out StatPowerValue, out StatPowerUnit);
                Read(DsysConfig, "StatLogGarage", out StatGarageAutoDelete, out StatGarageValue, out StatGarageUnit);
                Read(DsysConfig, "StatLogLogoff", out StatLogoffAutoDelete, out StatLogoffValue, out StatLogoffUnit);
                Read(DsysConfig, "Log", out StatLogAutoDelete, out StatLogbookValue, out StatLogbookUnit);
                Read(DsysConfig, "Btr", out StatBtrAutoDelete, out StatBtrValue, out StatBtrUnit);
                StatLogoffTreashold = DsysConfig.GetParamValueInt("numStatLogLogoffRangeMinutes", 5);
            }

            private static void Read(MekmDsysConfig DsysConfig, string Name, out bool AutoDelete, out int Value, out int Unit)
            {
                AutoDelete = DsysConfig.GetParamValueBool("chk" + Name, false);
                Value = DsysConfig.GetParamValueInt("num" + Name, 2);
                Unit = DsysConfig.GetParamValueInt("unit" + Name, 3);
            }
        }

        /// <summary>When a module that has not reported counts as yellow or red.</summary>
        public class StateAlarmData
        {
            public bool UseStateAlarm;
            public int StateAlarmYellowMinutes, StateAlarmRedMinutes;

            public StateAlarmData(MekmDsysConfig DsysConfig)
            {
                UseStateAlarm = DsysConfig.GetParamValueInt("groupLastStatusTimeWarning", 1) != 0;
                StateAlarmYellowMinutes = DsysConfig.GetParamValueInt("StateWarningYellow", 1440);
                StateAlarmRedMinutes = DsysConfig.GetParamValueInt("StateAlarmRed", 4320);
            }
        }

        /// <summary>Further settings of the database.</summary>
        public class SettingsData
        {
            public bool IndividualCrashThreaholds;
            public bool AllowLegacyCrashPlus;
            public int LoadSensorBatteryCapacityThreshold;
            public int DriverLockTimeout, DriverLockTimeoutSSL;

            public SettingsData(MekmDsysConfig DsysConfig)
            {
                IndividualCrashThreaholds = DsysConfig.GetParamValueBool("IndividualCrashThresholds", false);
                AllowLegacyCrashPlus = DsysConfig.GetParamValueBool("AllowLegacyCrashPlus", false);
                LoadSensorBatteryCapacityThreshold = DsysConfig.GetParamValueInt("LoadSensorBatteryCapacityThreshold", MEKM3.Globals.LoadSensorBatteryCapacityThreshold);
                DriverLockTimeout = DsysConfig.GetParamValueInt("DriverLockTimeout", 60);
                DriverLockTimeoutSSL = DsysConfig.GetParamValueInt("DriverLockTimeoutSSL", 120);
            }
        }

        /// <summary>The comment columns of the module log: free input or a list of values.</summary>
        public class LogCommentData
        {
            public enum LogCommentTypes
            {
                Input = 0,
                InputAndList = 1,
                OnlyList = 2,
            }

            public LogCommentTypes LogCommentType;
            public string ViewName;
            public string[] ListValues;

            public LogCommentData(MekmDsysConfig DsysConfig, int Nr)
            {
                string n = Nr.ToString();
                LogCommentType = (LogCommentTypes)DsysConfig.GetParamValueInt("LogComment" + n + "Type", 0);
                ViewName = DsysConfig.GetParamValueString("LogComment" + n + "Name", "");
                ListValues = DsysConfig.GetParamValueString("LogComment" + n + "List", "").Split(new[] { '\n', ';' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        private static Guid ParseGuid(string s, Guid Default)
        {
            Guid g;
            return Guid.TryParse(s, out g) ? g : Default;
        }
    }
}
