using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ValsaRa.DataSetDtTableAdapters;

namespace ValsaRa
{
    /// <summary>
    /// The trace of the database (who changed what when): steps (DtTraceSteps) with their entries
    /// (DtTraceLog), written by hand through <see cref="AddManualStep"/> or automatically for the
    /// rows of watched tables, and the names of deleted elements (DtDeletedElements).
    /// </summary>
    public class MekmDt : IDisposable
    {
        /// <summary>The software user that the trace names as author of the changes of this program.</summary>
        public static Guid ActualUser = Guid.Empty;

        /// <summary>The column names whose values are traced as text.</summary>
        public static readonly string[] ManualStringTrace = new string[] { "Name", "Description", "Notes", "Address", "Type" };

        public enum UserIDListUserTypes : byte
        {
            AGENT = 0,
            CANDIDAT = 1,
        }

        public enum IconsCategories : long
        {
            Icons = 1,
            Custom = 2,
        }

        /// <summary>The first column number of entries that name a column of a changed row (plus its ordinal; the trace log reads 1024 + ordinal).</summary>
        public enum ExtColumnOffset
        {
            Value = 1024,
        }

        public enum TrOffset
        {
            Content = 2000,
        }

        /// <summary>The action of a step written by <see cref="InsertStep"/>.</summary>
        public static class ElementAction
        {
            public const short Added = 1;
            public const short Deleted = 2;
            public const short Changed = 3;
        }

        /// <summary>The kind of element of a step written by <see cref="InsertStep"/>.</summary>
        public static class ElementType
        {
            public const short Module = 1;
        }

        /// <summary>The table numbers of DtDeletedElements.</summary>
        public static class DeletedElementPart
        {
            public const short ModulClass = 28;
        }

        /// <summary>The columns that a manual trace entry names (their number is stored in DtTraceLog.ColumnNr).</summary>
        public enum Columns
        {
            ActualSoftware = 0,
            AlarmColorHghB = 1,
            AlarmColorHghF = 2,
            AlarmColorLowB = 3,
            AlarmColorLowF = 4,
            AlarmColorWarn1B = 5,
            AlarmColorWarn1F = 6,
            AlarmColorWarn2F = 7,
            BtrTime = 8,
            CdStepType_ViewCounterType = 9,
            CebAdmLogin_ID = 10,
            ColumnSwPasswordSettings_APWS_Age = 11,
            ColumnSwPasswordSettings_APWS_Complexity = 12,
            ColumnSwPasswordSettings_APWS_Hist = 13,
            ColumnSwPasswordSettings_APWS_Length = 14,
            ColumnSwPasswordSettings_APWS_LockCount = 15,
            ColumnSwPasswordSettings_APWS_LockDuration = 16,
            ColumnSwPasswordSettings_APWS_Sealed = 17,
            ColumnSwPasswordSettings_IPWS_Age = 18,
            ColumnSwPasswordSettings_IPWS_Complexity = 19,
            ColumnSwPasswordSettings_IPWS_Hist = 20,
            ColumnSwPasswordSettings_IPWS_Length = 21,
            ColumnSwPasswordSettings_IPWS_LockCount = 22,
            ColumnSwPasswordSettings_IPWS_LockDuration = 23,
            ColumnSwPasswordSettings_IPWS_Sealed = 24,
            ColumnSwPasswordSettings_UPWS_Age = 25,
            ColumnSwPasswordSettings_UPWS_Complexity = 26,
            ColumnSwPasswordSettings_UPWS_Hist = 27,
            ColumnSwPasswordSettings_UPWS_Length = 28,
            ColumnSwPasswordSettings_UPWS_LockCount = 29,
            ColumnSwPasswordSettings_UPWS_LockDuration = 30,
            ColumnSwPasswordSettings_UPWS_Sealed = 31,
            ComputerName = 32,
            Computer_Comut = 33,
            DbConfigStr_FinanceCurrencySign = 34,
            DbConfigStr_FinanceUseInvoiceDocuments = 35,
            DbConnection_SrvAdr = 36,
            DeviceComment = 37,
            DlLogView_Comment = 38,
            DlLogView_Comment2 = 39,
            DlLogView_LogAction = 40,
            DlLogView_LogNr = 41,
            DlLogView_LogTime = 42,
            DlLogView_MemPos = 43,
            DsTasks_Action1 = 44,
            DsTasks_Action6 = 45,
            DsTasks_AnonymizeCauser = 46,
            DsTasks_AnonymizeLog = 47,
            DsTasks_AnonymizeResetter = 48,
            DsTasks_Computer = 49,
            DsTasks_DelLog = 50,
            DsTasks_ExportAmountType = 51,
            DsTasks_ExportPath = 52,
            DsTasks_ExportType = 53,
            DsTasks_FileCount = 54,
            DsTasks_FirstTrigger = 55,
            DsTasks_ID = 56,
            DsTasks_MaxRead = 57,
            DsTasks_ModulID = 58,
            DsTasks_Number = 59,
            DsTasks_ReadLogAmountType = 60,
            DsTasks_TesmaCustomerId = 61,
            DsTasks_TesmaExportPath = 62,
            DsTasks_TesmaFileCount = 63,
            DsTasks_TesmaPassword = 64,
            DsTasks_TesmaProtocol = 65,
            DsTasks_TesmaUrl = 66,
            DsTasks_TesmaUsername = 67,
            DsTasks_TriggerValue = 68,
            Dsys_dsysLogPasswordUser_2Login = 69,
            Dsys_dsysLogPasswordUser_Login = 70,
            Dsys_dsysLogPasswordUser_Logout = 71,
            Dsys_dsysLogPasswordUser_PasswordWrong = 72,
            DsysconfigAutodelete = 73,
            DsysconfigAutodeleteBtrNeedlessDelete = 74,
            DsysconfigAutodeleteBtrNeedlessDeleteDays = 75,
            DsysconfigAutodeleteDataprotectionDeleteFinallyTime = 76,
            DsysconfigAutodeleteDataprotectionDeleteFinallyUse = 77,
            DsysconfigAutodeleteErrorlog = 78,
            DsysconfigAutodeleteErrorlogUsedeleteAt = 79,
            DsysconfigAutodeleteExecutedorder = 80,
            DsysconfigAutodeleteExecutedorderUsedeleteAt = 81,
            DsysconfigAutodeleteIntervaloverUse = 82,
            DsysconfigAutodeleteServicecallDelete = 83,
            DsysconfigAutodeleteServicecallTime = 84,
            DsysconfigAutodeleteTime = 85,
            DsysconfigAutodeleteTimeext = 86,
            DsysconfigAutodeleteTimeover = 87,
            DsysconfigAutodeleteTracelog = 88,
            DsysconfigAutodeleteTracelogUsedeleteAt = 89,
            DsysconfigAutodelete_alarms = 90,
            DsysconfigAutodelete_alarms_UseDeleteAt = 91,
            ID = 92,
            LogInUserDmUsrTranslationID = 93,
            LogOutUserDmUsrTranslationID = 94,
            LoginLogout = 95,
            ManualCompanyLogo = 96,
            ManualCompanyName = 97,
            ManualModulFieldBaujahr = 98,
            ModulID = 99,
            NetDomainUser = 100,
            OperationTime = 101,
            Password2UserDmUsrTranslationID = 102,
            PasswordUserDmUsrTranslationID = 103,
            ProjName = 104,
            ScParamValueLastStatusTimeWarning = 105,
            ScParamValueLoadSensorBatteryCapacityThreshold = 106,
            ScParamValueRealTimeLastStatusWarningMinRed = 107,
            ScParamValueRealTimeLastStatusWarningMinYellow = 108,
            StatColorLabel1B = 109,
            StatColorLabel1F = 110,
            StatColorLabel2B = 111,
            StatColorLabel2F = 112,
            StatColorLabel3B = 113,
            StatColorLabel3F = 114,
            StatColorLabel4B = 115,
            StatColorLabel4F = 116,
            StatColorLabel5B = 117,
            StatColorLabel5F = 118,
            StatColorLabel6B = 119,
            StatColorLabel6F = 120,
            StatColorLabel7B = 121,
            StatColorLabel7F = 122,
            StatColorPlot1 = 123,
            StatColorRemark1B = 124,
            StatColorRemark1F = 125,
            StatColorRemark2B = 126,
            StatColorRemark2F = 127,
            StatColorRemark3B = 128,
            StatColorRemark3F = 129,
            SwAdmin_ForceChangePassword = 130,
            T22018 = 131,
            T22019 = 132,
            T22020 = 133,
            T22021 = 134,
            T_SD__COUNTER1_NAME = 135,
            T_SD__COUNTER2_NAME = 136,
            T_SD__COUNTER3_NAME = 137,
            T_SD__COUNTER4_NAME = 138,
            T_SD__COUNTER5_NAME = 139,
            TableName = 140,
            TimeStamp = 141,
            User = 142,
            UserComputerAndName = 143,
            UserComputerName = 144,
            UserGroupID = 145,
            UserLogInOut = 146,
            _22018_Datenauswertung_wegen_Datenschutzpassworts = 147,
            _22019_Datenschutzpasswort_entzogen = 148,
            _22020_Datenschutzpasswort_nach_Falscheingabe = 149,
            _22021_Datenschutzpasswort_nach_zweiter_Falscheingabe = 150,
            sqlDsysConfig_IndividualCrashThresholds = 151,
        }

        /// <summary>The tab a step was made on, stored as its table number (the trace log shows the step with that table's icon).</summary>
        public enum ActionsIcons : short
        {
            Tab_Administration = (short)Tables.DbConfig,
        }

        /// <summary>The tables and views that a trace step is about (stored in DtTraceSteps.TableNr).</summary>
        public enum Tables
        {
            Batteries = 0,
            BatteryGroups = 1,
            BatteryLinks = 2,
            BtrMeasures = 3,
            ConfigurationErrors = 4,
            ConfigurationInformation = 5,
            DBMS_Connection = 6,
            DbBtr = 7,
            DbBtrAlarm = 8,
            DbBtrState = 9,
            DbConfig = 10,
            DbConfigBtr = 11,
            DbDrivesDc = 12,
            DbError = 13,
            DbGps = 14,
            DbInvoceItems = 15,
            DbInvoviceAddress = 16,
            DbLog = 17,
            DbModulState = 18,
            DbModulStateHist = 19,
            DbModuls = 20,
            DbShift = 21,
            DbSystemAlarm = 22,
            DbTrainingHist = 23,
            DbUsers = 24,
            DbUsersAdmin = 25,
            DbUvvAlarm = 26,
            DbolAnonymize = 27,
            DbolTemp = 28,
            Devices = 29,
            DgNmScope = 30,
            DgRightsGlobal = 31,
            DgRightsScope = 32,
            DgScope = 33,
            DgSwAdmin = 34,
            DgSwConfidentialAlarm = 35,
            DgSwConfidentialLog = 36,
            DgSwConfidentialStatistic = 37,
            DgSwDatabase = 38,
            DgSwDbTasks = 39,
            DgSwInfoCenter = 40,
            DgSwUsers = 41,
            DifferentSettings = 42,
            DlBtrView = 43,
            DlLogView = 44,
            DnDocumentLinks = 45,
            Documents = 46,
            DsModulgroupBattery = 47,
            DsModulgroupUsergroup = 48,
            DsTasks = 49,
            DsUserModul = 50,
            DsysHardware = 51,
            DsysModulClass = 52,
            DsysServicePartner = 53,
            DxError = 54,
            FiImportFilters = 55,
            FiInvoice = 56,
            FiProfile = 57,
            FiProfileGroups = 58,
            Holiday = 59,
            HolidayList = 60,
            Holidays = 61,
            Invalid = 62,
            Invoice = 63,
            KpiProfiles = 64,
            LocationGroups = 65,
            Locations = 66,
            Log = 67,
            LogBtr = 68,
            LogEntries = 69,
            LogFiles = 70,
            Mekm3_Users_ModulClass = 71,
            Mekm3_Users_ModulClassGroup = 72,
            Mekm3_Users_ModulGroup = 73,
            Mekm3_Users_ModulUser = 74,
            Mekm3_Users_USERS = 75,
            ModulClassConfig = 76,
            ModulGroups = 77,
            ModulLinks = 78,
            Modules = 79,
            None = 80,
            ProfileGroups = 81,
            Profiles = 82,
            Proj = 83,
            Scopes = 84,
            ShedulerTasks = 85,
            Shift = 86,
            ShiftModels = 87,
            Shifts = 88,
            SoftwareModules = 89,
            SoftwareUser = 90,
            StatisticSession = 91,
            SwAdmin = 92,
            SwBranchSettings = 93,
            SwPasswordSettings = 94,
            SwRootSettings = 95,
            SwUsers = 96,
            SwUsersGroups = 97,
            SwUsersLinks = 98,
            SystemAlarm = 99,
            System_ModulesActive = 100,
            T_Log_Password_Prohibition = 101,
            TrainingEvent = 102,
            TrainingEventPdfFormFields = 103,
            TrainingEventPdfForms = 104,
            TrainingEventUser = 105,
            TrainingHistAdmin = 106,
            Transponders = 107,
            UI_AlarmProfileGroups = 108,
            UI_AlarmProfiles = 109,
            UiLocalSettings = 110,
            UiProfiles = 111,
            Unknown = 112,
            UserGroups = 113,
            UserLinks = 114,
            Users = 115,
            View_Logbuch = 116,
            _80_Alarmzentrale = 117,
            dgvDlLogView = 118,
            dsysLogPasswordUser = 119,
            nmChargersModules = 120,
            nmGroupRights = 121,
            nmLocationMac = 122,
            nmModulUser = 123,
            nmModulgroupUsergroup = 124,
            nmModulgroupUsergroupBatteries = 125,
            nmModulgroupUsergroupScope = 126,
            nmRights = 127,
            nmSmsAction = 128,
            nmStateChanged_Rights = 129,
            nmSupervisorsModuls = 130,
            nmSwRights = 131,
            nmUserClass = 132,
            nmUserGroupRights = 133,
            nmUserTrainingEvent = 134,
            tblDgRightsGlobal = 135,
            trainingEventPdfForms = 136,
        }

        /// <summary>What a trace step did (stored in DtTraceSteps.Action).</summary>
        public enum TraceActions
        {
            Add = 0,
            Change = 1,
            ChangeProperties = 2,
            Create = 3,
            DatabaseConnect = 4,
            DelConfig = 5,
            Delete = 6,
            Export = 7,
            Exported = 8,
            Insert = 9,
            InsertUp = 10,
            ListExport = 11,
            LogIn = 12,
            LogOut = 13,
            Login = 14,
            Logout = 15,
            ManualAfterString = 16,
            ManualBeforeAfterString = 17,
            New = 18,
            OverViewAccess = 19,
            Statistic = 20,
            TsAdd = 21,
            TsRemove = 22,
            Update = 23,
            UpdateUserState = 24,
            Updated = 25,
            UserInfo = 26,
            Veraendern = 27,
            _12_Datenschutzpasswort_Einsicht_Falsch = 28,
            _7_Datenauswertung_Require_Passwort_2 = 29,
            delete = 30,
            dgvShowed = 31,
            padd = 32,
            pdelete = 33,
        }

        /// <summary>A step of the trace with its entries, written when it is disposed.</summary>
        public class ManualStep : IDisposable
        {
            private readonly MekmDt Dt;
            public readonly Guid StepID = Guid.NewGuid();
            public readonly Guid UserID;
            public readonly TraceActions Action;
            public readonly Tables Table;
            private readonly List<object[]> entries = new List<object[]>();

            /// <summary>The transaction that the step is written in (null: none).</summary>
            public SqlTransaction Transaction;

            internal ManualStep(MekmDt Dt, Guid UserID, TraceActions Action, Tables Table)
            {
                this.Dt = Dt;
                this.UserID = UserID;
                this.Action = Action;
                this.Table = Table;
            }

            public void AddManualTrace(Columns Column, Guid ElementID, object OldValue, object NewValue)
            {
                entries.Add(new object[] { ElementID, (int)Column, Column.ToString(), OldValue, NewValue });
            }

            public void AddManualTrace(string ColumnName, Guid ElementID, object OldValue, object NewValue)
            {
                entries.Add(new object[] { ElementID, 0, ColumnName, OldValue, NewValue });
            }

            public void AddManualTrace(int Column, Guid ElementID, object OldValue, object NewValue)
            {
                entries.Add(new object[] { ElementID, Column, "", OldValue, NewValue });
            }

            /// <summary>An entry about the link of two elements (e.g. a user and a module), without a column.</summary>
            public void AddManualTrace(Guid ElementID, Guid ElementID2, object OldValue, object NewValue)
            {
                entries.Add(new object[] { ElementID, 0, "", OldValue, NewValue, ElementID2 });
            }

            /// <summary>An entry about the link of two elements, without a column and values.</summary>
            public void AddManualTrace(Guid ElementID, Guid ElementID2)
            {
                entries.Add(new object[] { ElementID, 0, "", null, null, ElementID2 });
            }

            /// <summary>An entry about the link of two elements that was made (true) or removed (false).</summary>
            public void AddManualTrace(Guid ElementID, Guid ElementID2, bool Linked)
            {
                entries.Add(new object[] { ElementID, 0, "", !Linked, Linked, ElementID2 });
            }

            /// <summary>An entry about three elements (e.g. a right, its user and the scope it is given for), without a column.</summary>
            public void AddManualTrace3(Guid ElementID, Guid ElementID2, Guid ElementID3)
            {
                entries.Add(new object[] { ElementID, 0, "", null, null, ElementID2, ElementID3 });
            }

            /// <summary>An entry that names its column by number and by name.</summary>
            public void AddManualTrace3(int Column, string ColumnName, Guid ElementID, object OldValue, object NewValue)
            {
                entries.Add(new object[] { ElementID, Column, ColumnName, OldValue, NewValue });
            }

            /// <summary>Entries of another list (element, column number, column name, old, new).</summary>
            public void AddManualBulkTrace(IEnumerable<object[]> Entries)
            {
                entries.AddRange(Entries);
            }

            /// <summary>Link entries of pairs of elements (e.g. user and module).</summary>
            public void AddManualBulkTrace(IEnumerable<Guid[]> Pairs)
            {
                foreach (Guid[] p in Pairs)
                    entries.Add(new object[] { p[0], 0, "", null, null, p.Length > 1 ? p[1] : Guid.Empty });
            }

            public void Dispose()
            {
                Dt.WriteStep(this, entries);
            }
        }

        private readonly SqlConnection Connection;
        private readonly Guid AutoUser;
        private readonly DataTable[] watchedTables;
        public readonly DtTraceStepsTableAdapter taTraceSteps = new DtTraceStepsTableAdapter();
        public readonly DtTraceLogTableAdapter taTraceLog = new DtTraceLogTableAdapter();
        public readonly DtTraceStepsLogTableAdapter taTraceStepsLog = new DtTraceStepsLogTableAdapter();
        public readonly DtDeletedElementsTableAdapter taDeletedElements = new DtDeletedElementsTableAdapter();
        private int stepNr;

        /// <summary>Changes of the watched rows are not traced while this is set (the data set writes them itself).</summary>
        public bool DisableTrace;

        /// <summary>Raised when a step was written.</summary>
        public event EventHandler TraceStepWritten;

        public MekmDt(SqlConnection Connection) : this(Connection, null, Guid.Empty)
        {
        }

        /// <param name="WatchedTables">Tables whose row changes are traced (with <see cref="NextTraceStep"/>), or null.</param>
        /// <param name="AutoUser">The author of the traced changes of the watched tables (Guid.Empty: <see cref="ActualUser"/>).</param>
        public MekmDt(SqlConnection Connection, DataTable[] WatchedTables, Guid AutoUser)
        {
            this.Connection = Connection;
            this.AutoUser = AutoUser;
            taTraceSteps.Connection = Connection;
            taTraceLog.Connection = Connection;
            taTraceStepsLog.Connection = Connection;
            taDeletedElements.Connection = Connection;
            watchedTables = WatchedTables ?? new DataTable[0];
            foreach (DataTable t in watchedTables)
            {
                t.RowChanged += WatchedRowChanged;
                t.RowDeleting += WatchedRowChanged;
            }
        }

        public ManualStep AddManualStep(Guid UserID, TraceActions Action, Tables Table)
        {
            return new ManualStep(this, UserID, Action, Table);
        }

        public ManualStep AddManualStep(TraceActions Action, Tables Table)
        {
            return new ManualStep(this, OverrideActualUser != Guid.Empty ? OverrideActualUser : ActualUser, Action, Table);
        }

        /// <summary>
        /// The author of the steps this instance writes without a given user (e.g. the user a web
        /// API call acts for); Guid.Empty: the author is <see cref="ActualUser"/> (or the auto user).
        /// </summary>
        public Guid OverrideActualUser { get; set; }

        /// <summary>Writes the head of a step whose entries the caller writes through <see cref="taTraceLog"/>.</summary>
        public void InsertStep(Guid StepID, DateTime StepTime, int StepNr, Guid UserID, int Action, short TableNr)
        {
            Execute(() => taTraceSteps.InsertStep(StepID, StepTime, StepNr, UserID, (short)Action, TableNr, SystemInformation.ComputerName));
            TraceStepWritten?.Invoke(this, EventArgs.Empty);
        }

        private void WriteStep(ManualStep Step, List<object[]> Entries)
        {
            Execute(() =>
            {
                SqlTransaction old = taTraceSteps.Transaction;
                taTraceSteps.Transaction = Step.Transaction;
                taTraceLog.Transaction = Step.Transaction;
                try
                {
                    taTraceSteps.InsertStep(Step.StepID, DateTime.UtcNow, stepNr++, Step.UserID, (short)Step.Action, (short)Step.Table, SystemInformation.ComputerName);
                    for (int i = 0; i < Entries.Count; i++)
                    {
                        object[] e = Entries[i];
                        taTraceLog.Insert(Step.StepID, i, (Guid)e[0], e.Length > 5 ? (Guid)e[5] : Guid.Empty, e.Length > 6 ? (Guid)e[6] : Guid.Empty, (int)e[1], (string)e[2], e[3], e[4], false, false);
                    }
                }
                finally
                {
                    taTraceSteps.Transaction = old;
                    taTraceLog.Transaction = old;
                }
                return 0;
            });
            TraceStepWritten?.Invoke(this, EventArgs.Empty);
        }

        #region Automatic trace of the watched tables
        // The entries of each watched row that was changed and not yet written; a row that is
        // loaded, written or accepted again (unchanged) has none.
        private readonly Dictionary<DataRow, List<object[]>> pending = new Dictionary<DataRow, List<object[]>>();
        private Tables pendingTable = Tables.Unknown;
        private TraceActions pendingAction = TraceActions.Change;

        private void WatchedRowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (DisableTrace)
                return;
            DataRow row = e.Row;
            DataTable table = row.Table;
            // The row's changes since it was loaded or written replace those of its earlier events.
            pending.Remove(row);
            DataRowState state = e.Action != DataRowAction.Delete ? row.RowState : row.RowState == DataRowState.Added ? DataRowState.Detached : DataRowState.Deleted;
            if (state == DataRowState.Unchanged || state == DataRowState.Detached)
                return;
            Guid id = table.PrimaryKey.Length > 0 && row.HasVersion(DataRowVersion.Current) && row[table.PrimaryKey[0]] is Guid ? (Guid)row[table.PrimaryKey[0]]
                    : (table.PrimaryKey.Length > 0 && row.HasVersion(DataRowVersion.Original) && row[table.PrimaryKey[0], DataRowVersion.Original] is Guid ? (Guid)row[table.PrimaryKey[0], DataRowVersion.Original] : Guid.Empty);
            Tables t;
            pendingTable = Enum.TryParse(table.TableName, out t) ? t : Tables.Unknown;
            List<object[]> entries = new List<object[]>();
            switch (state)
            {
                case DataRowState.Added:
                    pendingAction = TraceActions.Add;
                    entries.Add(new object[] { id, 0, "ID", "", "" });
                    break;
                case DataRowState.Deleted:
                    pendingAction = TraceActions.Delete;
                    entries.Add(new object[] { id, 0, "ID", "", "" });
                    break;
                default:
                    pendingAction = TraceActions.Change;
                    foreach (DataColumn c in table.Columns)
                    {
                        object o = row[c, DataRowVersion.Original];
                        object n = row[c, DataRowVersion.Current];
                        if (c.DataType == typeof(byte[]) || object.Equals(o, n))
                            continue;
                        entries.Add(new object[] { id, (int)ExtColumnOffset.Value + c.Ordinal, table.TableName + "." + c.ColumnName, o, n });
                    }
                    break;
            }
            pending.Add(row, entries);
        }

        /// <summary>Writes the changes of the watched rows written since the last step as one step (rows not yet written stay for a later one).</summary>
        public void NextTraceStep()
        {
            List<object[]> entries = new List<object[]>();
            foreach (DataRow row in new List<DataRow>(pending.Keys))
            {
                if (row.RowState != DataRowState.Unchanged && row.RowState != DataRowState.Detached)
                    continue;
                entries.AddRange(pending[row]);
                pending.Remove(row);
            }
            if (entries.Count == 0)
                return;
            WriteStep(new ManualStep(this, OverrideActualUser != Guid.Empty ? OverrideActualUser : AutoUser != Guid.Empty ? AutoUser : ActualUser, pendingAction, pendingTable), entries);
        }
        #endregion

        /// <summary>The name and icon that a deleted element had.</summary>
        public DataSetDt.DtDeletedElementsRow GetDeletedElementsRow(Guid ID)
        {
            DataSetDt.DtDeletedElementsDataTable dt = Execute(() => taDeletedElements.GetDataByID(ID));
            return dt.Count > 0 ? dt[0] : null;
        }

        /// <summary>The steps of a table with their entries, newest first.</summary>
        public DataSetDt.DtTraceStepsLogDataTable GetTraceStepsLogDataTable(Tables Table)
        {
            return Execute(() => taTraceStepsLog.GetDataByTableNr((short)Table));
        }

        private T Execute<T>(Func<T> f)
        {
            ConnectionState old = Connection.State;
            if (old == ConnectionState.Closed)
                Connection.Open();
            try
            {
                return f();
            }
            finally
            {
                if (old == ConnectionState.Closed)
                    Connection.Close();
            }
        }

        public void Dispose()
        {
            foreach (DataTable t in watchedTables)
            {
                t.RowChanged -= WatchedRowChanged;
                t.RowDeleting -= WatchedRowChanged;
            }
            taTraceSteps.Dispose();
            taTraceLog.Dispose();
            taTraceStepsLog.Dispose();
            taDeletedElements.Dispose();
        }
    }
}
