using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using IxleRia.SolreLin;
using ValsaRa.DataSetDsysTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The configuration of a database: its parameters (table DsysConfig, one value per name), its
    /// licences, and the configuration tables (module classes, service partners, cost types,
    /// departure control lists and texts, finance import filters).
    /// </summary>
    public class MekmDsysConfig : IDisposable
    {
        /// <summary>What the counters of the modules show; stored as parameter "ViewCounterType" ("1", "2" or "3").</summary>
        public enum ViewCounterTypes
        {
            /// <summary>Operating (login, switched-on) hours only.</summary>
            Isz_Hours = 1,
            BtrOnly = 1,
            Login = 1,
            LoginTime = 1,
            OnlyRunningHours = 1,
            OnlyUserCounters = 1,
            NurEinschaltungen = 1,
            UserCounterOnlyBtr = 1,
            SwitchedOnTimeBining = 1,
            ServiceTime = 1,
            BusinessHours = 1,
            Relation = 1,
            Left = 1,
            GLS = 1,
            ELKTimeCounter = 1,
            /// <summary>Effective (used) hours only.</summary>
            Efective_Hours = 2,
            EffectiveOnly = 2,
            EffOnly = 2,
            Effective = 2,
            Used = 2,
            UsedTime = 2,
            UsedCounter = 2,
            OnlyUserHours = 2,
            OnlyCrashCounters = 2,
            NurNutzung = 2,
            UserCounterOnlyEff = 2,
            ActiveTimeBining = 2,
            WorkingTime = 2,
            OperationTime = 2,
            Right = 2,
            /// <summary>Both counters.</summary>
            Both = 3,
            BtrAndEff = 3,
            Alle = 3,
        }

        /// <summary>The trace columns of the configuration values.</summary>
        public enum Columns
        {
            ScParamValueLastStatusTimeWarning = MekmDt.Columns.ScParamValueLastStatusTimeWarning,
            ScParamValueRealTimeLastStatusWarningMinYellow = MekmDt.Columns.ScParamValueRealTimeLastStatusWarningMinYellow,
            ScParamValueRealTimeLastStatusWarningMinRed = MekmDt.Columns.ScParamValueRealTimeLastStatusWarningMinRed,
            ScParamValueLoadSensorBatteryCapacityThreshold = MekmDt.Columns.ScParamValueLoadSensorBatteryCapacityThreshold,
        }

        /// <summary>The KPI thresholds of the database ("warning-alarm" in percent), read when a configuration is opened.</summary>
        public static string sPowerThresholds = "";
        public static string sLoginThresholds = "";
        public static string sUsedThresholds = "";
        public static string sBlsThresholds = "";
        public static string sTotalThresholds = "";

        private readonly SqlConnection Connection;
        private readonly DataSetDsys ds = new DataSetDsys();
        private readonly DsysConfigTableAdapter taDsysConfig = new DsysConfigTableAdapter();
        private readonly DsysLicenseTableAdapter taDsysLicense = new DsysLicenseTableAdapter();
        private readonly DsysConstParamTableAdapter taDsysConstParam = new DsysConstParamTableAdapter();
        private SqlTransaction transaction;
        private readonly KpiLoadTypesTableAdapter taKpiLoadTypes = new KpiLoadTypesTableAdapter();
        private readonly KpiLoginTypesTableAdapter taKpiLoginTypes = new KpiLoginTypesTableAdapter();

        public readonly ModulClassesTableAdapter ModulClassesTableAdapter = new ModulClassesTableAdapter();
        public readonly FiImportFiltersTableAdapter FinanceImportFiltersTableAdapter = new FiImportFiltersTableAdapter();
        public readonly FiCostTypesTableAdapter FinanceCostTypeTableAdapter = new FiCostTypesTableAdapter();
        public readonly DsysServicePartnerTableAdapter taServicePartner = new DsysServicePartnerTableAdapter();
        public readonly DsysDepartureControlTextTableAdapter DepartureControlTextTableAdapter = new DsysDepartureControlTextTableAdapter();
        public readonly DsysDepartureControlTextSettingsTableAdapter DepartureControlTextSettingsTableAdapter = new DsysDepartureControlTextSettingsTableAdapter();
        public readonly DsysDepartureControlListTableAdapter DepartureControlListTableAdapter = new DsysDepartureControlListTableAdapter();
        public readonly DsysDepartureControlNmTableAdapter DepartureControlNmTableAdapter = new DsysDepartureControlNmTableAdapter();
        public readonly DsysDepartureControlNmTextnumbersTableAdapter DepartureControlNmTextnumbersTableAdapter = new DsysDepartureControlNmTextnumbersTableAdapter();

        /// <summary>The parameters read when the configuration was opened (see <see cref="GetFixedParamValueInt"/>).</summary>
        private readonly Dictionary<string, string> fixedParams = new Dictionary<string, string>();

        public MekmDsysConfig(SqlConnection Connection) : this(0, Connection)
        {
        }

        /// <param name="DbVersion">The lowest database version the caller works with (0: any).</param>
        public MekmDsysConfig(int DbVersion, SqlConnection Connection)
        {
            this.Connection = Connection;
            taDsysConfig.Connection = Connection;
            taDsysLicense.Connection = Connection;
            taDsysConstParam.Connection = Connection;
            taKpiLoadTypes.Connection = Connection;
            taKpiLoginTypes.Connection = Connection;
            ModulClassesTableAdapter.Connection = Connection;
            FinanceImportFiltersTableAdapter.Connection = Connection;
            FinanceCostTypeTableAdapter.Connection = Connection;
            taServicePartner.Connection = Connection;
            DepartureControlTextTableAdapter.Connection = Connection;
            DepartureControlTextSettingsTableAdapter.Connection = Connection;
            DepartureControlListTableAdapter.Connection = Connection;
            DepartureControlNmTableAdapter.Connection = Connection;
            DepartureControlNmTextnumbersTableAdapter.Connection = Connection;
            Refresh();
            int actualVersion = ds.DsysConstParam.Count > 0 ? ds.DsysConstParam[0].DbVersion : 0;
            if (DbVersion > 0 && actualVersion < DbVersion)
                throw new DatabaseVersionException(DbVersion, actualVersion);
        }

        /// <summary>Reads the parameters, the licences and the configuration tables again.</summary>
        public void Refresh()
        {
            taDsysConfig.Fill(ds.DsysConfig);
            fixedParams.Clear();
            foreach (DataSetDsys.DsysConfigRow row in ds.DsysConfig)
                fixedParams[row.ID] = row.ParamValue;
            taDsysLicense.Fill(ds.DsysLicense);
            taDsysConstParam.Fill(ds.DsysConstParam);
            ModulClassesTableAdapter.Fill(ds.ModulClasses);
            taServicePartner.FillWithDeleted(ds.DsysServicePartner);
            FinanceCostTypeTableAdapter.Fill(ds.FiCostTypes);
            DepartureControlListTableAdapter.Fill(ds.DsysDepartureControlList);
            DepartureControlTextTableAdapter.Fill(ds.DsysDepartureControlText);
            DepartureControlTextSettingsTableAdapter.Fill(ds.DsysDepartureControlTextSettings);
            taKpiLoadTypes.Fill(ds.KpiLoadTypes);
            taKpiLoginTypes.Fill(ds.KpiLoginTypes);
            servicePartners = null;
            MekmDsys.ForceTransponderAndPassword = ForceTransponderAndPassword;

            sPowerThresholds = GetParamValueString("KpiThresholdsPower", sPowerThresholds);
            sLoginThresholds = GetParamValueString("KpiThresholdsLogin", sLoginThresholds);
            sUsedThresholds = GetParamValueString("KpiThresholdsUsed", sUsedThresholds);
            sBlsThresholds = GetParamValueString("KpiThresholdsBls", sBlsThresholds);
            sTotalThresholds = GetParamValueString("KpiThresholdsTotal", sTotalThresholds);
        }

        /// <summary>The transaction that <see cref="SetParamValue"/> writes in (null: none).</summary>
        public SqlTransaction Transaction
        {
            get { return transaction; }
            set
            {
                transaction = value;
                taDsysConfig.Transaction = value;
            }
        }

        #region Parameters
        /// <summary>The value of a parameter as it is in the data set (null when the parameter is not set).</summary>
        private string GetParamValue(string Name)
        {
            DataSetDsys.DsysConfigRow row = ds.DsysConfig.FindByID(Name);
            return row == null ? null : row.ParamValue;
        }

        public string GetParamValueString(string Name, string Default)
        {
            return GetParamValue(Name) ?? Default;
        }

        public string GetParamValueString(string Name)
        {
            return GetParamValue(Name) ?? "";
        }

        public int GetParamValueInt(string Name, int Default)
        {
            int value;
            string s = GetParamValue(Name);
            return s != null && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : Default;
        }

        /// <summary>"1" and "true" are true, "0" and "false" false.</summary>
        public bool GetParamValueBool(string Name, bool Default)
        {
            string s = GetParamValue(Name);
            if (s == null)
                return Default;
            s = s.Trim();
            if (s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase))
                return true;
            if (s == "0" || string.Equals(s, "false", StringComparison.OrdinalIgnoreCase))
                return false;
            return Default;
        }

        /// <summary>The value the parameter had when the configuration was opened; later changes take effect on the next opening.</summary>
        public int GetFixedParamValueInt(string Name, int Default)
        {
            int value;
            string s;
            return fixedParams.TryGetValue(Name, out s) && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : Default;
        }

        /// <summary>The value of the parameter as it is in the database now (another program may have changed it).</summary>
        public string GetParamValueStringLive(string Name, string Default)
        {
            object value;
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                value = taDsysConfig.GetValue(Name);
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
            return value as string ?? Default;
        }

        /// <summary>A colour stored as ARGB number, read from the database now.</summary>
        public Color GetParamValueColorLive(string Name, Color Default)
        {
            int argb;
            string s = GetParamValueStringLive(Name, null);
            return s != null && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out argb) ? Color.FromArgb(argb) : Default;
        }

        /// <summary>Writes a parameter to the database and the data set.</summary>
        /// <param name="Refresh">Read all parameters again afterwards.</param>
        /// <summary>Stores a yes/no parameter as "1" or "0" (as <see cref="GetParamValueBool"/> reads it).</summary>
        public void SetParamValue(string Name, bool Value, bool Refresh)
        {
            SetParamValue(Name, Value ? "1" : "0", Refresh);
        }

        /// <summary>Stores a parameter of any type: yes/no as "1"/"0", other values as their invariant text.</summary>
        public void SetParamValue(string Name, object Value, bool Refresh)
        {
            if (Value is bool)
                SetParamValue(Name, (bool)Value, Refresh);
            else
                SetParamValue(Name, Value == null ? null : System.Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture), Refresh);
        }

        public void SetParamValue(string Name, string Value, bool Refresh = false)
        {
            taDsysConfig.SetValue(Value ?? "", Name);
            DataSetDsys.DsysConfigRow row = ds.DsysConfig.FindByID(Name);
            if (row == null)
                ds.DsysConfig.AddDsysConfigRow(Name, Value ?? "", null);
            else
                row.ParamValue = Value ?? "";
            ds.DsysConfig.AcceptChanges();
            if (Refresh)
                this.Refresh();
        }

        public ViewCounterTypes ViewCounterType
        {
            get
            {
                switch (GetParamValueString("ViewCounterType", "3"))
                {
                    case "1": return ViewCounterTypes.Isz_Hours;
                    case "3": return ViewCounterTypes.Both;
                    default: return ViewCounterTypes.Efective_Hours;
                }
            }
        }

        /// <summary>Software users log on with transponder and password both.</summary>
        public bool ForceTransponderAndPassword
        {
            get { return GetParamValueBool("forceTransponderAndPassword", false); }
        }
        #endregion

        #region Licence
        /// <summary>The identity of the database that its licences are issued for.</summary>
        public long DBID
        {
            get { return ds.DsysConstParam.Count > 0 ? ds.DsysConstParam[0].DBID : 0; }
        }

        /// <summary>The licences stored in the database whose code fits their text.</summary>
        private IEnumerable<DataSetDsys.DsysLicenseRow> ValidLicenses()
        {
            foreach (DataSetDsys.DsysLicenseRow row in ds.DsysLicense)
            {
                if (new RwLic(row.LicenseText, row.LicenseCode).LicenseVersion != 0)
                    yield return row;
            }
        }

        /// <summary>
        /// The date until which the database is licensed: the latest date of its valid licences as
        /// RwLic reads them (no end, year 9999, for a licence without time limit or not yet
        /// activated; today plus the days left of an activated time licence), 1.1.2000 (expired)
        /// when it has none.
        /// </summary>
        public DateTime LicenseTillDate
        {
            get
            {
                DateTime till = new DateTime(2000, 1, 1);
                foreach (DataSetDsys.DsysLicenseRow row in ValidLicenses())
                {
                    // AddLicense stores a licence entered without activation code with an empty one.
                    int days = new RwLic(row.LicenseText, row.LicenseCode, row.ActivationCode.Length > 0 ? row.ActivationCode : null).DaysLeft;
                    // An activation code that RwLic cannot read (int.MinValue) gives no date.
                    if (days == int.MinValue)
                        continue;
                    DateTime date = days == int.MaxValue ? DateTime.MaxValue.Date : DateTime.Today.AddDays(days);
                    if (date > till)
                        till = date;
                }
                return till;
            }
        }

        /// <summary>The highest program version the valid licences of the database cover, -1 without one.</summary>
        public int LicenseTillVersion
        {
            get
            {
                int version = -1;
                foreach (DataSetDsys.DsysLicenseRow row in ValidLicenses())
                    version = Math.Max(version, new RwLic(row.LicenseText, row.LicenseCode).LicenseVersion);
                return version;
            }
        }

        /// <summary>Stores a licence entered by the user and reads the licences again.</summary>
        public void AddLicense(string LicenseText, string LicenseCode, string ActivationCode)
        {
            taDsysLicense.InsertLicense(LicenseText, LicenseCode, ActivationCode ?? "");
            taDsysLicense.Fill(ds.DsysLicense);
        }
        #endregion

        #region Rights of the SQL login
        private bool IsMember(string sql)
        {
            using (SqlCommand cmd = new SqlCommand(sql, Connection))
            {
                ConnectionState old = Connection.State;
                if (old == ConnectionState.Closed)
                    Connection.Open();
                try
                {
                    object o = cmd.ExecuteScalar();
                    return o is int && (int)o == 1;
                }
                finally
                {
                    if (old == ConnectionState.Closed)
                        Connection.Close();
                }
            }
        }

        public bool Is_SysAdmin() { return IsMember("SELECT IS_SRVROLEMEMBER('sysadmin')"); }
        public bool Is_DbOwner() { return IsMember("SELECT IS_MEMBER('db_owner')"); }
        public bool Is_DdlAdmin() { return IsMember("SELECT IS_MEMBER('db_ddladmin')"); }
        #endregion

        #region Configuration tables
        public DataSetDsys.ModulClassesDataTable ModulClasses { get { return ds.ModulClasses; } }
        public DataSetDsys.FiCostTypesDataTable FinanceCostTypes { get { return ds.FiCostTypes; } }
        public DataSetDsys.DsysDepartureControlListDataTable DepartureControlLists { get { return ds.DsysDepartureControlList; } }
        public DataSetDsys.KpiLoadTypesDataTable KpiLoadTypes { get { return ds.KpiLoadTypes; } }
        public DataSetDsys.KpiLoginTypesDataTable KpiLoginTypes { get { return ds.KpiLoginTypes; } }

        /// <summary>The service partners with the deleted ones (for the names in old entries).</summary>
        public DataSetDsys.DsysServicePartnerDataTable ServicePartners_WithDeleted { get { return ds.DsysServicePartner; } }

        private DataSetDsys.DsysServicePartnerDataTable servicePartners;

        /// <summary>The service partners that are not deleted.</summary>
        public DataSetDsys.DsysServicePartnerDataTable ServicePartners
        {
            get
            {
                if (servicePartners == null)
                {
                    servicePartners = new DataSetDsys.DsysServicePartnerDataTable();
                    foreach (DataSetDsys.DsysServicePartnerRow row in ds.DsysServicePartner)
                    {
                        if (!row.Deleted)
                            servicePartners.ImportRow(row);
                    }
                }
                return servicePartners;
            }
        }

        public DataSetDsys.DsysDepartureControlTextRow DepartureControl_GetText(Guid TextID)
        {
            return ds.DsysDepartureControlText.FindByID(TextID);
        }

        /// <summary>
        /// Recalculates every departure-control list after its texts or the languages changed: the
        /// questions of a list are its texts that are not deleted and have a text in each language
        /// in use; the list keeps their numbers (TextList, ";"-separated) and asks the desired
        /// number of them, fewer when it has fewer, none without a trigger (configuration byte 0x03
        /// or less). Reads the tables again afterwards.
        /// </summary>
        public void DepartureControlListsCalc(string[] ActualLanguages)
        {
            DataSetDsys.DsysDepartureControlTextDataTable texts = DepartureControlTextTableAdapter.GetData();
            DataSetDsys.DsysDepartureControlNmDataTable nm = DepartureControlNmTableAdapter.GetData();
            foreach (DataSetDsys.DsysDepartureControlListRow list in DepartureControlListTableAdapter.GetData())
            {
                System.Collections.Generic.List<int> numbers = new System.Collections.Generic.List<int>();
                foreach (DataSetDsys.DsysDepartureControlNmRow link in nm)
                {
                    if (link.ListID != list.ID)
                        continue;
                    DataSetDsys.DsysDepartureControlTextRow text = texts.FindByID(link.TextID);
                    if (text == null || text.Deleted || !HasAllLanguages(text, ActualLanguages))
                        continue;
                    numbers.Add(text.TextNr);
                }
                numbers.Sort();
                byte questions;
                if (list.MEK_KonfigByte1 <= 0x03)
                    questions = 0;
                else if (numbers.Count < list.DesiredQuestionsPerDepartureControl)
                    questions = (byte)numbers.Count;
                else
                    questions = list.DesiredQuestionsPerDepartureControl;
                string textList = string.Join(";", numbers);
                if (questions != list.QuestionsPerDepartureControl || textList != list.TextList)
                    DepartureControlListTableAdapter.Update(list.Name, list.Icon, list.Description, questions, textList, list.DM_T10, list.MEK_KonfigByte1, list.DesiredQuestionsPerDepartureControl, list.ID);
            }
            Refresh();
        }

        /// <summary>The text has a question in each language in use (an empty language name is not in use).</summary>
        private static bool HasAllLanguages(DataSetDsys.DsysDepartureControlTextRow Text, string[] ActualLanguages)
        {
            string[] questions = { Text.Text1, Text.IsText2Null() ? "" : Text.Text2, Text.IsText3Null() ? "" : Text.Text3, Text.IsText4Null() ? "" : Text.Text4 };
            for (int i = 0; i < questions.Length && ActualLanguages != null && i < ActualLanguages.Length; i++)
            {
                if (!string.IsNullOrWhiteSpace(ActualLanguages[i]) && string.IsNullOrWhiteSpace(questions[i]))
                    return false;
            }
            return true;
        }

        /// <summary>The question with this number (the number the modules report); null when there is none.</summary>
        public DataSetDsys.DsysDepartureControlTextRow DepartureControl_GetText(int TextNr)
        {
            foreach (DataSetDsys.DsysDepartureControlTextRow row in ds.DsysDepartureControlText)
            {
                if (row.TextNr == TextNr)
                    return row;
            }
            return null;
        }

        public DataSetDsys.DsysDepartureControlTextSettingsRow DepartureControl_GetTextSettings(Guid TextID)
        {
            return ds.DsysDepartureControlTextSettings.FindByID(TextID);
        }
        #endregion

        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (IsDisposed)
                return;
            IsDisposed = true;
            ds.Dispose();
            taDsysConfig.Dispose();
            taDsysLicense.Dispose();
            taDsysConstParam.Dispose();
            taKpiLoadTypes.Dispose();
            taKpiLoginTypes.Dispose();
            ModulClassesTableAdapter.Dispose();
            FinanceImportFiltersTableAdapter.Dispose();
            FinanceCostTypeTableAdapter.Dispose();
            taServicePartner.Dispose();
            DepartureControlTextTableAdapter.Dispose();
            DepartureControlTextSettingsTableAdapter.Dispose();
            DepartureControlListTableAdapter.Dispose();
            DepartureControlNmTableAdapter.Dispose();
            DepartureControlNmTextnumbersTableAdapter.Dispose();
        }
    }

    /// <summary>The database is older than the version the caller works with.</summary>
    public class DatabaseVersionException : Exception
    {
        public DatabaseVersionException(int Required, int Actual)
            : base(string.Format("Database version {0} is older than the required version {1}.", Actual, Required))
        {
        }
    }
}
