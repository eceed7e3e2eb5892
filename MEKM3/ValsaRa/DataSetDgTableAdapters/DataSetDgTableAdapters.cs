namespace ValsaRa.DataSetDgTableAdapters
{
    /// <summary>Reads and writes the table DgRightsScope of DataSetDg.</summary>
    public partial class DgRightsScopeTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DgRightsScopeTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DgRightsScope";
            tableMapping.ColumnMappings.Add("RightID", "RightID");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            tableMapping.ColumnMappings.Add("IsDefaultRight", "IsDefaultRight");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ModulesView", "ModulesView");
            tableMapping.ColumnMappings.Add("ModulesAdd", "ModulesAdd");
            tableMapping.ColumnMappings.Add("ModulesDelete", "ModulesDelete");
            tableMapping.ColumnMappings.Add("ModulesMove", "ModulesMove");
            tableMapping.ColumnMappings.Add("ModulesEdit", "ModulesEdit");
            tableMapping.ColumnMappings.Add("ModulesEditDrivingRights", "ModulesEditDrivingRights");
            tableMapping.ColumnMappings.Add("ModulesEditBatteryRights", "ModulesEditBatteryRights");
            tableMapping.ColumnMappings.Add("ModulesDisconnected", "ModulesDisconnected");
            tableMapping.ColumnMappings.Add("ModulesLock", "ModulesLock");
            tableMapping.ColumnMappings.Add("ModulesEditNotes", "ModulesEditNotes");
            tableMapping.ColumnMappings.Add("ModulesDocumentsView", "ModulesDocumentsView");
            tableMapping.ColumnMappings.Add("ModulesDocumentsOpen", "ModulesDocumentsOpen");
            tableMapping.ColumnMappings.Add("ModulesDocumentsAddEdit", "ModulesDocumentsAddEdit");
            tableMapping.ColumnMappings.Add("ModulesDocumentsDelete", "ModulesDocumentsDelete");
            tableMapping.ColumnMappings.Add("ModulesViewCrashRemoteTeach", "ModulesViewCrashRemoteTeach");
            tableMapping.ColumnMappings.Add("ModulesExport", "ModulesExport");
            tableMapping.ColumnMappings.Add("ShiftModelsView", "ShiftModelsView");
            tableMapping.ColumnMappings.Add("ShiftModelsAdd", "ShiftModelsAdd");
            tableMapping.ColumnMappings.Add("ShiftModelsDelete", "ShiftModelsDelete");
            tableMapping.ColumnMappings.Add("ShiftModelsEdit", "ShiftModelsEdit");
            tableMapping.ColumnMappings.Add("ProfilesView", "ProfilesView");
            tableMapping.ColumnMappings.Add("ProfilesAdd", "ProfilesAdd");
            tableMapping.ColumnMappings.Add("ProfilesDelete", "ProfilesDelete");
            tableMapping.ColumnMappings.Add("ProfilesEdit", "ProfilesEdit");
            tableMapping.ColumnMappings.Add("UsersView", "UsersView");
            tableMapping.ColumnMappings.Add("UsersAdd", "UsersAdd");
            tableMapping.ColumnMappings.Add("UsersDelete", "UsersDelete");
            tableMapping.ColumnMappings.Add("UsersMove", "UsersMove");
            tableMapping.ColumnMappings.Add("UsersEdit", "UsersEdit");
            tableMapping.ColumnMappings.Add("UsersEditMaster", "UsersEditMaster");
            tableMapping.ColumnMappings.Add("UsersEditGarage", "UsersEditGarage");
            tableMapping.ColumnMappings.Add("UsersEditTransponder", "UsersEditTransponder");
            tableMapping.ColumnMappings.Add("UsersEditNotes", "UsersEditNotes");
            tableMapping.ColumnMappings.Add("UsersEditDrivingRights", "UsersEditDrivingRights");
            tableMapping.ColumnMappings.Add("UsersLock", "UsersLock");
            tableMapping.ColumnMappings.Add("UsersEditExpiration1", "UsersEditExpiration1");
            tableMapping.ColumnMappings.Add("UsersEditExpiration2", "UsersEditExpiration2");
            tableMapping.ColumnMappings.Add("UsersEditExpiration3", "UsersEditExpiration3");
            tableMapping.ColumnMappings.Add("UsersEditExpiration4", "UsersEditExpiration4");
            tableMapping.ColumnMappings.Add("UsersEditExpiration5", "UsersEditExpiration5");
            tableMapping.ColumnMappings.Add("UsersEditModulClassExpiration", "UsersEditModulClassExpiration");
            tableMapping.ColumnMappings.Add("UsersDocumentsView", "UsersDocumentsView");
            tableMapping.ColumnMappings.Add("UsersDocumentsOpen", "UsersDocumentsOpen");
            tableMapping.ColumnMappings.Add("UsersDocumentsAddEdit", "UsersDocumentsAddEdit");
            tableMapping.ColumnMappings.Add("UsersDocumentsDelete", "UsersDocumentsDelete");
            tableMapping.ColumnMappings.Add("UsersExport", "UsersExport");
            tableMapping.ColumnMappings.Add("TrainingEventsView", "TrainingEventsView");
            tableMapping.ColumnMappings.Add("TrainingEventsAddEdit", "TrainingEventsAddEdit");
            tableMapping.ColumnMappings.Add("TrainingEventsDelete", "TrainingEventsDelete");
            tableMapping.ColumnMappings.Add("TrainingEventsAddRemoveParticipants", "TrainingEventsAddRemoveParticipants");
            tableMapping.ColumnMappings.Add("TrainingEventsEditNotes", "TrainingEventsEditNotes");
            tableMapping.ColumnMappings.Add("TrainingEventsCheckInOut", "TrainingEventsCheckInOut");
            tableMapping.ColumnMappings.Add("BatteryView", "BatteryView");
            tableMapping.ColumnMappings.Add("BatteryAdd", "BatteryAdd");
            tableMapping.ColumnMappings.Add("BatteryDelete", "BatteryDelete");
            tableMapping.ColumnMappings.Add("BatteryMove", "BatteryMove");
            tableMapping.ColumnMappings.Add("BatteryEdit", "BatteryEdit");
            tableMapping.ColumnMappings.Add("BatteryEditNotes", "BatteryEditNotes");
            tableMapping.ColumnMappings.Add("BatteryEditDrivingRights", "BatteryEditDrivingRights");
            tableMapping.ColumnMappings.Add("BatteryEditExpiration1", "BatteryEditExpiration1");
            tableMapping.ColumnMappings.Add("BatteryEditExpiration2", "BatteryEditExpiration2");
            tableMapping.ColumnMappings.Add("BatteryEditExpiration3", "BatteryEditExpiration3");
            tableMapping.ColumnMappings.Add("BatteryEditExpiration4", "BatteryEditExpiration4");
            tableMapping.ColumnMappings.Add("BatteryEditExpiration5", "BatteryEditExpiration5");
            tableMapping.ColumnMappings.Add("BatteryDocumentsView", "BatteryDocumentsView");
            tableMapping.ColumnMappings.Add("BatteryDocumentsOpen", "BatteryDocumentsOpen");
            tableMapping.ColumnMappings.Add("BatteryDocumentsAddEdit", "BatteryDocumentsAddEdit");
            tableMapping.ColumnMappings.Add("BatteryDocumentsDelete", "BatteryDocumentsDelete");
            tableMapping.ColumnMappings.Add("BatteryExport", "BatteryExport");
            tableMapping.ColumnMappings.Add("AlarmProfilesView", "AlarmProfilesView");
            tableMapping.ColumnMappings.Add("AlarmProfilesAdd", "AlarmProfilesAdd");
            tableMapping.ColumnMappings.Add("AlarmProfilesDelete", "AlarmProfilesDelete");
            tableMapping.ColumnMappings.Add("AlarmProfilesEdit", "AlarmProfilesEdit");
            tableMapping.ColumnMappings.Add("InvoiceProfilesView", "InvoiceProfilesView");
            tableMapping.ColumnMappings.Add("InvoiceProfilesAdd", "InvoiceProfilesAdd");
            tableMapping.ColumnMappings.Add("InvoiceProfilesDelete", "InvoiceProfilesDelete");
            tableMapping.ColumnMappings.Add("InvoiceProfilesEdit", "InvoiceProfilesEdit");
            tableMapping.ColumnMappings.Add("InvoiceView", "InvoiceView");
            tableMapping.ColumnMappings.Add("InvoiceAddEdit", "InvoiceAddEdit");
            tableMapping.ColumnMappings.Add("InvoiceDelete", "InvoiceDelete");
            tableMapping.ColumnMappings.Add("InvoiceSplit", "InvoiceSplit");
            tableMapping.ColumnMappings.Add("InvoiceSplitDelete", "InvoiceSplitDelete");
            tableMapping.ColumnMappings.Add("InvoiceCreditAddEdit", "InvoiceCreditAddEdit");
            tableMapping.ColumnMappings.Add("InvoiceCreditDelete", "InvoiceCreditDelete");
            tableMapping.ColumnMappings.Add("InvoiceDocumentsView", "InvoiceDocumentsView");
            tableMapping.ColumnMappings.Add("InvoiceDocumentsOpen", "InvoiceDocumentsOpen");
            tableMapping.ColumnMappings.Add("InvoiceDocumentsAddEdit", "InvoiceDocumentsAddEdit");
            tableMapping.ColumnMappings.Add("InvoiceDocumentsDelete", "InvoiceDocumentsDelete");
            tableMapping.ColumnMappings.Add("InfocenterView", "InfocenterView");
            tableMapping.ColumnMappings.Add("InfocenterLastUserView", "InfocenterLastUserView");
            tableMapping.ColumnMappings.Add("InfocenterLastCrashCauserView", "InfocenterLastCrashCauserView");
            tableMapping.ColumnMappings.Add("InfocenterLastResetterView", "InfocenterLastResetterView");
            tableMapping.ColumnMappings.Add("InfocenterCreateProgramOrder", "InfocenterCreateProgramOrder");
            tableMapping.ColumnMappings.Add("InfocenterModulChange", "InfocenterModulChange");
            tableMapping.ColumnMappings.Add("InfocenterCreateInfoOrder", "InfocenterCreateInfoOrder");
            tableMapping.ColumnMappings.Add("InfocenterCreateStateOrder", "InfocenterCreateStateOrder");
            tableMapping.ColumnMappings.Add("InfocenterClearCrash", "InfocenterClearCrash");
            tableMapping.ColumnMappings.Add("InfocenterSetBtr", "InfocenterSetBtr");
            tableMapping.ColumnMappings.Add("InfocenterGarage", "InfocenterGarage");
            tableMapping.ColumnMappings.Add("InfocenterSetHybridBatAge", "InfocenterSetHybridBatAge");
            tableMapping.ColumnMappings.Add("InfocenterSetBtr1Alarm", "InfocenterSetBtr1Alarm");
            tableMapping.ColumnMappings.Add("InfocenterSetBtr2Alarm", "InfocenterSetBtr2Alarm");
            tableMapping.ColumnMappings.Add("InfocenterSetBtr3Alarm", "InfocenterSetBtr3Alarm");
            tableMapping.ColumnMappings.Add("InfocenterSetBtr4Alarm", "InfocenterSetBtr4Alarm");
            tableMapping.ColumnMappings.Add("InfocenterSetBtr5Alarm", "InfocenterSetBtr5Alarm");
            tableMapping.ColumnMappings.Add("InfocenterSetBtr6Alarm", "InfocenterSetBtr6Alarm");
            tableMapping.ColumnMappings.Add("InfocenterSetBtr7Alarm", "InfocenterSetBtr7Alarm");
            tableMapping.ColumnMappings.Add("InfocenterSetBtr8Alarm", "InfocenterSetBtr8Alarm");
            tableMapping.ColumnMappings.Add("InfocenterSetBtr9Alarm", "InfocenterSetBtr9Alarm");
            tableMapping.ColumnMappings.Add("InfocenterSetBtr10Alarm", "InfocenterSetBtr10Alarm");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv1", "InfocenterSetUvv1");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv2", "InfocenterSetUvv2");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv3", "InfocenterSetUvv3");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv4", "InfocenterSetUvv4");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv5", "InfocenterSetUvv5");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv6", "InfocenterSetUvv6");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv7", "InfocenterSetUvv7");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv8", "InfocenterSetUvv8");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv9", "InfocenterSetUvv9");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv10", "InfocenterSetUvv10");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv11", "InfocenterSetUvv11");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv12", "InfocenterSetUvv12");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv13", "InfocenterSetUvv13");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv14", "InfocenterSetUvv14");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv15", "InfocenterSetUvv15");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv16", "InfocenterSetUvv16");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv17", "InfocenterSetUvv17");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv18", "InfocenterSetUvv18");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv19", "InfocenterSetUvv19");
            tableMapping.ColumnMappings.Add("InfocenterSetUvv20", "InfocenterSetUvv20");
            tableMapping.ColumnMappings.Add("CommcenterView", "CommcenterView");
            tableMapping.ColumnMappings.Add("CommcenterEdit", "CommcenterEdit");
            tableMapping.ColumnMappings.Add("AlarmCenterView", "AlarmCenterView");
            tableMapping.ColumnMappings.Add("AlarmCenterViewAlarmCauser", "AlarmCenterViewAlarmCauser");
            tableMapping.ColumnMappings.Add("AlarmCenterViewResetCauser", "AlarmCenterViewResetCauser");
            tableMapping.ColumnMappings.Add("AlarmCenterPopupView", "AlarmCenterPopupView");
            tableMapping.ColumnMappings.Add("AlarmCenterPopupWarning", "AlarmCenterPopupWarning");
            tableMapping.ColumnMappings.Add("AlarmCenterPopupAlarm", "AlarmCenterPopupAlarm");
            tableMapping.ColumnMappings.Add("AlarmCenterPopupOverdue", "AlarmCenterPopupOverdue");
            tableMapping.ColumnMappings.Add("AlarmCenterPopupCrashes", "AlarmCenterPopupCrashes");
            tableMapping.ColumnMappings.Add("AlarmCenterPopupReset", "AlarmCenterPopupReset");
            tableMapping.ColumnMappings.Add("AlarmCenterPopupChangeLimit", "AlarmCenterPopupChangeLimit");
            tableMapping.ColumnMappings.Add("BtrView", "BtrView");
            tableMapping.ColumnMappings.Add("BtrDelete", "BtrDelete");
            tableMapping.ColumnMappings.Add("BtrExport", "BtrExport");
            tableMapping.ColumnMappings.Add("BtrManualAdd", "BtrManualAdd");
            tableMapping.ColumnMappings.Add("LogView", "LogView");
            tableMapping.ColumnMappings.Add("LogTimeView", "LogTimeView");
            tableMapping.ColumnMappings.Add("LogActionView", "LogActionView");
            tableMapping.ColumnMappings.Add("LogDurationView", "LogDurationView");
            tableMapping.ColumnMappings.Add("LogBatteryView", "LogBatteryView");
            tableMapping.ColumnMappings.Add("LogUserView", "LogUserView");
            tableMapping.ColumnMappings.Add("LogPKView", "LogPKView");
            tableMapping.ColumnMappings.Add("LogPositionView", "LogPositionView");
            tableMapping.ColumnMappings.Add("LogEventDokuView", "LogEventDokuView");
            tableMapping.ColumnMappings.Add("LogCommentView", "LogCommentView");
            tableMapping.ColumnMappings.Add("LogCommentEdit", "LogCommentEdit");
            tableMapping.ColumnMappings.Add("LogDelete", "LogDelete");
            tableMapping.ColumnMappings.Add("LogExport", "LogExport");
            tableMapping.ColumnMappings.Add("GpsHistView", "GpsHistView");
            tableMapping.ColumnMappings.Add("GpsHistDelete", "GpsHistDelete");
            tableMapping.ColumnMappings.Add("GpsHistExport", "GpsHistExport");
            tableMapping.ColumnMappings.Add("ShedulerView", "ShedulerView");
            tableMapping.ColumnMappings.Add("ReportsView", "ReportsView");
            tableMapping.ColumnMappings.Add("ReportsForModules", "ReportsForModules");
            tableMapping.ColumnMappings.Add("ReportsForBatteries", "ReportsForBatteries");
            tableMapping.ColumnMappings.Add("ReportsForUsers", "ReportsForUsers");
            tableMapping.ColumnMappings.Add("ReportsForProfiles", "ReportsForProfiles");
            tableMapping.ColumnMappings.Add("ReportsForFiProfiles", "ReportsForFiProfiles");
            tableMapping.ColumnMappings.Add("ReportsForShifts", "ReportsForShifts");
            tableMapping.ColumnMappings.Add("ReportsForInvoices", "ReportsForInvoices");
            tableMapping.ColumnMappings.Add("ReportsForTrainingEvents", "ReportsForTrainingEvents");
            tableMapping.ColumnMappings.Add("StatisticView", "StatisticView");
            tableMapping.ColumnMappings.Add("StatisticRecalc", "StatisticRecalc");
            tableMapping.ColumnMappings.Add("StatisticForModules", "StatisticForModules");
            tableMapping.ColumnMappings.Add("StatisticForUsers", "StatisticForUsers");
            tableMapping.ColumnMappings.Add("StatisticForLocations", "StatisticForLocations");
            tableMapping.ColumnMappings.Add("StatisticForBatteries", "StatisticForBatteries");
            tableMapping.ColumnMappings.Add("StatisticForInvoices", "StatisticForInvoices");
            tableMapping.ColumnMappings.Add("SoftwareUsersView", "SoftwareUsersView");
            tableMapping.ColumnMappings.Add("SoftwareUsersEdit", "SoftwareUsersEdit");
            tableMapping.ColumnMappings.Add("LocationsView", "LocationsView");
            tableMapping.ColumnMappings.Add("LocationsAdd", "LocationsAdd");
            tableMapping.ColumnMappings.Add("LocationsDelete", "LocationsDelete");
            tableMapping.ColumnMappings.Add("LocationsMove", "LocationsMove");
            tableMapping.ColumnMappings.Add("LocationsEdit", "LocationsEdit");
            tableMapping.ColumnMappings.Add("LocationsEditNotes", "LocationsEditNotes");
            tableMapping.ColumnMappings.Add("LocationsAccesspoints", "LocationsAccesspoints");
            tableMapping.ColumnMappings.Add("ServiceCallCenterView", "ServiceCallCenterView");
            tableMapping.ColumnMappings.Add("ServiceCallCenterAdd", "ServiceCallCenterAdd");
            tableMapping.ColumnMappings.Add("ServiceCallCenterStorno", "ServiceCallCenterStorno");
            tableMapping.ColumnMappings.Add("ServiceCallCenterComplete", "ServiceCallCenterComplete");
            tableMapping.ColumnMappings.Add("ServiceCallCenterCompleteAll", "ServiceCallCenterCompleteAll");
            tableMapping.ColumnMappings.Add("ServiceCallCenterCreateUserView", "ServiceCallCenterCreateUserView");
            tableMapping.ColumnMappings.Add("ServiceCallCenterWorkStartUserView", "ServiceCallCenterWorkStartUserView");
            tableMapping.ColumnMappings.Add("ServiceCallCenterWorkEndUserView", "ServiceCallCenterWorkEndUserView");
            tableMapping.ColumnMappings.Add("ServiceCallCenterCompleteUserView", "ServiceCallCenterCompleteUserView");
            tableMapping.ColumnMappings.Add("ServiceCallCenterStornoUserView", "ServiceCallCenterStornoUserView");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DgRightsScope WHERE (RightID = @Original_RightID) AND (Timestamp = @Original_Timestamp)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DgRightsScope (RightID, IsDefaultRight, Name, ModulesView, ModulesAdd, ModulesDelete, ModulesMove, ModulesEdit, ModulesEditDrivingRights, ModulesEditBatteryRights, ModulesDisconnected, ModulesLock, ModulesEditNotes, ModulesDocumentsView, ModulesDocumentsOpen, ModulesDocumentsAddEdit, ModulesDocumentsDelete, ModulesViewCrashRemoteTeach, ModulesExport, ShiftModelsView, ShiftModelsAdd, ShiftModelsDelete, ShiftModelsEdit, ProfilesView, ProfilesAdd, ProfilesDelete, ProfilesEdit, UsersView, UsersAdd, UsersDelete, UsersMove, UsersEdit, UsersEditMaster, UsersEditGarage, UsersEditTransponder, UsersEditNotes, UsersEditDrivingRights, UsersLock, UsersEditExpiration1, UsersEditExpiration2, UsersEditExpiration3, UsersEditExpiration4, UsersEditExpiration5, UsersEditModulClassExpiration, UsersDocumentsView, UsersDocumentsOpen, UsersDocumentsAddEdit, UsersDocumentsDelete, UsersExport, TrainingEventsView, TrainingEventsAddEdit, TrainingEventsDelete, TrainingEventsAddRemoveParticipants, TrainingEventsEditNotes, TrainingEventsCheckInOut, BatteryView, BatteryAdd, BatteryDelete, BatteryMove, BatteryEdit, BatteryEditNotes, BatteryEditDrivingRights, BatteryEditExpiration1, BatteryEditExpiration2, BatteryEditExpiration3, BatteryEditExpiration4, BatteryEditExpiration5, BatteryDocumentsView, BatteryDocumentsOpen, BatteryDocumentsAddEdit, BatteryDocumentsDelete, BatteryExport, AlarmProfilesView, AlarmProfilesAdd, AlarmProfilesDelete, AlarmProfilesEdit, InvoiceProfilesView, InvoiceProfilesAdd, InvoiceProfilesDelete, InvoiceProfilesEdit, InvoiceView, InvoiceAddEdit, InvoiceDelete, InvoiceSplit, InvoiceSplitDelete, InvoiceCreditAddEdit, InvoiceCreditDelete, InvoiceDocumentsView, InvoiceDocumentsOpen, InvoiceDocumentsAddEdit, InvoiceDocumentsDelete, InfocenterView, InfocenterLastUserView, InfocenterLastCrashCauserView, InfocenterLastResetterView, InfocenterCreateProgramOrder, InfocenterModulChange, InfocenterCreateInfoOrder, InfocenterCreateStateOrder, InfocenterClearCrash, InfocenterSetBtr, InfocenterGarage, InfocenterSetHybridBatAge, InfocenterSetBtr1Alarm, InfocenterSetBtr2Alarm, InfocenterSetBtr3Alarm, InfocenterSetBtr4Alarm, InfocenterSetBtr5Alarm, InfocenterSetBtr6Alarm, InfocenterSetBtr7Alarm, InfocenterSetBtr8Alarm, InfocenterSetBtr9Alarm, InfocenterSetBtr10Alarm, InfocenterSetUvv1, InfocenterSetUvv2, InfocenterSetUvv3, InfocenterSetUvv4, InfocenterSetUvv5, InfocenterSetUvv6, InfocenterSetUvv7, InfocenterSetUvv8, InfocenterSetUvv9, InfocenterSetUvv10, InfocenterSetUvv11, InfocenterSetUvv12, InfocenterSetUvv13, InfocenterSetUvv14, InfocenterSetUvv15, InfocenterSetUvv16, InfocenterSetUvv17, InfocenterSetUvv18, InfocenterSetUvv19, InfocenterSetUvv20, CommcenterView, CommcenterEdit, AlarmCenterView, AlarmCenterViewAlarmCauser, AlarmCenterViewResetCauser, AlarmCenterPopupView, AlarmCenterPopupWarning, AlarmCenterPopupAlarm, AlarmCenterPopupOverdue, AlarmCenterPopupCrashes, AlarmCenterPopupReset, AlarmCenterPopupChangeLimit, BtrView, BtrDelete, BtrExport, BtrManualAdd, LogView, LogTimeView, LogActionView, LogDurationView, LogBatteryView, LogUserView, LogPKView, LogPositionView, LogEventDokuView, LogCommentView, LogCommentEdit, LogDelete, LogExport, GpsHistView, GpsHistDelete, GpsHistExport, ShedulerView, ReportsView, ReportsForModules, ReportsForBatteries, ReportsForUsers, ReportsForProfiles, ReportsForFiProfiles, ReportsForShifts, ReportsForInvoices, ReportsForTrainingEvents, StatisticView, StatisticRecalc, StatisticForModules, StatisticForUsers, StatisticForLocations, StatisticForBatteries, StatisticForInvoices, SoftwareUsersView, SoftwareUsersEdit, LocationsView, LocationsAdd, LocationsDelete, LocationsMove, LocationsEdit, LocationsEditNotes, LocationsAccesspoints, ServiceCallCenterView, ServiceCallCenterAdd, ServiceCallCenterStorno, ServiceCallCenterComplete, ServiceCallCenterCompleteAll, ServiceCallCenterCreateUserView, ServiceCallCenterWorkStartUserView, ServiceCallCenterWorkEndUserView, ServiceCallCenterCompleteUserView, ServiceCallCenterStornoUserView) VALUES (@RightID, @IsDefaultRight, @Name, @ModulesView, @ModulesAdd, @ModulesDelete, @ModulesMove, @ModulesEdit, @ModulesEditDrivingRights, @ModulesEditBatteryRights, @ModulesDisconnected, @ModulesLock, @ModulesEditNotes, @ModulesDocumentsView, @ModulesDocumentsOpen, @ModulesDocumentsAddEdit, @ModulesDocumentsDelete, @ModulesViewCrashRemoteTeach, @ModulesExport, @ShiftModelsView, @ShiftModelsAdd, @ShiftModelsDelete, @ShiftModelsEdit, @ProfilesView, @ProfilesAdd, @ProfilesDelete, @ProfilesEdit, @UsersView, @UsersAdd, @UsersDelete, @UsersMove, @UsersEdit, @UsersEditMaster, @UsersEditGarage, @UsersEditTransponder, @UsersEditNotes, @UsersEditDrivingRights, @UsersLock, @UsersEditExpiration1, @UsersEditExpiration2, @UsersEditExpiration3, @UsersEditExpiration4, @UsersEditExpiration5, @UsersEditModulClassExpiration, @UsersDocumentsView, @UsersDocumentsOpen, @UsersDocumentsAddEdit, @UsersDocumentsDelete, @UsersExport, @TrainingEventsView, @TrainingEventsAddEdit, @TrainingEventsDelete, @TrainingEventsAddRemoveParticipants, @TrainingEventsEditNotes, @TrainingEventsCheckInOut, @BatteryView, @BatteryAdd, @BatteryDelete, @BatteryMove, @BatteryEdit, @BatteryEditNotes, @BatteryEditDrivingRights, @BatteryEditExpiration1, @BatteryEditExpiration2, @BatteryEditExpiration3, @BatteryEditExpiration4, @BatteryEditExpiration5, @BatteryDocumentsView, @BatteryDocumentsOpen, @BatteryDocumentsAddEdit, @BatteryDocumentsDelete, @BatteryExport, @AlarmProfilesView, @AlarmProfilesAdd, @AlarmProfilesDelete, @AlarmProfilesEdit, @InvoiceProfilesView, @InvoiceProfilesAdd, @InvoiceProfilesDelete, @InvoiceProfilesEdit, @InvoiceView, @InvoiceAddEdit, @InvoiceDelete, @InvoiceSplit, @InvoiceSplitDelete, @InvoiceCreditAddEdit, @InvoiceCreditDelete, @InvoiceDocumentsView, @InvoiceDocumentsOpen, @InvoiceDocumentsAddEdit, @InvoiceDocumentsDelete, @InfocenterView, @InfocenterLastUserView, @InfocenterLastCrashCauserView, @InfocenterLastResetterView, @InfocenterCreateProgramOrder, @InfocenterModulChange, @InfocenterCreateInfoOrder, @InfocenterCreateStateOrder, @InfocenterClearCrash, @InfocenterSetBtr, @InfocenterGarage, @InfocenterSetHybridBatAge, @InfocenterSetBtr1Alarm, @InfocenterSetBtr2Alarm, @InfocenterSetBtr3Alarm, @InfocenterSetBtr4Alarm, @InfocenterSetBtr5Alarm, @InfocenterSetBtr6Alarm, @InfocenterSetBtr7Alarm, @InfocenterSetBtr8Alarm, @InfocenterSetBtr9Alarm, @InfocenterSetBtr10Alarm, @InfocenterSetUvv1, @InfocenterSetUvv2, @InfocenterSetUvv3, @InfocenterSetUvv4, @InfocenterSetUvv5, @InfocenterSetUvv6, @InfocenterSetUvv7, @InfocenterSetUvv8, @InfocenterSetUvv9, @InfocenterSetUvv10, @InfocenterSetUvv11, @InfocenterSetUvv12, @InfocenterSetUvv13, @InfocenterSetUvv14, @InfocenterSetUvv15, @InfocenterSetUvv16, @InfocenterSetUvv17, @InfocenterSetUvv18, @InfocenterSetUvv19, @InfocenterSetUvv20, @CommcenterView, @CommcenterEdit, @AlarmCenterView, @AlarmCenterViewAlarmCauser, @AlarmCenterViewResetCauser, @AlarmCenterPopupView, @AlarmCenterPopupWarning, @AlarmCenterPopupAlarm, @AlarmCenterPopupOverdue, @AlarmCenterPopupCrashes, @AlarmCenterPopupReset, @AlarmCenterPopupChangeLimit, @BtrView, @BtrDelete, @BtrExport, @BtrManualAdd, @LogView, @LogTimeView, @LogActionView, @LogDurationView, @LogBatteryView, @LogUserView, @LogPKView, @LogPositionView, @LogEventDokuView, @LogCommentView, @LogCommentEdit, @LogDelete, @LogExport, @GpsHistView, @GpsHistDelete, @GpsHistExport, @ShedulerView, @ReportsView, @ReportsForModules, @ReportsForBatteries, @ReportsForUsers, @ReportsForProfiles, @ReportsForFiProfiles, @ReportsForShifts, @ReportsForInvoices, @ReportsForTrainingEvents, @StatisticView, @StatisticRecalc, @StatisticForModules, @StatisticForUsers, @StatisticForLocations, @StatisticForBatteries, @StatisticForInvoices, @SoftwareUsersView, @SoftwareUsersEdit, @LocationsView, @LocationsAdd, @LocationsDelete, @LocationsMove, @LocationsEdit, @LocationsEditNotes, @LocationsAccesspoints, @ServiceCallCenterView, @ServiceCallCenterAdd, @ServiceCallCenterStorno, @ServiceCallCenterComplete, @ServiceCallCenterCompleteAll, @ServiceCallCenterCreateUserView, @ServiceCallCenterWorkStartUserView, @ServiceCallCenterWorkEndUserView, @ServiceCallCenterCompleteUserView, @ServiceCallCenterStornoUserView); SELECT RightID, Timestamp, IsDefaultRight, Name, ModulesView, ModulesAdd, ModulesDelete, ModulesMove, ModulesEdit, ModulesEditDrivingRights, ModulesEditBatteryRights, ModulesDisconnected, ModulesLock, ModulesEditNotes, ModulesDocumentsView, ModulesDocumentsOpen, ModulesDocumentsAddEdit, ModulesDocumentsDelete, ModulesViewCrashRemoteTeach, ModulesExport, ShiftModelsView, ShiftModelsAdd, ShiftModelsDelete, ShiftModelsEdit, ProfilesView, ProfilesAdd, ProfilesDelete, ProfilesEdit, UsersView, UsersAdd, UsersDelete, UsersMove, UsersEdit, UsersEditMaster, UsersEditGarage, UsersEditTransponder, UsersEditNotes, UsersEditDrivingRights, UsersLock, UsersEditExpiration1, UsersEditExpiration2, UsersEditExpiration3, UsersEditExpiration4, UsersEditExpiration5, UsersEditModulClassExpiration, UsersDocumentsView, UsersDocumentsOpen, UsersDocumentsAddEdit, UsersDocumentsDelete, UsersExport, TrainingEventsView, TrainingEventsAddEdit, TrainingEventsDelete, TrainingEventsAddRemoveParticipants, TrainingEventsEditNotes, TrainingEventsCheckInOut, BatteryView, BatteryAdd, BatteryDelete, BatteryMove, BatteryEdit, BatteryEditNotes, BatteryEditDrivingRights, BatteryEditExpiration1, BatteryEditExpiration2, BatteryEditExpiration3, BatteryEditExpiration4, BatteryEditExpiration5, BatteryDocumentsView, BatteryDocumentsOpen, BatteryDocumentsAddEdit, BatteryDocumentsDelete, BatteryExport, AlarmProfilesView, AlarmProfilesAdd, AlarmProfilesDelete, AlarmProfilesEdit, InvoiceProfilesView, InvoiceProfilesAdd, InvoiceProfilesDelete, InvoiceProfilesEdit, InvoiceView, InvoiceAddEdit, InvoiceDelete, InvoiceSplit, InvoiceSplitDelete, InvoiceCreditAddEdit, InvoiceCreditDelete, InvoiceDocumentsView, InvoiceDocumentsOpen, InvoiceDocumentsAddEdit, InvoiceDocumentsDelete, InfocenterView, InfocenterLastUserView, InfocenterLastCrashCauserView, InfocenterLastResetterView, InfocenterCreateProgramOrder, InfocenterModulChange, InfocenterCreateInfoOrder, InfocenterCreateStateOrder, InfocenterClearCrash, InfocenterSetBtr, InfocenterGarage, InfocenterSetHybridBatAge, InfocenterSetBtr1Alarm, InfocenterSetBtr2Alarm, InfocenterSetBtr3Alarm, InfocenterSetBtr4Alarm, InfocenterSetBtr5Alarm, InfocenterSetBtr6Alarm, InfocenterSetBtr7Alarm, InfocenterSetBtr8Alarm, InfocenterSetBtr9Alarm, InfocenterSetBtr10Alarm, InfocenterSetUvv1, InfocenterSetUvv2, InfocenterSetUvv3, InfocenterSetUvv4, InfocenterSetUvv5, InfocenterSetUvv6, InfocenterSetUvv7, InfocenterSetUvv8, InfocenterSetUvv9, InfocenterSetUvv10, InfocenterSetUvv11, InfocenterSetUvv12, InfocenterSetUvv13, InfocenterSetUvv14, InfocenterSetUvv15, InfocenterSetUvv16, InfocenterSetUvv17, InfocenterSetUvv18, InfocenterSetUvv19, InfocenterSetUvv20, CommcenterView, CommcenterEdit, AlarmCenterView, AlarmCenterViewAlarmCauser, AlarmCenterViewResetCauser, AlarmCenterPopupView, AlarmCenterPopupWarning, AlarmCenterPopupAlarm, AlarmCenterPopupOverdue, AlarmCenterPopupCrashes, AlarmCenterPopupReset, AlarmCenterPopupChangeLimit, BtrView, BtrDelete, BtrExport, BtrManualAdd, LogView, LogTimeView, LogActionView, LogDurationView, LogBatteryView, LogUserView, LogPKView, LogPositionView, LogEventDokuView, LogCommentView, LogCommentEdit, LogDelete, LogExport, GpsHistView, GpsHistDelete, GpsHistExport, ShedulerView, ReportsView, ReportsForModules, ReportsForBatteries, ReportsForUsers, ReportsForProfiles, ReportsForFiProfiles, ReportsForShifts, ReportsForInvoices, ReportsForTrainingEvents, StatisticView, StatisticRecalc, StatisticForModules, StatisticForUsers, StatisticForLocations, StatisticForBatteries, StatisticForInvoices, SoftwareUsersView, SoftwareUsersEdit, LocationsView, LocationsAdd, LocationsDelete, LocationsMove, LocationsEdit, LocationsEditNotes, LocationsAccesspoints, ServiceCallCenterView, ServiceCallCenterAdd, ServiceCallCenterStorno, ServiceCallCenterComplete, ServiceCallCenterCompleteAll, ServiceCallCenterCreateUserView, ServiceCallCenterWorkStartUserView, ServiceCallCenterWorkEndUserView, ServiceCallCenterCompleteUserView, ServiceCallCenterStornoUserView FROM DgRightsScope WHERE (RightID = @RightID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsDefaultRight", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsDefaultRight", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesMove", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesMove", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesEditDrivingRights", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesEditDrivingRights", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesEditBatteryRights", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesEditBatteryRights", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesDisconnected", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesDisconnected", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesLock", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesLock", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesEditNotes", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesEditNotes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesDocumentsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesDocumentsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesDocumentsOpen", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesDocumentsOpen", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesDocumentsAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesDocumentsAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesDocumentsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesDocumentsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesViewCrashRemoteTeach", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesViewCrashRemoteTeach", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesExport", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesExport", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftModelsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftModelsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftModelsAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftModelsAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftModelsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftModelsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftModelsEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftModelsEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfilesView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfilesView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfilesAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfilesAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfilesDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfilesDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfilesEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfilesEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersMove", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersMove", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditMaster", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditMaster", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditGarage", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditGarage", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditTransponder", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditTransponder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditNotes", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditNotes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditDrivingRights", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditDrivingRights", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersLock", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersLock", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditExpiration1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditExpiration1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditExpiration2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditExpiration2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditExpiration3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditExpiration3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditExpiration4", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditExpiration4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditExpiration5", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditExpiration5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditModulClassExpiration", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditModulClassExpiration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersDocumentsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersDocumentsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersDocumentsOpen", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersDocumentsOpen", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersDocumentsAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersDocumentsAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersDocumentsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersDocumentsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersExport", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersExport", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventsAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventsAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventsAddRemoveParticipants", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventsAddRemoveParticipants", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventsEditNotes", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventsEditNotes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventsCheckInOut", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventsCheckInOut", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryMove", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryMove", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditNotes", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditNotes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditDrivingRights", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditDrivingRights", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditExpiration1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditExpiration1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditExpiration2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditExpiration2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditExpiration3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditExpiration3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditExpiration4", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditExpiration4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditExpiration5", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditExpiration5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryDocumentsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryDocumentsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryDocumentsOpen", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryDocumentsOpen", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryDocumentsAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryDocumentsAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryDocumentsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryDocumentsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryExport", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryExport", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfilesView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfilesView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfilesAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfilesAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfilesDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfilesDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfilesEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfilesEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceProfilesView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceProfilesView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceProfilesAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceProfilesAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceProfilesDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceProfilesDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceProfilesEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceProfilesEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceSplit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceSplit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceSplitDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceSplitDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceCreditAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceCreditAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceCreditDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceCreditDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDocumentsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDocumentsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDocumentsOpen", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDocumentsOpen", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDocumentsAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDocumentsAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDocumentsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDocumentsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterLastUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterLastUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterLastCrashCauserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterLastCrashCauserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterLastResetterView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterLastResetterView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterCreateProgramOrder", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterCreateProgramOrder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterModulChange", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterModulChange", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterCreateInfoOrder", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterCreateInfoOrder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterCreateStateOrder", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterCreateStateOrder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterClearCrash", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterClearCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterGarage", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterGarage", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetHybridBatAge", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetHybridBatAge", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr1Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr1Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr2Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr2Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr3Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr3Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr4Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr4Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr5Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr5Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr6Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr6Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr7Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr7Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr8Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr8Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr9Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr9Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr10Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr10Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv4", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv5", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv6", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv7", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv8", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv8", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv9", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv9", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv10", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv10", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv11", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv11", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv12", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv12", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv13", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv13", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv14", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv14", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv15", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv15", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv16", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv16", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv17", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv17", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv18", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv18", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv19", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv19", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv20", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv20", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CommcenterView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CommcenterView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CommcenterEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CommcenterEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterViewAlarmCauser", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterViewAlarmCauser", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterViewResetCauser", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterViewResetCauser", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupWarning", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupAlarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupOverdue", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupOverdue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupCrashes", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupCrashes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupReset", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupReset", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupChangeLimit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupChangeLimit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrExport", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrExport", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrManualAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrManualAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTimeView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTimeView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogActionView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogActionView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogDurationView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogDurationView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogBatteryView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogBatteryView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogPKView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogPKView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogPositionView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogPositionView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogEventDokuView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogEventDokuView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogCommentView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogCommentView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogCommentEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogCommentEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogExport", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogExport", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GpsHistView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GpsHistView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GpsHistDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GpsHistDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GpsHistExport", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GpsHistExport", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShedulerView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShedulerView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForModules", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForModules", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForBatteries", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForBatteries", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForUsers", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForUsers", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForProfiles", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForProfiles", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForFiProfiles", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForFiProfiles", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForShifts", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForShifts", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForInvoices", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForInvoices", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForTrainingEvents", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForTrainingEvents", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticRecalc", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticRecalc", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticForModules", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticForModules", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticForUsers", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticForUsers", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticForLocations", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticForLocations", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticForBatteries", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticForBatteries", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticForInvoices", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticForInvoices", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SoftwareUsersView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SoftwareUsersView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SoftwareUsersEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SoftwareUsersEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsMove", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsMove", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsEditNotes", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsEditNotes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsAccesspoints", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsAccesspoints", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterStorno", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterStorno", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterComplete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterComplete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterCompleteAll", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterCompleteAll", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterCreateUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterCreateUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterWorkStartUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterWorkStartUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterWorkEndUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterWorkEndUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterCompleteUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterCompleteUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterStornoUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterStornoUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DgRightsScope SET RightID = @RightID, IsDefaultRight = @IsDefaultRight, Name = @Name, ModulesView = @ModulesView, ModulesAdd = @ModulesAdd, ModulesDelete = @ModulesDelete, ModulesMove = @ModulesMove, ModulesEdit = @ModulesEdit, ModulesEditDrivingRights = @ModulesEditDrivingRights, ModulesEditBatteryRights = @ModulesEditBatteryRights, ModulesDisconnected = @ModulesDisconnected, ModulesLock = @ModulesLock, ModulesEditNotes = @ModulesEditNotes, ModulesDocumentsView = @ModulesDocumentsView, ModulesDocumentsOpen = @ModulesDocumentsOpen, ModulesDocumentsAddEdit = @ModulesDocumentsAddEdit, ModulesDocumentsDelete = @ModulesDocumentsDelete, ModulesViewCrashRemoteTeach = @ModulesViewCrashRemoteTeach, ModulesExport = @ModulesExport, ShiftModelsView = @ShiftModelsView, ShiftModelsAdd = @ShiftModelsAdd, ShiftModelsDelete = @ShiftModelsDelete, ShiftModelsEdit = @ShiftModelsEdit, ProfilesView = @ProfilesView, ProfilesAdd = @ProfilesAdd, ProfilesDelete = @ProfilesDelete, ProfilesEdit = @ProfilesEdit, UsersView = @UsersView, UsersAdd = @UsersAdd, UsersDelete = @UsersDelete, UsersMove = @UsersMove, UsersEdit = @UsersEdit, UsersEditMaster = @UsersEditMaster, UsersEditGarage = @UsersEditGarage, UsersEditTransponder = @UsersEditTransponder, UsersEditNotes = @UsersEditNotes, UsersEditDrivingRights = @UsersEditDrivingRights, UsersLock = @UsersLock, UsersEditExpiration1 = @UsersEditExpiration1, UsersEditExpiration2 = @UsersEditExpiration2, UsersEditExpiration3 = @UsersEditExpiration3, UsersEditExpiration4 = @UsersEditExpiration4, UsersEditExpiration5 = @UsersEditExpiration5, UsersEditModulClassExpiration = @UsersEditModulClassExpiration, UsersDocumentsView = @UsersDocumentsView, UsersDocumentsOpen = @UsersDocumentsOpen, UsersDocumentsAddEdit = @UsersDocumentsAddEdit, UsersDocumentsDelete = @UsersDocumentsDelete, UsersExport = @UsersExport, TrainingEventsView = @TrainingEventsView, TrainingEventsAddEdit = @TrainingEventsAddEdit, TrainingEventsDelete = @TrainingEventsDelete, TrainingEventsAddRemoveParticipants = @TrainingEventsAddRemoveParticipants, TrainingEventsEditNotes = @TrainingEventsEditNotes, TrainingEventsCheckInOut = @TrainingEventsCheckInOut, BatteryView = @BatteryView, BatteryAdd = @BatteryAdd, BatteryDelete = @BatteryDelete, BatteryMove = @BatteryMove, BatteryEdit = @BatteryEdit, BatteryEditNotes = @BatteryEditNotes, BatteryEditDrivingRights = @BatteryEditDrivingRights, BatteryEditExpiration1 = @BatteryEditExpiration1, BatteryEditExpiration2 = @BatteryEditExpiration2, BatteryEditExpiration3 = @BatteryEditExpiration3, BatteryEditExpiration4 = @BatteryEditExpiration4, BatteryEditExpiration5 = @BatteryEditExpiration5, BatteryDocumentsView = @BatteryDocumentsView, BatteryDocumentsOpen = @BatteryDocumentsOpen, BatteryDocumentsAddEdit = @BatteryDocumentsAddEdit, BatteryDocumentsDelete = @BatteryDocumentsDelete, BatteryExport = @BatteryExport, AlarmProfilesView = @AlarmProfilesView, AlarmProfilesAdd = @AlarmProfilesAdd, AlarmProfilesDelete = @AlarmProfilesDelete, AlarmProfilesEdit = @AlarmProfilesEdit, InvoiceProfilesView = @InvoiceProfilesView, InvoiceProfilesAdd = @InvoiceProfilesAdd, InvoiceProfilesDelete = @InvoiceProfilesDelete, InvoiceProfilesEdit = @InvoiceProfilesEdit, InvoiceView = @InvoiceView, InvoiceAddEdit = @InvoiceAddEdit, InvoiceDelete = @InvoiceDelete, InvoiceSplit = @InvoiceSplit, InvoiceSplitDelete = @InvoiceSplitDelete, InvoiceCreditAddEdit = @InvoiceCreditAddEdit, InvoiceCreditDelete = @InvoiceCreditDelete, InvoiceDocumentsView = @InvoiceDocumentsView, InvoiceDocumentsOpen = @InvoiceDocumentsOpen, InvoiceDocumentsAddEdit = @InvoiceDocumentsAddEdit, InvoiceDocumentsDelete = @InvoiceDocumentsDelete, InfocenterView = @InfocenterView, InfocenterLastUserView = @InfocenterLastUserView, InfocenterLastCrashCauserView = @InfocenterLastCrashCauserView, InfocenterLastResetterView = @InfocenterLastResetterView, InfocenterCreateProgramOrder = @InfocenterCreateProgramOrder, InfocenterModulChange = @InfocenterModulChange, InfocenterCreateInfoOrder = @InfocenterCreateInfoOrder, InfocenterCreateStateOrder = @InfocenterCreateStateOrder, InfocenterClearCrash = @InfocenterClearCrash, InfocenterSetBtr = @InfocenterSetBtr, InfocenterGarage = @InfocenterGarage, InfocenterSetHybridBatAge = @InfocenterSetHybridBatAge, InfocenterSetBtr1Alarm = @InfocenterSetBtr1Alarm, InfocenterSetBtr2Alarm = @InfocenterSetBtr2Alarm, InfocenterSetBtr3Alarm = @InfocenterSetBtr3Alarm, InfocenterSetBtr4Alarm = @InfocenterSetBtr4Alarm, InfocenterSetBtr5Alarm = @InfocenterSetBtr5Alarm, InfocenterSetBtr6Alarm = @InfocenterSetBtr6Alarm, InfocenterSetBtr7Alarm = @InfocenterSetBtr7Alarm, InfocenterSetBtr8Alarm = @InfocenterSetBtr8Alarm, InfocenterSetBtr9Alarm = @InfocenterSetBtr9Alarm, InfocenterSetBtr10Alarm = @InfocenterSetBtr10Alarm, InfocenterSetUvv1 = @InfocenterSetUvv1, InfocenterSetUvv2 = @InfocenterSetUvv2, InfocenterSetUvv3 = @InfocenterSetUvv3, InfocenterSetUvv4 = @InfocenterSetUvv4, InfocenterSetUvv5 = @InfocenterSetUvv5, InfocenterSetUvv6 = @InfocenterSetUvv6, InfocenterSetUvv7 = @InfocenterSetUvv7, InfocenterSetUvv8 = @InfocenterSetUvv8, InfocenterSetUvv9 = @InfocenterSetUvv9, InfocenterSetUvv10 = @InfocenterSetUvv10, InfocenterSetUvv11 = @InfocenterSetUvv11, InfocenterSetUvv12 = @InfocenterSetUvv12, InfocenterSetUvv13 = @InfocenterSetUvv13, InfocenterSetUvv14 = @InfocenterSetUvv14, InfocenterSetUvv15 = @InfocenterSetUvv15, InfocenterSetUvv16 = @InfocenterSetUvv16, InfocenterSetUvv17 = @InfocenterSetUvv17, InfocenterSetUvv18 = @InfocenterSetUvv18, InfocenterSetUvv19 = @InfocenterSetUvv19, InfocenterSetUvv20 = @InfocenterSetUvv20, CommcenterView = @CommcenterView, CommcenterEdit = @CommcenterEdit, AlarmCenterView = @AlarmCenterView, AlarmCenterViewAlarmCauser = @AlarmCenterViewAlarmCauser, AlarmCenterViewResetCauser = @AlarmCenterViewResetCauser, AlarmCenterPopupView = @AlarmCenterPopupView, AlarmCenterPopupWarning = @AlarmCenterPopupWarning, AlarmCenterPopupAlarm = @AlarmCenterPopupAlarm, AlarmCenterPopupOverdue = @AlarmCenterPopupOverdue, AlarmCenterPopupCrashes = @AlarmCenterPopupCrashes, AlarmCenterPopupReset = @AlarmCenterPopupReset, AlarmCenterPopupChangeLimit = @AlarmCenterPopupChangeLimit, BtrView = @BtrView, BtrDelete = @BtrDelete, BtrExport = @BtrExport, BtrManualAdd = @BtrManualAdd, LogView = @LogView, LogTimeView = @LogTimeView, LogActionView = @LogActionView, LogDurationView = @LogDurationView, LogBatteryView = @LogBatteryView, LogUserView = @LogUserView, LogPKView = @LogPKView, LogPositionView = @LogPositionView, LogEventDokuView = @LogEventDokuView, LogCommentView = @LogCommentView, LogCommentEdit = @LogCommentEdit, LogDelete = @LogDelete, LogExport = @LogExport, GpsHistView = @GpsHistView, GpsHistDelete = @GpsHistDelete, GpsHistExport = @GpsHistExport, ShedulerView = @ShedulerView, ReportsView = @ReportsView, ReportsForModules = @ReportsForModules, ReportsForBatteries = @ReportsForBatteries, ReportsForUsers = @ReportsForUsers, ReportsForProfiles = @ReportsForProfiles, ReportsForFiProfiles = @ReportsForFiProfiles, ReportsForShifts = @ReportsForShifts, ReportsForInvoices = @ReportsForInvoices, ReportsForTrainingEvents = @ReportsForTrainingEvents, StatisticView = @StatisticView, StatisticRecalc = @StatisticRecalc, StatisticForModules = @StatisticForModules, StatisticForUsers = @StatisticForUsers, StatisticForLocations = @StatisticForLocations, StatisticForBatteries = @StatisticForBatteries, StatisticForInvoices = @StatisticForInvoices, SoftwareUsersView = @SoftwareUsersView, SoftwareUsersEdit = @SoftwareUsersEdit, LocationsView = @LocationsView, LocationsAdd = @LocationsAdd, LocationsDelete = @LocationsDelete, LocationsMove = @LocationsMove, LocationsEdit = @LocationsEdit, LocationsEditNotes = @LocationsEditNotes, LocationsAccesspoints = @LocationsAccesspoints, ServiceCallCenterView = @ServiceCallCenterView, ServiceCallCenterAdd = @ServiceCallCenterAdd, ServiceCallCenterStorno = @ServiceCallCenterStorno, ServiceCallCenterComplete = @ServiceCallCenterComplete, ServiceCallCenterCompleteAll = @ServiceCallCenterCompleteAll, ServiceCallCenterCreateUserView = @ServiceCallCenterCreateUserView, ServiceCallCenterWorkStartUserView = @ServiceCallCenterWorkStartUserView, ServiceCallCenterWorkEndUserView = @ServiceCallCenterWorkEndUserView, ServiceCallCenterCompleteUserView = @ServiceCallCenterCompleteUserView, ServiceCallCenterStornoUserView = @ServiceCallCenterStornoUserView WHERE (RightID = @Original_RightID) AND (Timestamp = @Original_Timestamp); SELECT RightID, Timestamp, IsDefaultRight, Name, ModulesView, ModulesAdd, ModulesDelete, ModulesMove, ModulesEdit, ModulesEditDrivingRights, ModulesEditBatteryRights, ModulesDisconnected, ModulesLock, ModulesEditNotes, ModulesDocumentsView, ModulesDocumentsOpen, ModulesDocumentsAddEdit, ModulesDocumentsDelete, ModulesViewCrashRemoteTeach, ModulesExport, ShiftModelsView, ShiftModelsAdd, ShiftModelsDelete, ShiftModelsEdit, ProfilesView, ProfilesAdd, ProfilesDelete, ProfilesEdit, UsersView, UsersAdd, UsersDelete, UsersMove, UsersEdit, UsersEditMaster, UsersEditGarage, UsersEditTransponder, UsersEditNotes, UsersEditDrivingRights, UsersLock, UsersEditExpiration1, UsersEditExpiration2, UsersEditExpiration3, UsersEditExpiration4, UsersEditExpiration5, UsersEditModulClassExpiration, UsersDocumentsView, UsersDocumentsOpen, UsersDocumentsAddEdit, UsersDocumentsDelete, UsersExport, TrainingEventsView, TrainingEventsAddEdit, TrainingEventsDelete, TrainingEventsAddRemoveParticipants, TrainingEventsEditNotes, TrainingEventsCheckInOut, BatteryView, BatteryAdd, BatteryDelete, BatteryMove, BatteryEdit, BatteryEditNotes, BatteryEditDrivingRights, BatteryEditExpiration1, BatteryEditExpiration2, BatteryEditExpiration3, BatteryEditExpiration4, BatteryEditExpiration5, BatteryDocumentsView, BatteryDocumentsOpen, BatteryDocumentsAddEdit, BatteryDocumentsDelete, BatteryExport, AlarmProfilesView, AlarmProfilesAdd, AlarmProfilesDelete, AlarmProfilesEdit, InvoiceProfilesView, InvoiceProfilesAdd, InvoiceProfilesDelete, InvoiceProfilesEdit, InvoiceView, InvoiceAddEdit, InvoiceDelete, InvoiceSplit, InvoiceSplitDelete, InvoiceCreditAddEdit, InvoiceCreditDelete, InvoiceDocumentsView, InvoiceDocumentsOpen, InvoiceDocumentsAddEdit, InvoiceDocumentsDelete, InfocenterView, InfocenterLastUserView, InfocenterLastCrashCauserView, InfocenterLastResetterView, InfocenterCreateProgramOrder, InfocenterModulChange, InfocenterCreateInfoOrder, InfocenterCreateStateOrder, InfocenterClearCrash, InfocenterSetBtr, InfocenterGarage, InfocenterSetHybridBatAge, InfocenterSetBtr1Alarm, InfocenterSetBtr2Alarm, InfocenterSetBtr3Alarm, InfocenterSetBtr4Alarm, InfocenterSetBtr5Alarm, InfocenterSetBtr6Alarm, InfocenterSetBtr7Alarm, InfocenterSetBtr8Alarm, InfocenterSetBtr9Alarm, InfocenterSetBtr10Alarm, InfocenterSetUvv1, InfocenterSetUvv2, InfocenterSetUvv3, InfocenterSetUvv4, InfocenterSetUvv5, InfocenterSetUvv6, InfocenterSetUvv7, InfocenterSetUvv8, InfocenterSetUvv9, InfocenterSetUvv10, InfocenterSetUvv11, InfocenterSetUvv12, InfocenterSetUvv13, InfocenterSetUvv14, InfocenterSetUvv15, InfocenterSetUvv16, InfocenterSetUvv17, InfocenterSetUvv18, InfocenterSetUvv19, InfocenterSetUvv20, CommcenterView, CommcenterEdit, AlarmCenterView, AlarmCenterViewAlarmCauser, AlarmCenterViewResetCauser, AlarmCenterPopupView, AlarmCenterPopupWarning, AlarmCenterPopupAlarm, AlarmCenterPopupOverdue, AlarmCenterPopupCrashes, AlarmCenterPopupReset, AlarmCenterPopupChangeLimit, BtrView, BtrDelete, BtrExport, BtrManualAdd, LogView, LogTimeView, LogActionView, LogDurationView, LogBatteryView, LogUserView, LogPKView, LogPositionView, LogEventDokuView, LogCommentView, LogCommentEdit, LogDelete, LogExport, GpsHistView, GpsHistDelete, GpsHistExport, ShedulerView, ReportsView, ReportsForModules, ReportsForBatteries, ReportsForUsers, ReportsForProfiles, ReportsForFiProfiles, ReportsForShifts, ReportsForInvoices, ReportsForTrainingEvents, StatisticView, StatisticRecalc, StatisticForModules, StatisticForUsers, StatisticForLocations, StatisticForBatteries, StatisticForInvoices, SoftwareUsersView, SoftwareUsersEdit, LocationsView, LocationsAdd, LocationsDelete, LocationsMove, LocationsEdit, LocationsEditNotes, LocationsAccesspoints, ServiceCallCenterView, ServiceCallCenterAdd, ServiceCallCenterStorno, ServiceCallCenterComplete, ServiceCallCenterCompleteAll, ServiceCallCenterCreateUserView, ServiceCallCenterWorkStartUserView, ServiceCallCenterWorkEndUserView, ServiceCallCenterCompleteUserView, ServiceCallCenterStornoUserView FROM DgRightsScope WHERE (RightID = @RightID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsDefaultRight", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsDefaultRight", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesMove", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesMove", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesEditDrivingRights", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesEditDrivingRights", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesEditBatteryRights", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesEditBatteryRights", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesDisconnected", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesDisconnected", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesLock", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesLock", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesEditNotes", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesEditNotes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesDocumentsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesDocumentsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesDocumentsOpen", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesDocumentsOpen", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesDocumentsAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesDocumentsAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesDocumentsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesDocumentsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesViewCrashRemoteTeach", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesViewCrashRemoteTeach", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesExport", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesExport", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftModelsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftModelsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftModelsAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftModelsAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftModelsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftModelsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShiftModelsEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShiftModelsEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfilesView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfilesView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfilesAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfilesAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfilesDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfilesDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfilesEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfilesEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersMove", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersMove", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditMaster", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditMaster", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditGarage", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditGarage", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditTransponder", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditTransponder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditNotes", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditNotes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditDrivingRights", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditDrivingRights", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersLock", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersLock", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditExpiration1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditExpiration1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditExpiration2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditExpiration2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditExpiration3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditExpiration3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditExpiration4", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditExpiration4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditExpiration5", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditExpiration5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersEditModulClassExpiration", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersEditModulClassExpiration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersDocumentsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersDocumentsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersDocumentsOpen", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersDocumentsOpen", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersDocumentsAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersDocumentsAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersDocumentsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersDocumentsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UsersExport", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UsersExport", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventsAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventsAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventsAddRemoveParticipants", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventsAddRemoveParticipants", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventsEditNotes", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventsEditNotes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventsCheckInOut", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventsCheckInOut", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryMove", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryMove", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditNotes", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditNotes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditDrivingRights", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditDrivingRights", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditExpiration1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditExpiration1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditExpiration2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditExpiration2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditExpiration3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditExpiration3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditExpiration4", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditExpiration4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryEditExpiration5", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryEditExpiration5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryDocumentsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryDocumentsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryDocumentsOpen", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryDocumentsOpen", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryDocumentsAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryDocumentsAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryDocumentsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryDocumentsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryExport", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryExport", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfilesView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfilesView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfilesAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfilesAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfilesDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfilesDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfilesEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfilesEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceProfilesView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceProfilesView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceProfilesAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceProfilesAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceProfilesDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceProfilesDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceProfilesEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceProfilesEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceSplit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceSplit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceSplitDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceSplitDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceCreditAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceCreditAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceCreditDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceCreditDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDocumentsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDocumentsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDocumentsOpen", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDocumentsOpen", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDocumentsAddEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDocumentsAddEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InvoiceDocumentsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InvoiceDocumentsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterLastUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterLastUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterLastCrashCauserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterLastCrashCauserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterLastResetterView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterLastResetterView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterCreateProgramOrder", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterCreateProgramOrder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterModulChange", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterModulChange", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterCreateInfoOrder", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterCreateInfoOrder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterCreateStateOrder", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterCreateStateOrder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterClearCrash", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterClearCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterGarage", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterGarage", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetHybridBatAge", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetHybridBatAge", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr1Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr1Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr2Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr2Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr3Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr3Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr4Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr4Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr5Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr5Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr6Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr6Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr7Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr7Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr8Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr8Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr9Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr9Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetBtr10Alarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetBtr10Alarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv4", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv5", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv6", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv7", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv8", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv8", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv9", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv9", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv10", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv10", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv11", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv11", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv12", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv12", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv13", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv13", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv14", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv14", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv15", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv15", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv16", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv16", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv17", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv17", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv18", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv18", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv19", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv19", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InfocenterSetUvv20", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "InfocenterSetUvv20", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CommcenterView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CommcenterView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CommcenterEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CommcenterEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterViewAlarmCauser", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterViewAlarmCauser", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterViewResetCauser", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterViewResetCauser", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupWarning", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupAlarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupOverdue", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupOverdue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupCrashes", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupCrashes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupReset", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupReset", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmCenterPopupChangeLimit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmCenterPopupChangeLimit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrExport", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrExport", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrManualAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrManualAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTimeView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTimeView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogActionView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogActionView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogDurationView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogDurationView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogBatteryView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogBatteryView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogPKView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogPKView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogPositionView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogPositionView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogEventDokuView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogEventDokuView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogCommentView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogCommentView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogCommentEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogCommentEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogExport", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogExport", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GpsHistView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GpsHistView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GpsHistDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GpsHistDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GpsHistExport", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GpsHistExport", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShedulerView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShedulerView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForModules", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForModules", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForBatteries", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForBatteries", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForUsers", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForUsers", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForProfiles", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForProfiles", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForFiProfiles", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForFiProfiles", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForShifts", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForShifts", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForInvoices", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForInvoices", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsForTrainingEvents", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsForTrainingEvents", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticRecalc", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticRecalc", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticForModules", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticForModules", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticForUsers", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticForUsers", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticForLocations", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticForLocations", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticForBatteries", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticForBatteries", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticForInvoices", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticForInvoices", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SoftwareUsersView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SoftwareUsersView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SoftwareUsersEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SoftwareUsersEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsDelete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsDelete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsMove", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsMove", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsEditNotes", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsEditNotes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LocationsAccesspoints", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LocationsAccesspoints", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterAdd", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterAdd", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterStorno", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterStorno", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterComplete", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterComplete", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterCompleteAll", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterCompleteAll", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterCreateUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterCreateUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterWorkStartUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterWorkStartUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterWorkEndUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterWorkEndUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterCompleteUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterCompleteUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceCallCenterStornoUserView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceCallCenterStornoUserView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT RightID, Timestamp, IsDefaultRight, Name, ModulesView, ModulesAdd, ModulesDelete, ModulesMove, ModulesEdit, ModulesEditDrivingRights, ModulesEditBatteryRights, ModulesDisconnected, ModulesLock, ModulesEditNotes, ModulesDocumentsView, ModulesDocumentsOpen, ModulesDocumentsAddEdit, ModulesDocumentsDelete, ModulesViewCrashRemoteTeach, ModulesExport, ShiftModelsView, ShiftModelsAdd, ShiftModelsDelete, ShiftModelsEdit, ProfilesView, ProfilesAdd, ProfilesDelete, ProfilesEdit, UsersView, UsersAdd, UsersDelete, UsersMove, UsersEdit, UsersEditMaster, UsersEditGarage, UsersEditTransponder, UsersEditNotes, UsersEditDrivingRights, UsersLock, UsersEditExpiration1, UsersEditExpiration2, UsersEditExpiration3, UsersEditExpiration4, UsersEditExpiration5, UsersEditModulClassExpiration, UsersDocumentsView, UsersDocumentsOpen, UsersDocumentsAddEdit, UsersDocumentsDelete, UsersExport, TrainingEventsView, TrainingEventsAddEdit, TrainingEventsDelete, TrainingEventsAddRemoveParticipants, TrainingEventsEditNotes, TrainingEventsCheckInOut, BatteryView, BatteryAdd, BatteryDelete, BatteryMove, BatteryEdit, BatteryEditNotes, BatteryEditDrivingRights, BatteryEditExpiration1, BatteryEditExpiration2, BatteryEditExpiration3, BatteryEditExpiration4, BatteryEditExpiration5, BatteryDocumentsView, BatteryDocumentsOpen, BatteryDocumentsAddEdit, BatteryDocumentsDelete, BatteryExport, AlarmProfilesView, AlarmProfilesAdd, AlarmProfilesDelete, AlarmProfilesEdit, InvoiceProfilesView, InvoiceProfilesAdd, InvoiceProfilesDelete, InvoiceProfilesEdit, InvoiceView, InvoiceAddEdit, InvoiceDelete, InvoiceSplit, InvoiceSplitDelete, InvoiceCreditAddEdit, InvoiceCreditDelete, InvoiceDocumentsView, InvoiceDocumentsOpen, InvoiceDocumentsAddEdit, InvoiceDocumentsDelete, InfocenterView, InfocenterLastUserView, InfocenterLastCrashCauserView, InfocenterLastResetterView, InfocenterCreateProgramOrder, InfocenterModulChange, InfocenterCreateInfoOrder, InfocenterCreateStateOrder, InfocenterClearCrash, InfocenterSetBtr, InfocenterGarage, InfocenterSetHybridBatAge, InfocenterSetBtr1Alarm, InfocenterSetBtr2Alarm, InfocenterSetBtr3Alarm, InfocenterSetBtr4Alarm, InfocenterSetBtr5Alarm, InfocenterSetBtr6Alarm, InfocenterSetBtr7Alarm, InfocenterSetBtr8Alarm, InfocenterSetBtr9Alarm, InfocenterSetBtr10Alarm, InfocenterSetUvv1, InfocenterSetUvv2, InfocenterSetUvv3, InfocenterSetUvv4, InfocenterSetUvv5, InfocenterSetUvv6, InfocenterSetUvv7, InfocenterSetUvv8, InfocenterSetUvv9, InfocenterSetUvv10, InfocenterSetUvv11, InfocenterSetUvv12, InfocenterSetUvv13, InfocenterSetUvv14, InfocenterSetUvv15, InfocenterSetUvv16, InfocenterSetUvv17, InfocenterSetUvv18, InfocenterSetUvv19, InfocenterSetUvv20, CommcenterView, CommcenterEdit, AlarmCenterView, AlarmCenterViewAlarmCauser, AlarmCenterViewResetCauser, AlarmCenterPopupView, AlarmCenterPopupWarning, AlarmCenterPopupAlarm, AlarmCenterPopupOverdue, AlarmCenterPopupCrashes, AlarmCenterPopupReset, AlarmCenterPopupChangeLimit, BtrView, BtrDelete, BtrExport, BtrManualAdd, LogView, LogTimeView, LogActionView, LogDurationView, LogBatteryView, LogUserView, LogPKView, LogPositionView, LogEventDokuView, LogCommentView, LogCommentEdit, LogDelete, LogExport, GpsHistView, GpsHistDelete, GpsHistExport, ShedulerView, ReportsView, ReportsForModules, ReportsForBatteries, ReportsForUsers, ReportsForProfiles, ReportsForFiProfiles, ReportsForShifts, ReportsForInvoices, ReportsForTrainingEvents, StatisticView, StatisticRecalc, StatisticForModules, StatisticForUsers, StatisticForLocations, StatisticForBatteries, StatisticForInvoices, SoftwareUsersView, SoftwareUsersEdit, LocationsView, LocationsAdd, LocationsDelete, LocationsMove, LocationsEdit, LocationsEditNotes, LocationsAccesspoints, ServiceCallCenterView, ServiceCallCenterAdd, ServiceCallCenterStorno, ServiceCallCenterComplete, ServiceCallCenterCompleteAll, ServiceCallCenterCreateUserView, ServiceCallCenterWorkStartUserView, ServiceCallCenterWorkEndUserView, ServiceCallCenterCompleteUserView, ServiceCallCenterStornoUserView FROM DgRightsScope";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT RightID, Timestamp, IsDefaultRight, Name, ModulesView, ModulesAdd, ModulesDelete, ModulesMove, ModulesEdit, ModulesEditDrivingRights, ModulesEditBatteryRights, ModulesDisconnected, ModulesLock, ModulesEditNotes, ModulesDocumentsView, ModulesDocumentsOpen, ModulesDocumentsAddEdit, ModulesDocumentsDelete, ModulesViewCrashRemoteTeach, ModulesExport, ShiftModelsView, ShiftModelsAdd, ShiftModelsDelete, ShiftModelsEdit, ProfilesView, ProfilesAdd, ProfilesDelete, ProfilesEdit, UsersView, UsersAdd, UsersDelete, UsersMove, UsersEdit, UsersEditMaster, UsersEditGarage, UsersEditTransponder, UsersEditNotes, UsersEditDrivingRights, UsersLock, UsersEditExpiration1, UsersEditExpiration2, UsersEditExpiration3, UsersEditExpiration4, UsersEditExpiration5, UsersEditModulClassExpiration, UsersDocumentsView, UsersDocumentsOpen, UsersDocumentsAddEdit, UsersDocumentsDelete, UsersExport, TrainingEventsView, TrainingEventsAddEdit, TrainingEventsDelete, TrainingEventsAddRemoveParticipants, TrainingEventsEditNotes, TrainingEventsCheckInOut, BatteryView, BatteryAdd, BatteryDelete, BatteryMove, BatteryEdit, BatteryEditNotes, BatteryEditDrivingRights, BatteryEditExpiration1, BatteryEditExpiration2, BatteryEditExpiration3, BatteryEditExpiration4, BatteryEditExpiration5, BatteryDocumentsView, BatteryDocumentsOpen, BatteryDocumentsAddEdit, BatteryDocumentsDelete, BatteryExport, AlarmProfilesView, AlarmProfilesAdd, AlarmProfilesDelete, AlarmProfilesEdit, InvoiceProfilesView, InvoiceProfilesAdd, InvoiceProfilesDelete, InvoiceProfilesEdit, InvoiceView, InvoiceAddEdit, InvoiceDelete, InvoiceSplit, InvoiceSplitDelete, InvoiceCreditAddEdit, InvoiceCreditDelete, InvoiceDocumentsView, InvoiceDocumentsOpen, InvoiceDocumentsAddEdit, InvoiceDocumentsDelete, InfocenterView, InfocenterLastUserView, InfocenterLastCrashCauserView, InfocenterLastResetterView, InfocenterCreateProgramOrder, InfocenterModulChange, InfocenterCreateInfoOrder, InfocenterCreateStateOrder, InfocenterClearCrash, InfocenterSetBtr, InfocenterGarage, InfocenterSetHybridBatAge, InfocenterSetBtr1Alarm, InfocenterSetBtr2Alarm, InfocenterSetBtr3Alarm, InfocenterSetBtr4Alarm, InfocenterSetBtr5Alarm, InfocenterSetBtr6Alarm, InfocenterSetBtr7Alarm, InfocenterSetBtr8Alarm, InfocenterSetBtr9Alarm, InfocenterSetBtr10Alarm, InfocenterSetUvv1, InfocenterSetUvv2, InfocenterSetUvv3, InfocenterSetUvv4, InfocenterSetUvv5, InfocenterSetUvv6, InfocenterSetUvv7, InfocenterSetUvv8, InfocenterSetUvv9, InfocenterSetUvv10, InfocenterSetUvv11, InfocenterSetUvv12, InfocenterSetUvv13, InfocenterSetUvv14, InfocenterSetUvv15, InfocenterSetUvv16, InfocenterSetUvv17, InfocenterSetUvv18, InfocenterSetUvv19, InfocenterSetUvv20, CommcenterView, CommcenterEdit, AlarmCenterView, AlarmCenterViewAlarmCauser, AlarmCenterViewResetCauser, AlarmCenterPopupView, AlarmCenterPopupWarning, AlarmCenterPopupAlarm, AlarmCenterPopupOverdue, AlarmCenterPopupCrashes, AlarmCenterPopupReset, AlarmCenterPopupChangeLimit, BtrView, BtrDelete, BtrExport, BtrManualAdd, LogView, LogTimeView, LogActionView, LogDurationView, LogBatteryView, LogUserView, LogPKView, LogPositionView, LogEventDokuView, LogCommentView, LogCommentEdit, LogDelete, LogExport, GpsHistView, GpsHistDelete, GpsHistExport, ShedulerView, ReportsView, ReportsForModules, ReportsForBatteries, ReportsForUsers, ReportsForProfiles, ReportsForFiProfiles, ReportsForShifts, ReportsForInvoices, ReportsForTrainingEvents, StatisticView, StatisticRecalc, StatisticForModules, StatisticForUsers, StatisticForLocations, StatisticForBatteries, StatisticForInvoices, SoftwareUsersView, SoftwareUsersEdit, LocationsView, LocationsAdd, LocationsDelete, LocationsMove, LocationsEdit, LocationsEditNotes, LocationsAccesspoints, ServiceCallCenterView, ServiceCallCenterAdd, ServiceCallCenterStorno, ServiceCallCenterComplete, ServiceCallCenterCompleteAll, ServiceCallCenterCreateUserView, ServiceCallCenterWorkStartUserView, ServiceCallCenterWorkEndUserView, ServiceCallCenterCompleteUserView, ServiceCallCenterStornoUserView FROM DgRightsScope WHERE (RightID = @RightID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDg.DgRightsScopeDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.DgRightsScopeDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDg.DgRightsScopeDataTable dataTable = new DataSetDg.DgRightsScopeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByRightID(DataSetDg.DgRightsScopeDataTable dataTable, global::System.Guid RightID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = RightID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.DgRightsScopeDataTable GetDataByRightID(global::System.Guid RightID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = RightID;
            DataSetDg.DgRightsScopeDataTable dataTable = new DataSetDg.DgRightsScopeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Update(DataSetDg.DgRightsScopeDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDg dataSet)
        {
            return this.Adapter.Update(dataSet, "DgRightsScope");
        }

        public virtual int Update(global::System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

    }

    /// <summary>Reads and writes the table DgRightsGlobal of DataSetDg.</summary>
    public partial class DgRightsGlobalTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DgRightsGlobalTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DgRightsGlobal";
            tableMapping.ColumnMappings.Add("RightID", "RightID");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            tableMapping.ColumnMappings.Add("IsDefaultRight", "IsDefaultRight");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ImportElements", "ImportElements");
            tableMapping.ColumnMappings.Add("CreateBackup", "CreateBackup");
            tableMapping.ColumnMappings.Add("SupportFtpBackup", "SupportFtpBackup");
            tableMapping.ColumnMappings.Add("SupportFtpUpload", "SupportFtpUpload");
            tableMapping.ColumnMappings.Add("CloseDatabase", "CloseDatabase");
            tableMapping.ColumnMappings.Add("ExitProgram", "ExitProgram");
            tableMapping.ColumnMappings.Add("HardwaresettingsView", "HardwaresettingsView");
            tableMapping.ColumnMappings.Add("HardwaresettingsEdit", "HardwaresettingsEdit");
            tableMapping.ColumnMappings.Add("HardwaresettingsStart", "HardwaresettingsStart");
            tableMapping.ColumnMappings.Add("HardwaresettingsStop", "HardwaresettingsStop");
            tableMapping.ColumnMappings.Add("GlobalsettingsView", "GlobalsettingsView");
            tableMapping.ColumnMappings.Add("GlobalsettingsEdit", "GlobalsettingsEdit");
            tableMapping.ColumnMappings.Add("SoftwaremodulesView", "SoftwaremodulesView");
            tableMapping.ColumnMappings.Add("DbConfigView", "DbConfigView");
            tableMapping.ColumnMappings.Add("DbConfigEdit", "DbConfigEdit");
            tableMapping.ColumnMappings.Add("HistoryWindowView", "HistoryWindowView");
            tableMapping.ColumnMappings.Add("ServiceWindowView", "ServiceWindowView");
            tableMapping.ColumnMappings.Add("ReportsEdit", "ReportsEdit");
            tableMapping.ColumnMappings.Add("IndoorLocatorView", "IndoorLocatorView");
            tableMapping.ColumnMappings.Add("IndoorLocatorConfig", "IndoorLocatorConfig");
            tableMapping.ColumnMappings.Add("ActiveCallView", "ActiveCallView");
            tableMapping.ColumnMappings.Add("ShedulerView", "ShedulerView");
            tableMapping.ColumnMappings.Add("ExcelStatisticView", "ExcelStatisticView");
            tableMapping.ColumnMappings.Add("StatisticConfig", "StatisticConfig");
            tableMapping.ColumnMappings.Add("Crashwertfindung", "Crashwertfindung");
            tableMapping.ColumnMappings.Add("ConfigTool", "ConfigTool");
            tableMapping.ColumnMappings.Add("TrainingEventPdfFormsView", "TrainingEventPdfFormsView");
            tableMapping.ColumnMappings.Add("TrainingEventPdfFormsEdit", "TrainingEventPdfFormsEdit");
            tableMapping.ColumnMappings.Add("AppView", "AppView");
            tableMapping.ColumnMappings.Add("AppSmart", "AppSmart");
            tableMapping.ColumnMappings.Add("AppELS", "AppELS");
            tableMapping.ColumnMappings.Add("AppGo", "AppGo");
            tableMapping.ColumnMappings.Add("AppCrash", "AppCrash");
            tableMapping.ColumnMappings.Add("AppCallAFork", "AppCallAFork");
            tableMapping.ColumnMappings.Add("AppServiceCall", "AppServiceCall");
            tableMapping.ColumnMappings.Add("AppForkLocator", "AppForkLocator");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DgRightsGlobal WHERE (RightID = @Original_RightID) AND (Timestamp = @Original_Timestamp)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DgRightsGlobal (RightID, IsDefaultRight, Name, ImportElements, CreateBackup, SupportFtpBackup, SupportFtpUpload, CloseDatabase, ExitProgram, HardwaresettingsView, HardwaresettingsEdit, HardwaresettingsStart, HardwaresettingsStop, GlobalsettingsView, GlobalsettingsEdit, SoftwaremodulesView, DbConfigView, DbConfigEdit, HistoryWindowView, ServiceWindowView, ReportsEdit, IndoorLocatorView, IndoorLocatorConfig, ActiveCallView, ShedulerView, ExcelStatisticView, StatisticConfig, Crashwertfindung, ConfigTool, TrainingEventPdfFormsView, TrainingEventPdfFormsEdit, AppView, AppSmart, AppELS, AppGo, AppCrash, AppCallAFork, AppServiceCall, AppForkLocator) VALUES (@RightID, @IsDefaultRight, @Name, @ImportElements, @CreateBackup, @SupportFtpBackup, @SupportFtpUpload, @CloseDatabase, @ExitProgram, @HardwaresettingsView, @HardwaresettingsEdit, @HardwaresettingsStart, @HardwaresettingsStop, @GlobalsettingsView, @GlobalsettingsEdit, @SoftwaremodulesView, @DbConfigView, @DbConfigEdit, @HistoryWindowView, @ServiceWindowView, @ReportsEdit, @IndoorLocatorView, @IndoorLocatorConfig, @ActiveCallView, @ShedulerView, @ExcelStatisticView, @StatisticConfig, @Crashwertfindung, @ConfigTool, @TrainingEventPdfFormsView, @TrainingEventPdfFormsEdit, @AppView, @AppSmart, @AppELS, @AppGo, @AppCrash, @AppCallAFork, @AppServiceCall, @AppForkLocator); SELECT RightID, Timestamp, IsDefaultRight, Name, ImportElements, CreateBackup, SupportFtpBackup, SupportFtpUpload, CloseDatabase, ExitProgram, HardwaresettingsView, HardwaresettingsEdit, HardwaresettingsStart, HardwaresettingsStop, GlobalsettingsView, GlobalsettingsEdit, SoftwaremodulesView, DbConfigView, DbConfigEdit, HistoryWindowView, ServiceWindowView, ReportsEdit, IndoorLocatorView, IndoorLocatorConfig, ActiveCallView, ShedulerView, ExcelStatisticView, StatisticConfig, Crashwertfindung, ConfigTool, TrainingEventPdfFormsView, TrainingEventPdfFormsEdit, AppView, AppSmart, AppELS, AppGo, AppCrash, AppCallAFork, AppServiceCall, AppForkLocator FROM DgRightsGlobal WHERE (RightID = @RightID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsDefaultRight", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsDefaultRight", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ImportElements", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ImportElements", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreateBackup", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CreateBackup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SupportFtpBackup", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SupportFtpBackup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SupportFtpUpload", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SupportFtpUpload", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CloseDatabase", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CloseDatabase", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExitProgram", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExitProgram", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HardwaresettingsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HardwaresettingsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HardwaresettingsEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HardwaresettingsEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HardwaresettingsStart", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HardwaresettingsStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HardwaresettingsStop", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HardwaresettingsStop", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GlobalsettingsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GlobalsettingsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GlobalsettingsEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GlobalsettingsEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SoftwaremodulesView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SoftwaremodulesView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DbConfigView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DbConfigView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DbConfigEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DbConfigEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HistoryWindowView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HistoryWindowView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceWindowView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceWindowView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IndoorLocatorView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IndoorLocatorView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IndoorLocatorConfig", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IndoorLocatorConfig", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCallView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCallView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShedulerView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShedulerView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcelStatisticView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcelStatisticView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticConfig", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticConfig", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Crashwertfindung", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Crashwertfindung", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ConfigTool", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ConfigTool", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventPdfFormsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventPdfFormsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventPdfFormsEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventPdfFormsEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppSmart", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppSmart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppELS", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppELS", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppGo", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppGo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppCrash", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppCallAFork", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppCallAFork", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppServiceCall", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppServiceCall", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppForkLocator", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppForkLocator", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DgRightsGlobal SET RightID = @RightID, IsDefaultRight = @IsDefaultRight, Name = @Name, ImportElements = @ImportElements, CreateBackup = @CreateBackup, SupportFtpBackup = @SupportFtpBackup, SupportFtpUpload = @SupportFtpUpload, CloseDatabase = @CloseDatabase, ExitProgram = @ExitProgram, HardwaresettingsView = @HardwaresettingsView, HardwaresettingsEdit = @HardwaresettingsEdit, HardwaresettingsStart = @HardwaresettingsStart, HardwaresettingsStop = @HardwaresettingsStop, GlobalsettingsView = @GlobalsettingsView, GlobalsettingsEdit = @GlobalsettingsEdit, SoftwaremodulesView = @SoftwaremodulesView, DbConfigView = @DbConfigView, DbConfigEdit = @DbConfigEdit, HistoryWindowView = @HistoryWindowView, ServiceWindowView = @ServiceWindowView, ReportsEdit = @ReportsEdit, IndoorLocatorView = @IndoorLocatorView, IndoorLocatorConfig = @IndoorLocatorConfig, ActiveCallView = @ActiveCallView, ShedulerView = @ShedulerView, ExcelStatisticView = @ExcelStatisticView, StatisticConfig = @StatisticConfig, Crashwertfindung = @Crashwertfindung, ConfigTool = @ConfigTool, TrainingEventPdfFormsView = @TrainingEventPdfFormsView, TrainingEventPdfFormsEdit = @TrainingEventPdfFormsEdit, AppView = @AppView, AppSmart = @AppSmart, AppELS = @AppELS, AppGo = @AppGo, AppCrash = @AppCrash, AppCallAFork = @AppCallAFork, AppServiceCall = @AppServiceCall, AppForkLocator = @AppForkLocator WHERE (RightID = @Original_RightID) AND (Timestamp = @Original_Timestamp); SELECT RightID, Timestamp, IsDefaultRight, Name, ImportElements, CreateBackup, SupportFtpBackup, SupportFtpUpload, CloseDatabase, ExitProgram, HardwaresettingsView, HardwaresettingsEdit, HardwaresettingsStart, HardwaresettingsStop, GlobalsettingsView, GlobalsettingsEdit, SoftwaremodulesView, DbConfigView, DbConfigEdit, HistoryWindowView, ServiceWindowView, ReportsEdit, IndoorLocatorView, IndoorLocatorConfig, ActiveCallView, ShedulerView, ExcelStatisticView, StatisticConfig, Crashwertfindung, ConfigTool, TrainingEventPdfFormsView, TrainingEventPdfFormsEdit, AppView, AppSmart, AppELS, AppGo, AppCrash, AppCallAFork, AppServiceCall, AppForkLocator FROM DgRightsGlobal WHERE (RightID = @RightID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IsDefaultRight", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IsDefaultRight", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ImportElements", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ImportElements", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreateBackup", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CreateBackup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SupportFtpBackup", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SupportFtpBackup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SupportFtpUpload", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SupportFtpUpload", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CloseDatabase", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CloseDatabase", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExitProgram", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExitProgram", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HardwaresettingsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HardwaresettingsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HardwaresettingsEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HardwaresettingsEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HardwaresettingsStart", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HardwaresettingsStart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HardwaresettingsStop", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HardwaresettingsStop", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GlobalsettingsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GlobalsettingsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GlobalsettingsEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GlobalsettingsEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SoftwaremodulesView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SoftwaremodulesView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DbConfigView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DbConfigView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DbConfigEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DbConfigEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HistoryWindowView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HistoryWindowView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ServiceWindowView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ServiceWindowView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReportsEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReportsEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IndoorLocatorView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IndoorLocatorView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IndoorLocatorConfig", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "IndoorLocatorConfig", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCallView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCallView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ShedulerView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ShedulerView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcelStatisticView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcelStatisticView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatisticConfig", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatisticConfig", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Crashwertfindung", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Crashwertfindung", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ConfigTool", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ConfigTool", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventPdfFormsView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventPdfFormsView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TrainingEventPdfFormsEdit", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TrainingEventPdfFormsEdit", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppView", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppView", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppSmart", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppSmart", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppELS", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppELS", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppGo", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppGo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppCrash", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppCallAFork", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppCallAFork", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppServiceCall", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppServiceCall", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AppForkLocator", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AppForkLocator", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT RightID, Timestamp, IsDefaultRight, Name, ImportElements, CreateBackup, SupportFtpBackup, SupportFtpUpload, CloseDatabase, ExitProgram, HardwaresettingsView, HardwaresettingsEdit, HardwaresettingsStart, HardwaresettingsStop, GlobalsettingsView, GlobalsettingsEdit, SoftwaremodulesView, DbConfigView, DbConfigEdit, HistoryWindowView, ServiceWindowView, ReportsEdit, IndoorLocatorView, IndoorLocatorConfig, ActiveCallView, ShedulerView, ExcelStatisticView, StatisticConfig, Crashwertfindung, ConfigTool, TrainingEventPdfFormsView, TrainingEventPdfFormsEdit, AppView, AppSmart, AppELS, AppGo, AppCrash, AppCallAFork, AppServiceCall, AppForkLocator FROM DgRightsGlobal";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT RightID, Timestamp, IsDefaultRight, Name, ImportElements, CreateBackup, SupportFtpBackup, SupportFtpUpload, CloseDatabase, ExitProgram, HardwaresettingsView, HardwaresettingsEdit, HardwaresettingsStart, HardwaresettingsStop, GlobalsettingsView, GlobalsettingsEdit, SoftwaremodulesView, DbConfigView, DbConfigEdit, HistoryWindowView, ServiceWindowView, ReportsEdit, IndoorLocatorView, IndoorLocatorConfig, ActiveCallView, ShedulerView, ExcelStatisticView, StatisticConfig, Crashwertfindung, ConfigTool, TrainingEventPdfFormsView, TrainingEventPdfFormsEdit, AppView, AppSmart, AppELS, AppGo, AppCrash, AppCallAFork, AppServiceCall, AppForkLocator FROM DgRightsGlobal WHERE (RightID = @RightID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDg.DgRightsGlobalDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.DgRightsGlobalDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDg.DgRightsGlobalDataTable dataTable = new DataSetDg.DgRightsGlobalDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByRightID(DataSetDg.DgRightsGlobalDataTable dataTable, global::System.Guid RightID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = RightID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.DgRightsGlobalDataTable GetDataByRightID(global::System.Guid RightID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = RightID;
            DataSetDg.DgRightsGlobalDataTable dataTable = new DataSetDg.DgRightsGlobalDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Update(DataSetDg.DgRightsGlobalDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDg dataSet)
        {
            return this.Adapter.Update(dataSet, "DgRightsGlobal");
        }

        public virtual int Update(global::System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

    }

    /// <summary>Reads and writes the table DgNmGlobal of DataSetDg.</summary>
    public partial class DgNmGlobalTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DgNmGlobalTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DgNmGlobal";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("RightID", "RightID");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DgNmGlobal WHERE (UserID = @Original_UserID) AND (RightID = @Original_RightID)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DgNmGlobal (UserID, RightID) VALUES (@UserID, @RightID); SELECT UserID, RightID FROM DgNmGlobal WHERE (UserID = @UserID) AND (RightID = @RightID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DgNmGlobal SET UserID = @UserID, RightID = @RightID WHERE (UserID = @Original_UserID) AND (RightID = @Original_RightID); SELECT UserID, RightID FROM DgNmGlobal WHERE (UserID = @UserID) AND (RightID = @RightID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[6];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT UserID, RightID FROM DgNmGlobal";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT UserID, RightID FROM DgNmGlobal WHERE (UserID = @UserID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "IF NOT EXISTS (SELECT * FROM DgNmGlobal WHERE (UserID = @UserID) AND (RightID = @RightID)) INSERT INTO DgNmGlobal (UserID, RightID) VALUES (@UserID, @RightID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE FROM DgNmGlobal WHERE (UserID = @UserID) AND (RightID = @RightID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "DELETE FROM DgNmGlobal WHERE (UserID = @UserID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "DELETE FROM DgNmGlobal WHERE (RightID = @RightID)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDg.DgNmGlobalDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.DgNmGlobalDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDg.DgNmGlobalDataTable dataTable = new DataSetDg.DgNmGlobalDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByUserID(DataSetDg.DgNmGlobalDataTable dataTable, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.DgNmGlobalDataTable GetDataByUserID(global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            DataSetDg.DgNmGlobalDataTable dataTable = new DataSetDg.DgNmGlobalDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int AddNmGlobal(global::System.Guid UserID, global::System.Guid RightID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = UserID;
            cmd.Parameters[1].Value = RightID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int RemoveNmGlobal(global::System.Guid UserID, global::System.Guid RightID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = UserID;
            cmd.Parameters[1].Value = RightID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int RemoveByUserID(global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = UserID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int RemoveByRightID(global::System.Guid RightID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = RightID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int Update(DataSetDg.DgNmGlobalDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDg dataSet)
        {
            return this.Adapter.Update(dataSet, "DgNmGlobal");
        }

        public virtual int Update(global::System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

    }

    /// <summary>Reads and writes the table DgNmScope of DataSetDg.</summary>
    public partial class DgNmScopeTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DgNmScopeTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DgNmScope";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("RightID", "RightID");
            tableMapping.ColumnMappings.Add("ScopeID", "ScopeID");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DgNmScope WHERE (UserID = @Original_UserID) AND (RightID = @Original_RightID) AND (ScopeID = @Original_ScopeID)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ScopeID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ScopeID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DgNmScope (UserID, RightID, ScopeID) VALUES (@UserID, @RightID, @ScopeID); SELECT UserID, RightID, ScopeID FROM DgNmScope WHERE (UserID = @UserID) AND (RightID = @RightID) AND (ScopeID = @ScopeID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ScopeID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ScopeID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DgNmScope SET UserID = @UserID, RightID = @RightID, ScopeID = @ScopeID WHERE (UserID = @Original_UserID) AND (RightID = @Original_RightID) AND (ScopeID = @Original_ScopeID); SELECT UserID, RightID, ScopeID FROM DgNmScope WHERE (UserID = @UserID) AND (RightID = @RightID) AND (ScopeID = @ScopeID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ScopeID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ScopeID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ScopeID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ScopeID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[7];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT UserID, RightID, ScopeID FROM DgNmScope";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT UserID, RightID, ScopeID FROM DgNmScope WHERE (UserID = @UserID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "IF NOT EXISTS (SELECT * FROM DgNmScope WHERE (UserID = @UserID) AND (RightID = @RightID) AND (ScopeID = @ScopeID)) INSERT INTO DgNmScope (UserID, RightID, ScopeID) VALUES (@UserID, @RightID, @ScopeID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ScopeID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ScopeID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE FROM DgNmScope WHERE (UserID = @UserID) AND (RightID = @RightID) AND (ScopeID = @ScopeID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ScopeID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ScopeID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "DELETE FROM DgNmScope WHERE (UserID = @UserID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "DELETE FROM DgNmScope WHERE (RightID = @RightID)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RightID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RightID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "DELETE FROM DgNmScope WHERE (ScopeID = @ScopeID)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ScopeID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ScopeID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDg.DgNmScopeDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.DgNmScopeDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDg.DgNmScopeDataTable dataTable = new DataSetDg.DgNmScopeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByUserID(DataSetDg.DgNmScopeDataTable dataTable, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.DgNmScopeDataTable GetDataByUserID(global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            DataSetDg.DgNmScopeDataTable dataTable = new DataSetDg.DgNmScopeDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int AddNmScope(global::System.Guid UserID, global::System.Guid RightID, global::System.Guid ScopeID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = UserID;
            cmd.Parameters[1].Value = RightID;
            cmd.Parameters[2].Value = ScopeID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int RemoveNmScope(global::System.Guid UserID, global::System.Guid RightID, global::System.Guid ScopeID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = UserID;
            cmd.Parameters[1].Value = RightID;
            cmd.Parameters[2].Value = ScopeID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int RemoveByUserID(global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = UserID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int RemoveByRightID(global::System.Guid RightID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = RightID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int RemoveByScopeID(global::System.Guid ScopeID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = ScopeID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int Update(DataSetDg.DgNmScopeDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDg dataSet)
        {
            return this.Adapter.Update(dataSet, "DgNmScope");
        }

        public virtual int Update(global::System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

    }

    /// <summary>Reads and writes the table DgSwAdmin of DataSetDg.</summary>
    public partial class DgSwAdminTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DgSwAdminTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DgSwAdmin";
            tableMapping.ColumnMappings.Add("SwAdminID", "SwAdminID");
            tableMapping.ColumnMappings.Add("AdminNr", "AdminNr");
            tableMapping.ColumnMappings.Add("Transponder", "Transponder");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Email", "Email");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("key1", "key1");
            tableMapping.ColumnMappings.Add("key2", "key2");
            tableMapping.ColumnMappings.Add("Service", "Service");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("HasPassword", "HasPassword");
            tableMapping.ColumnMappings.Add("Password", "Password");
            tableMapping.ColumnMappings.Add("CreatePasswordDate", "CreatePasswordDate");
            tableMapping.ColumnMappings.Add("ForceChangePassword", "ForceChangePassword");
            tableMapping.ColumnMappings.Add("LoginTryCount", "LoginTryCount");
            tableMapping.ColumnMappings.Add("LockedUntil", "LockedUntil");
            tableMapping.ColumnMappings.Add("HideBackupWarning", "HideBackupWarning");
            tableMapping.ColumnMappings.Add("SwType", "SwType");
            tableMapping.ColumnMappings.Add("SwWinLogonName", "SwWinLogonName");
            tableMapping.ColumnMappings.Add("SwWinDomainName", "SwWinDomainName");
            tableMapping.ColumnMappings.Add("SwWinCrypt", "SwWinCrypt");
            tableMapping.ColumnMappings.Add("AllowEmailReset", "AllowEmailReset");
            tableMapping.ColumnMappings.Add("EmailValid", "EmailValid");
            tableMapping.ColumnMappings.Add("Visible", "Visible");
            tableMapping.ColumnMappings.Add("LastLogin", "LastLogin");
            tableMapping.ColumnMappings.Add("DeletedDate", "DeletedDate");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DgSwAdmin WHERE (SwAdminID = @Original_SwAdminID) AND (Timestamp = @Original_Timestamp)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DgSwAdmin (SwAdminID, Transponder, Name, Email, Icon, key1, key2, Service, Deleted, HasPassword, Password, CreatePasswordDate, ForceChangePassword, LoginTryCount, LockedUntil, HideBackupWarning, SwType, SwWinLogonName, SwWinDomainName, SwWinCrypt, AllowEmailReset, EmailValid, Visible, LastLogin, DeletedDate) VALUES (@SwAdminID, @Transponder, @Name, @Email, @Icon, @key1, @key2, @Service, @Deleted, @HasPassword, @Password, @CreatePasswordDate, @ForceChangePassword, @LoginTryCount, @LockedUntil, @HideBackupWarning, @SwType, @SwWinLogonName, @SwWinDomainName, @SwWinCrypt, @AllowEmailReset, @EmailValid, @Visible, @LastLogin, @DeletedDate); SELECT SwAdminID, AdminNr, Transponder, Name, Email, Icon, key1, key2, Service, Deleted, HasPassword, Password, CreatePasswordDate, ForceChangePassword, LoginTryCount, LockedUntil, HideBackupWarning, SwType, SwWinLogonName, SwWinDomainName, SwWinCrypt, AllowEmailReset, EmailValid, Visible, LastLogin, DeletedDate, Timestamp FROM DgSwAdmin WHERE (SwAdminID = @SwAdminID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Transponder", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Transponder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Icon", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Icon", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@key1", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "key1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@key2", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "key2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Service", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Service", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Deleted", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Deleted", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HasPassword", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HasPassword", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Password", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Password", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreatePasswordDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CreatePasswordDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ForceChangePassword", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ForceChangePassword", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginTryCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginTryCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LockedUntil", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LockedUntil", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HideBackupWarning", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HideBackupWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwWinLogonName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwWinLogonName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwWinDomainName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwWinDomainName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwWinCrypt", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwWinCrypt", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AllowEmailReset", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AllowEmailReset", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EmailValid", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EmailValid", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Visible", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Visible", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastLogin", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastLogin", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DeletedDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DeletedDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DgSwAdmin SET SwAdminID = @SwAdminID, Transponder = @Transponder, Name = @Name, Email = @Email, Icon = @Icon, key1 = @key1, key2 = @key2, Service = @Service, Deleted = @Deleted, HasPassword = @HasPassword, Password = @Password, CreatePasswordDate = @CreatePasswordDate, ForceChangePassword = @ForceChangePassword, LoginTryCount = @LoginTryCount, LockedUntil = @LockedUntil, HideBackupWarning = @HideBackupWarning, SwType = @SwType, SwWinLogonName = @SwWinLogonName, SwWinDomainName = @SwWinDomainName, SwWinCrypt = @SwWinCrypt, AllowEmailReset = @AllowEmailReset, EmailValid = @EmailValid, Visible = @Visible, LastLogin = @LastLogin, DeletedDate = @DeletedDate WHERE (SwAdminID = @Original_SwAdminID) AND (Timestamp = @Original_Timestamp); SELECT SwAdminID, AdminNr, Transponder, Name, Email, Icon, key1, key2, Service, Deleted, HasPassword, Password, CreatePasswordDate, ForceChangePassword, LoginTryCount, LockedUntil, HideBackupWarning, SwType, SwWinLogonName, SwWinDomainName, SwWinCrypt, AllowEmailReset, EmailValid, Visible, LastLogin, DeletedDate, Timestamp FROM DgSwAdmin WHERE (SwAdminID = @SwAdminID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Transponder", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Transponder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Icon", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Icon", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@key1", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "key1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@key2", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "key2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Service", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Service", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Deleted", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Deleted", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HasPassword", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HasPassword", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Password", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Password", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CreatePasswordDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CreatePasswordDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ForceChangePassword", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ForceChangePassword", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginTryCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginTryCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LockedUntil", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LockedUntil", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HideBackupWarning", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HideBackupWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwWinLogonName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwWinLogonName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwWinDomainName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwWinDomainName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwWinCrypt", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwWinCrypt", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AllowEmailReset", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AllowEmailReset", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EmailValid", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EmailValid", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Visible", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Visible", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastLogin", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastLogin", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DeletedDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DeletedDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[12];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT SwAdminID, AdminNr, Transponder, Name, Email, Icon, key1, key2, Service, Deleted, HasPassword, Password, CreatePasswordDate, ForceChangePassword, LoginTryCount, LockedUntil, HideBackupWarning, SwType, SwWinLogonName, SwWinDomainName, SwWinCrypt, AllowEmailReset, EmailValid, Visible, LastLogin, DeletedDate, Timestamp FROM DgSwAdmin";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "UPDATE DgSwAdmin SET Deleted = 1, DeletedDate = GETDATE() WHERE (SwAdminID = @SwAdminID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE DgSwAdmin SET Name = @Name WHERE (SwAdminID = @SwAdminID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE DgSwAdmin SET Email = @Email, EmailValid = @EmailValid WHERE (SwAdminID = @SwAdminID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Email", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Email", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EmailValid", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EmailValid", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DgSwAdmin SET AllowEmailReset = @AllowEmailReset WHERE (SwAdminID = @SwAdminID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AllowEmailReset", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AllowEmailReset", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT MAX(Timestamp) FROM DgSwAdmin ;";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE DgSwAdmin SET Transponder = @Transponder WHERE (SwAdminID = @SwAdminID)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Transponder", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Transponder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "UPDATE DgSwAdmin SET LoginTryCount = @LoginTryCount WHERE (SwAdminID = @SwAdminID)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginTryCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginTryCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "UPDATE DgSwAdmin SET LockedUntil = @LockedUntil WHERE (SwAdminID = @SwAdminID)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LockedUntil", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LockedUntil", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "UPDATE DgSwAdmin SET ForceChangePassword = @ForceChangePassword WHERE (SwAdminID = @SwAdminID)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ForceChangePassword", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ForceChangePassword", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "UPDATE DgSwAdmin SET HideBackupWarning = @HideBackupWarning WHERE (SwAdminID = @SwAdminID)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HideBackupWarning", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HideBackupWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "UPDATE DgSwAdmin SET SwWinLogonName = @SwWinLogonName, SwWinDomainName = @SwWinDomainName, SwType = @SwType WHERE (SwAdminID = @SwAdminID)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwWinLogonName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwWinLogonName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwWinDomainName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwWinDomainName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwAdminID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwAdminID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDg.DgSwAdminDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.DgSwAdminDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDg.DgSwAdminDataTable dataTable = new DataSetDg.DgSwAdminDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int SetDeleted(global::System.Guid SwAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = SwAdminID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetName(string Name, global::System.Guid SwAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = Name != null ? (object)Name : global::System.DBNull.Value;
            cmd.Parameters[1].Value = SwAdminID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetEmail(string Email, bool EmailValid, global::System.Guid SwAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = Email != null ? (object)Email : global::System.DBNull.Value;
            cmd.Parameters[1].Value = EmailValid;
            cmd.Parameters[2].Value = SwAdminID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetAllowEmailReset(bool AllowEmailReset, global::System.Guid SwAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = AllowEmailReset;
            cmd.Parameters[1].Value = SwAdminID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual byte[] GetMaxTimestamp()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(byte[]) : (byte[])returnValue;
        }

        public virtual int SetTransponder(long Transponder, global::System.Guid SwAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = Transponder;
            cmd.Parameters[1].Value = SwAdminID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetLoginTryCount(int LoginTryCount, global::System.Guid SwAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            cmd.Parameters[0].Value = LoginTryCount;
            cmd.Parameters[1].Value = SwAdminID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetLockedUntil(global::System.DateTime LockedUntil, global::System.Guid SwAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            cmd.Parameters[0].Value = LockedUntil;
            cmd.Parameters[1].Value = SwAdminID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetForceChangePassword(bool ForceChangePassword, global::System.Guid SwAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            cmd.Parameters[0].Value = ForceChangePassword;
            cmd.Parameters[1].Value = SwAdminID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetHideBackupWarning(bool HideBackupWarning, global::System.Guid SwAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            cmd.Parameters[0].Value = HideBackupWarning;
            cmd.Parameters[1].Value = SwAdminID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetWinLogon(string SwWinLogonName, string SwWinDomainName, byte SwType, global::System.Guid SwAdminID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            cmd.Parameters[0].Value = SwWinLogonName != null ? (object)SwWinLogonName : global::System.DBNull.Value;
            cmd.Parameters[1].Value = SwWinDomainName != null ? (object)SwWinDomainName : global::System.DBNull.Value;
            cmd.Parameters[2].Value = SwType;
            cmd.Parameters[3].Value = SwAdminID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int Update(DataSetDg.DgSwAdminDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDg dataSet)
        {
            return this.Adapter.Update(dataSet, "DgSwAdmin");
        }

        public virtual int Update(global::System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }

        public virtual int Update(global::System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }

    }

    /// <summary>Reads and writes the table Users of DataSetDg.</summary>
    public partial class UsersTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UsersTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Users";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("Transponder", "Transponder");
            tableMapping.ColumnMappings.Add("HasPassword", "HasPassword");
            tableMapping.ColumnMappings.Add("Lastname", "Lastname");
            tableMapping.ColumnMappings.Add("Firstname", "Firstname");
            tableMapping.ColumnMappings.Add("Email", "Email");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("key1", "key1");
            tableMapping.ColumnMappings.Add("key2", "key2");
            tableMapping.ColumnMappings.Add("SwWinLogonName", "SwWinLogonName");
            tableMapping.ColumnMappings.Add("SwWinDomainName", "SwWinDomainName");
            tableMapping.ColumnMappings.Add("SwHideBackupWarning", "SwHideBackupWarning");
            tableMapping.ColumnMappings.Add("SwLoginLockedUntil", "SwLoginLockedUntil");
            tableMapping.ColumnMappings.Add("SwLoginTryCount", "SwLoginTryCount");
            tableMapping.ColumnMappings.Add("IsSwUserSoftware", "IsSwUserSoftware");
            tableMapping.ColumnMappings.Add("IsDeleted", "IsDeleted");
            tableMapping.ColumnMappings.Add("IsSwUserApi", "IsSwUserApi");
            tableMapping.ColumnMappings.Add("SwForceChangePassword", "SwForceChangePassword");
            tableMapping.ColumnMappings.Add("SwLoginCreatePasswordDate", "SwLoginCreatePasswordDate");
            tableMapping.ColumnMappings.Add("SwWinCrypt", "SwWinCrypt");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[7];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT UserID, Transponder, HasPassword, Lastname, Firstname, Email, Icon, key1, key2, SwWinLogonName, SwWinDomainName, SwHideBackupWarning, SwLoginLockedUntil, SwLoginTryCount, IsSwUserSoftware, IsDeleted, IsSwUserApi, SwForceChangePassword, SwLoginCreatePasswordDate, SwWinCrypt FROM Users";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT UserID, Transponder, HasPassword, Lastname, Firstname, Email, Icon, key1, key2, SwWinLogonName, SwWinDomainName, SwHideBackupWarning, SwLoginLockedUntil, SwLoginTryCount, IsSwUserSoftware, IsDeleted, IsSwUserApi, SwForceChangePassword, SwLoginCreatePasswordDate, SwWinCrypt FROM Users WHERE (IsDeleted = 0) AND ((IsSwUserSoftware = 1) OR (IsSwUserApi = 1)) ;";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT SwLoginTryCount FROM Users WHERE (UserID = @UserID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE Users SET SwLoginLockedUntil = @SwLoginLockedUntil WHERE (UserID = @UserID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwLoginLockedUntil", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwLoginLockedUntil", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE Users SET SwLoginTryCount = @SwLoginTryCount WHERE (UserID = @UserID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwLoginTryCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwLoginTryCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE Users SET SwHideBackupWarning = @SwHideBackupWarning WHERE (UserID = @UserID)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwHideBackupWarning", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwHideBackupWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE Users SET SwWinLogonName = @SwWinLogonName, SwWinDomainName = @SwWinDomainName WHERE (UserID = @UserID)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwWinLogonName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwWinLogonName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SwWinDomainName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SwWinDomainName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDg.UsersDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.UsersDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDg.UsersDataTable dataTable = new DataSetDg.UsersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySwUsers(DataSetDg.UsersDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.UsersDataTable GetDataBySwUsers()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            DataSetDg.UsersDataTable dataTable = new DataSetDg.UsersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int GetLoginTryCount(global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = UserID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            object returnValue;
            try
            {
                returnValue = cmd.ExecuteScalar();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int) : (int)returnValue;
        }

        public virtual int SetLockedUntil(global::System.DateTime SwLoginLockedUntil, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = SwLoginLockedUntil;
            cmd.Parameters[1].Value = UserID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetLoginTryCount(int SwLoginTryCount, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = SwLoginTryCount;
            cmd.Parameters[1].Value = UserID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetHideBackupWarning(bool SwHideBackupWarning, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = SwHideBackupWarning;
            cmd.Parameters[1].Value = UserID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetWinLogon(string SwWinLogonName, string SwWinDomainName, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = SwWinLogonName != null ? (object)SwWinLogonName : global::System.DBNull.Value;
            cmd.Parameters[1].Value = SwWinDomainName != null ? (object)SwWinDomainName : global::System.DBNull.Value;
            cmd.Parameters[2].Value = UserID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

    }

    /// <summary>Reads and writes the table Scopes of DataSetDg.</summary>
    public partial class ScopesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ScopesTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Scopes";
            tableMapping.ColumnMappings.Add("ScopeID", "ScopeID");
            tableMapping.ColumnMappings.Add("Parent", "Parent");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("Name", "Name");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[5];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ScopeID, Parent, Icon, Name FROM Scopes";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "UPDATE Scopes SET Parent = @Parent WHERE (ScopeID = @ScopeID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Parent", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Parent", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ScopeID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ScopeID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE Scopes SET Name = @Name WHERE (ScopeID = @ScopeID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ScopeID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ScopeID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "INSERT INTO Scopes (ScopeID, Name, Icon, Parent, ParentScope, Description, IsScope, IsModulScope, IsUserScope, IsBatteryScope, IsProfileScope, IsAlarmProfileScope, IsShiftScope) VALUES (@ScopeID, @Name, @Icon, @Parent, @Parent, N'', 1, 1, 1, 1, 1, 1, 1)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ScopeID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ScopeID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Parent", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Parent", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Name", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Name", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Icon", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Icon", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "DECLARE @Parent uniqueidentifier; SELECT @Parent = Parent FROM Scopes WHERE (ScopeID = @ScopeID); IF @Parent IS NOT NULL BEGIN UPDATE Modules SET ParentScope = @Parent WHERE (ParentScope = @ScopeID); UPDATE Users SET ParentScope = @Parent WHERE (ParentScope = @ScopeID) END; DELETE FROM DgNmScope WHERE (ScopeID = @ScopeID); DELETE FROM Scopes WHERE (ScopeID = @ScopeID) AND NOT EXISTS (SELECT * FROM Scopes c WHERE (c.Parent = @ScopeID))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ScopeID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ScopeID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDg.ScopesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.ScopesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDg.ScopesDataTable dataTable = new DataSetDg.ScopesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int SetParent(global::System.Guid Parent, global::System.Guid ScopeID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = Parent;
            cmd.Parameters[1].Value = ScopeID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int SetName(string Name, global::System.Guid ScopeID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = Name != null ? (object)Name : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ScopeID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int AddScope(global::System.Guid ScopeID, global::System.Guid Parent, string Name, global::System.Guid Icon)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ScopeID;
            cmd.Parameters[1].Value = Parent;
            cmd.Parameters[2].Value = Name != null ? (object)Name : global::System.DBNull.Value;
            cmd.Parameters[3].Value = Icon;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

        public virtual int DeleteScope(global::System.Guid ScopeID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = ScopeID;
            global::System.Data.ConnectionState previousConnectionState = cmd.Connection.State;
            if ((cmd.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)
                cmd.Connection.Open();
            int returnValue;
            try
            {
                returnValue = cmd.ExecuteNonQuery();
            }
            finally
            {
                if (previousConnectionState == global::System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }
            return returnValue;
        }

    }

    /// <summary>Reads and writes the table (SELECT UserID, ParentScope AS Scope FROM Users WHERE (IsDeleted = 0)) AS UserScopes of DataSetDg.</summary>
    public partial class UserScopesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UserScopesTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "UserScopes";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("Scope", "Scope");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT UserID, Scope FROM (SELECT UserID, ParentScope AS Scope FROM Users WHERE (IsDeleted = 0)) AS UserScopes";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDg.UserScopesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.UserScopesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDg.UserScopesDataTable dataTable = new DataSetDg.UserScopesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT ModulID, ParentScope AS Scope FROM Modules WHERE (Deleted = 0)) AS ModulScopes of DataSetDg.</summary>
    public partial class ModulScopesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ModulScopesTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this.InitConnection();
                return this._connection;
            }
            set
            {
                this._connection = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Connection = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Connection = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Connection = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].Connection = value;
                }
            }
        }

        internal global::System.Data.SqlClient.SqlTransaction Transaction
        {
            get { return this._transaction; }
            set
            {
                this._transaction = value;
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].Transaction = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.Transaction = value;
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.Transaction = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.Transaction = value;
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                    this.InitCommandCollection();
                return this._commandCollection;
            }
        }

        /// <summary>The time in seconds the commands of this adapter may run (SqlCommand.CommandTimeout).</summary>
        public int Timeout
        {
            get { return this.CommandCollection[0].CommandTimeout; }
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                {
                    if (this.CommandCollection[i] != null)
                        this.CommandCollection[i].CommandTimeout = value;
                }
                if (this.Adapter.InsertCommand != null) this.Adapter.InsertCommand.CommandTimeout = value;
                if (this.Adapter.DeleteCommand != null) this.Adapter.DeleteCommand.CommandTimeout = value;
                if (this.Adapter.UpdateCommand != null) this.Adapter.UpdateCommand.CommandTimeout = value;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        public bool ContinueUpdateOnError
        {
            get { return this.Adapter.ContinueUpdateOnError; }
            set { this.Adapter.ContinueUpdateOnError = value; }
        }

        public int UpdateBatchSize
        {
            get { return this.Adapter.UpdateBatchSize; }
            set { this.Adapter.UpdateBatchSize = value; }
        }

        public int CommandTimeout
        {
            set
            {
                for (int i = 0; i < this.CommandCollection.Length; i++)
                    this.CommandCollection[i].CommandTimeout = value;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ModulScopes";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Scope", "Scope");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, Scope FROM (SELECT ModulID, ParentScope AS Scope FROM Modules WHERE (Deleted = 0)) AS ModulScopes";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDg.ModulScopesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDg.ModulScopesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDg.ModulScopesDataTable dataTable = new DataSetDg.ModulScopesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

}
