namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDg: its tables and typed rows.</summary>
    public partial class DataSetDg : global::System.Data.DataSet
    {
        private DgRightsScopeDataTable tableDgRightsScope;
        private DgRightsScopeViewDataTable tableDgRightsScopeView;
        private DgRightsGlobalDataTable tableDgRightsGlobal;
        private DgNmGlobalDataTable tableDgNmGlobal;
        private DgNmScopeDataTable tableDgNmScope;
        private DgSwAdminDataTable tableDgSwAdmin;
        private UsersDataTable tableUsers;
        private ScopesDataTable tableScopes;
        private UserScopesDataTable tableUserScopes;
        private ModulScopesDataTable tableModulScopes;

        public DataSetDg()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DgRightsScopeDataTable DgRightsScope => this.tableDgRightsScope;

        [global::System.ComponentModel.Browsable(false)]
        public DgRightsScopeViewDataTable DgRightsScopeView => this.tableDgRightsScopeView;

        [global::System.ComponentModel.Browsable(false)]
        public DgRightsGlobalDataTable DgRightsGlobal => this.tableDgRightsGlobal;

        [global::System.ComponentModel.Browsable(false)]
        public DgNmGlobalDataTable DgNmGlobal => this.tableDgNmGlobal;

        [global::System.ComponentModel.Browsable(false)]
        public DgNmScopeDataTable DgNmScope => this.tableDgNmScope;

        [global::System.ComponentModel.Browsable(false)]
        public DgSwAdminDataTable DgSwAdmin => this.tableDgSwAdmin;

        [global::System.ComponentModel.Browsable(false)]
        public UsersDataTable Users => this.tableUsers;

        [global::System.ComponentModel.Browsable(false)]
        public ScopesDataTable Scopes => this.tableScopes;

        [global::System.ComponentModel.Browsable(false)]
        public UserScopesDataTable UserScopes => this.tableUserScopes;

        [global::System.ComponentModel.Browsable(false)]
        public ModulScopesDataTable ModulScopes => this.tableModulScopes;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDg cln = (DataSetDg)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDgRightsScope = (DgRightsScopeDataTable)base.Tables["DgRightsScope"];
            if (this.tableDgRightsScope != null) this.tableDgRightsScope.InitVars();
            this.tableDgRightsScopeView = (DgRightsScopeViewDataTable)base.Tables["DgRightsScopeView"];
            if (this.tableDgRightsScopeView != null) this.tableDgRightsScopeView.InitVars();
            this.tableDgRightsGlobal = (DgRightsGlobalDataTable)base.Tables["DgRightsGlobal"];
            if (this.tableDgRightsGlobal != null) this.tableDgRightsGlobal.InitVars();
            this.tableDgNmGlobal = (DgNmGlobalDataTable)base.Tables["DgNmGlobal"];
            if (this.tableDgNmGlobal != null) this.tableDgNmGlobal.InitVars();
            this.tableDgNmScope = (DgNmScopeDataTable)base.Tables["DgNmScope"];
            if (this.tableDgNmScope != null) this.tableDgNmScope.InitVars();
            this.tableDgSwAdmin = (DgSwAdminDataTable)base.Tables["DgSwAdmin"];
            if (this.tableDgSwAdmin != null) this.tableDgSwAdmin.InitVars();
            this.tableUsers = (UsersDataTable)base.Tables["Users"];
            if (this.tableUsers != null) this.tableUsers.InitVars();
            this.tableScopes = (ScopesDataTable)base.Tables["Scopes"];
            if (this.tableScopes != null) this.tableScopes.InitVars();
            this.tableUserScopes = (UserScopesDataTable)base.Tables["UserScopes"];
            if (this.tableUserScopes != null) this.tableUserScopes.InitVars();
            this.tableModulScopes = (ModulScopesDataTable)base.Tables["ModulScopes"];
            if (this.tableModulScopes != null) this.tableModulScopes.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDg";
            this.EnforceConstraints = true;
            this.tableDgRightsScope = new DgRightsScopeDataTable();
            base.Tables.Add(this.tableDgRightsScope);
            this.tableDgRightsScopeView = new DgRightsScopeViewDataTable();
            base.Tables.Add(this.tableDgRightsScopeView);
            this.tableDgRightsGlobal = new DgRightsGlobalDataTable();
            base.Tables.Add(this.tableDgRightsGlobal);
            this.tableDgNmGlobal = new DgNmGlobalDataTable();
            base.Tables.Add(this.tableDgNmGlobal);
            this.tableDgNmScope = new DgNmScopeDataTable();
            base.Tables.Add(this.tableDgNmScope);
            this.tableDgSwAdmin = new DgSwAdminDataTable();
            base.Tables.Add(this.tableDgSwAdmin);
            this.tableUsers = new UsersDataTable();
            base.Tables.Add(this.tableUsers);
            this.tableScopes = new ScopesDataTable();
            base.Tables.Add(this.tableScopes);
            this.tableUserScopes = new UserScopesDataTable();
            base.Tables.Add(this.tableUserScopes);
            this.tableModulScopes = new ModulScopesDataTable();
            base.Tables.Add(this.tableModulScopes);
        }

        /// <summary>The table DgRightsScope.</summary>
        public partial class DgRightsScopeDataTable : global::System.Data.TypedTableBase<DgRightsScopeRow>
        {
            private global::System.Data.DataColumn columnRightID;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnIsDefaultRight;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModulesView;
            private global::System.Data.DataColumn columnModulesAdd;
            private global::System.Data.DataColumn columnModulesDelete;
            private global::System.Data.DataColumn columnModulesMove;
            private global::System.Data.DataColumn columnModulesEdit;
            private global::System.Data.DataColumn columnModulesEditDrivingRights;
            private global::System.Data.DataColumn columnModulesEditBatteryRights;
            private global::System.Data.DataColumn columnModulesDisconnected;
            private global::System.Data.DataColumn columnModulesLock;
            private global::System.Data.DataColumn columnModulesEditNotes;
            private global::System.Data.DataColumn columnModulesDocumentsView;
            private global::System.Data.DataColumn columnModulesDocumentsOpen;
            private global::System.Data.DataColumn columnModulesDocumentsAddEdit;
            private global::System.Data.DataColumn columnModulesDocumentsDelete;
            private global::System.Data.DataColumn columnModulesViewCrashRemoteTeach;
            private global::System.Data.DataColumn columnModulesExport;
            private global::System.Data.DataColumn columnShiftModelsView;
            private global::System.Data.DataColumn columnShiftModelsAdd;
            private global::System.Data.DataColumn columnShiftModelsDelete;
            private global::System.Data.DataColumn columnShiftModelsEdit;
            private global::System.Data.DataColumn columnProfilesView;
            private global::System.Data.DataColumn columnProfilesAdd;
            private global::System.Data.DataColumn columnProfilesDelete;
            private global::System.Data.DataColumn columnProfilesEdit;
            private global::System.Data.DataColumn columnUsersView;
            private global::System.Data.DataColumn columnUsersAdd;
            private global::System.Data.DataColumn columnUsersDelete;
            private global::System.Data.DataColumn columnUsersMove;
            private global::System.Data.DataColumn columnUsersEdit;
            private global::System.Data.DataColumn columnUsersEditMaster;
            private global::System.Data.DataColumn columnUsersEditGarage;
            private global::System.Data.DataColumn columnUsersEditTransponder;
            private global::System.Data.DataColumn columnUsersEditNotes;
            private global::System.Data.DataColumn columnUsersEditDrivingRights;
            private global::System.Data.DataColumn columnUsersLock;
            private global::System.Data.DataColumn columnUsersEditExpiration1;
            private global::System.Data.DataColumn columnUsersEditExpiration2;
            private global::System.Data.DataColumn columnUsersEditExpiration3;
            private global::System.Data.DataColumn columnUsersEditExpiration4;
            private global::System.Data.DataColumn columnUsersEditExpiration5;
            private global::System.Data.DataColumn columnUsersEditModulClassExpiration;
            private global::System.Data.DataColumn columnUsersDocumentsView;
            private global::System.Data.DataColumn columnUsersDocumentsOpen;
            private global::System.Data.DataColumn columnUsersDocumentsAddEdit;
            private global::System.Data.DataColumn columnUsersDocumentsDelete;
            private global::System.Data.DataColumn columnUsersExport;
            private global::System.Data.DataColumn columnTrainingEventsView;
            private global::System.Data.DataColumn columnTrainingEventsAddEdit;
            private global::System.Data.DataColumn columnTrainingEventsDelete;
            private global::System.Data.DataColumn columnTrainingEventsAddRemoveParticipants;
            private global::System.Data.DataColumn columnTrainingEventsEditNotes;
            private global::System.Data.DataColumn columnTrainingEventsCheckInOut;
            private global::System.Data.DataColumn columnBatteryView;
            private global::System.Data.DataColumn columnBatteryAdd;
            private global::System.Data.DataColumn columnBatteryDelete;
            private global::System.Data.DataColumn columnBatteryMove;
            private global::System.Data.DataColumn columnBatteryEdit;
            private global::System.Data.DataColumn columnBatteryEditNotes;
            private global::System.Data.DataColumn columnBatteryEditDrivingRights;
            private global::System.Data.DataColumn columnBatteryEditExpiration1;
            private global::System.Data.DataColumn columnBatteryEditExpiration2;
            private global::System.Data.DataColumn columnBatteryEditExpiration3;
            private global::System.Data.DataColumn columnBatteryEditExpiration4;
            private global::System.Data.DataColumn columnBatteryEditExpiration5;
            private global::System.Data.DataColumn columnBatteryDocumentsView;
            private global::System.Data.DataColumn columnBatteryDocumentsOpen;
            private global::System.Data.DataColumn columnBatteryDocumentsAddEdit;
            private global::System.Data.DataColumn columnBatteryDocumentsDelete;
            private global::System.Data.DataColumn columnBatteryExport;
            private global::System.Data.DataColumn columnAlarmProfilesView;
            private global::System.Data.DataColumn columnAlarmProfilesAdd;
            private global::System.Data.DataColumn columnAlarmProfilesDelete;
            private global::System.Data.DataColumn columnAlarmProfilesEdit;
            private global::System.Data.DataColumn columnInvoiceProfilesView;
            private global::System.Data.DataColumn columnInvoiceProfilesAdd;
            private global::System.Data.DataColumn columnInvoiceProfilesDelete;
            private global::System.Data.DataColumn columnInvoiceProfilesEdit;
            private global::System.Data.DataColumn columnInvoiceView;
            private global::System.Data.DataColumn columnInvoiceAddEdit;
            private global::System.Data.DataColumn columnInvoiceDelete;
            private global::System.Data.DataColumn columnInvoiceSplit;
            private global::System.Data.DataColumn columnInvoiceSplitDelete;
            private global::System.Data.DataColumn columnInvoiceCreditAddEdit;
            private global::System.Data.DataColumn columnInvoiceCreditDelete;
            private global::System.Data.DataColumn columnInvoiceDocumentsView;
            private global::System.Data.DataColumn columnInvoiceDocumentsOpen;
            private global::System.Data.DataColumn columnInvoiceDocumentsAddEdit;
            private global::System.Data.DataColumn columnInvoiceDocumentsDelete;
            private global::System.Data.DataColumn columnInfocenterView;
            private global::System.Data.DataColumn columnInfocenterLastUserView;
            private global::System.Data.DataColumn columnInfocenterLastCrashCauserView;
            private global::System.Data.DataColumn columnInfocenterLastResetterView;
            private global::System.Data.DataColumn columnInfocenterCreateProgramOrder;
            private global::System.Data.DataColumn columnInfocenterModulChange;
            private global::System.Data.DataColumn columnInfocenterCreateInfoOrder;
            private global::System.Data.DataColumn columnInfocenterCreateStateOrder;
            private global::System.Data.DataColumn columnInfocenterClearCrash;
            private global::System.Data.DataColumn columnInfocenterSetBtr;
            private global::System.Data.DataColumn columnInfocenterGarage;
            private global::System.Data.DataColumn columnInfocenterSetHybridBatAge;
            private global::System.Data.DataColumn columnInfocenterSetBtr1Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr2Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr3Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr4Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr5Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr6Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr7Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr8Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr9Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr10Alarm;
            private global::System.Data.DataColumn columnInfocenterSetUvv1;
            private global::System.Data.DataColumn columnInfocenterSetUvv2;
            private global::System.Data.DataColumn columnInfocenterSetUvv3;
            private global::System.Data.DataColumn columnInfocenterSetUvv4;
            private global::System.Data.DataColumn columnInfocenterSetUvv5;
            private global::System.Data.DataColumn columnInfocenterSetUvv6;
            private global::System.Data.DataColumn columnInfocenterSetUvv7;
            private global::System.Data.DataColumn columnInfocenterSetUvv8;
            private global::System.Data.DataColumn columnInfocenterSetUvv9;
            private global::System.Data.DataColumn columnInfocenterSetUvv10;
            private global::System.Data.DataColumn columnInfocenterSetUvv11;
            private global::System.Data.DataColumn columnInfocenterSetUvv12;
            private global::System.Data.DataColumn columnInfocenterSetUvv13;
            private global::System.Data.DataColumn columnInfocenterSetUvv14;
            private global::System.Data.DataColumn columnInfocenterSetUvv15;
            private global::System.Data.DataColumn columnInfocenterSetUvv16;
            private global::System.Data.DataColumn columnInfocenterSetUvv17;
            private global::System.Data.DataColumn columnInfocenterSetUvv18;
            private global::System.Data.DataColumn columnInfocenterSetUvv19;
            private global::System.Data.DataColumn columnInfocenterSetUvv20;
            private global::System.Data.DataColumn columnCommcenterView;
            private global::System.Data.DataColumn columnCommcenterEdit;
            private global::System.Data.DataColumn columnAlarmCenterView;
            private global::System.Data.DataColumn columnAlarmCenterViewAlarmCauser;
            private global::System.Data.DataColumn columnAlarmCenterViewResetCauser;
            private global::System.Data.DataColumn columnAlarmCenterPopupView;
            private global::System.Data.DataColumn columnAlarmCenterPopupWarning;
            private global::System.Data.DataColumn columnAlarmCenterPopupAlarm;
            private global::System.Data.DataColumn columnAlarmCenterPopupOverdue;
            private global::System.Data.DataColumn columnAlarmCenterPopupCrashes;
            private global::System.Data.DataColumn columnAlarmCenterPopupReset;
            private global::System.Data.DataColumn columnAlarmCenterPopupChangeLimit;
            private global::System.Data.DataColumn columnBtrView;
            private global::System.Data.DataColumn columnBtrDelete;
            private global::System.Data.DataColumn columnBtrExport;
            private global::System.Data.DataColumn columnBtrManualAdd;
            private global::System.Data.DataColumn columnLogView;
            private global::System.Data.DataColumn columnLogTimeView;
            private global::System.Data.DataColumn columnLogActionView;
            private global::System.Data.DataColumn columnLogDurationView;
            private global::System.Data.DataColumn columnLogBatteryView;
            private global::System.Data.DataColumn columnLogUserView;
            private global::System.Data.DataColumn columnLogPKView;
            private global::System.Data.DataColumn columnLogPositionView;
            private global::System.Data.DataColumn columnLogEventDokuView;
            private global::System.Data.DataColumn columnLogCommentView;
            private global::System.Data.DataColumn columnLogCommentEdit;
            private global::System.Data.DataColumn columnLogDelete;
            private global::System.Data.DataColumn columnLogExport;
            private global::System.Data.DataColumn columnGpsHistView;
            private global::System.Data.DataColumn columnGpsHistDelete;
            private global::System.Data.DataColumn columnGpsHistExport;
            private global::System.Data.DataColumn columnShedulerView;
            private global::System.Data.DataColumn columnReportsView;
            private global::System.Data.DataColumn columnReportsForModules;
            private global::System.Data.DataColumn columnReportsForBatteries;
            private global::System.Data.DataColumn columnReportsForUsers;
            private global::System.Data.DataColumn columnReportsForProfiles;
            private global::System.Data.DataColumn columnReportsForFiProfiles;
            private global::System.Data.DataColumn columnReportsForShifts;
            private global::System.Data.DataColumn columnReportsForInvoices;
            private global::System.Data.DataColumn columnReportsForTrainingEvents;
            private global::System.Data.DataColumn columnStatisticView;
            private global::System.Data.DataColumn columnStatisticRecalc;
            private global::System.Data.DataColumn columnStatisticForModules;
            private global::System.Data.DataColumn columnStatisticForUsers;
            private global::System.Data.DataColumn columnStatisticForLocations;
            private global::System.Data.DataColumn columnStatisticForBatteries;
            private global::System.Data.DataColumn columnStatisticForInvoices;
            private global::System.Data.DataColumn columnSoftwareUsersView;
            private global::System.Data.DataColumn columnSoftwareUsersEdit;
            private global::System.Data.DataColumn columnLocationsView;
            private global::System.Data.DataColumn columnLocationsAdd;
            private global::System.Data.DataColumn columnLocationsDelete;
            private global::System.Data.DataColumn columnLocationsMove;
            private global::System.Data.DataColumn columnLocationsEdit;
            private global::System.Data.DataColumn columnLocationsEditNotes;
            private global::System.Data.DataColumn columnLocationsAccesspoints;
            private global::System.Data.DataColumn columnServiceCallCenterView;
            private global::System.Data.DataColumn columnServiceCallCenterAdd;
            private global::System.Data.DataColumn columnServiceCallCenterStorno;
            private global::System.Data.DataColumn columnServiceCallCenterComplete;
            private global::System.Data.DataColumn columnServiceCallCenterCompleteAll;
            private global::System.Data.DataColumn columnServiceCallCenterCreateUserView;
            private global::System.Data.DataColumn columnServiceCallCenterWorkStartUserView;
            private global::System.Data.DataColumn columnServiceCallCenterWorkEndUserView;
            private global::System.Data.DataColumn columnServiceCallCenterCompleteUserView;
            private global::System.Data.DataColumn columnServiceCallCenterStornoUserView;

            public DgRightsScopeDataTable()
            {
                this.TableName = "DgRightsScope";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn RightIDColumn => this.columnRightID;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn IsDefaultRightColumn => this.columnIsDefaultRight;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ModulesViewColumn => this.columnModulesView;

            public global::System.Data.DataColumn ModulesAddColumn => this.columnModulesAdd;

            public global::System.Data.DataColumn ModulesDeleteColumn => this.columnModulesDelete;

            public global::System.Data.DataColumn ModulesMoveColumn => this.columnModulesMove;

            public global::System.Data.DataColumn ModulesEditColumn => this.columnModulesEdit;

            public global::System.Data.DataColumn ModulesEditDrivingRightsColumn => this.columnModulesEditDrivingRights;

            public global::System.Data.DataColumn ModulesEditBatteryRightsColumn => this.columnModulesEditBatteryRights;

            public global::System.Data.DataColumn ModulesDisconnectedColumn => this.columnModulesDisconnected;

            public global::System.Data.DataColumn ModulesLockColumn => this.columnModulesLock;

            public global::System.Data.DataColumn ModulesEditNotesColumn => this.columnModulesEditNotes;

            public global::System.Data.DataColumn ModulesDocumentsViewColumn => this.columnModulesDocumentsView;

            public global::System.Data.DataColumn ModulesDocumentsOpenColumn => this.columnModulesDocumentsOpen;

            public global::System.Data.DataColumn ModulesDocumentsAddEditColumn => this.columnModulesDocumentsAddEdit;

            public global::System.Data.DataColumn ModulesDocumentsDeleteColumn => this.columnModulesDocumentsDelete;

            public global::System.Data.DataColumn ModulesViewCrashRemoteTeachColumn => this.columnModulesViewCrashRemoteTeach;

            public global::System.Data.DataColumn ModulesExportColumn => this.columnModulesExport;

            public global::System.Data.DataColumn ShiftModelsViewColumn => this.columnShiftModelsView;

            public global::System.Data.DataColumn ShiftModelsAddColumn => this.columnShiftModelsAdd;

            public global::System.Data.DataColumn ShiftModelsDeleteColumn => this.columnShiftModelsDelete;

            public global::System.Data.DataColumn ShiftModelsEditColumn => this.columnShiftModelsEdit;

            public global::System.Data.DataColumn ProfilesViewColumn => this.columnProfilesView;

            public global::System.Data.DataColumn ProfilesAddColumn => this.columnProfilesAdd;

            public global::System.Data.DataColumn ProfilesDeleteColumn => this.columnProfilesDelete;

            public global::System.Data.DataColumn ProfilesEditColumn => this.columnProfilesEdit;

            public global::System.Data.DataColumn UsersViewColumn => this.columnUsersView;

            public global::System.Data.DataColumn UsersAddColumn => this.columnUsersAdd;

            public global::System.Data.DataColumn UsersDeleteColumn => this.columnUsersDelete;

            public global::System.Data.DataColumn UsersMoveColumn => this.columnUsersMove;

            public global::System.Data.DataColumn UsersEditColumn => this.columnUsersEdit;

            public global::System.Data.DataColumn UsersEditMasterColumn => this.columnUsersEditMaster;

            public global::System.Data.DataColumn UsersEditGarageColumn => this.columnUsersEditGarage;

            public global::System.Data.DataColumn UsersEditTransponderColumn => this.columnUsersEditTransponder;

            public global::System.Data.DataColumn UsersEditNotesColumn => this.columnUsersEditNotes;

            public global::System.Data.DataColumn UsersEditDrivingRightsColumn => this.columnUsersEditDrivingRights;

            public global::System.Data.DataColumn UsersLockColumn => this.columnUsersLock;

            public global::System.Data.DataColumn UsersEditExpiration1Column => this.columnUsersEditExpiration1;

            public global::System.Data.DataColumn UsersEditExpiration2Column => this.columnUsersEditExpiration2;

            public global::System.Data.DataColumn UsersEditExpiration3Column => this.columnUsersEditExpiration3;

            public global::System.Data.DataColumn UsersEditExpiration4Column => this.columnUsersEditExpiration4;

            public global::System.Data.DataColumn UsersEditExpiration5Column => this.columnUsersEditExpiration5;

            public global::System.Data.DataColumn UsersEditModulClassExpirationColumn => this.columnUsersEditModulClassExpiration;

            public global::System.Data.DataColumn UsersDocumentsViewColumn => this.columnUsersDocumentsView;

            public global::System.Data.DataColumn UsersDocumentsOpenColumn => this.columnUsersDocumentsOpen;

            public global::System.Data.DataColumn UsersDocumentsAddEditColumn => this.columnUsersDocumentsAddEdit;

            public global::System.Data.DataColumn UsersDocumentsDeleteColumn => this.columnUsersDocumentsDelete;

            public global::System.Data.DataColumn UsersExportColumn => this.columnUsersExport;

            public global::System.Data.DataColumn TrainingEventsViewColumn => this.columnTrainingEventsView;

            public global::System.Data.DataColumn TrainingEventsAddEditColumn => this.columnTrainingEventsAddEdit;

            public global::System.Data.DataColumn TrainingEventsDeleteColumn => this.columnTrainingEventsDelete;

            public global::System.Data.DataColumn TrainingEventsAddRemoveParticipantsColumn => this.columnTrainingEventsAddRemoveParticipants;

            public global::System.Data.DataColumn TrainingEventsEditNotesColumn => this.columnTrainingEventsEditNotes;

            public global::System.Data.DataColumn TrainingEventsCheckInOutColumn => this.columnTrainingEventsCheckInOut;

            public global::System.Data.DataColumn BatteryViewColumn => this.columnBatteryView;

            public global::System.Data.DataColumn BatteryAddColumn => this.columnBatteryAdd;

            public global::System.Data.DataColumn BatteryDeleteColumn => this.columnBatteryDelete;

            public global::System.Data.DataColumn BatteryMoveColumn => this.columnBatteryMove;

            public global::System.Data.DataColumn BatteryEditColumn => this.columnBatteryEdit;

            public global::System.Data.DataColumn BatteryEditNotesColumn => this.columnBatteryEditNotes;

            public global::System.Data.DataColumn BatteryEditDrivingRightsColumn => this.columnBatteryEditDrivingRights;

            public global::System.Data.DataColumn BatteryEditExpiration1Column => this.columnBatteryEditExpiration1;

            public global::System.Data.DataColumn BatteryEditExpiration2Column => this.columnBatteryEditExpiration2;

            public global::System.Data.DataColumn BatteryEditExpiration3Column => this.columnBatteryEditExpiration3;

            public global::System.Data.DataColumn BatteryEditExpiration4Column => this.columnBatteryEditExpiration4;

            public global::System.Data.DataColumn BatteryEditExpiration5Column => this.columnBatteryEditExpiration5;

            public global::System.Data.DataColumn BatteryDocumentsViewColumn => this.columnBatteryDocumentsView;

            public global::System.Data.DataColumn BatteryDocumentsOpenColumn => this.columnBatteryDocumentsOpen;

            public global::System.Data.DataColumn BatteryDocumentsAddEditColumn => this.columnBatteryDocumentsAddEdit;

            public global::System.Data.DataColumn BatteryDocumentsDeleteColumn => this.columnBatteryDocumentsDelete;

            public global::System.Data.DataColumn BatteryExportColumn => this.columnBatteryExport;

            public global::System.Data.DataColumn AlarmProfilesViewColumn => this.columnAlarmProfilesView;

            public global::System.Data.DataColumn AlarmProfilesAddColumn => this.columnAlarmProfilesAdd;

            public global::System.Data.DataColumn AlarmProfilesDeleteColumn => this.columnAlarmProfilesDelete;

            public global::System.Data.DataColumn AlarmProfilesEditColumn => this.columnAlarmProfilesEdit;

            public global::System.Data.DataColumn InvoiceProfilesViewColumn => this.columnInvoiceProfilesView;

            public global::System.Data.DataColumn InvoiceProfilesAddColumn => this.columnInvoiceProfilesAdd;

            public global::System.Data.DataColumn InvoiceProfilesDeleteColumn => this.columnInvoiceProfilesDelete;

            public global::System.Data.DataColumn InvoiceProfilesEditColumn => this.columnInvoiceProfilesEdit;

            public global::System.Data.DataColumn InvoiceViewColumn => this.columnInvoiceView;

            public global::System.Data.DataColumn InvoiceAddEditColumn => this.columnInvoiceAddEdit;

            public global::System.Data.DataColumn InvoiceDeleteColumn => this.columnInvoiceDelete;

            public global::System.Data.DataColumn InvoiceSplitColumn => this.columnInvoiceSplit;

            public global::System.Data.DataColumn InvoiceSplitDeleteColumn => this.columnInvoiceSplitDelete;

            public global::System.Data.DataColumn InvoiceCreditAddEditColumn => this.columnInvoiceCreditAddEdit;

            public global::System.Data.DataColumn InvoiceCreditDeleteColumn => this.columnInvoiceCreditDelete;

            public global::System.Data.DataColumn InvoiceDocumentsViewColumn => this.columnInvoiceDocumentsView;

            public global::System.Data.DataColumn InvoiceDocumentsOpenColumn => this.columnInvoiceDocumentsOpen;

            public global::System.Data.DataColumn InvoiceDocumentsAddEditColumn => this.columnInvoiceDocumentsAddEdit;

            public global::System.Data.DataColumn InvoiceDocumentsDeleteColumn => this.columnInvoiceDocumentsDelete;

            public global::System.Data.DataColumn InfocenterViewColumn => this.columnInfocenterView;

            public global::System.Data.DataColumn InfocenterLastUserViewColumn => this.columnInfocenterLastUserView;

            public global::System.Data.DataColumn InfocenterLastCrashCauserViewColumn => this.columnInfocenterLastCrashCauserView;

            public global::System.Data.DataColumn InfocenterLastResetterViewColumn => this.columnInfocenterLastResetterView;

            public global::System.Data.DataColumn InfocenterCreateProgramOrderColumn => this.columnInfocenterCreateProgramOrder;

            public global::System.Data.DataColumn InfocenterModulChangeColumn => this.columnInfocenterModulChange;

            public global::System.Data.DataColumn InfocenterCreateInfoOrderColumn => this.columnInfocenterCreateInfoOrder;

            public global::System.Data.DataColumn InfocenterCreateStateOrderColumn => this.columnInfocenterCreateStateOrder;

            public global::System.Data.DataColumn InfocenterClearCrashColumn => this.columnInfocenterClearCrash;

            public global::System.Data.DataColumn InfocenterSetBtrColumn => this.columnInfocenterSetBtr;

            public global::System.Data.DataColumn InfocenterGarageColumn => this.columnInfocenterGarage;

            public global::System.Data.DataColumn InfocenterSetHybridBatAgeColumn => this.columnInfocenterSetHybridBatAge;

            public global::System.Data.DataColumn InfocenterSetBtr1AlarmColumn => this.columnInfocenterSetBtr1Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr2AlarmColumn => this.columnInfocenterSetBtr2Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr3AlarmColumn => this.columnInfocenterSetBtr3Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr4AlarmColumn => this.columnInfocenterSetBtr4Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr5AlarmColumn => this.columnInfocenterSetBtr5Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr6AlarmColumn => this.columnInfocenterSetBtr6Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr7AlarmColumn => this.columnInfocenterSetBtr7Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr8AlarmColumn => this.columnInfocenterSetBtr8Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr9AlarmColumn => this.columnInfocenterSetBtr9Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr10AlarmColumn => this.columnInfocenterSetBtr10Alarm;

            public global::System.Data.DataColumn InfocenterSetUvv1Column => this.columnInfocenterSetUvv1;

            public global::System.Data.DataColumn InfocenterSetUvv2Column => this.columnInfocenterSetUvv2;

            public global::System.Data.DataColumn InfocenterSetUvv3Column => this.columnInfocenterSetUvv3;

            public global::System.Data.DataColumn InfocenterSetUvv4Column => this.columnInfocenterSetUvv4;

            public global::System.Data.DataColumn InfocenterSetUvv5Column => this.columnInfocenterSetUvv5;

            public global::System.Data.DataColumn InfocenterSetUvv6Column => this.columnInfocenterSetUvv6;

            public global::System.Data.DataColumn InfocenterSetUvv7Column => this.columnInfocenterSetUvv7;

            public global::System.Data.DataColumn InfocenterSetUvv8Column => this.columnInfocenterSetUvv8;

            public global::System.Data.DataColumn InfocenterSetUvv9Column => this.columnInfocenterSetUvv9;

            public global::System.Data.DataColumn InfocenterSetUvv10Column => this.columnInfocenterSetUvv10;

            public global::System.Data.DataColumn InfocenterSetUvv11Column => this.columnInfocenterSetUvv11;

            public global::System.Data.DataColumn InfocenterSetUvv12Column => this.columnInfocenterSetUvv12;

            public global::System.Data.DataColumn InfocenterSetUvv13Column => this.columnInfocenterSetUvv13;

            public global::System.Data.DataColumn InfocenterSetUvv14Column => this.columnInfocenterSetUvv14;

            public global::System.Data.DataColumn InfocenterSetUvv15Column => this.columnInfocenterSetUvv15;

            public global::System.Data.DataColumn InfocenterSetUvv16Column => this.columnInfocenterSetUvv16;

            public global::System.Data.DataColumn InfocenterSetUvv17Column => this.columnInfocenterSetUvv17;

            public global::System.Data.DataColumn InfocenterSetUvv18Column => this.columnInfocenterSetUvv18;

            public global::System.Data.DataColumn InfocenterSetUvv19Column => this.columnInfocenterSetUvv19;

            public global::System.Data.DataColumn InfocenterSetUvv20Column => this.columnInfocenterSetUvv20;

            public global::System.Data.DataColumn CommcenterViewColumn => this.columnCommcenterView;

            public global::System.Data.DataColumn CommcenterEditColumn => this.columnCommcenterEdit;

            public global::System.Data.DataColumn AlarmCenterViewColumn => this.columnAlarmCenterView;

            public global::System.Data.DataColumn AlarmCenterViewAlarmCauserColumn => this.columnAlarmCenterViewAlarmCauser;

            public global::System.Data.DataColumn AlarmCenterViewResetCauserColumn => this.columnAlarmCenterViewResetCauser;

            public global::System.Data.DataColumn AlarmCenterPopupViewColumn => this.columnAlarmCenterPopupView;

            public global::System.Data.DataColumn AlarmCenterPopupWarningColumn => this.columnAlarmCenterPopupWarning;

            public global::System.Data.DataColumn AlarmCenterPopupAlarmColumn => this.columnAlarmCenterPopupAlarm;

            public global::System.Data.DataColumn AlarmCenterPopupOverdueColumn => this.columnAlarmCenterPopupOverdue;

            public global::System.Data.DataColumn AlarmCenterPopupCrashesColumn => this.columnAlarmCenterPopupCrashes;

            public global::System.Data.DataColumn AlarmCenterPopupResetColumn => this.columnAlarmCenterPopupReset;

            public global::System.Data.DataColumn AlarmCenterPopupChangeLimitColumn => this.columnAlarmCenterPopupChangeLimit;

            public global::System.Data.DataColumn BtrViewColumn => this.columnBtrView;

            public global::System.Data.DataColumn BtrDeleteColumn => this.columnBtrDelete;

            public global::System.Data.DataColumn BtrExportColumn => this.columnBtrExport;

            public global::System.Data.DataColumn BtrManualAddColumn => this.columnBtrManualAdd;

            public global::System.Data.DataColumn LogViewColumn => this.columnLogView;

            public global::System.Data.DataColumn LogTimeViewColumn => this.columnLogTimeView;

            public global::System.Data.DataColumn LogActionViewColumn => this.columnLogActionView;

            public global::System.Data.DataColumn LogDurationViewColumn => this.columnLogDurationView;

            public global::System.Data.DataColumn LogBatteryViewColumn => this.columnLogBatteryView;

            public global::System.Data.DataColumn LogUserViewColumn => this.columnLogUserView;

            public global::System.Data.DataColumn LogPKViewColumn => this.columnLogPKView;

            public global::System.Data.DataColumn LogPositionViewColumn => this.columnLogPositionView;

            public global::System.Data.DataColumn LogEventDokuViewColumn => this.columnLogEventDokuView;

            public global::System.Data.DataColumn LogCommentViewColumn => this.columnLogCommentView;

            public global::System.Data.DataColumn LogCommentEditColumn => this.columnLogCommentEdit;

            public global::System.Data.DataColumn LogDeleteColumn => this.columnLogDelete;

            public global::System.Data.DataColumn LogExportColumn => this.columnLogExport;

            public global::System.Data.DataColumn GpsHistViewColumn => this.columnGpsHistView;

            public global::System.Data.DataColumn GpsHistDeleteColumn => this.columnGpsHistDelete;

            public global::System.Data.DataColumn GpsHistExportColumn => this.columnGpsHistExport;

            public global::System.Data.DataColumn ShedulerViewColumn => this.columnShedulerView;

            public global::System.Data.DataColumn ReportsViewColumn => this.columnReportsView;

            public global::System.Data.DataColumn ReportsForModulesColumn => this.columnReportsForModules;

            public global::System.Data.DataColumn ReportsForBatteriesColumn => this.columnReportsForBatteries;

            public global::System.Data.DataColumn ReportsForUsersColumn => this.columnReportsForUsers;

            public global::System.Data.DataColumn ReportsForProfilesColumn => this.columnReportsForProfiles;

            public global::System.Data.DataColumn ReportsForFiProfilesColumn => this.columnReportsForFiProfiles;

            public global::System.Data.DataColumn ReportsForShiftsColumn => this.columnReportsForShifts;

            public global::System.Data.DataColumn ReportsForInvoicesColumn => this.columnReportsForInvoices;

            public global::System.Data.DataColumn ReportsForTrainingEventsColumn => this.columnReportsForTrainingEvents;

            public global::System.Data.DataColumn StatisticViewColumn => this.columnStatisticView;

            public global::System.Data.DataColumn StatisticRecalcColumn => this.columnStatisticRecalc;

            public global::System.Data.DataColumn StatisticForModulesColumn => this.columnStatisticForModules;

            public global::System.Data.DataColumn StatisticForUsersColumn => this.columnStatisticForUsers;

            public global::System.Data.DataColumn StatisticForLocationsColumn => this.columnStatisticForLocations;

            public global::System.Data.DataColumn StatisticForBatteriesColumn => this.columnStatisticForBatteries;

            public global::System.Data.DataColumn StatisticForInvoicesColumn => this.columnStatisticForInvoices;

            public global::System.Data.DataColumn SoftwareUsersViewColumn => this.columnSoftwareUsersView;

            public global::System.Data.DataColumn SoftwareUsersEditColumn => this.columnSoftwareUsersEdit;

            public global::System.Data.DataColumn LocationsViewColumn => this.columnLocationsView;

            public global::System.Data.DataColumn LocationsAddColumn => this.columnLocationsAdd;

            public global::System.Data.DataColumn LocationsDeleteColumn => this.columnLocationsDelete;

            public global::System.Data.DataColumn LocationsMoveColumn => this.columnLocationsMove;

            public global::System.Data.DataColumn LocationsEditColumn => this.columnLocationsEdit;

            public global::System.Data.DataColumn LocationsEditNotesColumn => this.columnLocationsEditNotes;

            public global::System.Data.DataColumn LocationsAccesspointsColumn => this.columnLocationsAccesspoints;

            public global::System.Data.DataColumn ServiceCallCenterViewColumn => this.columnServiceCallCenterView;

            public global::System.Data.DataColumn ServiceCallCenterAddColumn => this.columnServiceCallCenterAdd;

            public global::System.Data.DataColumn ServiceCallCenterStornoColumn => this.columnServiceCallCenterStorno;

            public global::System.Data.DataColumn ServiceCallCenterCompleteColumn => this.columnServiceCallCenterComplete;

            public global::System.Data.DataColumn ServiceCallCenterCompleteAllColumn => this.columnServiceCallCenterCompleteAll;

            public global::System.Data.DataColumn ServiceCallCenterCreateUserViewColumn => this.columnServiceCallCenterCreateUserView;

            public global::System.Data.DataColumn ServiceCallCenterWorkStartUserViewColumn => this.columnServiceCallCenterWorkStartUserView;

            public global::System.Data.DataColumn ServiceCallCenterWorkEndUserViewColumn => this.columnServiceCallCenterWorkEndUserView;

            public global::System.Data.DataColumn ServiceCallCenterCompleteUserViewColumn => this.columnServiceCallCenterCompleteUserView;

            public global::System.Data.DataColumn ServiceCallCenterStornoUserViewColumn => this.columnServiceCallCenterStornoUserView;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DgRightsScopeRow this[int index] => (DgRightsScopeRow)this.Rows[index];

            public event DgRightsScopeRowChangeEventHandler DgRightsScopeRowChanging;

            public event DgRightsScopeRowChangeEventHandler DgRightsScopeRowChanged;

            public event DgRightsScopeRowChangeEventHandler DgRightsScopeRowDeleting;

            public event DgRightsScopeRowChangeEventHandler DgRightsScopeRowDeleted;

            public void AddDgRightsScopeRow(DgRightsScopeRow row)
            {
                this.Rows.Add(row);
            }

            public DgRightsScopeRow AddDgRightsScopeRow(global::System.Guid RightID, byte[] Timestamp, bool IsDefaultRight, string Name, byte ModulesView, byte ModulesAdd, byte ModulesDelete, byte ModulesMove, byte ModulesEdit, byte ModulesEditDrivingRights, byte ModulesEditBatteryRights, byte ModulesDisconnected, byte ModulesLock, byte ModulesEditNotes, byte ModulesDocumentsView, byte ModulesDocumentsOpen, byte ModulesDocumentsAddEdit, byte ModulesDocumentsDelete, byte ModulesViewCrashRemoteTeach, byte ModulesExport, byte ShiftModelsView, byte ShiftModelsAdd, byte ShiftModelsDelete, byte ShiftModelsEdit, byte ProfilesView, byte ProfilesAdd, byte ProfilesDelete, byte ProfilesEdit, byte UsersView, byte UsersAdd, byte UsersDelete, byte UsersMove, byte UsersEdit, byte UsersEditMaster, byte UsersEditGarage, byte UsersEditTransponder, byte UsersEditNotes, byte UsersEditDrivingRights, byte UsersLock, byte UsersEditExpiration1, byte UsersEditExpiration2, byte UsersEditExpiration3, byte UsersEditExpiration4, byte UsersEditExpiration5, byte UsersEditModulClassExpiration, byte UsersDocumentsView, byte UsersDocumentsOpen, byte UsersDocumentsAddEdit, byte UsersDocumentsDelete, byte UsersExport, byte TrainingEventsView, byte TrainingEventsAddEdit, byte TrainingEventsDelete, byte TrainingEventsAddRemoveParticipants, byte TrainingEventsEditNotes, byte TrainingEventsCheckInOut, byte BatteryView, byte BatteryAdd, byte BatteryDelete, byte BatteryMove, byte BatteryEdit, byte BatteryEditNotes, byte BatteryEditDrivingRights, byte BatteryEditExpiration1, byte BatteryEditExpiration2, byte BatteryEditExpiration3, byte BatteryEditExpiration4, byte BatteryEditExpiration5, byte BatteryDocumentsView, byte BatteryDocumentsOpen, byte BatteryDocumentsAddEdit, byte BatteryDocumentsDelete, byte BatteryExport, byte AlarmProfilesView, byte AlarmProfilesAdd, byte AlarmProfilesDelete, byte AlarmProfilesEdit, byte InvoiceProfilesView, byte InvoiceProfilesAdd, byte InvoiceProfilesDelete, byte InvoiceProfilesEdit, byte InvoiceView, byte InvoiceAddEdit, byte InvoiceDelete, byte InvoiceSplit, byte InvoiceSplitDelete, byte InvoiceCreditAddEdit, byte InvoiceCreditDelete, byte InvoiceDocumentsView, byte InvoiceDocumentsOpen, byte InvoiceDocumentsAddEdit, byte InvoiceDocumentsDelete, byte InfocenterView, byte InfocenterLastUserView, byte InfocenterLastCrashCauserView, byte InfocenterLastResetterView, byte InfocenterCreateProgramOrder, byte InfocenterModulChange, byte InfocenterCreateInfoOrder, byte InfocenterCreateStateOrder, byte InfocenterClearCrash, byte InfocenterSetBtr, byte InfocenterGarage, byte InfocenterSetHybridBatAge, byte InfocenterSetBtr1Alarm, byte InfocenterSetBtr2Alarm, byte InfocenterSetBtr3Alarm, byte InfocenterSetBtr4Alarm, byte InfocenterSetBtr5Alarm, byte InfocenterSetBtr6Alarm, byte InfocenterSetBtr7Alarm, byte InfocenterSetBtr8Alarm, byte InfocenterSetBtr9Alarm, byte InfocenterSetBtr10Alarm, byte InfocenterSetUvv1, byte InfocenterSetUvv2, byte InfocenterSetUvv3, byte InfocenterSetUvv4, byte InfocenterSetUvv5, byte InfocenterSetUvv6, byte InfocenterSetUvv7, byte InfocenterSetUvv8, byte InfocenterSetUvv9, byte InfocenterSetUvv10, byte InfocenterSetUvv11, byte InfocenterSetUvv12, byte InfocenterSetUvv13, byte InfocenterSetUvv14, byte InfocenterSetUvv15, byte InfocenterSetUvv16, byte InfocenterSetUvv17, byte InfocenterSetUvv18, byte InfocenterSetUvv19, byte InfocenterSetUvv20, byte CommcenterView, byte CommcenterEdit, byte AlarmCenterView, byte AlarmCenterViewAlarmCauser, byte AlarmCenterViewResetCauser, byte AlarmCenterPopupView, byte AlarmCenterPopupWarning, byte AlarmCenterPopupAlarm, byte AlarmCenterPopupOverdue, byte AlarmCenterPopupCrashes, byte AlarmCenterPopupReset, byte AlarmCenterPopupChangeLimit, byte BtrView, byte BtrDelete, byte BtrExport, byte BtrManualAdd, byte LogView, byte LogTimeView, byte LogActionView, byte LogDurationView, byte LogBatteryView, byte LogUserView, byte LogPKView, byte LogPositionView, byte LogEventDokuView, byte LogCommentView, byte LogCommentEdit, byte LogDelete, byte LogExport, byte GpsHistView, byte GpsHistDelete, byte GpsHistExport, byte ShedulerView, byte ReportsView, byte ReportsForModules, byte ReportsForBatteries, byte ReportsForUsers, byte ReportsForProfiles, byte ReportsForFiProfiles, byte ReportsForShifts, byte ReportsForInvoices, byte ReportsForTrainingEvents, byte StatisticView, byte StatisticRecalc, byte StatisticForModules, byte StatisticForUsers, byte StatisticForLocations, byte StatisticForBatteries, byte StatisticForInvoices, byte SoftwareUsersView, byte SoftwareUsersEdit, byte LocationsView, byte LocationsAdd, byte LocationsDelete, byte LocationsMove, byte LocationsEdit, byte LocationsEditNotes, byte LocationsAccesspoints, byte ServiceCallCenterView, byte ServiceCallCenterAdd, byte ServiceCallCenterStorno, byte ServiceCallCenterComplete, byte ServiceCallCenterCompleteAll, byte ServiceCallCenterCreateUserView, byte ServiceCallCenterWorkStartUserView, byte ServiceCallCenterWorkEndUserView, byte ServiceCallCenterCompleteUserView, byte ServiceCallCenterStornoUserView)
            {
                DgRightsScopeRow row = (DgRightsScopeRow)this.NewRow();
                row.ItemArray = new object[] { RightID, Timestamp, IsDefaultRight, Name, ModulesView, ModulesAdd, ModulesDelete, ModulesMove, ModulesEdit, ModulesEditDrivingRights, ModulesEditBatteryRights, ModulesDisconnected, ModulesLock, ModulesEditNotes, ModulesDocumentsView, ModulesDocumentsOpen, ModulesDocumentsAddEdit, ModulesDocumentsDelete, ModulesViewCrashRemoteTeach, ModulesExport, ShiftModelsView, ShiftModelsAdd, ShiftModelsDelete, ShiftModelsEdit, ProfilesView, ProfilesAdd, ProfilesDelete, ProfilesEdit, UsersView, UsersAdd, UsersDelete, UsersMove, UsersEdit, UsersEditMaster, UsersEditGarage, UsersEditTransponder, UsersEditNotes, UsersEditDrivingRights, UsersLock, UsersEditExpiration1, UsersEditExpiration2, UsersEditExpiration3, UsersEditExpiration4, UsersEditExpiration5, UsersEditModulClassExpiration, UsersDocumentsView, UsersDocumentsOpen, UsersDocumentsAddEdit, UsersDocumentsDelete, UsersExport, TrainingEventsView, TrainingEventsAddEdit, TrainingEventsDelete, TrainingEventsAddRemoveParticipants, TrainingEventsEditNotes, TrainingEventsCheckInOut, BatteryView, BatteryAdd, BatteryDelete, BatteryMove, BatteryEdit, BatteryEditNotes, BatteryEditDrivingRights, BatteryEditExpiration1, BatteryEditExpiration2, BatteryEditExpiration3, BatteryEditExpiration4, BatteryEditExpiration5, BatteryDocumentsView, BatteryDocumentsOpen, BatteryDocumentsAddEdit, BatteryDocumentsDelete, BatteryExport, AlarmProfilesView, AlarmProfilesAdd, AlarmProfilesDelete, AlarmProfilesEdit, InvoiceProfilesView, InvoiceProfilesAdd, InvoiceProfilesDelete, InvoiceProfilesEdit, InvoiceView, InvoiceAddEdit, InvoiceDelete, InvoiceSplit, InvoiceSplitDelete, InvoiceCreditAddEdit, InvoiceCreditDelete, InvoiceDocumentsView, InvoiceDocumentsOpen, InvoiceDocumentsAddEdit, InvoiceDocumentsDelete, InfocenterView, InfocenterLastUserView, InfocenterLastCrashCauserView, InfocenterLastResetterView, InfocenterCreateProgramOrder, InfocenterModulChange, InfocenterCreateInfoOrder, InfocenterCreateStateOrder, InfocenterClearCrash, InfocenterSetBtr, InfocenterGarage, InfocenterSetHybridBatAge, InfocenterSetBtr1Alarm, InfocenterSetBtr2Alarm, InfocenterSetBtr3Alarm, InfocenterSetBtr4Alarm, InfocenterSetBtr5Alarm, InfocenterSetBtr6Alarm, InfocenterSetBtr7Alarm, InfocenterSetBtr8Alarm, InfocenterSetBtr9Alarm, InfocenterSetBtr10Alarm, InfocenterSetUvv1, InfocenterSetUvv2, InfocenterSetUvv3, InfocenterSetUvv4, InfocenterSetUvv5, InfocenterSetUvv6, InfocenterSetUvv7, InfocenterSetUvv8, InfocenterSetUvv9, InfocenterSetUvv10, InfocenterSetUvv11, InfocenterSetUvv12, InfocenterSetUvv13, InfocenterSetUvv14, InfocenterSetUvv15, InfocenterSetUvv16, InfocenterSetUvv17, InfocenterSetUvv18, InfocenterSetUvv19, InfocenterSetUvv20, CommcenterView, CommcenterEdit, AlarmCenterView, AlarmCenterViewAlarmCauser, AlarmCenterViewResetCauser, AlarmCenterPopupView, AlarmCenterPopupWarning, AlarmCenterPopupAlarm, AlarmCenterPopupOverdue, AlarmCenterPopupCrashes, AlarmCenterPopupReset, AlarmCenterPopupChangeLimit, BtrView, BtrDelete, BtrExport, BtrManualAdd, LogView, LogTimeView, LogActionView, LogDurationView, LogBatteryView, LogUserView, LogPKView, LogPositionView, LogEventDokuView, LogCommentView, LogCommentEdit, LogDelete, LogExport, GpsHistView, GpsHistDelete, GpsHistExport, ShedulerView, ReportsView, ReportsForModules, ReportsForBatteries, ReportsForUsers, ReportsForProfiles, ReportsForFiProfiles, ReportsForShifts, ReportsForInvoices, ReportsForTrainingEvents, StatisticView, StatisticRecalc, StatisticForModules, StatisticForUsers, StatisticForLocations, StatisticForBatteries, StatisticForInvoices, SoftwareUsersView, SoftwareUsersEdit, LocationsView, LocationsAdd, LocationsDelete, LocationsMove, LocationsEdit, LocationsEditNotes, LocationsAccesspoints, ServiceCallCenterView, ServiceCallCenterAdd, ServiceCallCenterStorno, ServiceCallCenterComplete, ServiceCallCenterCompleteAll, ServiceCallCenterCreateUserView, ServiceCallCenterWorkStartUserView, ServiceCallCenterWorkEndUserView, ServiceCallCenterCompleteUserView, ServiceCallCenterStornoUserView };
                this.Rows.Add(row);
                return row;
            }

            public DgRightsScopeRow FindByRightID(global::System.Guid RightID)
            {
                return (DgRightsScopeRow)this.Rows.Find(new object[] { RightID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DgRightsScopeDataTable cln = (DgRightsScopeDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DgRightsScopeDataTable();
            }

            internal void InitVars()
            {
                this.columnRightID = base.Columns["RightID"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnIsDefaultRight = base.Columns["IsDefaultRight"];
                this.columnName = base.Columns["Name"];
                this.columnModulesView = base.Columns["ModulesView"];
                this.columnModulesAdd = base.Columns["ModulesAdd"];
                this.columnModulesDelete = base.Columns["ModulesDelete"];
                this.columnModulesMove = base.Columns["ModulesMove"];
                this.columnModulesEdit = base.Columns["ModulesEdit"];
                this.columnModulesEditDrivingRights = base.Columns["ModulesEditDrivingRights"];
                this.columnModulesEditBatteryRights = base.Columns["ModulesEditBatteryRights"];
                this.columnModulesDisconnected = base.Columns["ModulesDisconnected"];
                this.columnModulesLock = base.Columns["ModulesLock"];
                this.columnModulesEditNotes = base.Columns["ModulesEditNotes"];
                this.columnModulesDocumentsView = base.Columns["ModulesDocumentsView"];
                this.columnModulesDocumentsOpen = base.Columns["ModulesDocumentsOpen"];
                this.columnModulesDocumentsAddEdit = base.Columns["ModulesDocumentsAddEdit"];
                this.columnModulesDocumentsDelete = base.Columns["ModulesDocumentsDelete"];
                this.columnModulesViewCrashRemoteTeach = base.Columns["ModulesViewCrashRemoteTeach"];
                this.columnModulesExport = base.Columns["ModulesExport"];
                this.columnShiftModelsView = base.Columns["ShiftModelsView"];
                this.columnShiftModelsAdd = base.Columns["ShiftModelsAdd"];
                this.columnShiftModelsDelete = base.Columns["ShiftModelsDelete"];
                this.columnShiftModelsEdit = base.Columns["ShiftModelsEdit"];
                this.columnProfilesView = base.Columns["ProfilesView"];
                this.columnProfilesAdd = base.Columns["ProfilesAdd"];
                this.columnProfilesDelete = base.Columns["ProfilesDelete"];
                this.columnProfilesEdit = base.Columns["ProfilesEdit"];
                this.columnUsersView = base.Columns["UsersView"];
                this.columnUsersAdd = base.Columns["UsersAdd"];
                this.columnUsersDelete = base.Columns["UsersDelete"];
                this.columnUsersMove = base.Columns["UsersMove"];
                this.columnUsersEdit = base.Columns["UsersEdit"];
                this.columnUsersEditMaster = base.Columns["UsersEditMaster"];
                this.columnUsersEditGarage = base.Columns["UsersEditGarage"];
                this.columnUsersEditTransponder = base.Columns["UsersEditTransponder"];
                this.columnUsersEditNotes = base.Columns["UsersEditNotes"];
                this.columnUsersEditDrivingRights = base.Columns["UsersEditDrivingRights"];
                this.columnUsersLock = base.Columns["UsersLock"];
                this.columnUsersEditExpiration1 = base.Columns["UsersEditExpiration1"];
                this.columnUsersEditExpiration2 = base.Columns["UsersEditExpiration2"];
                this.columnUsersEditExpiration3 = base.Columns["UsersEditExpiration3"];
                this.columnUsersEditExpiration4 = base.Columns["UsersEditExpiration4"];
                this.columnUsersEditExpiration5 = base.Columns["UsersEditExpiration5"];
                this.columnUsersEditModulClassExpiration = base.Columns["UsersEditModulClassExpiration"];
                this.columnUsersDocumentsView = base.Columns["UsersDocumentsView"];
                this.columnUsersDocumentsOpen = base.Columns["UsersDocumentsOpen"];
                this.columnUsersDocumentsAddEdit = base.Columns["UsersDocumentsAddEdit"];
                this.columnUsersDocumentsDelete = base.Columns["UsersDocumentsDelete"];
                this.columnUsersExport = base.Columns["UsersExport"];
                this.columnTrainingEventsView = base.Columns["TrainingEventsView"];
                this.columnTrainingEventsAddEdit = base.Columns["TrainingEventsAddEdit"];
                this.columnTrainingEventsDelete = base.Columns["TrainingEventsDelete"];
                this.columnTrainingEventsAddRemoveParticipants = base.Columns["TrainingEventsAddRemoveParticipants"];
                this.columnTrainingEventsEditNotes = base.Columns["TrainingEventsEditNotes"];
                this.columnTrainingEventsCheckInOut = base.Columns["TrainingEventsCheckInOut"];
                this.columnBatteryView = base.Columns["BatteryView"];
                this.columnBatteryAdd = base.Columns["BatteryAdd"];
                this.columnBatteryDelete = base.Columns["BatteryDelete"];
                this.columnBatteryMove = base.Columns["BatteryMove"];
                this.columnBatteryEdit = base.Columns["BatteryEdit"];
                this.columnBatteryEditNotes = base.Columns["BatteryEditNotes"];
                this.columnBatteryEditDrivingRights = base.Columns["BatteryEditDrivingRights"];
                this.columnBatteryEditExpiration1 = base.Columns["BatteryEditExpiration1"];
                this.columnBatteryEditExpiration2 = base.Columns["BatteryEditExpiration2"];
                this.columnBatteryEditExpiration3 = base.Columns["BatteryEditExpiration3"];
                this.columnBatteryEditExpiration4 = base.Columns["BatteryEditExpiration4"];
                this.columnBatteryEditExpiration5 = base.Columns["BatteryEditExpiration5"];
                this.columnBatteryDocumentsView = base.Columns["BatteryDocumentsView"];
                this.columnBatteryDocumentsOpen = base.Columns["BatteryDocumentsOpen"];
                this.columnBatteryDocumentsAddEdit = base.Columns["BatteryDocumentsAddEdit"];
                this.columnBatteryDocumentsDelete = base.Columns["BatteryDocumentsDelete"];
                this.columnBatteryExport = base.Columns["BatteryExport"];
                this.columnAlarmProfilesView = base.Columns["AlarmProfilesView"];
                this.columnAlarmProfilesAdd = base.Columns["AlarmProfilesAdd"];
                this.columnAlarmProfilesDelete = base.Columns["AlarmProfilesDelete"];
                this.columnAlarmProfilesEdit = base.Columns["AlarmProfilesEdit"];
                this.columnInvoiceProfilesView = base.Columns["InvoiceProfilesView"];
                this.columnInvoiceProfilesAdd = base.Columns["InvoiceProfilesAdd"];
                this.columnInvoiceProfilesDelete = base.Columns["InvoiceProfilesDelete"];
                this.columnInvoiceProfilesEdit = base.Columns["InvoiceProfilesEdit"];
                this.columnInvoiceView = base.Columns["InvoiceView"];
                this.columnInvoiceAddEdit = base.Columns["InvoiceAddEdit"];
                this.columnInvoiceDelete = base.Columns["InvoiceDelete"];
                this.columnInvoiceSplit = base.Columns["InvoiceSplit"];
                this.columnInvoiceSplitDelete = base.Columns["InvoiceSplitDelete"];
                this.columnInvoiceCreditAddEdit = base.Columns["InvoiceCreditAddEdit"];
                this.columnInvoiceCreditDelete = base.Columns["InvoiceCreditDelete"];
                this.columnInvoiceDocumentsView = base.Columns["InvoiceDocumentsView"];
                this.columnInvoiceDocumentsOpen = base.Columns["InvoiceDocumentsOpen"];
                this.columnInvoiceDocumentsAddEdit = base.Columns["InvoiceDocumentsAddEdit"];
                this.columnInvoiceDocumentsDelete = base.Columns["InvoiceDocumentsDelete"];
                this.columnInfocenterView = base.Columns["InfocenterView"];
                this.columnInfocenterLastUserView = base.Columns["InfocenterLastUserView"];
                this.columnInfocenterLastCrashCauserView = base.Columns["InfocenterLastCrashCauserView"];
                this.columnInfocenterLastResetterView = base.Columns["InfocenterLastResetterView"];
                this.columnInfocenterCreateProgramOrder = base.Columns["InfocenterCreateProgramOrder"];
                this.columnInfocenterModulChange = base.Columns["InfocenterModulChange"];
                this.columnInfocenterCreateInfoOrder = base.Columns["InfocenterCreateInfoOrder"];
                this.columnInfocenterCreateStateOrder = base.Columns["InfocenterCreateStateOrder"];
                this.columnInfocenterClearCrash = base.Columns["InfocenterClearCrash"];
                this.columnInfocenterSetBtr = base.Columns["InfocenterSetBtr"];
                this.columnInfocenterGarage = base.Columns["InfocenterGarage"];
                this.columnInfocenterSetHybridBatAge = base.Columns["InfocenterSetHybridBatAge"];
                this.columnInfocenterSetBtr1Alarm = base.Columns["InfocenterSetBtr1Alarm"];
                this.columnInfocenterSetBtr2Alarm = base.Columns["InfocenterSetBtr2Alarm"];
                this.columnInfocenterSetBtr3Alarm = base.Columns["InfocenterSetBtr3Alarm"];
                this.columnInfocenterSetBtr4Alarm = base.Columns["InfocenterSetBtr4Alarm"];
                this.columnInfocenterSetBtr5Alarm = base.Columns["InfocenterSetBtr5Alarm"];
                this.columnInfocenterSetBtr6Alarm = base.Columns["InfocenterSetBtr6Alarm"];
                this.columnInfocenterSetBtr7Alarm = base.Columns["InfocenterSetBtr7Alarm"];
                this.columnInfocenterSetBtr8Alarm = base.Columns["InfocenterSetBtr8Alarm"];
                this.columnInfocenterSetBtr9Alarm = base.Columns["InfocenterSetBtr9Alarm"];
                this.columnInfocenterSetBtr10Alarm = base.Columns["InfocenterSetBtr10Alarm"];
                this.columnInfocenterSetUvv1 = base.Columns["InfocenterSetUvv1"];
                this.columnInfocenterSetUvv2 = base.Columns["InfocenterSetUvv2"];
                this.columnInfocenterSetUvv3 = base.Columns["InfocenterSetUvv3"];
                this.columnInfocenterSetUvv4 = base.Columns["InfocenterSetUvv4"];
                this.columnInfocenterSetUvv5 = base.Columns["InfocenterSetUvv5"];
                this.columnInfocenterSetUvv6 = base.Columns["InfocenterSetUvv6"];
                this.columnInfocenterSetUvv7 = base.Columns["InfocenterSetUvv7"];
                this.columnInfocenterSetUvv8 = base.Columns["InfocenterSetUvv8"];
                this.columnInfocenterSetUvv9 = base.Columns["InfocenterSetUvv9"];
                this.columnInfocenterSetUvv10 = base.Columns["InfocenterSetUvv10"];
                this.columnInfocenterSetUvv11 = base.Columns["InfocenterSetUvv11"];
                this.columnInfocenterSetUvv12 = base.Columns["InfocenterSetUvv12"];
                this.columnInfocenterSetUvv13 = base.Columns["InfocenterSetUvv13"];
                this.columnInfocenterSetUvv14 = base.Columns["InfocenterSetUvv14"];
                this.columnInfocenterSetUvv15 = base.Columns["InfocenterSetUvv15"];
                this.columnInfocenterSetUvv16 = base.Columns["InfocenterSetUvv16"];
                this.columnInfocenterSetUvv17 = base.Columns["InfocenterSetUvv17"];
                this.columnInfocenterSetUvv18 = base.Columns["InfocenterSetUvv18"];
                this.columnInfocenterSetUvv19 = base.Columns["InfocenterSetUvv19"];
                this.columnInfocenterSetUvv20 = base.Columns["InfocenterSetUvv20"];
                this.columnCommcenterView = base.Columns["CommcenterView"];
                this.columnCommcenterEdit = base.Columns["CommcenterEdit"];
                this.columnAlarmCenterView = base.Columns["AlarmCenterView"];
                this.columnAlarmCenterViewAlarmCauser = base.Columns["AlarmCenterViewAlarmCauser"];
                this.columnAlarmCenterViewResetCauser = base.Columns["AlarmCenterViewResetCauser"];
                this.columnAlarmCenterPopupView = base.Columns["AlarmCenterPopupView"];
                this.columnAlarmCenterPopupWarning = base.Columns["AlarmCenterPopupWarning"];
                this.columnAlarmCenterPopupAlarm = base.Columns["AlarmCenterPopupAlarm"];
                this.columnAlarmCenterPopupOverdue = base.Columns["AlarmCenterPopupOverdue"];
                this.columnAlarmCenterPopupCrashes = base.Columns["AlarmCenterPopupCrashes"];
                this.columnAlarmCenterPopupReset = base.Columns["AlarmCenterPopupReset"];
                this.columnAlarmCenterPopupChangeLimit = base.Columns["AlarmCenterPopupChangeLimit"];
                this.columnBtrView = base.Columns["BtrView"];
                this.columnBtrDelete = base.Columns["BtrDelete"];
                this.columnBtrExport = base.Columns["BtrExport"];
                this.columnBtrManualAdd = base.Columns["BtrManualAdd"];
                this.columnLogView = base.Columns["LogView"];
                this.columnLogTimeView = base.Columns["LogTimeView"];
                this.columnLogActionView = base.Columns["LogActionView"];
                this.columnLogDurationView = base.Columns["LogDurationView"];
                this.columnLogBatteryView = base.Columns["LogBatteryView"];
                this.columnLogUserView = base.Columns["LogUserView"];
                this.columnLogPKView = base.Columns["LogPKView"];
                this.columnLogPositionView = base.Columns["LogPositionView"];
                this.columnLogEventDokuView = base.Columns["LogEventDokuView"];
                this.columnLogCommentView = base.Columns["LogCommentView"];
                this.columnLogCommentEdit = base.Columns["LogCommentEdit"];
                this.columnLogDelete = base.Columns["LogDelete"];
                this.columnLogExport = base.Columns["LogExport"];
                this.columnGpsHistView = base.Columns["GpsHistView"];
                this.columnGpsHistDelete = base.Columns["GpsHistDelete"];
                this.columnGpsHistExport = base.Columns["GpsHistExport"];
                this.columnShedulerView = base.Columns["ShedulerView"];
                this.columnReportsView = base.Columns["ReportsView"];
                this.columnReportsForModules = base.Columns["ReportsForModules"];
                this.columnReportsForBatteries = base.Columns["ReportsForBatteries"];
                this.columnReportsForUsers = base.Columns["ReportsForUsers"];
                this.columnReportsForProfiles = base.Columns["ReportsForProfiles"];
                this.columnReportsForFiProfiles = base.Columns["ReportsForFiProfiles"];
                this.columnReportsForShifts = base.Columns["ReportsForShifts"];
                this.columnReportsForInvoices = base.Columns["ReportsForInvoices"];
                this.columnReportsForTrainingEvents = base.Columns["ReportsForTrainingEvents"];
                this.columnStatisticView = base.Columns["StatisticView"];
                this.columnStatisticRecalc = base.Columns["StatisticRecalc"];
                this.columnStatisticForModules = base.Columns["StatisticForModules"];
                this.columnStatisticForUsers = base.Columns["StatisticForUsers"];
                this.columnStatisticForLocations = base.Columns["StatisticForLocations"];
                this.columnStatisticForBatteries = base.Columns["StatisticForBatteries"];
                this.columnStatisticForInvoices = base.Columns["StatisticForInvoices"];
                this.columnSoftwareUsersView = base.Columns["SoftwareUsersView"];
                this.columnSoftwareUsersEdit = base.Columns["SoftwareUsersEdit"];
                this.columnLocationsView = base.Columns["LocationsView"];
                this.columnLocationsAdd = base.Columns["LocationsAdd"];
                this.columnLocationsDelete = base.Columns["LocationsDelete"];
                this.columnLocationsMove = base.Columns["LocationsMove"];
                this.columnLocationsEdit = base.Columns["LocationsEdit"];
                this.columnLocationsEditNotes = base.Columns["LocationsEditNotes"];
                this.columnLocationsAccesspoints = base.Columns["LocationsAccesspoints"];
                this.columnServiceCallCenterView = base.Columns["ServiceCallCenterView"];
                this.columnServiceCallCenterAdd = base.Columns["ServiceCallCenterAdd"];
                this.columnServiceCallCenterStorno = base.Columns["ServiceCallCenterStorno"];
                this.columnServiceCallCenterComplete = base.Columns["ServiceCallCenterComplete"];
                this.columnServiceCallCenterCompleteAll = base.Columns["ServiceCallCenterCompleteAll"];
                this.columnServiceCallCenterCreateUserView = base.Columns["ServiceCallCenterCreateUserView"];
                this.columnServiceCallCenterWorkStartUserView = base.Columns["ServiceCallCenterWorkStartUserView"];
                this.columnServiceCallCenterWorkEndUserView = base.Columns["ServiceCallCenterWorkEndUserView"];
                this.columnServiceCallCenterCompleteUserView = base.Columns["ServiceCallCenterCompleteUserView"];
                this.columnServiceCallCenterStornoUserView = base.Columns["ServiceCallCenterStornoUserView"];
            }

            public DgRightsScopeRow NewDgRightsScopeRow()
            {
                return (DgRightsScopeRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DgRightsScopeRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DgRightsScopeRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DgRightsScopeRowChanged?.Invoke(this, new DgRightsScopeRowChangeEvent((DgRightsScopeRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DgRightsScopeRowChanging?.Invoke(this, new DgRightsScopeRowChangeEvent((DgRightsScopeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DgRightsScopeRowDeleted?.Invoke(this, new DgRightsScopeRowChangeEvent((DgRightsScopeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DgRightsScopeRowDeleting?.Invoke(this, new DgRightsScopeRowChangeEvent((DgRightsScopeRow)e.Row, e.Action));
            }

            public void RemoveDgRightsScopeRow(DgRightsScopeRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DgRightsScopeRowChangeEventHandler(object sender, DgRightsScopeRowChangeEvent e);

        public class DgRightsScopeRowChangeEvent : global::System.EventArgs
        {
            public DgRightsScopeRowChangeEvent(DgRightsScopeRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DgRightsScopeRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DgRightsScope.</summary>
        public partial class DgRightsScopeRow : global::System.Data.DataRow
        {
            private DgRightsScopeDataTable tableDgRightsScope;

            internal DgRightsScopeRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDgRightsScope = (DgRightsScopeDataTable)this.Table;
            }

            public global::System.Guid RightID
            {
                get { return (global::System.Guid)this[this.tableDgRightsScope.RightIDColumn]; }
                set { this[this.tableDgRightsScope.RightIDColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDgRightsScope.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DgRightsScope' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScope.TimestampColumn] = value; }
            }

            public bool IsDefaultRight
            {
                get { return (bool)this[this.tableDgRightsScope.IsDefaultRightColumn]; }
                set { this[this.tableDgRightsScope.IsDefaultRightColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDgRightsScope.NameColumn]; }
                set { this[this.tableDgRightsScope.NameColumn] = value; }
            }

            public byte ModulesView
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesViewColumn]; }
                set { this[this.tableDgRightsScope.ModulesViewColumn] = value; }
            }

            public byte ModulesAdd
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesAddColumn]; }
                set { this[this.tableDgRightsScope.ModulesAddColumn] = value; }
            }

            public byte ModulesDelete
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesDeleteColumn]; }
                set { this[this.tableDgRightsScope.ModulesDeleteColumn] = value; }
            }

            public byte ModulesMove
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesMoveColumn]; }
                set { this[this.tableDgRightsScope.ModulesMoveColumn] = value; }
            }

            public byte ModulesEdit
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesEditColumn]; }
                set { this[this.tableDgRightsScope.ModulesEditColumn] = value; }
            }

            public byte ModulesEditDrivingRights
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesEditDrivingRightsColumn]; }
                set { this[this.tableDgRightsScope.ModulesEditDrivingRightsColumn] = value; }
            }

            public byte ModulesEditBatteryRights
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesEditBatteryRightsColumn]; }
                set { this[this.tableDgRightsScope.ModulesEditBatteryRightsColumn] = value; }
            }

            public byte ModulesDisconnected
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesDisconnectedColumn]; }
                set { this[this.tableDgRightsScope.ModulesDisconnectedColumn] = value; }
            }

            public byte ModulesLock
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesLockColumn]; }
                set { this[this.tableDgRightsScope.ModulesLockColumn] = value; }
            }

            public byte ModulesEditNotes
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesEditNotesColumn]; }
                set { this[this.tableDgRightsScope.ModulesEditNotesColumn] = value; }
            }

            public byte ModulesDocumentsView
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesDocumentsViewColumn]; }
                set { this[this.tableDgRightsScope.ModulesDocumentsViewColumn] = value; }
            }

            public byte ModulesDocumentsOpen
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesDocumentsOpenColumn]; }
                set { this[this.tableDgRightsScope.ModulesDocumentsOpenColumn] = value; }
            }

            public byte ModulesDocumentsAddEdit
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesDocumentsAddEditColumn]; }
                set { this[this.tableDgRightsScope.ModulesDocumentsAddEditColumn] = value; }
            }

            public byte ModulesDocumentsDelete
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesDocumentsDeleteColumn]; }
                set { this[this.tableDgRightsScope.ModulesDocumentsDeleteColumn] = value; }
            }

            public byte ModulesViewCrashRemoteTeach
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesViewCrashRemoteTeachColumn]; }
                set { this[this.tableDgRightsScope.ModulesViewCrashRemoteTeachColumn] = value; }
            }

            public byte ModulesExport
            {
                get { return (byte)this[this.tableDgRightsScope.ModulesExportColumn]; }
                set { this[this.tableDgRightsScope.ModulesExportColumn] = value; }
            }

            public byte ShiftModelsView
            {
                get { return (byte)this[this.tableDgRightsScope.ShiftModelsViewColumn]; }
                set { this[this.tableDgRightsScope.ShiftModelsViewColumn] = value; }
            }

            public byte ShiftModelsAdd
            {
                get { return (byte)this[this.tableDgRightsScope.ShiftModelsAddColumn]; }
                set { this[this.tableDgRightsScope.ShiftModelsAddColumn] = value; }
            }

            public byte ShiftModelsDelete
            {
                get { return (byte)this[this.tableDgRightsScope.ShiftModelsDeleteColumn]; }
                set { this[this.tableDgRightsScope.ShiftModelsDeleteColumn] = value; }
            }

            public byte ShiftModelsEdit
            {
                get { return (byte)this[this.tableDgRightsScope.ShiftModelsEditColumn]; }
                set { this[this.tableDgRightsScope.ShiftModelsEditColumn] = value; }
            }

            public byte ProfilesView
            {
                get { return (byte)this[this.tableDgRightsScope.ProfilesViewColumn]; }
                set { this[this.tableDgRightsScope.ProfilesViewColumn] = value; }
            }

            public byte ProfilesAdd
            {
                get { return (byte)this[this.tableDgRightsScope.ProfilesAddColumn]; }
                set { this[this.tableDgRightsScope.ProfilesAddColumn] = value; }
            }

            public byte ProfilesDelete
            {
                get { return (byte)this[this.tableDgRightsScope.ProfilesDeleteColumn]; }
                set { this[this.tableDgRightsScope.ProfilesDeleteColumn] = value; }
            }

            public byte ProfilesEdit
            {
                get { return (byte)this[this.tableDgRightsScope.ProfilesEditColumn]; }
                set { this[this.tableDgRightsScope.ProfilesEditColumn] = value; }
            }

            public byte UsersView
            {
                get { return (byte)this[this.tableDgRightsScope.UsersViewColumn]; }
                set { this[this.tableDgRightsScope.UsersViewColumn] = value; }
            }

            public byte UsersAdd
            {
                get { return (byte)this[this.tableDgRightsScope.UsersAddColumn]; }
                set { this[this.tableDgRightsScope.UsersAddColumn] = value; }
            }

            public byte UsersDelete
            {
                get { return (byte)this[this.tableDgRightsScope.UsersDeleteColumn]; }
                set { this[this.tableDgRightsScope.UsersDeleteColumn] = value; }
            }

            public byte UsersMove
            {
                get { return (byte)this[this.tableDgRightsScope.UsersMoveColumn]; }
                set { this[this.tableDgRightsScope.UsersMoveColumn] = value; }
            }

            public byte UsersEdit
            {
                get { return (byte)this[this.tableDgRightsScope.UsersEditColumn]; }
                set { this[this.tableDgRightsScope.UsersEditColumn] = value; }
            }

            public byte UsersEditMaster
            {
                get { return (byte)this[this.tableDgRightsScope.UsersEditMasterColumn]; }
                set { this[this.tableDgRightsScope.UsersEditMasterColumn] = value; }
            }

            public byte UsersEditGarage
            {
                get { return (byte)this[this.tableDgRightsScope.UsersEditGarageColumn]; }
                set { this[this.tableDgRightsScope.UsersEditGarageColumn] = value; }
            }

            public byte UsersEditTransponder
            {
                get { return (byte)this[this.tableDgRightsScope.UsersEditTransponderColumn]; }
                set { this[this.tableDgRightsScope.UsersEditTransponderColumn] = value; }
            }

            public byte UsersEditNotes
            {
                get { return (byte)this[this.tableDgRightsScope.UsersEditNotesColumn]; }
                set { this[this.tableDgRightsScope.UsersEditNotesColumn] = value; }
            }

            public byte UsersEditDrivingRights
            {
                get { return (byte)this[this.tableDgRightsScope.UsersEditDrivingRightsColumn]; }
                set { this[this.tableDgRightsScope.UsersEditDrivingRightsColumn] = value; }
            }

            public byte UsersLock
            {
                get { return (byte)this[this.tableDgRightsScope.UsersLockColumn]; }
                set { this[this.tableDgRightsScope.UsersLockColumn] = value; }
            }

            public byte UsersEditExpiration1
            {
                get { return (byte)this[this.tableDgRightsScope.UsersEditExpiration1Column]; }
                set { this[this.tableDgRightsScope.UsersEditExpiration1Column] = value; }
            }

            public byte UsersEditExpiration2
            {
                get { return (byte)this[this.tableDgRightsScope.UsersEditExpiration2Column]; }
                set { this[this.tableDgRightsScope.UsersEditExpiration2Column] = value; }
            }

            public byte UsersEditExpiration3
            {
                get { return (byte)this[this.tableDgRightsScope.UsersEditExpiration3Column]; }
                set { this[this.tableDgRightsScope.UsersEditExpiration3Column] = value; }
            }

            public byte UsersEditExpiration4
            {
                get { return (byte)this[this.tableDgRightsScope.UsersEditExpiration4Column]; }
                set { this[this.tableDgRightsScope.UsersEditExpiration4Column] = value; }
            }

            public byte UsersEditExpiration5
            {
                get { return (byte)this[this.tableDgRightsScope.UsersEditExpiration5Column]; }
                set { this[this.tableDgRightsScope.UsersEditExpiration5Column] = value; }
            }

            public byte UsersEditModulClassExpiration
            {
                get { return (byte)this[this.tableDgRightsScope.UsersEditModulClassExpirationColumn]; }
                set { this[this.tableDgRightsScope.UsersEditModulClassExpirationColumn] = value; }
            }

            public byte UsersDocumentsView
            {
                get { return (byte)this[this.tableDgRightsScope.UsersDocumentsViewColumn]; }
                set { this[this.tableDgRightsScope.UsersDocumentsViewColumn] = value; }
            }

            public byte UsersDocumentsOpen
            {
                get { return (byte)this[this.tableDgRightsScope.UsersDocumentsOpenColumn]; }
                set { this[this.tableDgRightsScope.UsersDocumentsOpenColumn] = value; }
            }

            public byte UsersDocumentsAddEdit
            {
                get { return (byte)this[this.tableDgRightsScope.UsersDocumentsAddEditColumn]; }
                set { this[this.tableDgRightsScope.UsersDocumentsAddEditColumn] = value; }
            }

            public byte UsersDocumentsDelete
            {
                get { return (byte)this[this.tableDgRightsScope.UsersDocumentsDeleteColumn]; }
                set { this[this.tableDgRightsScope.UsersDocumentsDeleteColumn] = value; }
            }

            public byte UsersExport
            {
                get { return (byte)this[this.tableDgRightsScope.UsersExportColumn]; }
                set { this[this.tableDgRightsScope.UsersExportColumn] = value; }
            }

            public byte TrainingEventsView
            {
                get { return (byte)this[this.tableDgRightsScope.TrainingEventsViewColumn]; }
                set { this[this.tableDgRightsScope.TrainingEventsViewColumn] = value; }
            }

            public byte TrainingEventsAddEdit
            {
                get { return (byte)this[this.tableDgRightsScope.TrainingEventsAddEditColumn]; }
                set { this[this.tableDgRightsScope.TrainingEventsAddEditColumn] = value; }
            }

            public byte TrainingEventsDelete
            {
                get { return (byte)this[this.tableDgRightsScope.TrainingEventsDeleteColumn]; }
                set { this[this.tableDgRightsScope.TrainingEventsDeleteColumn] = value; }
            }

            public byte TrainingEventsAddRemoveParticipants
            {
                get { return (byte)this[this.tableDgRightsScope.TrainingEventsAddRemoveParticipantsColumn]; }
                set { this[this.tableDgRightsScope.TrainingEventsAddRemoveParticipantsColumn] = value; }
            }

            public byte TrainingEventsEditNotes
            {
                get { return (byte)this[this.tableDgRightsScope.TrainingEventsEditNotesColumn]; }
                set { this[this.tableDgRightsScope.TrainingEventsEditNotesColumn] = value; }
            }

            public byte TrainingEventsCheckInOut
            {
                get { return (byte)this[this.tableDgRightsScope.TrainingEventsCheckInOutColumn]; }
                set { this[this.tableDgRightsScope.TrainingEventsCheckInOutColumn] = value; }
            }

            public byte BatteryView
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryViewColumn]; }
                set { this[this.tableDgRightsScope.BatteryViewColumn] = value; }
            }

            public byte BatteryAdd
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryAddColumn]; }
                set { this[this.tableDgRightsScope.BatteryAddColumn] = value; }
            }

            public byte BatteryDelete
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryDeleteColumn]; }
                set { this[this.tableDgRightsScope.BatteryDeleteColumn] = value; }
            }

            public byte BatteryMove
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryMoveColumn]; }
                set { this[this.tableDgRightsScope.BatteryMoveColumn] = value; }
            }

            public byte BatteryEdit
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryEditColumn]; }
                set { this[this.tableDgRightsScope.BatteryEditColumn] = value; }
            }

            public byte BatteryEditNotes
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryEditNotesColumn]; }
                set { this[this.tableDgRightsScope.BatteryEditNotesColumn] = value; }
            }

            public byte BatteryEditDrivingRights
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryEditDrivingRightsColumn]; }
                set { this[this.tableDgRightsScope.BatteryEditDrivingRightsColumn] = value; }
            }

            public byte BatteryEditExpiration1
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryEditExpiration1Column]; }
                set { this[this.tableDgRightsScope.BatteryEditExpiration1Column] = value; }
            }

            public byte BatteryEditExpiration2
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryEditExpiration2Column]; }
                set { this[this.tableDgRightsScope.BatteryEditExpiration2Column] = value; }
            }

            public byte BatteryEditExpiration3
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryEditExpiration3Column]; }
                set { this[this.tableDgRightsScope.BatteryEditExpiration3Column] = value; }
            }

            public byte BatteryEditExpiration4
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryEditExpiration4Column]; }
                set { this[this.tableDgRightsScope.BatteryEditExpiration4Column] = value; }
            }

            public byte BatteryEditExpiration5
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryEditExpiration5Column]; }
                set { this[this.tableDgRightsScope.BatteryEditExpiration5Column] = value; }
            }

            public byte BatteryDocumentsView
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryDocumentsViewColumn]; }
                set { this[this.tableDgRightsScope.BatteryDocumentsViewColumn] = value; }
            }

            public byte BatteryDocumentsOpen
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryDocumentsOpenColumn]; }
                set { this[this.tableDgRightsScope.BatteryDocumentsOpenColumn] = value; }
            }

            public byte BatteryDocumentsAddEdit
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryDocumentsAddEditColumn]; }
                set { this[this.tableDgRightsScope.BatteryDocumentsAddEditColumn] = value; }
            }

            public byte BatteryDocumentsDelete
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryDocumentsDeleteColumn]; }
                set { this[this.tableDgRightsScope.BatteryDocumentsDeleteColumn] = value; }
            }

            public byte BatteryExport
            {
                get { return (byte)this[this.tableDgRightsScope.BatteryExportColumn]; }
                set { this[this.tableDgRightsScope.BatteryExportColumn] = value; }
            }

            public byte AlarmProfilesView
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmProfilesViewColumn]; }
                set { this[this.tableDgRightsScope.AlarmProfilesViewColumn] = value; }
            }

            public byte AlarmProfilesAdd
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmProfilesAddColumn]; }
                set { this[this.tableDgRightsScope.AlarmProfilesAddColumn] = value; }
            }

            public byte AlarmProfilesDelete
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmProfilesDeleteColumn]; }
                set { this[this.tableDgRightsScope.AlarmProfilesDeleteColumn] = value; }
            }

            public byte AlarmProfilesEdit
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmProfilesEditColumn]; }
                set { this[this.tableDgRightsScope.AlarmProfilesEditColumn] = value; }
            }

            public byte InvoiceProfilesView
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceProfilesViewColumn]; }
                set { this[this.tableDgRightsScope.InvoiceProfilesViewColumn] = value; }
            }

            public byte InvoiceProfilesAdd
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceProfilesAddColumn]; }
                set { this[this.tableDgRightsScope.InvoiceProfilesAddColumn] = value; }
            }

            public byte InvoiceProfilesDelete
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceProfilesDeleteColumn]; }
                set { this[this.tableDgRightsScope.InvoiceProfilesDeleteColumn] = value; }
            }

            public byte InvoiceProfilesEdit
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceProfilesEditColumn]; }
                set { this[this.tableDgRightsScope.InvoiceProfilesEditColumn] = value; }
            }

            public byte InvoiceView
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceViewColumn]; }
                set { this[this.tableDgRightsScope.InvoiceViewColumn] = value; }
            }

            public byte InvoiceAddEdit
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceAddEditColumn]; }
                set { this[this.tableDgRightsScope.InvoiceAddEditColumn] = value; }
            }

            public byte InvoiceDelete
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceDeleteColumn]; }
                set { this[this.tableDgRightsScope.InvoiceDeleteColumn] = value; }
            }

            public byte InvoiceSplit
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceSplitColumn]; }
                set { this[this.tableDgRightsScope.InvoiceSplitColumn] = value; }
            }

            public byte InvoiceSplitDelete
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceSplitDeleteColumn]; }
                set { this[this.tableDgRightsScope.InvoiceSplitDeleteColumn] = value; }
            }

            public byte InvoiceCreditAddEdit
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceCreditAddEditColumn]; }
                set { this[this.tableDgRightsScope.InvoiceCreditAddEditColumn] = value; }
            }

            public byte InvoiceCreditDelete
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceCreditDeleteColumn]; }
                set { this[this.tableDgRightsScope.InvoiceCreditDeleteColumn] = value; }
            }

            public byte InvoiceDocumentsView
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceDocumentsViewColumn]; }
                set { this[this.tableDgRightsScope.InvoiceDocumentsViewColumn] = value; }
            }

            public byte InvoiceDocumentsOpen
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceDocumentsOpenColumn]; }
                set { this[this.tableDgRightsScope.InvoiceDocumentsOpenColumn] = value; }
            }

            public byte InvoiceDocumentsAddEdit
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceDocumentsAddEditColumn]; }
                set { this[this.tableDgRightsScope.InvoiceDocumentsAddEditColumn] = value; }
            }

            public byte InvoiceDocumentsDelete
            {
                get { return (byte)this[this.tableDgRightsScope.InvoiceDocumentsDeleteColumn]; }
                set { this[this.tableDgRightsScope.InvoiceDocumentsDeleteColumn] = value; }
            }

            public byte InfocenterView
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterViewColumn]; }
                set { this[this.tableDgRightsScope.InfocenterViewColumn] = value; }
            }

            public byte InfocenterLastUserView
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterLastUserViewColumn]; }
                set { this[this.tableDgRightsScope.InfocenterLastUserViewColumn] = value; }
            }

            public byte InfocenterLastCrashCauserView
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterLastCrashCauserViewColumn]; }
                set { this[this.tableDgRightsScope.InfocenterLastCrashCauserViewColumn] = value; }
            }

            public byte InfocenterLastResetterView
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterLastResetterViewColumn]; }
                set { this[this.tableDgRightsScope.InfocenterLastResetterViewColumn] = value; }
            }

            public byte InfocenterCreateProgramOrder
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterCreateProgramOrderColumn]; }
                set { this[this.tableDgRightsScope.InfocenterCreateProgramOrderColumn] = value; }
            }

            public byte InfocenterModulChange
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterModulChangeColumn]; }
                set { this[this.tableDgRightsScope.InfocenterModulChangeColumn] = value; }
            }

            public byte InfocenterCreateInfoOrder
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterCreateInfoOrderColumn]; }
                set { this[this.tableDgRightsScope.InfocenterCreateInfoOrderColumn] = value; }
            }

            public byte InfocenterCreateStateOrder
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterCreateStateOrderColumn]; }
                set { this[this.tableDgRightsScope.InfocenterCreateStateOrderColumn] = value; }
            }

            public byte InfocenterClearCrash
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterClearCrashColumn]; }
                set { this[this.tableDgRightsScope.InfocenterClearCrashColumn] = value; }
            }

            public byte InfocenterSetBtr
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetBtrColumn]; }
                set { this[this.tableDgRightsScope.InfocenterSetBtrColumn] = value; }
            }

            public byte InfocenterGarage
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterGarageColumn]; }
                set { this[this.tableDgRightsScope.InfocenterGarageColumn] = value; }
            }

            public byte InfocenterSetHybridBatAge
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetHybridBatAgeColumn]; }
                set { this[this.tableDgRightsScope.InfocenterSetHybridBatAgeColumn] = value; }
            }

            public byte InfocenterSetBtr1Alarm
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetBtr1AlarmColumn]; }
                set { this[this.tableDgRightsScope.InfocenterSetBtr1AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr2Alarm
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetBtr2AlarmColumn]; }
                set { this[this.tableDgRightsScope.InfocenterSetBtr2AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr3Alarm
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetBtr3AlarmColumn]; }
                set { this[this.tableDgRightsScope.InfocenterSetBtr3AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr4Alarm
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetBtr4AlarmColumn]; }
                set { this[this.tableDgRightsScope.InfocenterSetBtr4AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr5Alarm
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetBtr5AlarmColumn]; }
                set { this[this.tableDgRightsScope.InfocenterSetBtr5AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr6Alarm
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetBtr6AlarmColumn]; }
                set { this[this.tableDgRightsScope.InfocenterSetBtr6AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr7Alarm
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetBtr7AlarmColumn]; }
                set { this[this.tableDgRightsScope.InfocenterSetBtr7AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr8Alarm
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetBtr8AlarmColumn]; }
                set { this[this.tableDgRightsScope.InfocenterSetBtr8AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr9Alarm
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetBtr9AlarmColumn]; }
                set { this[this.tableDgRightsScope.InfocenterSetBtr9AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr10Alarm
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetBtr10AlarmColumn]; }
                set { this[this.tableDgRightsScope.InfocenterSetBtr10AlarmColumn] = value; }
            }

            public byte InfocenterSetUvv1
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv1Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv1Column] = value; }
            }

            public byte InfocenterSetUvv2
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv2Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv2Column] = value; }
            }

            public byte InfocenterSetUvv3
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv3Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv3Column] = value; }
            }

            public byte InfocenterSetUvv4
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv4Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv4Column] = value; }
            }

            public byte InfocenterSetUvv5
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv5Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv5Column] = value; }
            }

            public byte InfocenterSetUvv6
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv6Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv6Column] = value; }
            }

            public byte InfocenterSetUvv7
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv7Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv7Column] = value; }
            }

            public byte InfocenterSetUvv8
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv8Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv8Column] = value; }
            }

            public byte InfocenterSetUvv9
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv9Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv9Column] = value; }
            }

            public byte InfocenterSetUvv10
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv10Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv10Column] = value; }
            }

            public byte InfocenterSetUvv11
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv11Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv11Column] = value; }
            }

            public byte InfocenterSetUvv12
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv12Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv12Column] = value; }
            }

            public byte InfocenterSetUvv13
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv13Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv13Column] = value; }
            }

            public byte InfocenterSetUvv14
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv14Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv14Column] = value; }
            }

            public byte InfocenterSetUvv15
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv15Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv15Column] = value; }
            }

            public byte InfocenterSetUvv16
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv16Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv16Column] = value; }
            }

            public byte InfocenterSetUvv17
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv17Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv17Column] = value; }
            }

            public byte InfocenterSetUvv18
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv18Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv18Column] = value; }
            }

            public byte InfocenterSetUvv19
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv19Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv19Column] = value; }
            }

            public byte InfocenterSetUvv20
            {
                get { return (byte)this[this.tableDgRightsScope.InfocenterSetUvv20Column]; }
                set { this[this.tableDgRightsScope.InfocenterSetUvv20Column] = value; }
            }

            public byte CommcenterView
            {
                get { return (byte)this[this.tableDgRightsScope.CommcenterViewColumn]; }
                set { this[this.tableDgRightsScope.CommcenterViewColumn] = value; }
            }

            public byte CommcenterEdit
            {
                get { return (byte)this[this.tableDgRightsScope.CommcenterEditColumn]; }
                set { this[this.tableDgRightsScope.CommcenterEditColumn] = value; }
            }

            public byte AlarmCenterView
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmCenterViewColumn]; }
                set { this[this.tableDgRightsScope.AlarmCenterViewColumn] = value; }
            }

            public byte AlarmCenterViewAlarmCauser
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmCenterViewAlarmCauserColumn]; }
                set { this[this.tableDgRightsScope.AlarmCenterViewAlarmCauserColumn] = value; }
            }

            public byte AlarmCenterViewResetCauser
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmCenterViewResetCauserColumn]; }
                set { this[this.tableDgRightsScope.AlarmCenterViewResetCauserColumn] = value; }
            }

            public byte AlarmCenterPopupView
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmCenterPopupViewColumn]; }
                set { this[this.tableDgRightsScope.AlarmCenterPopupViewColumn] = value; }
            }

            public byte AlarmCenterPopupWarning
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmCenterPopupWarningColumn]; }
                set { this[this.tableDgRightsScope.AlarmCenterPopupWarningColumn] = value; }
            }

            public byte AlarmCenterPopupAlarm
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmCenterPopupAlarmColumn]; }
                set { this[this.tableDgRightsScope.AlarmCenterPopupAlarmColumn] = value; }
            }

            public byte AlarmCenterPopupOverdue
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmCenterPopupOverdueColumn]; }
                set { this[this.tableDgRightsScope.AlarmCenterPopupOverdueColumn] = value; }
            }

            public byte AlarmCenterPopupCrashes
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmCenterPopupCrashesColumn]; }
                set { this[this.tableDgRightsScope.AlarmCenterPopupCrashesColumn] = value; }
            }

            public byte AlarmCenterPopupReset
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmCenterPopupResetColumn]; }
                set { this[this.tableDgRightsScope.AlarmCenterPopupResetColumn] = value; }
            }

            public byte AlarmCenterPopupChangeLimit
            {
                get { return (byte)this[this.tableDgRightsScope.AlarmCenterPopupChangeLimitColumn]; }
                set { this[this.tableDgRightsScope.AlarmCenterPopupChangeLimitColumn] = value; }
            }

            public byte BtrView
            {
                get { return (byte)this[this.tableDgRightsScope.BtrViewColumn]; }
                set { this[this.tableDgRightsScope.BtrViewColumn] = value; }
            }

            public byte BtrDelete
            {
                get { return (byte)this[this.tableDgRightsScope.BtrDeleteColumn]; }
                set { this[this.tableDgRightsScope.BtrDeleteColumn] = value; }
            }

            public byte BtrExport
            {
                get { return (byte)this[this.tableDgRightsScope.BtrExportColumn]; }
                set { this[this.tableDgRightsScope.BtrExportColumn] = value; }
            }

            public byte BtrManualAdd
            {
                get { return (byte)this[this.tableDgRightsScope.BtrManualAddColumn]; }
                set { this[this.tableDgRightsScope.BtrManualAddColumn] = value; }
            }

            public byte LogView
            {
                get { return (byte)this[this.tableDgRightsScope.LogViewColumn]; }
                set { this[this.tableDgRightsScope.LogViewColumn] = value; }
            }

            public byte LogTimeView
            {
                get { return (byte)this[this.tableDgRightsScope.LogTimeViewColumn]; }
                set { this[this.tableDgRightsScope.LogTimeViewColumn] = value; }
            }

            public byte LogActionView
            {
                get { return (byte)this[this.tableDgRightsScope.LogActionViewColumn]; }
                set { this[this.tableDgRightsScope.LogActionViewColumn] = value; }
            }

            public byte LogDurationView
            {
                get { return (byte)this[this.tableDgRightsScope.LogDurationViewColumn]; }
                set { this[this.tableDgRightsScope.LogDurationViewColumn] = value; }
            }

            public byte LogBatteryView
            {
                get { return (byte)this[this.tableDgRightsScope.LogBatteryViewColumn]; }
                set { this[this.tableDgRightsScope.LogBatteryViewColumn] = value; }
            }

            public byte LogUserView
            {
                get { return (byte)this[this.tableDgRightsScope.LogUserViewColumn]; }
                set { this[this.tableDgRightsScope.LogUserViewColumn] = value; }
            }

            public byte LogPKView
            {
                get { return (byte)this[this.tableDgRightsScope.LogPKViewColumn]; }
                set { this[this.tableDgRightsScope.LogPKViewColumn] = value; }
            }

            public byte LogPositionView
            {
                get { return (byte)this[this.tableDgRightsScope.LogPositionViewColumn]; }
                set { this[this.tableDgRightsScope.LogPositionViewColumn] = value; }
            }

            public byte LogEventDokuView
            {
                get { return (byte)this[this.tableDgRightsScope.LogEventDokuViewColumn]; }
                set { this[this.tableDgRightsScope.LogEventDokuViewColumn] = value; }
            }

            public byte LogCommentView
            {
                get { return (byte)this[this.tableDgRightsScope.LogCommentViewColumn]; }
                set { this[this.tableDgRightsScope.LogCommentViewColumn] = value; }
            }

            public byte LogCommentEdit
            {
                get { return (byte)this[this.tableDgRightsScope.LogCommentEditColumn]; }
                set { this[this.tableDgRightsScope.LogCommentEditColumn] = value; }
            }

            public byte LogDelete
            {
                get { return (byte)this[this.tableDgRightsScope.LogDeleteColumn]; }
                set { this[this.tableDgRightsScope.LogDeleteColumn] = value; }
            }

            public byte LogExport
            {
                get { return (byte)this[this.tableDgRightsScope.LogExportColumn]; }
                set { this[this.tableDgRightsScope.LogExportColumn] = value; }
            }

            public byte GpsHistView
            {
                get { return (byte)this[this.tableDgRightsScope.GpsHistViewColumn]; }
                set { this[this.tableDgRightsScope.GpsHistViewColumn] = value; }
            }

            public byte GpsHistDelete
            {
                get { return (byte)this[this.tableDgRightsScope.GpsHistDeleteColumn]; }
                set { this[this.tableDgRightsScope.GpsHistDeleteColumn] = value; }
            }

            public byte GpsHistExport
            {
                get { return (byte)this[this.tableDgRightsScope.GpsHistExportColumn]; }
                set { this[this.tableDgRightsScope.GpsHistExportColumn] = value; }
            }

            public byte ShedulerView
            {
                get { return (byte)this[this.tableDgRightsScope.ShedulerViewColumn]; }
                set { this[this.tableDgRightsScope.ShedulerViewColumn] = value; }
            }

            public byte ReportsView
            {
                get { return (byte)this[this.tableDgRightsScope.ReportsViewColumn]; }
                set { this[this.tableDgRightsScope.ReportsViewColumn] = value; }
            }

            public byte ReportsForModules
            {
                get { return (byte)this[this.tableDgRightsScope.ReportsForModulesColumn]; }
                set { this[this.tableDgRightsScope.ReportsForModulesColumn] = value; }
            }

            public byte ReportsForBatteries
            {
                get { return (byte)this[this.tableDgRightsScope.ReportsForBatteriesColumn]; }
                set { this[this.tableDgRightsScope.ReportsForBatteriesColumn] = value; }
            }

            public byte ReportsForUsers
            {
                get { return (byte)this[this.tableDgRightsScope.ReportsForUsersColumn]; }
                set { this[this.tableDgRightsScope.ReportsForUsersColumn] = value; }
            }

            public byte ReportsForProfiles
            {
                get { return (byte)this[this.tableDgRightsScope.ReportsForProfilesColumn]; }
                set { this[this.tableDgRightsScope.ReportsForProfilesColumn] = value; }
            }

            public byte ReportsForFiProfiles
            {
                get { return (byte)this[this.tableDgRightsScope.ReportsForFiProfilesColumn]; }
                set { this[this.tableDgRightsScope.ReportsForFiProfilesColumn] = value; }
            }

            public byte ReportsForShifts
            {
                get { return (byte)this[this.tableDgRightsScope.ReportsForShiftsColumn]; }
                set { this[this.tableDgRightsScope.ReportsForShiftsColumn] = value; }
            }

            public byte ReportsForInvoices
            {
                get { return (byte)this[this.tableDgRightsScope.ReportsForInvoicesColumn]; }
                set { this[this.tableDgRightsScope.ReportsForInvoicesColumn] = value; }
            }

            public byte ReportsForTrainingEvents
            {
                get { return (byte)this[this.tableDgRightsScope.ReportsForTrainingEventsColumn]; }
                set { this[this.tableDgRightsScope.ReportsForTrainingEventsColumn] = value; }
            }

            public byte StatisticView
            {
                get { return (byte)this[this.tableDgRightsScope.StatisticViewColumn]; }
                set { this[this.tableDgRightsScope.StatisticViewColumn] = value; }
            }

            public byte StatisticRecalc
            {
                get { return (byte)this[this.tableDgRightsScope.StatisticRecalcColumn]; }
                set { this[this.tableDgRightsScope.StatisticRecalcColumn] = value; }
            }

            public byte StatisticForModules
            {
                get { return (byte)this[this.tableDgRightsScope.StatisticForModulesColumn]; }
                set { this[this.tableDgRightsScope.StatisticForModulesColumn] = value; }
            }

            public byte StatisticForUsers
            {
                get { return (byte)this[this.tableDgRightsScope.StatisticForUsersColumn]; }
                set { this[this.tableDgRightsScope.StatisticForUsersColumn] = value; }
            }

            public byte StatisticForLocations
            {
                get { return (byte)this[this.tableDgRightsScope.StatisticForLocationsColumn]; }
                set { this[this.tableDgRightsScope.StatisticForLocationsColumn] = value; }
            }

            public byte StatisticForBatteries
            {
                get { return (byte)this[this.tableDgRightsScope.StatisticForBatteriesColumn]; }
                set { this[this.tableDgRightsScope.StatisticForBatteriesColumn] = value; }
            }

            public byte StatisticForInvoices
            {
                get { return (byte)this[this.tableDgRightsScope.StatisticForInvoicesColumn]; }
                set { this[this.tableDgRightsScope.StatisticForInvoicesColumn] = value; }
            }

            public byte SoftwareUsersView
            {
                get { return (byte)this[this.tableDgRightsScope.SoftwareUsersViewColumn]; }
                set { this[this.tableDgRightsScope.SoftwareUsersViewColumn] = value; }
            }

            public byte SoftwareUsersEdit
            {
                get { return (byte)this[this.tableDgRightsScope.SoftwareUsersEditColumn]; }
                set { this[this.tableDgRightsScope.SoftwareUsersEditColumn] = value; }
            }

            public byte LocationsView
            {
                get { return (byte)this[this.tableDgRightsScope.LocationsViewColumn]; }
                set { this[this.tableDgRightsScope.LocationsViewColumn] = value; }
            }

            public byte LocationsAdd
            {
                get { return (byte)this[this.tableDgRightsScope.LocationsAddColumn]; }
                set { this[this.tableDgRightsScope.LocationsAddColumn] = value; }
            }

            public byte LocationsDelete
            {
                get { return (byte)this[this.tableDgRightsScope.LocationsDeleteColumn]; }
                set { this[this.tableDgRightsScope.LocationsDeleteColumn] = value; }
            }

            public byte LocationsMove
            {
                get { return (byte)this[this.tableDgRightsScope.LocationsMoveColumn]; }
                set { this[this.tableDgRightsScope.LocationsMoveColumn] = value; }
            }

            public byte LocationsEdit
            {
                get { return (byte)this[this.tableDgRightsScope.LocationsEditColumn]; }
                set { this[this.tableDgRightsScope.LocationsEditColumn] = value; }
            }

            public byte LocationsEditNotes
            {
                get { return (byte)this[this.tableDgRightsScope.LocationsEditNotesColumn]; }
                set { this[this.tableDgRightsScope.LocationsEditNotesColumn] = value; }
            }

            public byte LocationsAccesspoints
            {
                get { return (byte)this[this.tableDgRightsScope.LocationsAccesspointsColumn]; }
                set { this[this.tableDgRightsScope.LocationsAccesspointsColumn] = value; }
            }

            public byte ServiceCallCenterView
            {
                get { return (byte)this[this.tableDgRightsScope.ServiceCallCenterViewColumn]; }
                set { this[this.tableDgRightsScope.ServiceCallCenterViewColumn] = value; }
            }

            public byte ServiceCallCenterAdd
            {
                get { return (byte)this[this.tableDgRightsScope.ServiceCallCenterAddColumn]; }
                set { this[this.tableDgRightsScope.ServiceCallCenterAddColumn] = value; }
            }

            public byte ServiceCallCenterStorno
            {
                get { return (byte)this[this.tableDgRightsScope.ServiceCallCenterStornoColumn]; }
                set { this[this.tableDgRightsScope.ServiceCallCenterStornoColumn] = value; }
            }

            public byte ServiceCallCenterComplete
            {
                get { return (byte)this[this.tableDgRightsScope.ServiceCallCenterCompleteColumn]; }
                set { this[this.tableDgRightsScope.ServiceCallCenterCompleteColumn] = value; }
            }

            public byte ServiceCallCenterCompleteAll
            {
                get { return (byte)this[this.tableDgRightsScope.ServiceCallCenterCompleteAllColumn]; }
                set { this[this.tableDgRightsScope.ServiceCallCenterCompleteAllColumn] = value; }
            }

            public byte ServiceCallCenterCreateUserView
            {
                get { return (byte)this[this.tableDgRightsScope.ServiceCallCenterCreateUserViewColumn]; }
                set { this[this.tableDgRightsScope.ServiceCallCenterCreateUserViewColumn] = value; }
            }

            public byte ServiceCallCenterWorkStartUserView
            {
                get { return (byte)this[this.tableDgRightsScope.ServiceCallCenterWorkStartUserViewColumn]; }
                set { this[this.tableDgRightsScope.ServiceCallCenterWorkStartUserViewColumn] = value; }
            }

            public byte ServiceCallCenterWorkEndUserView
            {
                get { return (byte)this[this.tableDgRightsScope.ServiceCallCenterWorkEndUserViewColumn]; }
                set { this[this.tableDgRightsScope.ServiceCallCenterWorkEndUserViewColumn] = value; }
            }

            public byte ServiceCallCenterCompleteUserView
            {
                get { return (byte)this[this.tableDgRightsScope.ServiceCallCenterCompleteUserViewColumn]; }
                set { this[this.tableDgRightsScope.ServiceCallCenterCompleteUserViewColumn] = value; }
            }

            public byte ServiceCallCenterStornoUserView
            {
                get { return (byte)this[this.tableDgRightsScope.ServiceCallCenterStornoUserViewColumn]; }
                set { this[this.tableDgRightsScope.ServiceCallCenterStornoUserViewColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDgRightsScope.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDgRightsScope.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DgRightsScopeView.</summary>
        public partial class DgRightsScopeViewDataTable : global::System.Data.TypedTableBase<DgRightsScopeViewRow>
        {
            private global::System.Data.DataColumn columnScopeID;
            private global::System.Data.DataColumn columnModulesView;
            private global::System.Data.DataColumn columnModulesMove;
            private global::System.Data.DataColumn columnModulesEdit;
            private global::System.Data.DataColumn columnModulesEditDrivingRights;
            private global::System.Data.DataColumn columnModulesEditBatteryRights;
            private global::System.Data.DataColumn columnModulesEditNotes;
            private global::System.Data.DataColumn columnModulesDocumentsView;
            private global::System.Data.DataColumn columnModulesDocumentsOpen;
            private global::System.Data.DataColumn columnModulesDocumentsAddEdit;
            private global::System.Data.DataColumn columnModulesDocumentsDelete;
            private global::System.Data.DataColumn columnModulesViewCrashRemoteTeach;
            private global::System.Data.DataColumn columnModulesExport;
            private global::System.Data.DataColumn columnUsersView;
            private global::System.Data.DataColumn columnUsersMove;
            private global::System.Data.DataColumn columnUsersEdit;
            private global::System.Data.DataColumn columnUsersEditNotes;
            private global::System.Data.DataColumn columnUsersEditDrivingRights;
            private global::System.Data.DataColumn columnUsersEditExpiration1;
            private global::System.Data.DataColumn columnUsersEditExpiration2;
            private global::System.Data.DataColumn columnUsersEditExpiration3;
            private global::System.Data.DataColumn columnUsersEditExpiration4;
            private global::System.Data.DataColumn columnUsersEditExpiration5;
            private global::System.Data.DataColumn columnUsersEditModulClassExpiration;
            private global::System.Data.DataColumn columnUsersDocumentsView;
            private global::System.Data.DataColumn columnUsersDocumentsOpen;
            private global::System.Data.DataColumn columnUsersDocumentsAddEdit;
            private global::System.Data.DataColumn columnUsersDocumentsDelete;
            private global::System.Data.DataColumn columnUsersExport;
            private global::System.Data.DataColumn columnProfilesView;
            private global::System.Data.DataColumn columnProfilesEdit;
            private global::System.Data.DataColumn columnAlarmProfilesView;
            private global::System.Data.DataColumn columnAlarmProfilesEdit;
            private global::System.Data.DataColumn columnInfocenterView;
            private global::System.Data.DataColumn columnInfocenterLastUserView;
            private global::System.Data.DataColumn columnInfocenterLastCrashCauserView;
            private global::System.Data.DataColumn columnInfocenterLastResetterView;
            private global::System.Data.DataColumn columnInfocenterCreateProgramOrder;
            private global::System.Data.DataColumn columnInfocenterModulChange;
            private global::System.Data.DataColumn columnInfocenterCreateInfoOrder;
            private global::System.Data.DataColumn columnInfocenterCreateStateOrder;
            private global::System.Data.DataColumn columnInfocenterClearCrash;
            private global::System.Data.DataColumn columnInfocenterSetBtr;
            private global::System.Data.DataColumn columnInfocenterGarage;
            private global::System.Data.DataColumn columnInfocenterSetUvv1;
            private global::System.Data.DataColumn columnInfocenterSetUvv2;
            private global::System.Data.DataColumn columnInfocenterSetUvv3;
            private global::System.Data.DataColumn columnInfocenterSetUvv4;
            private global::System.Data.DataColumn columnInfocenterSetUvv5;
            private global::System.Data.DataColumn columnInfocenterSetUvv6;
            private global::System.Data.DataColumn columnInfocenterSetUvv7;
            private global::System.Data.DataColumn columnInfocenterSetUvv8;
            private global::System.Data.DataColumn columnInfocenterSetUvv9;
            private global::System.Data.DataColumn columnInfocenterSetUvv10;
            private global::System.Data.DataColumn columnInfocenterSetBtr1Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr2Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr3Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr4Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr5Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr6Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr7Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr8Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr9Alarm;
            private global::System.Data.DataColumn columnInfocenterSetBtr10Alarm;
            private global::System.Data.DataColumn columnCommcenterView;
            private global::System.Data.DataColumn columnCommcenterEdit;
            private global::System.Data.DataColumn columnAlarmCenterView;
            private global::System.Data.DataColumn columnAlarmCenterViewAlarmCauser;
            private global::System.Data.DataColumn columnAlarmCenterViewResetCauser;
            private global::System.Data.DataColumn columnLogView;
            private global::System.Data.DataColumn columnLogTimeView;
            private global::System.Data.DataColumn columnLogActionView;
            private global::System.Data.DataColumn columnLogDurationView;
            private global::System.Data.DataColumn columnLogUserView;
            private global::System.Data.DataColumn columnLogPKView;
            private global::System.Data.DataColumn columnLogCommentView;
            private global::System.Data.DataColumn columnLogCommentEdit;
            private global::System.Data.DataColumn columnLogDelete;
            private global::System.Data.DataColumn columnLogExport;
            private global::System.Data.DataColumn columnBtrView;
            private global::System.Data.DataColumn columnBtrDelete;
            private global::System.Data.DataColumn columnBtrExport;
            private global::System.Data.DataColumn columnReportsView;
            private global::System.Data.DataColumn columnReportsForModules;
            private global::System.Data.DataColumn columnReportsForBatteries;
            private global::System.Data.DataColumn columnReportsForUsers;
            private global::System.Data.DataColumn columnReportsForProfiles;
            private global::System.Data.DataColumn columnReportsForShifts;
            private global::System.Data.DataColumn columnStatisticView;
            private global::System.Data.DataColumn columnStatisticForModules;
            private global::System.Data.DataColumn columnStatisticForUsers;
            private global::System.Data.DataColumn columnSoftwareUsersView;
            private global::System.Data.DataColumn columnSoftwareUsersEdit;
            private global::System.Data.DataColumn columnShedulerView;
            private global::System.Data.DataColumn columnStatisticForBatteries;
            private global::System.Data.DataColumn columnBatteryView;
            private global::System.Data.DataColumn columnBatteryMove;
            private global::System.Data.DataColumn columnBatteryEdit;
            private global::System.Data.DataColumn columnBatteryEditNotes;
            private global::System.Data.DataColumn columnBatteryEditDrivingRights;
            private global::System.Data.DataColumn columnBatteryEditExpiration1;
            private global::System.Data.DataColumn columnBatteryEditExpiration2;
            private global::System.Data.DataColumn columnBatteryEditExpiration3;
            private global::System.Data.DataColumn columnBatteryEditExpiration4;
            private global::System.Data.DataColumn columnBatteryEditExpiration5;
            private global::System.Data.DataColumn columnBatteryDocumentsView;
            private global::System.Data.DataColumn columnBatteryDocumentsOpen;
            private global::System.Data.DataColumn columnBatteryDocumentsAddEdit;
            private global::System.Data.DataColumn columnBatteryDocumentsDelete;
            private global::System.Data.DataColumn columnBatteryExport;
            private global::System.Data.DataColumn columnAlarmCenterPopupWarning;
            private global::System.Data.DataColumn columnAlarmCenterPopupAlarm;
            private global::System.Data.DataColumn columnAlarmCenterPopupOverdue;
            private global::System.Data.DataColumn columnAlarmCenterPopupCrashes;
            private global::System.Data.DataColumn columnAlarmCenterPopupReset;
            private global::System.Data.DataColumn columnAlarmCenterPopupChangeLimit;
            private global::System.Data.DataColumn columnShiftModelsView;
            private global::System.Data.DataColumn columnShiftModelsEdit;
            private global::System.Data.DataColumn columnBtrManualAdd;
            private global::System.Data.DataColumn columnStatisticRecalc;
            private global::System.Data.DataColumn columnInvoiceView;
            private global::System.Data.DataColumn columnInvoiceAddEdit;
            private global::System.Data.DataColumn columnInvoiceDelete;
            private global::System.Data.DataColumn columnInvoiceSplit;
            private global::System.Data.DataColumn columnInvoiceSplitDelete;
            private global::System.Data.DataColumn columnInvoiceCreditAddEdit;
            private global::System.Data.DataColumn columnInvoiceCreditDelete;
            private global::System.Data.DataColumn columnInvoiceDocumentsView;
            private global::System.Data.DataColumn columnInvoiceDocumentsOpen;
            private global::System.Data.DataColumn columnInvoiceDocumentsAddEdit;
            private global::System.Data.DataColumn columnInvoiceDocumentsDelete;
            private global::System.Data.DataColumn columnReportsForInvoices;
            private global::System.Data.DataColumn columnStatisticForInvoices;
            private global::System.Data.DataColumn columnInvoiceProfilesView;
            private global::System.Data.DataColumn columnInvoiceProfilesEdit;
            private global::System.Data.DataColumn columnReportsForFiProfiles;
            private global::System.Data.DataColumn columnLogEventDokuView;
            private global::System.Data.DataColumn columnLogBatteryView;
            private global::System.Data.DataColumn columnModulesLock;
            private global::System.Data.DataColumn columnUsersLock;
            private global::System.Data.DataColumn columnTrainingEventsView;
            private global::System.Data.DataColumn columnTrainingEventsAddEdit;
            private global::System.Data.DataColumn columnTrainingEventsDelete;
            private global::System.Data.DataColumn columnTrainingEventsAddRemoveParticipants;
            private global::System.Data.DataColumn columnTrainingEventsCheckInOut;
            private global::System.Data.DataColumn columnTrainingEventsEditNotes;
            private global::System.Data.DataColumn columnReportsForTrainingEvents;
            private global::System.Data.DataColumn columnGpsHistView;
            private global::System.Data.DataColumn columnGpsHistDelete;
            private global::System.Data.DataColumn columnGpsHistExport;
            private global::System.Data.DataColumn columnLogPositionView;
            private global::System.Data.DataColumn columnLocationsView;
            private global::System.Data.DataColumn columnLocationsMove;
            private global::System.Data.DataColumn columnLocationsEdit;
            private global::System.Data.DataColumn columnLocationsEditNotes;
            private global::System.Data.DataColumn columnLocationsAccesspoints;
            private global::System.Data.DataColumn columnStatisticForLocations;
            private global::System.Data.DataColumn columnInfocenterSetHybridBatAge;
            private global::System.Data.DataColumn columnModulesDisconnected;
            private global::System.Data.DataColumn columnServiceCallCenterView;
            private global::System.Data.DataColumn columnServiceCallCenterAdd;
            private global::System.Data.DataColumn columnServiceCallCenterStorno;
            private global::System.Data.DataColumn columnServiceCallCenterComplete;
            private global::System.Data.DataColumn columnServiceCallCenterCompleteAll;
            private global::System.Data.DataColumn columnServiceCallCenterCreateUserView;
            private global::System.Data.DataColumn columnServiceCallCenterWorkStartUserView;
            private global::System.Data.DataColumn columnServiceCallCenterWorkEndUserView;
            private global::System.Data.DataColumn columnServiceCallCenterCompleteUserView;
            private global::System.Data.DataColumn columnServiceCallCenterStornoUserView;
            private global::System.Data.DataColumn columnInfocenterSetUvv11;
            private global::System.Data.DataColumn columnInfocenterSetUvv12;
            private global::System.Data.DataColumn columnInfocenterSetUvv13;
            private global::System.Data.DataColumn columnInfocenterSetUvv14;
            private global::System.Data.DataColumn columnInfocenterSetUvv15;
            private global::System.Data.DataColumn columnInfocenterSetUvv16;
            private global::System.Data.DataColumn columnInfocenterSetUvv17;
            private global::System.Data.DataColumn columnInfocenterSetUvv18;
            private global::System.Data.DataColumn columnInfocenterSetUvv19;
            private global::System.Data.DataColumn columnInfocenterSetUvv20;
            private global::System.Data.DataColumn columnModulesAdd;
            private global::System.Data.DataColumn columnUsersAdd;
            private global::System.Data.DataColumn columnProfilesAdd;
            private global::System.Data.DataColumn columnAlarmProfilesAdd;
            private global::System.Data.DataColumn columnBatteryAdd;
            private global::System.Data.DataColumn columnShiftModelsAdd;
            private global::System.Data.DataColumn columnInvoiceProfilesAdd;
            private global::System.Data.DataColumn columnLocationsAdd;
            private global::System.Data.DataColumn columnUsersEditMaster;
            private global::System.Data.DataColumn columnUsersEditGarage;
            private global::System.Data.DataColumn columnUsersEditTransponder;
            private global::System.Data.DataColumn columnModulesDelete;
            private global::System.Data.DataColumn columnShiftModelsDelete;
            private global::System.Data.DataColumn columnProfilesDelete;
            private global::System.Data.DataColumn columnUsersDelete;
            private global::System.Data.DataColumn columnBatteryDelete;
            private global::System.Data.DataColumn columnAlarmProfilesDelete;
            private global::System.Data.DataColumn columnInvoiceProfilesDelete;
            private global::System.Data.DataColumn columnLocationsDelete;

            public DgRightsScopeViewDataTable()
            {
                this.TableName = "DgRightsScopeView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ScopeIDColumn => this.columnScopeID;

            public global::System.Data.DataColumn ModulesViewColumn => this.columnModulesView;

            public global::System.Data.DataColumn ModulesMoveColumn => this.columnModulesMove;

            public global::System.Data.DataColumn ModulesEditColumn => this.columnModulesEdit;

            public global::System.Data.DataColumn ModulesEditDrivingRightsColumn => this.columnModulesEditDrivingRights;

            public global::System.Data.DataColumn ModulesEditBatteryRightsColumn => this.columnModulesEditBatteryRights;

            public global::System.Data.DataColumn ModulesEditNotesColumn => this.columnModulesEditNotes;

            public global::System.Data.DataColumn ModulesDocumentsViewColumn => this.columnModulesDocumentsView;

            public global::System.Data.DataColumn ModulesDocumentsOpenColumn => this.columnModulesDocumentsOpen;

            public global::System.Data.DataColumn ModulesDocumentsAddEditColumn => this.columnModulesDocumentsAddEdit;

            public global::System.Data.DataColumn ModulesDocumentsDeleteColumn => this.columnModulesDocumentsDelete;

            public global::System.Data.DataColumn ModulesViewCrashRemoteTeachColumn => this.columnModulesViewCrashRemoteTeach;

            public global::System.Data.DataColumn ModulesExportColumn => this.columnModulesExport;

            public global::System.Data.DataColumn UsersViewColumn => this.columnUsersView;

            public global::System.Data.DataColumn UsersMoveColumn => this.columnUsersMove;

            public global::System.Data.DataColumn UsersEditColumn => this.columnUsersEdit;

            public global::System.Data.DataColumn UsersEditNotesColumn => this.columnUsersEditNotes;

            public global::System.Data.DataColumn UsersEditDrivingRightsColumn => this.columnUsersEditDrivingRights;

            public global::System.Data.DataColumn UsersEditExpiration1Column => this.columnUsersEditExpiration1;

            public global::System.Data.DataColumn UsersEditExpiration2Column => this.columnUsersEditExpiration2;

            public global::System.Data.DataColumn UsersEditExpiration3Column => this.columnUsersEditExpiration3;

            public global::System.Data.DataColumn UsersEditExpiration4Column => this.columnUsersEditExpiration4;

            public global::System.Data.DataColumn UsersEditExpiration5Column => this.columnUsersEditExpiration5;

            public global::System.Data.DataColumn UsersEditModulClassExpirationColumn => this.columnUsersEditModulClassExpiration;

            public global::System.Data.DataColumn UsersDocumentsViewColumn => this.columnUsersDocumentsView;

            public global::System.Data.DataColumn UsersDocumentsOpenColumn => this.columnUsersDocumentsOpen;

            public global::System.Data.DataColumn UsersDocumentsAddEditColumn => this.columnUsersDocumentsAddEdit;

            public global::System.Data.DataColumn UsersDocumentsDeleteColumn => this.columnUsersDocumentsDelete;

            public global::System.Data.DataColumn UsersExportColumn => this.columnUsersExport;

            public global::System.Data.DataColumn ProfilesViewColumn => this.columnProfilesView;

            public global::System.Data.DataColumn ProfilesEditColumn => this.columnProfilesEdit;

            public global::System.Data.DataColumn AlarmProfilesViewColumn => this.columnAlarmProfilesView;

            public global::System.Data.DataColumn AlarmProfilesEditColumn => this.columnAlarmProfilesEdit;

            public global::System.Data.DataColumn InfocenterViewColumn => this.columnInfocenterView;

            public global::System.Data.DataColumn InfocenterLastUserViewColumn => this.columnInfocenterLastUserView;

            public global::System.Data.DataColumn InfocenterLastCrashCauserViewColumn => this.columnInfocenterLastCrashCauserView;

            public global::System.Data.DataColumn InfocenterLastResetterViewColumn => this.columnInfocenterLastResetterView;

            public global::System.Data.DataColumn InfocenterCreateProgramOrderColumn => this.columnInfocenterCreateProgramOrder;

            public global::System.Data.DataColumn InfocenterModulChangeColumn => this.columnInfocenterModulChange;

            public global::System.Data.DataColumn InfocenterCreateInfoOrderColumn => this.columnInfocenterCreateInfoOrder;

            public global::System.Data.DataColumn InfocenterCreateStateOrderColumn => this.columnInfocenterCreateStateOrder;

            public global::System.Data.DataColumn InfocenterClearCrashColumn => this.columnInfocenterClearCrash;

            public global::System.Data.DataColumn InfocenterSetBtrColumn => this.columnInfocenterSetBtr;

            public global::System.Data.DataColumn InfocenterGarageColumn => this.columnInfocenterGarage;

            public global::System.Data.DataColumn InfocenterSetUvv1Column => this.columnInfocenterSetUvv1;

            public global::System.Data.DataColumn InfocenterSetUvv2Column => this.columnInfocenterSetUvv2;

            public global::System.Data.DataColumn InfocenterSetUvv3Column => this.columnInfocenterSetUvv3;

            public global::System.Data.DataColumn InfocenterSetUvv4Column => this.columnInfocenterSetUvv4;

            public global::System.Data.DataColumn InfocenterSetUvv5Column => this.columnInfocenterSetUvv5;

            public global::System.Data.DataColumn InfocenterSetUvv6Column => this.columnInfocenterSetUvv6;

            public global::System.Data.DataColumn InfocenterSetUvv7Column => this.columnInfocenterSetUvv7;

            public global::System.Data.DataColumn InfocenterSetUvv8Column => this.columnInfocenterSetUvv8;

            public global::System.Data.DataColumn InfocenterSetUvv9Column => this.columnInfocenterSetUvv9;

            public global::System.Data.DataColumn InfocenterSetUvv10Column => this.columnInfocenterSetUvv10;

            public global::System.Data.DataColumn InfocenterSetBtr1AlarmColumn => this.columnInfocenterSetBtr1Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr2AlarmColumn => this.columnInfocenterSetBtr2Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr3AlarmColumn => this.columnInfocenterSetBtr3Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr4AlarmColumn => this.columnInfocenterSetBtr4Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr5AlarmColumn => this.columnInfocenterSetBtr5Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr6AlarmColumn => this.columnInfocenterSetBtr6Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr7AlarmColumn => this.columnInfocenterSetBtr7Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr8AlarmColumn => this.columnInfocenterSetBtr8Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr9AlarmColumn => this.columnInfocenterSetBtr9Alarm;

            public global::System.Data.DataColumn InfocenterSetBtr10AlarmColumn => this.columnInfocenterSetBtr10Alarm;

            public global::System.Data.DataColumn CommcenterViewColumn => this.columnCommcenterView;

            public global::System.Data.DataColumn CommcenterEditColumn => this.columnCommcenterEdit;

            public global::System.Data.DataColumn AlarmCenterViewColumn => this.columnAlarmCenterView;

            public global::System.Data.DataColumn AlarmCenterViewAlarmCauserColumn => this.columnAlarmCenterViewAlarmCauser;

            public global::System.Data.DataColumn AlarmCenterViewResetCauserColumn => this.columnAlarmCenterViewResetCauser;

            public global::System.Data.DataColumn LogViewColumn => this.columnLogView;

            public global::System.Data.DataColumn LogTimeViewColumn => this.columnLogTimeView;

            public global::System.Data.DataColumn LogActionViewColumn => this.columnLogActionView;

            public global::System.Data.DataColumn LogDurationViewColumn => this.columnLogDurationView;

            public global::System.Data.DataColumn LogUserViewColumn => this.columnLogUserView;

            public global::System.Data.DataColumn LogPKViewColumn => this.columnLogPKView;

            public global::System.Data.DataColumn LogCommentViewColumn => this.columnLogCommentView;

            public global::System.Data.DataColumn LogCommentEditColumn => this.columnLogCommentEdit;

            public global::System.Data.DataColumn LogDeleteColumn => this.columnLogDelete;

            public global::System.Data.DataColumn LogExportColumn => this.columnLogExport;

            public global::System.Data.DataColumn BtrViewColumn => this.columnBtrView;

            public global::System.Data.DataColumn BtrDeleteColumn => this.columnBtrDelete;

            public global::System.Data.DataColumn BtrExportColumn => this.columnBtrExport;

            public global::System.Data.DataColumn ReportsViewColumn => this.columnReportsView;

            public global::System.Data.DataColumn ReportsForModulesColumn => this.columnReportsForModules;

            public global::System.Data.DataColumn ReportsForBatteriesColumn => this.columnReportsForBatteries;

            public global::System.Data.DataColumn ReportsForUsersColumn => this.columnReportsForUsers;

            public global::System.Data.DataColumn ReportsForProfilesColumn => this.columnReportsForProfiles;

            public global::System.Data.DataColumn ReportsForShiftsColumn => this.columnReportsForShifts;

            public global::System.Data.DataColumn StatisticViewColumn => this.columnStatisticView;

            public global::System.Data.DataColumn StatisticForModulesColumn => this.columnStatisticForModules;

            public global::System.Data.DataColumn StatisticForUsersColumn => this.columnStatisticForUsers;

            public global::System.Data.DataColumn SoftwareUsersViewColumn => this.columnSoftwareUsersView;

            public global::System.Data.DataColumn SoftwareUsersEditColumn => this.columnSoftwareUsersEdit;

            public global::System.Data.DataColumn ShedulerViewColumn => this.columnShedulerView;

            public global::System.Data.DataColumn StatisticForBatteriesColumn => this.columnStatisticForBatteries;

            public global::System.Data.DataColumn BatteryViewColumn => this.columnBatteryView;

            public global::System.Data.DataColumn BatteryMoveColumn => this.columnBatteryMove;

            public global::System.Data.DataColumn BatteryEditColumn => this.columnBatteryEdit;

            public global::System.Data.DataColumn BatteryEditNotesColumn => this.columnBatteryEditNotes;

            public global::System.Data.DataColumn BatteryEditDrivingRightsColumn => this.columnBatteryEditDrivingRights;

            public global::System.Data.DataColumn BatteryEditExpiration1Column => this.columnBatteryEditExpiration1;

            public global::System.Data.DataColumn BatteryEditExpiration2Column => this.columnBatteryEditExpiration2;

            public global::System.Data.DataColumn BatteryEditExpiration3Column => this.columnBatteryEditExpiration3;

            public global::System.Data.DataColumn BatteryEditExpiration4Column => this.columnBatteryEditExpiration4;

            public global::System.Data.DataColumn BatteryEditExpiration5Column => this.columnBatteryEditExpiration5;

            public global::System.Data.DataColumn BatteryDocumentsViewColumn => this.columnBatteryDocumentsView;

            public global::System.Data.DataColumn BatteryDocumentsOpenColumn => this.columnBatteryDocumentsOpen;

            public global::System.Data.DataColumn BatteryDocumentsAddEditColumn => this.columnBatteryDocumentsAddEdit;

            public global::System.Data.DataColumn BatteryDocumentsDeleteColumn => this.columnBatteryDocumentsDelete;

            public global::System.Data.DataColumn BatteryExportColumn => this.columnBatteryExport;

            public global::System.Data.DataColumn AlarmCenterPopupWarningColumn => this.columnAlarmCenterPopupWarning;

            public global::System.Data.DataColumn AlarmCenterPopupAlarmColumn => this.columnAlarmCenterPopupAlarm;

            public global::System.Data.DataColumn AlarmCenterPopupOverdueColumn => this.columnAlarmCenterPopupOverdue;

            public global::System.Data.DataColumn AlarmCenterPopupCrashesColumn => this.columnAlarmCenterPopupCrashes;

            public global::System.Data.DataColumn AlarmCenterPopupResetColumn => this.columnAlarmCenterPopupReset;

            public global::System.Data.DataColumn AlarmCenterPopupChangeLimitColumn => this.columnAlarmCenterPopupChangeLimit;

            public global::System.Data.DataColumn ShiftModelsViewColumn => this.columnShiftModelsView;

            public global::System.Data.DataColumn ShiftModelsEditColumn => this.columnShiftModelsEdit;

            public global::System.Data.DataColumn BtrManualAddColumn => this.columnBtrManualAdd;

            public global::System.Data.DataColumn StatisticRecalcColumn => this.columnStatisticRecalc;

            public global::System.Data.DataColumn InvoiceViewColumn => this.columnInvoiceView;

            public global::System.Data.DataColumn InvoiceAddEditColumn => this.columnInvoiceAddEdit;

            public global::System.Data.DataColumn InvoiceDeleteColumn => this.columnInvoiceDelete;

            public global::System.Data.DataColumn InvoiceSplitColumn => this.columnInvoiceSplit;

            public global::System.Data.DataColumn InvoiceSplitDeleteColumn => this.columnInvoiceSplitDelete;

            public global::System.Data.DataColumn InvoiceCreditAddEditColumn => this.columnInvoiceCreditAddEdit;

            public global::System.Data.DataColumn InvoiceCreditDeleteColumn => this.columnInvoiceCreditDelete;

            public global::System.Data.DataColumn InvoiceDocumentsViewColumn => this.columnInvoiceDocumentsView;

            public global::System.Data.DataColumn InvoiceDocumentsOpenColumn => this.columnInvoiceDocumentsOpen;

            public global::System.Data.DataColumn InvoiceDocumentsAddEditColumn => this.columnInvoiceDocumentsAddEdit;

            public global::System.Data.DataColumn InvoiceDocumentsDeleteColumn => this.columnInvoiceDocumentsDelete;

            public global::System.Data.DataColumn ReportsForInvoicesColumn => this.columnReportsForInvoices;

            public global::System.Data.DataColumn StatisticForInvoicesColumn => this.columnStatisticForInvoices;

            public global::System.Data.DataColumn InvoiceProfilesViewColumn => this.columnInvoiceProfilesView;

            public global::System.Data.DataColumn InvoiceProfilesEditColumn => this.columnInvoiceProfilesEdit;

            public global::System.Data.DataColumn ReportsForFiProfilesColumn => this.columnReportsForFiProfiles;

            public global::System.Data.DataColumn LogEventDokuViewColumn => this.columnLogEventDokuView;

            public global::System.Data.DataColumn LogBatteryViewColumn => this.columnLogBatteryView;

            public global::System.Data.DataColumn ModulesLockColumn => this.columnModulesLock;

            public global::System.Data.DataColumn UsersLockColumn => this.columnUsersLock;

            public global::System.Data.DataColumn TrainingEventsViewColumn => this.columnTrainingEventsView;

            public global::System.Data.DataColumn TrainingEventsAddEditColumn => this.columnTrainingEventsAddEdit;

            public global::System.Data.DataColumn TrainingEventsDeleteColumn => this.columnTrainingEventsDelete;

            public global::System.Data.DataColumn TrainingEventsAddRemoveParticipantsColumn => this.columnTrainingEventsAddRemoveParticipants;

            public global::System.Data.DataColumn TrainingEventsCheckInOutColumn => this.columnTrainingEventsCheckInOut;

            public global::System.Data.DataColumn TrainingEventsEditNotesColumn => this.columnTrainingEventsEditNotes;

            public global::System.Data.DataColumn ReportsForTrainingEventsColumn => this.columnReportsForTrainingEvents;

            public global::System.Data.DataColumn GpsHistViewColumn => this.columnGpsHistView;

            public global::System.Data.DataColumn GpsHistDeleteColumn => this.columnGpsHistDelete;

            public global::System.Data.DataColumn GpsHistExportColumn => this.columnGpsHistExport;

            public global::System.Data.DataColumn LogPositionViewColumn => this.columnLogPositionView;

            public global::System.Data.DataColumn LocationsViewColumn => this.columnLocationsView;

            public global::System.Data.DataColumn LocationsMoveColumn => this.columnLocationsMove;

            public global::System.Data.DataColumn LocationsEditColumn => this.columnLocationsEdit;

            public global::System.Data.DataColumn LocationsEditNotesColumn => this.columnLocationsEditNotes;

            public global::System.Data.DataColumn LocationsAccesspointsColumn => this.columnLocationsAccesspoints;

            public global::System.Data.DataColumn StatisticForLocationsColumn => this.columnStatisticForLocations;

            public global::System.Data.DataColumn InfocenterSetHybridBatAgeColumn => this.columnInfocenterSetHybridBatAge;

            public global::System.Data.DataColumn ModulesDisconnectedColumn => this.columnModulesDisconnected;

            public global::System.Data.DataColumn ServiceCallCenterViewColumn => this.columnServiceCallCenterView;

            public global::System.Data.DataColumn ServiceCallCenterAddColumn => this.columnServiceCallCenterAdd;

            public global::System.Data.DataColumn ServiceCallCenterStornoColumn => this.columnServiceCallCenterStorno;

            public global::System.Data.DataColumn ServiceCallCenterCompleteColumn => this.columnServiceCallCenterComplete;

            public global::System.Data.DataColumn ServiceCallCenterCompleteAllColumn => this.columnServiceCallCenterCompleteAll;

            public global::System.Data.DataColumn ServiceCallCenterCreateUserViewColumn => this.columnServiceCallCenterCreateUserView;

            public global::System.Data.DataColumn ServiceCallCenterWorkStartUserViewColumn => this.columnServiceCallCenterWorkStartUserView;

            public global::System.Data.DataColumn ServiceCallCenterWorkEndUserViewColumn => this.columnServiceCallCenterWorkEndUserView;

            public global::System.Data.DataColumn ServiceCallCenterCompleteUserViewColumn => this.columnServiceCallCenterCompleteUserView;

            public global::System.Data.DataColumn ServiceCallCenterStornoUserViewColumn => this.columnServiceCallCenterStornoUserView;

            public global::System.Data.DataColumn InfocenterSetUvv11Column => this.columnInfocenterSetUvv11;

            public global::System.Data.DataColumn InfocenterSetUvv12Column => this.columnInfocenterSetUvv12;

            public global::System.Data.DataColumn InfocenterSetUvv13Column => this.columnInfocenterSetUvv13;

            public global::System.Data.DataColumn InfocenterSetUvv14Column => this.columnInfocenterSetUvv14;

            public global::System.Data.DataColumn InfocenterSetUvv15Column => this.columnInfocenterSetUvv15;

            public global::System.Data.DataColumn InfocenterSetUvv16Column => this.columnInfocenterSetUvv16;

            public global::System.Data.DataColumn InfocenterSetUvv17Column => this.columnInfocenterSetUvv17;

            public global::System.Data.DataColumn InfocenterSetUvv18Column => this.columnInfocenterSetUvv18;

            public global::System.Data.DataColumn InfocenterSetUvv19Column => this.columnInfocenterSetUvv19;

            public global::System.Data.DataColumn InfocenterSetUvv20Column => this.columnInfocenterSetUvv20;

            public global::System.Data.DataColumn ModulesAddColumn => this.columnModulesAdd;

            public global::System.Data.DataColumn UsersAddColumn => this.columnUsersAdd;

            public global::System.Data.DataColumn ProfilesAddColumn => this.columnProfilesAdd;

            public global::System.Data.DataColumn AlarmProfilesAddColumn => this.columnAlarmProfilesAdd;

            public global::System.Data.DataColumn BatteryAddColumn => this.columnBatteryAdd;

            public global::System.Data.DataColumn ShiftModelsAddColumn => this.columnShiftModelsAdd;

            public global::System.Data.DataColumn InvoiceProfilesAddColumn => this.columnInvoiceProfilesAdd;

            public global::System.Data.DataColumn LocationsAddColumn => this.columnLocationsAdd;

            public global::System.Data.DataColumn UsersEditMasterColumn => this.columnUsersEditMaster;

            public global::System.Data.DataColumn UsersEditGarageColumn => this.columnUsersEditGarage;

            public global::System.Data.DataColumn UsersEditTransponderColumn => this.columnUsersEditTransponder;

            public global::System.Data.DataColumn ModulesDeleteColumn => this.columnModulesDelete;

            public global::System.Data.DataColumn ShiftModelsDeleteColumn => this.columnShiftModelsDelete;

            public global::System.Data.DataColumn ProfilesDeleteColumn => this.columnProfilesDelete;

            public global::System.Data.DataColumn UsersDeleteColumn => this.columnUsersDelete;

            public global::System.Data.DataColumn BatteryDeleteColumn => this.columnBatteryDelete;

            public global::System.Data.DataColumn AlarmProfilesDeleteColumn => this.columnAlarmProfilesDelete;

            public global::System.Data.DataColumn InvoiceProfilesDeleteColumn => this.columnInvoiceProfilesDelete;

            public global::System.Data.DataColumn LocationsDeleteColumn => this.columnLocationsDelete;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DgRightsScopeViewRow this[int index] => (DgRightsScopeViewRow)this.Rows[index];

            public event DgRightsScopeViewRowChangeEventHandler DgRightsScopeViewRowChanging;

            public event DgRightsScopeViewRowChangeEventHandler DgRightsScopeViewRowChanged;

            public event DgRightsScopeViewRowChangeEventHandler DgRightsScopeViewRowDeleting;

            public event DgRightsScopeViewRowChangeEventHandler DgRightsScopeViewRowDeleted;

            public void AddDgRightsScopeViewRow(DgRightsScopeViewRow row)
            {
                this.Rows.Add(row);
            }

            public DgRightsScopeViewRow AddDgRightsScopeViewRow(global::System.Guid ScopeID, byte ModulesView, byte ModulesMove, byte ModulesEdit, byte ModulesEditDrivingRights, byte ModulesEditBatteryRights, byte ModulesEditNotes, byte ModulesDocumentsView, byte ModulesDocumentsOpen, byte ModulesDocumentsAddEdit, byte ModulesDocumentsDelete, byte ModulesViewCrashRemoteTeach, byte ModulesExport, byte UsersView, byte UsersMove, byte UsersEdit, byte UsersEditNotes, byte UsersEditDrivingRights, byte UsersEditExpiration1, byte UsersEditExpiration2, byte UsersEditExpiration3, byte UsersEditExpiration4, byte UsersEditExpiration5, byte UsersEditModulClassExpiration, byte UsersDocumentsView, byte UsersDocumentsOpen, byte UsersDocumentsAddEdit, byte UsersDocumentsDelete, byte UsersExport, byte ProfilesView, byte ProfilesEdit, byte AlarmProfilesView, byte AlarmProfilesEdit, byte InfocenterView, byte InfocenterLastUserView, byte InfocenterLastCrashCauserView, byte InfocenterLastResetterView, byte InfocenterCreateProgramOrder, byte InfocenterModulChange, byte InfocenterCreateInfoOrder, byte InfocenterCreateStateOrder, byte InfocenterClearCrash, byte InfocenterSetBtr, byte InfocenterGarage, byte InfocenterSetUvv1, byte InfocenterSetUvv2, byte InfocenterSetUvv3, byte InfocenterSetUvv4, byte InfocenterSetUvv5, byte InfocenterSetUvv6, byte InfocenterSetUvv7, byte InfocenterSetUvv8, byte InfocenterSetUvv9, byte InfocenterSetUvv10, byte InfocenterSetBtr1Alarm, byte InfocenterSetBtr2Alarm, byte InfocenterSetBtr3Alarm, byte InfocenterSetBtr4Alarm, byte InfocenterSetBtr5Alarm, byte InfocenterSetBtr6Alarm, byte InfocenterSetBtr7Alarm, byte InfocenterSetBtr8Alarm, byte InfocenterSetBtr9Alarm, byte InfocenterSetBtr10Alarm, byte CommcenterView, byte CommcenterEdit, byte AlarmCenterView, byte AlarmCenterViewAlarmCauser, byte AlarmCenterViewResetCauser, byte LogView, byte LogTimeView, byte LogActionView, byte LogDurationView, byte LogUserView, byte LogPKView, byte LogCommentView, byte LogCommentEdit, byte LogDelete, byte LogExport, byte BtrView, byte BtrDelete, byte BtrExport, byte ReportsView, byte ReportsForModules, byte ReportsForBatteries, byte ReportsForUsers, byte ReportsForProfiles, byte ReportsForShifts, byte StatisticView, byte StatisticForModules, byte StatisticForUsers, byte SoftwareUsersView, byte SoftwareUsersEdit, byte ShedulerView, byte StatisticForBatteries, byte BatteryView, byte BatteryMove, byte BatteryEdit, byte BatteryEditNotes, byte BatteryEditDrivingRights, byte BatteryEditExpiration1, byte BatteryEditExpiration2, byte BatteryEditExpiration3, byte BatteryEditExpiration4, byte BatteryEditExpiration5, byte BatteryDocumentsView, byte BatteryDocumentsOpen, byte BatteryDocumentsAddEdit, byte BatteryDocumentsDelete, byte BatteryExport, byte AlarmCenterPopupWarning, byte AlarmCenterPopupAlarm, byte AlarmCenterPopupOverdue, byte AlarmCenterPopupCrashes, byte AlarmCenterPopupReset, byte AlarmCenterPopupChangeLimit, byte ShiftModelsView, byte ShiftModelsEdit, byte BtrManualAdd, byte StatisticRecalc, byte InvoiceView, byte InvoiceAddEdit, byte InvoiceDelete, byte InvoiceSplit, byte InvoiceSplitDelete, byte InvoiceCreditAddEdit, byte InvoiceCreditDelete, byte InvoiceDocumentsView, byte InvoiceDocumentsOpen, byte InvoiceDocumentsAddEdit, byte InvoiceDocumentsDelete, byte ReportsForInvoices, byte StatisticForInvoices, byte InvoiceProfilesView, byte InvoiceProfilesEdit, byte ReportsForFiProfiles, byte LogEventDokuView, byte LogBatteryView, byte ModulesLock, byte UsersLock, byte TrainingEventsView, byte TrainingEventsAddEdit, byte TrainingEventsDelete, byte TrainingEventsAddRemoveParticipants, byte TrainingEventsCheckInOut, byte TrainingEventsEditNotes, byte ReportsForTrainingEvents, byte GpsHistView, byte GpsHistDelete, byte GpsHistExport, byte LogPositionView, byte LocationsView, byte LocationsMove, byte LocationsEdit, byte LocationsEditNotes, byte LocationsAccesspoints, byte StatisticForLocations, byte InfocenterSetHybridBatAge, byte ModulesDisconnected, byte ServiceCallCenterView, byte ServiceCallCenterAdd, byte ServiceCallCenterStorno, byte ServiceCallCenterComplete, byte ServiceCallCenterCompleteAll, byte ServiceCallCenterCreateUserView, byte ServiceCallCenterWorkStartUserView, byte ServiceCallCenterWorkEndUserView, byte ServiceCallCenterCompleteUserView, byte ServiceCallCenterStornoUserView, byte InfocenterSetUvv11, byte InfocenterSetUvv12, byte InfocenterSetUvv13, byte InfocenterSetUvv14, byte InfocenterSetUvv15, byte InfocenterSetUvv16, byte InfocenterSetUvv17, byte InfocenterSetUvv18, byte InfocenterSetUvv19, byte InfocenterSetUvv20, byte ModulesAdd, byte UsersAdd, byte ProfilesAdd, byte AlarmProfilesAdd, byte BatteryAdd, byte ShiftModelsAdd, byte InvoiceProfilesAdd, byte LocationsAdd, byte UsersEditMaster, byte UsersEditGarage, byte UsersEditTransponder, byte ModulesDelete, byte ShiftModelsDelete, byte ProfilesDelete, byte UsersDelete, byte BatteryDelete, byte AlarmProfilesDelete, byte InvoiceProfilesDelete, byte LocationsDelete)
            {
                DgRightsScopeViewRow row = (DgRightsScopeViewRow)this.NewRow();
                row.ItemArray = new object[] { ScopeID, ModulesView, ModulesMove, ModulesEdit, ModulesEditDrivingRights, ModulesEditBatteryRights, ModulesEditNotes, ModulesDocumentsView, ModulesDocumentsOpen, ModulesDocumentsAddEdit, ModulesDocumentsDelete, ModulesViewCrashRemoteTeach, ModulesExport, UsersView, UsersMove, UsersEdit, UsersEditNotes, UsersEditDrivingRights, UsersEditExpiration1, UsersEditExpiration2, UsersEditExpiration3, UsersEditExpiration4, UsersEditExpiration5, UsersEditModulClassExpiration, UsersDocumentsView, UsersDocumentsOpen, UsersDocumentsAddEdit, UsersDocumentsDelete, UsersExport, ProfilesView, ProfilesEdit, AlarmProfilesView, AlarmProfilesEdit, InfocenterView, InfocenterLastUserView, InfocenterLastCrashCauserView, InfocenterLastResetterView, InfocenterCreateProgramOrder, InfocenterModulChange, InfocenterCreateInfoOrder, InfocenterCreateStateOrder, InfocenterClearCrash, InfocenterSetBtr, InfocenterGarage, InfocenterSetUvv1, InfocenterSetUvv2, InfocenterSetUvv3, InfocenterSetUvv4, InfocenterSetUvv5, InfocenterSetUvv6, InfocenterSetUvv7, InfocenterSetUvv8, InfocenterSetUvv9, InfocenterSetUvv10, InfocenterSetBtr1Alarm, InfocenterSetBtr2Alarm, InfocenterSetBtr3Alarm, InfocenterSetBtr4Alarm, InfocenterSetBtr5Alarm, InfocenterSetBtr6Alarm, InfocenterSetBtr7Alarm, InfocenterSetBtr8Alarm, InfocenterSetBtr9Alarm, InfocenterSetBtr10Alarm, CommcenterView, CommcenterEdit, AlarmCenterView, AlarmCenterViewAlarmCauser, AlarmCenterViewResetCauser, LogView, LogTimeView, LogActionView, LogDurationView, LogUserView, LogPKView, LogCommentView, LogCommentEdit, LogDelete, LogExport, BtrView, BtrDelete, BtrExport, ReportsView, ReportsForModules, ReportsForBatteries, ReportsForUsers, ReportsForProfiles, ReportsForShifts, StatisticView, StatisticForModules, StatisticForUsers, SoftwareUsersView, SoftwareUsersEdit, ShedulerView, StatisticForBatteries, BatteryView, BatteryMove, BatteryEdit, BatteryEditNotes, BatteryEditDrivingRights, BatteryEditExpiration1, BatteryEditExpiration2, BatteryEditExpiration3, BatteryEditExpiration4, BatteryEditExpiration5, BatteryDocumentsView, BatteryDocumentsOpen, BatteryDocumentsAddEdit, BatteryDocumentsDelete, BatteryExport, AlarmCenterPopupWarning, AlarmCenterPopupAlarm, AlarmCenterPopupOverdue, AlarmCenterPopupCrashes, AlarmCenterPopupReset, AlarmCenterPopupChangeLimit, ShiftModelsView, ShiftModelsEdit, BtrManualAdd, StatisticRecalc, InvoiceView, InvoiceAddEdit, InvoiceDelete, InvoiceSplit, InvoiceSplitDelete, InvoiceCreditAddEdit, InvoiceCreditDelete, InvoiceDocumentsView, InvoiceDocumentsOpen, InvoiceDocumentsAddEdit, InvoiceDocumentsDelete, ReportsForInvoices, StatisticForInvoices, InvoiceProfilesView, InvoiceProfilesEdit, ReportsForFiProfiles, LogEventDokuView, LogBatteryView, ModulesLock, UsersLock, TrainingEventsView, TrainingEventsAddEdit, TrainingEventsDelete, TrainingEventsAddRemoveParticipants, TrainingEventsCheckInOut, TrainingEventsEditNotes, ReportsForTrainingEvents, GpsHistView, GpsHistDelete, GpsHistExport, LogPositionView, LocationsView, LocationsMove, LocationsEdit, LocationsEditNotes, LocationsAccesspoints, StatisticForLocations, InfocenterSetHybridBatAge, ModulesDisconnected, ServiceCallCenterView, ServiceCallCenterAdd, ServiceCallCenterStorno, ServiceCallCenterComplete, ServiceCallCenterCompleteAll, ServiceCallCenterCreateUserView, ServiceCallCenterWorkStartUserView, ServiceCallCenterWorkEndUserView, ServiceCallCenterCompleteUserView, ServiceCallCenterStornoUserView, InfocenterSetUvv11, InfocenterSetUvv12, InfocenterSetUvv13, InfocenterSetUvv14, InfocenterSetUvv15, InfocenterSetUvv16, InfocenterSetUvv17, InfocenterSetUvv18, InfocenterSetUvv19, InfocenterSetUvv20, ModulesAdd, UsersAdd, ProfilesAdd, AlarmProfilesAdd, BatteryAdd, ShiftModelsAdd, InvoiceProfilesAdd, LocationsAdd, UsersEditMaster, UsersEditGarage, UsersEditTransponder, ModulesDelete, ShiftModelsDelete, ProfilesDelete, UsersDelete, BatteryDelete, AlarmProfilesDelete, InvoiceProfilesDelete, LocationsDelete };
                this.Rows.Add(row);
                return row;
            }

            public DgRightsScopeViewRow FindByScopeID(global::System.Guid ScopeID)
            {
                return (DgRightsScopeViewRow)this.Rows.Find(new object[] { ScopeID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DgRightsScopeViewDataTable cln = (DgRightsScopeViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DgRightsScopeViewDataTable();
            }

            internal void InitVars()
            {
                this.columnScopeID = base.Columns["ScopeID"];
                this.columnModulesView = base.Columns["ModulesView"];
                this.columnModulesMove = base.Columns["ModulesMove"];
                this.columnModulesEdit = base.Columns["ModulesEdit"];
                this.columnModulesEditDrivingRights = base.Columns["ModulesEditDrivingRights"];
                this.columnModulesEditBatteryRights = base.Columns["ModulesEditBatteryRights"];
                this.columnModulesEditNotes = base.Columns["ModulesEditNotes"];
                this.columnModulesDocumentsView = base.Columns["ModulesDocumentsView"];
                this.columnModulesDocumentsOpen = base.Columns["ModulesDocumentsOpen"];
                this.columnModulesDocumentsAddEdit = base.Columns["ModulesDocumentsAddEdit"];
                this.columnModulesDocumentsDelete = base.Columns["ModulesDocumentsDelete"];
                this.columnModulesViewCrashRemoteTeach = base.Columns["ModulesViewCrashRemoteTeach"];
                this.columnModulesExport = base.Columns["ModulesExport"];
                this.columnUsersView = base.Columns["UsersView"];
                this.columnUsersMove = base.Columns["UsersMove"];
                this.columnUsersEdit = base.Columns["UsersEdit"];
                this.columnUsersEditNotes = base.Columns["UsersEditNotes"];
                this.columnUsersEditDrivingRights = base.Columns["UsersEditDrivingRights"];
                this.columnUsersEditExpiration1 = base.Columns["UsersEditExpiration1"];
                this.columnUsersEditExpiration2 = base.Columns["UsersEditExpiration2"];
                this.columnUsersEditExpiration3 = base.Columns["UsersEditExpiration3"];
                this.columnUsersEditExpiration4 = base.Columns["UsersEditExpiration4"];
                this.columnUsersEditExpiration5 = base.Columns["UsersEditExpiration5"];
                this.columnUsersEditModulClassExpiration = base.Columns["UsersEditModulClassExpiration"];
                this.columnUsersDocumentsView = base.Columns["UsersDocumentsView"];
                this.columnUsersDocumentsOpen = base.Columns["UsersDocumentsOpen"];
                this.columnUsersDocumentsAddEdit = base.Columns["UsersDocumentsAddEdit"];
                this.columnUsersDocumentsDelete = base.Columns["UsersDocumentsDelete"];
                this.columnUsersExport = base.Columns["UsersExport"];
                this.columnProfilesView = base.Columns["ProfilesView"];
                this.columnProfilesEdit = base.Columns["ProfilesEdit"];
                this.columnAlarmProfilesView = base.Columns["AlarmProfilesView"];
                this.columnAlarmProfilesEdit = base.Columns["AlarmProfilesEdit"];
                this.columnInfocenterView = base.Columns["InfocenterView"];
                this.columnInfocenterLastUserView = base.Columns["InfocenterLastUserView"];
                this.columnInfocenterLastCrashCauserView = base.Columns["InfocenterLastCrashCauserView"];
                this.columnInfocenterLastResetterView = base.Columns["InfocenterLastResetterView"];
                this.columnInfocenterCreateProgramOrder = base.Columns["InfocenterCreateProgramOrder"];
                this.columnInfocenterModulChange = base.Columns["InfocenterModulChange"];
                this.columnInfocenterCreateInfoOrder = base.Columns["InfocenterCreateInfoOrder"];
                this.columnInfocenterCreateStateOrder = base.Columns["InfocenterCreateStateOrder"];
                this.columnInfocenterClearCrash = base.Columns["InfocenterClearCrash"];
                this.columnInfocenterSetBtr = base.Columns["InfocenterSetBtr"];
                this.columnInfocenterGarage = base.Columns["InfocenterGarage"];
                this.columnInfocenterSetUvv1 = base.Columns["InfocenterSetUvv1"];
                this.columnInfocenterSetUvv2 = base.Columns["InfocenterSetUvv2"];
                this.columnInfocenterSetUvv3 = base.Columns["InfocenterSetUvv3"];
                this.columnInfocenterSetUvv4 = base.Columns["InfocenterSetUvv4"];
                this.columnInfocenterSetUvv5 = base.Columns["InfocenterSetUvv5"];
                this.columnInfocenterSetUvv6 = base.Columns["InfocenterSetUvv6"];
                this.columnInfocenterSetUvv7 = base.Columns["InfocenterSetUvv7"];
                this.columnInfocenterSetUvv8 = base.Columns["InfocenterSetUvv8"];
                this.columnInfocenterSetUvv9 = base.Columns["InfocenterSetUvv9"];
                this.columnInfocenterSetUvv10 = base.Columns["InfocenterSetUvv10"];
                this.columnInfocenterSetBtr1Alarm = base.Columns["InfocenterSetBtr1Alarm"];
                this.columnInfocenterSetBtr2Alarm = base.Columns["InfocenterSetBtr2Alarm"];
                this.columnInfocenterSetBtr3Alarm = base.Columns["InfocenterSetBtr3Alarm"];
                this.columnInfocenterSetBtr4Alarm = base.Columns["InfocenterSetBtr4Alarm"];
                this.columnInfocenterSetBtr5Alarm = base.Columns["InfocenterSetBtr5Alarm"];
                this.columnInfocenterSetBtr6Alarm = base.Columns["InfocenterSetBtr6Alarm"];
                this.columnInfocenterSetBtr7Alarm = base.Columns["InfocenterSetBtr7Alarm"];
                this.columnInfocenterSetBtr8Alarm = base.Columns["InfocenterSetBtr8Alarm"];
                this.columnInfocenterSetBtr9Alarm = base.Columns["InfocenterSetBtr9Alarm"];
                this.columnInfocenterSetBtr10Alarm = base.Columns["InfocenterSetBtr10Alarm"];
                this.columnCommcenterView = base.Columns["CommcenterView"];
                this.columnCommcenterEdit = base.Columns["CommcenterEdit"];
                this.columnAlarmCenterView = base.Columns["AlarmCenterView"];
                this.columnAlarmCenterViewAlarmCauser = base.Columns["AlarmCenterViewAlarmCauser"];
                this.columnAlarmCenterViewResetCauser = base.Columns["AlarmCenterViewResetCauser"];
                this.columnLogView = base.Columns["LogView"];
                this.columnLogTimeView = base.Columns["LogTimeView"];
                this.columnLogActionView = base.Columns["LogActionView"];
                this.columnLogDurationView = base.Columns["LogDurationView"];
                this.columnLogUserView = base.Columns["LogUserView"];
                this.columnLogPKView = base.Columns["LogPKView"];
                this.columnLogCommentView = base.Columns["LogCommentView"];
                this.columnLogCommentEdit = base.Columns["LogCommentEdit"];
                this.columnLogDelete = base.Columns["LogDelete"];
                this.columnLogExport = base.Columns["LogExport"];
                this.columnBtrView = base.Columns["BtrView"];
                this.columnBtrDelete = base.Columns["BtrDelete"];
                this.columnBtrExport = base.Columns["BtrExport"];
                this.columnReportsView = base.Columns["ReportsView"];
                this.columnReportsForModules = base.Columns["ReportsForModules"];
                this.columnReportsForBatteries = base.Columns["ReportsForBatteries"];
                this.columnReportsForUsers = base.Columns["ReportsForUsers"];
                this.columnReportsForProfiles = base.Columns["ReportsForProfiles"];
                this.columnReportsForShifts = base.Columns["ReportsForShifts"];
                this.columnStatisticView = base.Columns["StatisticView"];
                this.columnStatisticForModules = base.Columns["StatisticForModules"];
                this.columnStatisticForUsers = base.Columns["StatisticForUsers"];
                this.columnSoftwareUsersView = base.Columns["SoftwareUsersView"];
                this.columnSoftwareUsersEdit = base.Columns["SoftwareUsersEdit"];
                this.columnShedulerView = base.Columns["ShedulerView"];
                this.columnStatisticForBatteries = base.Columns["StatisticForBatteries"];
                this.columnBatteryView = base.Columns["BatteryView"];
                this.columnBatteryMove = base.Columns["BatteryMove"];
                this.columnBatteryEdit = base.Columns["BatteryEdit"];
                this.columnBatteryEditNotes = base.Columns["BatteryEditNotes"];
                this.columnBatteryEditDrivingRights = base.Columns["BatteryEditDrivingRights"];
                this.columnBatteryEditExpiration1 = base.Columns["BatteryEditExpiration1"];
                this.columnBatteryEditExpiration2 = base.Columns["BatteryEditExpiration2"];
                this.columnBatteryEditExpiration3 = base.Columns["BatteryEditExpiration3"];
                this.columnBatteryEditExpiration4 = base.Columns["BatteryEditExpiration4"];
                this.columnBatteryEditExpiration5 = base.Columns["BatteryEditExpiration5"];
                this.columnBatteryDocumentsView = base.Columns["BatteryDocumentsView"];
                this.columnBatteryDocumentsOpen = base.Columns["BatteryDocumentsOpen"];
                this.columnBatteryDocumentsAddEdit = base.Columns["BatteryDocumentsAddEdit"];
                this.columnBatteryDocumentsDelete = base.Columns["BatteryDocumentsDelete"];
                this.columnBatteryExport = base.Columns["BatteryExport"];
                this.columnAlarmCenterPopupWarning = base.Columns["AlarmCenterPopupWarning"];
                this.columnAlarmCenterPopupAlarm = base.Columns["AlarmCenterPopupAlarm"];
                this.columnAlarmCenterPopupOverdue = base.Columns["AlarmCenterPopupOverdue"];
                this.columnAlarmCenterPopupCrashes = base.Columns["AlarmCenterPopupCrashes"];
                this.columnAlarmCenterPopupReset = base.Columns["AlarmCenterPopupReset"];
                this.columnAlarmCenterPopupChangeLimit = base.Columns["AlarmCenterPopupChangeLimit"];
                this.columnShiftModelsView = base.Columns["ShiftModelsView"];
                this.columnShiftModelsEdit = base.Columns["ShiftModelsEdit"];
                this.columnBtrManualAdd = base.Columns["BtrManualAdd"];
                this.columnStatisticRecalc = base.Columns["StatisticRecalc"];
                this.columnInvoiceView = base.Columns["InvoiceView"];
                this.columnInvoiceAddEdit = base.Columns["InvoiceAddEdit"];
                this.columnInvoiceDelete = base.Columns["InvoiceDelete"];
                this.columnInvoiceSplit = base.Columns["InvoiceSplit"];
                this.columnInvoiceSplitDelete = base.Columns["InvoiceSplitDelete"];
                this.columnInvoiceCreditAddEdit = base.Columns["InvoiceCreditAddEdit"];
                this.columnInvoiceCreditDelete = base.Columns["InvoiceCreditDelete"];
                this.columnInvoiceDocumentsView = base.Columns["InvoiceDocumentsView"];
                this.columnInvoiceDocumentsOpen = base.Columns["InvoiceDocumentsOpen"];
                this.columnInvoiceDocumentsAddEdit = base.Columns["InvoiceDocumentsAddEdit"];
                this.columnInvoiceDocumentsDelete = base.Columns["InvoiceDocumentsDelete"];
                this.columnReportsForInvoices = base.Columns["ReportsForInvoices"];
                this.columnStatisticForInvoices = base.Columns["StatisticForInvoices"];
                this.columnInvoiceProfilesView = base.Columns["InvoiceProfilesView"];
                this.columnInvoiceProfilesEdit = base.Columns["InvoiceProfilesEdit"];
                this.columnReportsForFiProfiles = base.Columns["ReportsForFiProfiles"];
                this.columnLogEventDokuView = base.Columns["LogEventDokuView"];
                this.columnLogBatteryView = base.Columns["LogBatteryView"];
                this.columnModulesLock = base.Columns["ModulesLock"];
                this.columnUsersLock = base.Columns["UsersLock"];
                this.columnTrainingEventsView = base.Columns["TrainingEventsView"];
                this.columnTrainingEventsAddEdit = base.Columns["TrainingEventsAddEdit"];
                this.columnTrainingEventsDelete = base.Columns["TrainingEventsDelete"];
                this.columnTrainingEventsAddRemoveParticipants = base.Columns["TrainingEventsAddRemoveParticipants"];
                this.columnTrainingEventsCheckInOut = base.Columns["TrainingEventsCheckInOut"];
                this.columnTrainingEventsEditNotes = base.Columns["TrainingEventsEditNotes"];
                this.columnReportsForTrainingEvents = base.Columns["ReportsForTrainingEvents"];
                this.columnGpsHistView = base.Columns["GpsHistView"];
                this.columnGpsHistDelete = base.Columns["GpsHistDelete"];
                this.columnGpsHistExport = base.Columns["GpsHistExport"];
                this.columnLogPositionView = base.Columns["LogPositionView"];
                this.columnLocationsView = base.Columns["LocationsView"];
                this.columnLocationsMove = base.Columns["LocationsMove"];
                this.columnLocationsEdit = base.Columns["LocationsEdit"];
                this.columnLocationsEditNotes = base.Columns["LocationsEditNotes"];
                this.columnLocationsAccesspoints = base.Columns["LocationsAccesspoints"];
                this.columnStatisticForLocations = base.Columns["StatisticForLocations"];
                this.columnInfocenterSetHybridBatAge = base.Columns["InfocenterSetHybridBatAge"];
                this.columnModulesDisconnected = base.Columns["ModulesDisconnected"];
                this.columnServiceCallCenterView = base.Columns["ServiceCallCenterView"];
                this.columnServiceCallCenterAdd = base.Columns["ServiceCallCenterAdd"];
                this.columnServiceCallCenterStorno = base.Columns["ServiceCallCenterStorno"];
                this.columnServiceCallCenterComplete = base.Columns["ServiceCallCenterComplete"];
                this.columnServiceCallCenterCompleteAll = base.Columns["ServiceCallCenterCompleteAll"];
                this.columnServiceCallCenterCreateUserView = base.Columns["ServiceCallCenterCreateUserView"];
                this.columnServiceCallCenterWorkStartUserView = base.Columns["ServiceCallCenterWorkStartUserView"];
                this.columnServiceCallCenterWorkEndUserView = base.Columns["ServiceCallCenterWorkEndUserView"];
                this.columnServiceCallCenterCompleteUserView = base.Columns["ServiceCallCenterCompleteUserView"];
                this.columnServiceCallCenterStornoUserView = base.Columns["ServiceCallCenterStornoUserView"];
                this.columnInfocenterSetUvv11 = base.Columns["InfocenterSetUvv11"];
                this.columnInfocenterSetUvv12 = base.Columns["InfocenterSetUvv12"];
                this.columnInfocenterSetUvv13 = base.Columns["InfocenterSetUvv13"];
                this.columnInfocenterSetUvv14 = base.Columns["InfocenterSetUvv14"];
                this.columnInfocenterSetUvv15 = base.Columns["InfocenterSetUvv15"];
                this.columnInfocenterSetUvv16 = base.Columns["InfocenterSetUvv16"];
                this.columnInfocenterSetUvv17 = base.Columns["InfocenterSetUvv17"];
                this.columnInfocenterSetUvv18 = base.Columns["InfocenterSetUvv18"];
                this.columnInfocenterSetUvv19 = base.Columns["InfocenterSetUvv19"];
                this.columnInfocenterSetUvv20 = base.Columns["InfocenterSetUvv20"];
                this.columnModulesAdd = base.Columns["ModulesAdd"];
                this.columnUsersAdd = base.Columns["UsersAdd"];
                this.columnProfilesAdd = base.Columns["ProfilesAdd"];
                this.columnAlarmProfilesAdd = base.Columns["AlarmProfilesAdd"];
                this.columnBatteryAdd = base.Columns["BatteryAdd"];
                this.columnShiftModelsAdd = base.Columns["ShiftModelsAdd"];
                this.columnInvoiceProfilesAdd = base.Columns["InvoiceProfilesAdd"];
                this.columnLocationsAdd = base.Columns["LocationsAdd"];
                this.columnUsersEditMaster = base.Columns["UsersEditMaster"];
                this.columnUsersEditGarage = base.Columns["UsersEditGarage"];
                this.columnUsersEditTransponder = base.Columns["UsersEditTransponder"];
                this.columnModulesDelete = base.Columns["ModulesDelete"];
                this.columnShiftModelsDelete = base.Columns["ShiftModelsDelete"];
                this.columnProfilesDelete = base.Columns["ProfilesDelete"];
                this.columnUsersDelete = base.Columns["UsersDelete"];
                this.columnBatteryDelete = base.Columns["BatteryDelete"];
                this.columnAlarmProfilesDelete = base.Columns["AlarmProfilesDelete"];
                this.columnInvoiceProfilesDelete = base.Columns["InvoiceProfilesDelete"];
                this.columnLocationsDelete = base.Columns["LocationsDelete"];
            }

            public DgRightsScopeViewRow NewDgRightsScopeViewRow()
            {
                return (DgRightsScopeViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DgRightsScopeViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DgRightsScopeViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DgRightsScopeViewRowChanged?.Invoke(this, new DgRightsScopeViewRowChangeEvent((DgRightsScopeViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DgRightsScopeViewRowChanging?.Invoke(this, new DgRightsScopeViewRowChangeEvent((DgRightsScopeViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DgRightsScopeViewRowDeleted?.Invoke(this, new DgRightsScopeViewRowChangeEvent((DgRightsScopeViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DgRightsScopeViewRowDeleting?.Invoke(this, new DgRightsScopeViewRowChangeEvent((DgRightsScopeViewRow)e.Row, e.Action));
            }

            public void RemoveDgRightsScopeViewRow(DgRightsScopeViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DgRightsScopeViewRowChangeEventHandler(object sender, DgRightsScopeViewRowChangeEvent e);

        public class DgRightsScopeViewRowChangeEvent : global::System.EventArgs
        {
            public DgRightsScopeViewRowChangeEvent(DgRightsScopeViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DgRightsScopeViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DgRightsScopeView.</summary>
        public partial class DgRightsScopeViewRow : global::System.Data.DataRow
        {
            private DgRightsScopeViewDataTable tableDgRightsScopeView;

            internal DgRightsScopeViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDgRightsScopeView = (DgRightsScopeViewDataTable)this.Table;
            }

            public global::System.Guid ScopeID
            {
                get { return (global::System.Guid)this[this.tableDgRightsScopeView.ScopeIDColumn]; }
                set { this[this.tableDgRightsScopeView.ScopeIDColumn] = value; }
            }

            public byte ModulesView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesViewColumn] = value; }
            }

            public byte ModulesMove
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesMoveColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesMove' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesMoveColumn] = value; }
            }

            public byte ModulesEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesEditColumn] = value; }
            }

            public byte ModulesEditDrivingRights
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesEditDrivingRightsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesEditDrivingRights' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesEditDrivingRightsColumn] = value; }
            }

            public byte ModulesEditBatteryRights
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesEditBatteryRightsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesEditBatteryRights' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesEditBatteryRightsColumn] = value; }
            }

            public byte ModulesEditNotes
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesEditNotesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesEditNotes' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesEditNotesColumn] = value; }
            }

            public byte ModulesDocumentsView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesDocumentsViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesDocumentsView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesDocumentsViewColumn] = value; }
            }

            public byte ModulesDocumentsOpen
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesDocumentsOpenColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesDocumentsOpen' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesDocumentsOpenColumn] = value; }
            }

            public byte ModulesDocumentsAddEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesDocumentsAddEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesDocumentsAddEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesDocumentsAddEditColumn] = value; }
            }

            public byte ModulesDocumentsDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesDocumentsDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesDocumentsDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesDocumentsDeleteColumn] = value; }
            }

            public byte ModulesViewCrashRemoteTeach
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesViewCrashRemoteTeachColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesViewCrashRemoteTeach' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesViewCrashRemoteTeachColumn] = value; }
            }

            public byte ModulesExport
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesExportColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesExport' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesExportColumn] = value; }
            }

            public byte UsersView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersViewColumn] = value; }
            }

            public byte UsersMove
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersMoveColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersMove' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersMoveColumn] = value; }
            }

            public byte UsersEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersEditColumn] = value; }
            }

            public byte UsersEditNotes
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersEditNotesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersEditNotes' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersEditNotesColumn] = value; }
            }

            public byte UsersEditDrivingRights
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersEditDrivingRightsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersEditDrivingRights' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersEditDrivingRightsColumn] = value; }
            }

            public byte UsersEditExpiration1
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersEditExpiration1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersEditExpiration1' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersEditExpiration1Column] = value; }
            }

            public byte UsersEditExpiration2
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersEditExpiration2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersEditExpiration2' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersEditExpiration2Column] = value; }
            }

            public byte UsersEditExpiration3
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersEditExpiration3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersEditExpiration3' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersEditExpiration3Column] = value; }
            }

            public byte UsersEditExpiration4
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersEditExpiration4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersEditExpiration4' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersEditExpiration4Column] = value; }
            }

            public byte UsersEditExpiration5
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersEditExpiration5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersEditExpiration5' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersEditExpiration5Column] = value; }
            }

            public byte UsersEditModulClassExpiration
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersEditModulClassExpirationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersEditModulClassExpiration' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersEditModulClassExpirationColumn] = value; }
            }

            public byte UsersDocumentsView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersDocumentsViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersDocumentsView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersDocumentsViewColumn] = value; }
            }

            public byte UsersDocumentsOpen
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersDocumentsOpenColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersDocumentsOpen' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersDocumentsOpenColumn] = value; }
            }

            public byte UsersDocumentsAddEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersDocumentsAddEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersDocumentsAddEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersDocumentsAddEditColumn] = value; }
            }

            public byte UsersDocumentsDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersDocumentsDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersDocumentsDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersDocumentsDeleteColumn] = value; }
            }

            public byte UsersExport
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersExportColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersExport' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersExportColumn] = value; }
            }

            public byte ProfilesView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ProfilesViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ProfilesView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ProfilesViewColumn] = value; }
            }

            public byte ProfilesEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ProfilesEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ProfilesEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ProfilesEditColumn] = value; }
            }

            public byte AlarmProfilesView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.AlarmProfilesViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfilesView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.AlarmProfilesViewColumn] = value; }
            }

            public byte AlarmProfilesEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.AlarmProfilesEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfilesEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.AlarmProfilesEditColumn] = value; }
            }

            public byte InfocenterView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterViewColumn] = value; }
            }

            public byte InfocenterLastUserView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterLastUserViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterLastUserView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterLastUserViewColumn] = value; }
            }

            public byte InfocenterLastCrashCauserView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterLastCrashCauserViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterLastCrashCauserView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterLastCrashCauserViewColumn] = value; }
            }

            public byte InfocenterLastResetterView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterLastResetterViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterLastResetterView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterLastResetterViewColumn] = value; }
            }

            public byte InfocenterCreateProgramOrder
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterCreateProgramOrderColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterCreateProgramOrder' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterCreateProgramOrderColumn] = value; }
            }

            public byte InfocenterModulChange
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterModulChangeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterModulChange' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterModulChangeColumn] = value; }
            }

            public byte InfocenterCreateInfoOrder
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterCreateInfoOrderColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterCreateInfoOrder' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterCreateInfoOrderColumn] = value; }
            }

            public byte InfocenterCreateStateOrder
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterCreateStateOrderColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterCreateStateOrder' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterCreateStateOrderColumn] = value; }
            }

            public byte InfocenterClearCrash
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterClearCrashColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterClearCrash' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterClearCrashColumn] = value; }
            }

            public byte InfocenterSetBtr
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetBtr' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetBtrColumn] = value; }
            }

            public byte InfocenterGarage
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterGarageColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterGarage' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterGarageColumn] = value; }
            }

            public byte InfocenterSetUvv1
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv1' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv1Column] = value; }
            }

            public byte InfocenterSetUvv2
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv2' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv2Column] = value; }
            }

            public byte InfocenterSetUvv3
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv3' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv3Column] = value; }
            }

            public byte InfocenterSetUvv4
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv4' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv4Column] = value; }
            }

            public byte InfocenterSetUvv5
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv5' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv5Column] = value; }
            }

            public byte InfocenterSetUvv6
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv6' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv6Column] = value; }
            }

            public byte InfocenterSetUvv7
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv7' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv7Column] = value; }
            }

            public byte InfocenterSetUvv8
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv8Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv8' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv8Column] = value; }
            }

            public byte InfocenterSetUvv9
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv9Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv9' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv9Column] = value; }
            }

            public byte InfocenterSetUvv10
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv10Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv10' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv10Column] = value; }
            }

            public byte InfocenterSetBtr1Alarm
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetBtr1AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetBtr1Alarm' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetBtr1AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr2Alarm
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetBtr2AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetBtr2Alarm' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetBtr2AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr3Alarm
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetBtr3AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetBtr3Alarm' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetBtr3AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr4Alarm
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetBtr4AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetBtr4Alarm' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetBtr4AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr5Alarm
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetBtr5AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetBtr5Alarm' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetBtr5AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr6Alarm
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetBtr6AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetBtr6Alarm' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetBtr6AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr7Alarm
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetBtr7AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetBtr7Alarm' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetBtr7AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr8Alarm
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetBtr8AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetBtr8Alarm' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetBtr8AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr9Alarm
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetBtr9AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetBtr9Alarm' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetBtr9AlarmColumn] = value; }
            }

            public byte InfocenterSetBtr10Alarm
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetBtr10AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetBtr10Alarm' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetBtr10AlarmColumn] = value; }
            }

            public byte CommcenterView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.CommcenterViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CommcenterView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.CommcenterViewColumn] = value; }
            }

            public byte CommcenterEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.CommcenterEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CommcenterEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.CommcenterEditColumn] = value; }
            }

            public byte AlarmCenterView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.AlarmCenterViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmCenterView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.AlarmCenterViewColumn] = value; }
            }

            public byte AlarmCenterViewAlarmCauser
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.AlarmCenterViewAlarmCauserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmCenterViewAlarmCauser' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.AlarmCenterViewAlarmCauserColumn] = value; }
            }

            public byte AlarmCenterViewResetCauser
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.AlarmCenterViewResetCauserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmCenterViewResetCauser' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.AlarmCenterViewResetCauserColumn] = value; }
            }

            public byte LogView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LogViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LogViewColumn] = value; }
            }

            public byte LogTimeView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LogTimeViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogTimeView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LogTimeViewColumn] = value; }
            }

            public byte LogActionView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LogActionViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogActionView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LogActionViewColumn] = value; }
            }

            public byte LogDurationView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LogDurationViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogDurationView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LogDurationViewColumn] = value; }
            }

            public byte LogUserView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LogUserViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogUserView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LogUserViewColumn] = value; }
            }

            public byte LogPKView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LogPKViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogPKView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LogPKViewColumn] = value; }
            }

            public byte LogCommentView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LogCommentViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogCommentView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LogCommentViewColumn] = value; }
            }

            public byte LogCommentEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LogCommentEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogCommentEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LogCommentEditColumn] = value; }
            }

            public byte LogDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LogDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LogDeleteColumn] = value; }
            }

            public byte LogExport
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LogExportColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogExport' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LogExportColumn] = value; }
            }

            public byte BtrView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BtrViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BtrView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BtrViewColumn] = value; }
            }

            public byte BtrDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BtrDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BtrDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BtrDeleteColumn] = value; }
            }

            public byte BtrExport
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BtrExportColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BtrExport' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BtrExportColumn] = value; }
            }

            public byte ReportsView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ReportsViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReportsView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ReportsViewColumn] = value; }
            }

            public byte ReportsForModules
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ReportsForModulesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReportsForModules' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ReportsForModulesColumn] = value; }
            }

            public byte ReportsForBatteries
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ReportsForBatteriesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReportsForBatteries' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ReportsForBatteriesColumn] = value; }
            }

            public byte ReportsForUsers
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ReportsForUsersColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReportsForUsers' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ReportsForUsersColumn] = value; }
            }

            public byte ReportsForProfiles
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ReportsForProfilesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReportsForProfiles' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ReportsForProfilesColumn] = value; }
            }

            public byte ReportsForShifts
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ReportsForShiftsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReportsForShifts' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ReportsForShiftsColumn] = value; }
            }

            public byte StatisticView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.StatisticViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StatisticView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.StatisticViewColumn] = value; }
            }

            public byte StatisticForModules
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.StatisticForModulesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StatisticForModules' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.StatisticForModulesColumn] = value; }
            }

            public byte StatisticForUsers
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.StatisticForUsersColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StatisticForUsers' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.StatisticForUsersColumn] = value; }
            }

            public byte SoftwareUsersView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.SoftwareUsersViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SoftwareUsersView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.SoftwareUsersViewColumn] = value; }
            }

            public byte SoftwareUsersEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.SoftwareUsersEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SoftwareUsersEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.SoftwareUsersEditColumn] = value; }
            }

            public byte ShedulerView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ShedulerViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ShedulerView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ShedulerViewColumn] = value; }
            }

            public byte StatisticForBatteries
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.StatisticForBatteriesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StatisticForBatteries' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.StatisticForBatteriesColumn] = value; }
            }

            public byte BatteryView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryViewColumn] = value; }
            }

            public byte BatteryMove
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryMoveColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryMove' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryMoveColumn] = value; }
            }

            public byte BatteryEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryEditColumn] = value; }
            }

            public byte BatteryEditNotes
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryEditNotesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryEditNotes' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryEditNotesColumn] = value; }
            }

            public byte BatteryEditDrivingRights
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryEditDrivingRightsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryEditDrivingRights' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryEditDrivingRightsColumn] = value; }
            }

            public byte BatteryEditExpiration1
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryEditExpiration1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryEditExpiration1' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryEditExpiration1Column] = value; }
            }

            public byte BatteryEditExpiration2
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryEditExpiration2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryEditExpiration2' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryEditExpiration2Column] = value; }
            }

            public byte BatteryEditExpiration3
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryEditExpiration3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryEditExpiration3' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryEditExpiration3Column] = value; }
            }

            public byte BatteryEditExpiration4
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryEditExpiration4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryEditExpiration4' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryEditExpiration4Column] = value; }
            }

            public byte BatteryEditExpiration5
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryEditExpiration5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryEditExpiration5' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryEditExpiration5Column] = value; }
            }

            public byte BatteryDocumentsView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryDocumentsViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryDocumentsView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryDocumentsViewColumn] = value; }
            }

            public byte BatteryDocumentsOpen
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryDocumentsOpenColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryDocumentsOpen' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryDocumentsOpenColumn] = value; }
            }

            public byte BatteryDocumentsAddEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryDocumentsAddEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryDocumentsAddEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryDocumentsAddEditColumn] = value; }
            }

            public byte BatteryDocumentsDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryDocumentsDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryDocumentsDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryDocumentsDeleteColumn] = value; }
            }

            public byte BatteryExport
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryExportColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryExport' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryExportColumn] = value; }
            }

            public byte AlarmCenterPopupWarning
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.AlarmCenterPopupWarningColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmCenterPopupWarning' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.AlarmCenterPopupWarningColumn] = value; }
            }

            public byte AlarmCenterPopupAlarm
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.AlarmCenterPopupAlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmCenterPopupAlarm' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.AlarmCenterPopupAlarmColumn] = value; }
            }

            public byte AlarmCenterPopupOverdue
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.AlarmCenterPopupOverdueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmCenterPopupOverdue' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.AlarmCenterPopupOverdueColumn] = value; }
            }

            public byte AlarmCenterPopupCrashes
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.AlarmCenterPopupCrashesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmCenterPopupCrashes' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.AlarmCenterPopupCrashesColumn] = value; }
            }

            public byte AlarmCenterPopupReset
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.AlarmCenterPopupResetColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmCenterPopupReset' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.AlarmCenterPopupResetColumn] = value; }
            }

            public byte AlarmCenterPopupChangeLimit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.AlarmCenterPopupChangeLimitColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmCenterPopupChangeLimit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.AlarmCenterPopupChangeLimitColumn] = value; }
            }

            public byte ShiftModelsView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ShiftModelsViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ShiftModelsView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ShiftModelsViewColumn] = value; }
            }

            public byte ShiftModelsEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ShiftModelsEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ShiftModelsEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ShiftModelsEditColumn] = value; }
            }

            public byte BtrManualAdd
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BtrManualAddColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BtrManualAdd' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BtrManualAddColumn] = value; }
            }

            public byte StatisticRecalc
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.StatisticRecalcColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StatisticRecalc' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.StatisticRecalcColumn] = value; }
            }

            public byte InvoiceView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceViewColumn] = value; }
            }

            public byte InvoiceAddEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceAddEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceAddEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceAddEditColumn] = value; }
            }

            public byte InvoiceDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceDeleteColumn] = value; }
            }

            public byte InvoiceSplit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceSplitColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceSplit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceSplitColumn] = value; }
            }

            public byte InvoiceSplitDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceSplitDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceSplitDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceSplitDeleteColumn] = value; }
            }

            public byte InvoiceCreditAddEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceCreditAddEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceCreditAddEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceCreditAddEditColumn] = value; }
            }

            public byte InvoiceCreditDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceCreditDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceCreditDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceCreditDeleteColumn] = value; }
            }

            public byte InvoiceDocumentsView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceDocumentsViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceDocumentsView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceDocumentsViewColumn] = value; }
            }

            public byte InvoiceDocumentsOpen
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceDocumentsOpenColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceDocumentsOpen' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceDocumentsOpenColumn] = value; }
            }

            public byte InvoiceDocumentsAddEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceDocumentsAddEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceDocumentsAddEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceDocumentsAddEditColumn] = value; }
            }

            public byte InvoiceDocumentsDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceDocumentsDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceDocumentsDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceDocumentsDeleteColumn] = value; }
            }

            public byte ReportsForInvoices
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ReportsForInvoicesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReportsForInvoices' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ReportsForInvoicesColumn] = value; }
            }

            public byte StatisticForInvoices
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.StatisticForInvoicesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StatisticForInvoices' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.StatisticForInvoicesColumn] = value; }
            }

            public byte InvoiceProfilesView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceProfilesViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceProfilesView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceProfilesViewColumn] = value; }
            }

            public byte InvoiceProfilesEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceProfilesEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceProfilesEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceProfilesEditColumn] = value; }
            }

            public byte ReportsForFiProfiles
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ReportsForFiProfilesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReportsForFiProfiles' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ReportsForFiProfilesColumn] = value; }
            }

            public byte LogEventDokuView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LogEventDokuViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogEventDokuView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LogEventDokuViewColumn] = value; }
            }

            public byte LogBatteryView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LogBatteryViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogBatteryView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LogBatteryViewColumn] = value; }
            }

            public byte ModulesLock
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesLockColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesLock' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesLockColumn] = value; }
            }

            public byte UsersLock
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersLockColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersLock' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersLockColumn] = value; }
            }

            public byte TrainingEventsView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.TrainingEventsViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainingEventsView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.TrainingEventsViewColumn] = value; }
            }

            public byte TrainingEventsAddEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.TrainingEventsAddEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainingEventsAddEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.TrainingEventsAddEditColumn] = value; }
            }

            public byte TrainingEventsDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.TrainingEventsDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainingEventsDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.TrainingEventsDeleteColumn] = value; }
            }

            public byte TrainingEventsAddRemoveParticipants
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.TrainingEventsAddRemoveParticipantsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainingEventsAddRemoveParticipants' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.TrainingEventsAddRemoveParticipantsColumn] = value; }
            }

            public byte TrainingEventsCheckInOut
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.TrainingEventsCheckInOutColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainingEventsCheckInOut' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.TrainingEventsCheckInOutColumn] = value; }
            }

            public byte TrainingEventsEditNotes
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.TrainingEventsEditNotesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainingEventsEditNotes' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.TrainingEventsEditNotesColumn] = value; }
            }

            public byte ReportsForTrainingEvents
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ReportsForTrainingEventsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReportsForTrainingEvents' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ReportsForTrainingEventsColumn] = value; }
            }

            public byte GpsHistView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.GpsHistViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GpsHistView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.GpsHistViewColumn] = value; }
            }

            public byte GpsHistDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.GpsHistDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GpsHistDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.GpsHistDeleteColumn] = value; }
            }

            public byte GpsHistExport
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.GpsHistExportColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GpsHistExport' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.GpsHistExportColumn] = value; }
            }

            public byte LogPositionView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LogPositionViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogPositionView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LogPositionViewColumn] = value; }
            }

            public byte LocationsView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LocationsViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LocationsView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LocationsViewColumn] = value; }
            }

            public byte LocationsMove
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LocationsMoveColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LocationsMove' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LocationsMoveColumn] = value; }
            }

            public byte LocationsEdit
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LocationsEditColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LocationsEdit' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LocationsEditColumn] = value; }
            }

            public byte LocationsEditNotes
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LocationsEditNotesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LocationsEditNotes' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LocationsEditNotesColumn] = value; }
            }

            public byte LocationsAccesspoints
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LocationsAccesspointsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LocationsAccesspoints' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LocationsAccesspointsColumn] = value; }
            }

            public byte StatisticForLocations
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.StatisticForLocationsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StatisticForLocations' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.StatisticForLocationsColumn] = value; }
            }

            public byte InfocenterSetHybridBatAge
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetHybridBatAgeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetHybridBatAge' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetHybridBatAgeColumn] = value; }
            }

            public byte ModulesDisconnected
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesDisconnectedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesDisconnected' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesDisconnectedColumn] = value; }
            }

            public byte ServiceCallCenterView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ServiceCallCenterViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ServiceCallCenterView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ServiceCallCenterViewColumn] = value; }
            }

            public byte ServiceCallCenterAdd
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ServiceCallCenterAddColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ServiceCallCenterAdd' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ServiceCallCenterAddColumn] = value; }
            }

            public byte ServiceCallCenterStorno
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ServiceCallCenterStornoColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ServiceCallCenterStorno' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ServiceCallCenterStornoColumn] = value; }
            }

            public byte ServiceCallCenterComplete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ServiceCallCenterCompleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ServiceCallCenterComplete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ServiceCallCenterCompleteColumn] = value; }
            }

            public byte ServiceCallCenterCompleteAll
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ServiceCallCenterCompleteAllColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ServiceCallCenterCompleteAll' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ServiceCallCenterCompleteAllColumn] = value; }
            }

            public byte ServiceCallCenterCreateUserView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ServiceCallCenterCreateUserViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ServiceCallCenterCreateUserView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ServiceCallCenterCreateUserViewColumn] = value; }
            }

            public byte ServiceCallCenterWorkStartUserView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ServiceCallCenterWorkStartUserViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ServiceCallCenterWorkStartUserView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ServiceCallCenterWorkStartUserViewColumn] = value; }
            }

            public byte ServiceCallCenterWorkEndUserView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ServiceCallCenterWorkEndUserViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ServiceCallCenterWorkEndUserView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ServiceCallCenterWorkEndUserViewColumn] = value; }
            }

            public byte ServiceCallCenterCompleteUserView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ServiceCallCenterCompleteUserViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ServiceCallCenterCompleteUserView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ServiceCallCenterCompleteUserViewColumn] = value; }
            }

            public byte ServiceCallCenterStornoUserView
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ServiceCallCenterStornoUserViewColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ServiceCallCenterStornoUserView' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ServiceCallCenterStornoUserViewColumn] = value; }
            }

            public byte InfocenterSetUvv11
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv11Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv11' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv11Column] = value; }
            }

            public byte InfocenterSetUvv12
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv12Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv12' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv12Column] = value; }
            }

            public byte InfocenterSetUvv13
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv13Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv13' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv13Column] = value; }
            }

            public byte InfocenterSetUvv14
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv14Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv14' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv14Column] = value; }
            }

            public byte InfocenterSetUvv15
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv15Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv15' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv15Column] = value; }
            }

            public byte InfocenterSetUvv16
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv16Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv16' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv16Column] = value; }
            }

            public byte InfocenterSetUvv17
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv17Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv17' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv17Column] = value; }
            }

            public byte InfocenterSetUvv18
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv18Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv18' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv18Column] = value; }
            }

            public byte InfocenterSetUvv19
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv19Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv19' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv19Column] = value; }
            }

            public byte InfocenterSetUvv20
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InfocenterSetUvv20Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InfocenterSetUvv20' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InfocenterSetUvv20Column] = value; }
            }

            public byte ModulesAdd
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesAddColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesAdd' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesAddColumn] = value; }
            }

            public byte UsersAdd
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersAddColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersAdd' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersAddColumn] = value; }
            }

            public byte ProfilesAdd
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ProfilesAddColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ProfilesAdd' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ProfilesAddColumn] = value; }
            }

            public byte AlarmProfilesAdd
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.AlarmProfilesAddColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfilesAdd' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.AlarmProfilesAddColumn] = value; }
            }

            public byte BatteryAdd
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryAddColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryAdd' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryAddColumn] = value; }
            }

            public byte ShiftModelsAdd
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ShiftModelsAddColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ShiftModelsAdd' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ShiftModelsAddColumn] = value; }
            }

            public byte InvoiceProfilesAdd
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceProfilesAddColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceProfilesAdd' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceProfilesAddColumn] = value; }
            }

            public byte LocationsAdd
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LocationsAddColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LocationsAdd' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LocationsAddColumn] = value; }
            }

            public byte UsersEditMaster
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersEditMasterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersEditMaster' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersEditMasterColumn] = value; }
            }

            public byte UsersEditGarage
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersEditGarageColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersEditGarage' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersEditGarageColumn] = value; }
            }

            public byte UsersEditTransponder
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersEditTransponderColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersEditTransponder' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersEditTransponderColumn] = value; }
            }

            public byte ModulesDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ModulesDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ModulesDeleteColumn] = value; }
            }

            public byte ShiftModelsDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ShiftModelsDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ShiftModelsDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ShiftModelsDeleteColumn] = value; }
            }

            public byte ProfilesDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.ProfilesDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ProfilesDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.ProfilesDeleteColumn] = value; }
            }

            public byte UsersDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.UsersDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsersDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.UsersDeleteColumn] = value; }
            }

            public byte BatteryDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.BatteryDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.BatteryDeleteColumn] = value; }
            }

            public byte AlarmProfilesDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.AlarmProfilesDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfilesDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.AlarmProfilesDeleteColumn] = value; }
            }

            public byte InvoiceProfilesDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.InvoiceProfilesDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InvoiceProfilesDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.InvoiceProfilesDeleteColumn] = value; }
            }

            public byte LocationsDelete
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDgRightsScopeView.LocationsDeleteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LocationsDelete' in table 'DgRightsScopeView' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsScopeView.LocationsDeleteColumn] = value; }
            }

            public bool IsModulesViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesViewColumn);
            }

            public void SetModulesViewNull()
            {
                this[this.tableDgRightsScopeView.ModulesViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesMoveNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesMoveColumn);
            }

            public void SetModulesMoveNull()
            {
                this[this.tableDgRightsScopeView.ModulesMoveColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesEditColumn);
            }

            public void SetModulesEditNull()
            {
                this[this.tableDgRightsScopeView.ModulesEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesEditDrivingRightsNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesEditDrivingRightsColumn);
            }

            public void SetModulesEditDrivingRightsNull()
            {
                this[this.tableDgRightsScopeView.ModulesEditDrivingRightsColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesEditBatteryRightsNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesEditBatteryRightsColumn);
            }

            public void SetModulesEditBatteryRightsNull()
            {
                this[this.tableDgRightsScopeView.ModulesEditBatteryRightsColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesEditNotesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesEditNotesColumn);
            }

            public void SetModulesEditNotesNull()
            {
                this[this.tableDgRightsScopeView.ModulesEditNotesColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesDocumentsViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesDocumentsViewColumn);
            }

            public void SetModulesDocumentsViewNull()
            {
                this[this.tableDgRightsScopeView.ModulesDocumentsViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesDocumentsOpenNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesDocumentsOpenColumn);
            }

            public void SetModulesDocumentsOpenNull()
            {
                this[this.tableDgRightsScopeView.ModulesDocumentsOpenColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesDocumentsAddEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesDocumentsAddEditColumn);
            }

            public void SetModulesDocumentsAddEditNull()
            {
                this[this.tableDgRightsScopeView.ModulesDocumentsAddEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesDocumentsDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesDocumentsDeleteColumn);
            }

            public void SetModulesDocumentsDeleteNull()
            {
                this[this.tableDgRightsScopeView.ModulesDocumentsDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesViewCrashRemoteTeachNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesViewCrashRemoteTeachColumn);
            }

            public void SetModulesViewCrashRemoteTeachNull()
            {
                this[this.tableDgRightsScopeView.ModulesViewCrashRemoteTeachColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesExportNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesExportColumn);
            }

            public void SetModulesExportNull()
            {
                this[this.tableDgRightsScopeView.ModulesExportColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersViewColumn);
            }

            public void SetUsersViewNull()
            {
                this[this.tableDgRightsScopeView.UsersViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersMoveNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersMoveColumn);
            }

            public void SetUsersMoveNull()
            {
                this[this.tableDgRightsScopeView.UsersMoveColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersEditColumn);
            }

            public void SetUsersEditNull()
            {
                this[this.tableDgRightsScopeView.UsersEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersEditNotesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersEditNotesColumn);
            }

            public void SetUsersEditNotesNull()
            {
                this[this.tableDgRightsScopeView.UsersEditNotesColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersEditDrivingRightsNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersEditDrivingRightsColumn);
            }

            public void SetUsersEditDrivingRightsNull()
            {
                this[this.tableDgRightsScopeView.UsersEditDrivingRightsColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersEditExpiration1Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersEditExpiration1Column);
            }

            public void SetUsersEditExpiration1Null()
            {
                this[this.tableDgRightsScopeView.UsersEditExpiration1Column] = global::System.Convert.DBNull;
            }

            public bool IsUsersEditExpiration2Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersEditExpiration2Column);
            }

            public void SetUsersEditExpiration2Null()
            {
                this[this.tableDgRightsScopeView.UsersEditExpiration2Column] = global::System.Convert.DBNull;
            }

            public bool IsUsersEditExpiration3Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersEditExpiration3Column);
            }

            public void SetUsersEditExpiration3Null()
            {
                this[this.tableDgRightsScopeView.UsersEditExpiration3Column] = global::System.Convert.DBNull;
            }

            public bool IsUsersEditExpiration4Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersEditExpiration4Column);
            }

            public void SetUsersEditExpiration4Null()
            {
                this[this.tableDgRightsScopeView.UsersEditExpiration4Column] = global::System.Convert.DBNull;
            }

            public bool IsUsersEditExpiration5Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersEditExpiration5Column);
            }

            public void SetUsersEditExpiration5Null()
            {
                this[this.tableDgRightsScopeView.UsersEditExpiration5Column] = global::System.Convert.DBNull;
            }

            public bool IsUsersEditModulClassExpirationNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersEditModulClassExpirationColumn);
            }

            public void SetUsersEditModulClassExpirationNull()
            {
                this[this.tableDgRightsScopeView.UsersEditModulClassExpirationColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersDocumentsViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersDocumentsViewColumn);
            }

            public void SetUsersDocumentsViewNull()
            {
                this[this.tableDgRightsScopeView.UsersDocumentsViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersDocumentsOpenNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersDocumentsOpenColumn);
            }

            public void SetUsersDocumentsOpenNull()
            {
                this[this.tableDgRightsScopeView.UsersDocumentsOpenColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersDocumentsAddEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersDocumentsAddEditColumn);
            }

            public void SetUsersDocumentsAddEditNull()
            {
                this[this.tableDgRightsScopeView.UsersDocumentsAddEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersDocumentsDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersDocumentsDeleteColumn);
            }

            public void SetUsersDocumentsDeleteNull()
            {
                this[this.tableDgRightsScopeView.UsersDocumentsDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersExportNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersExportColumn);
            }

            public void SetUsersExportNull()
            {
                this[this.tableDgRightsScopeView.UsersExportColumn] = global::System.Convert.DBNull;
            }

            public bool IsProfilesViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ProfilesViewColumn);
            }

            public void SetProfilesViewNull()
            {
                this[this.tableDgRightsScopeView.ProfilesViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsProfilesEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ProfilesEditColumn);
            }

            public void SetProfilesEditNull()
            {
                this[this.tableDgRightsScopeView.ProfilesEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfilesViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.AlarmProfilesViewColumn);
            }

            public void SetAlarmProfilesViewNull()
            {
                this[this.tableDgRightsScopeView.AlarmProfilesViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfilesEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.AlarmProfilesEditColumn);
            }

            public void SetAlarmProfilesEditNull()
            {
                this[this.tableDgRightsScopeView.AlarmProfilesEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterViewColumn);
            }

            public void SetInfocenterViewNull()
            {
                this[this.tableDgRightsScopeView.InfocenterViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterLastUserViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterLastUserViewColumn);
            }

            public void SetInfocenterLastUserViewNull()
            {
                this[this.tableDgRightsScopeView.InfocenterLastUserViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterLastCrashCauserViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterLastCrashCauserViewColumn);
            }

            public void SetInfocenterLastCrashCauserViewNull()
            {
                this[this.tableDgRightsScopeView.InfocenterLastCrashCauserViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterLastResetterViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterLastResetterViewColumn);
            }

            public void SetInfocenterLastResetterViewNull()
            {
                this[this.tableDgRightsScopeView.InfocenterLastResetterViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterCreateProgramOrderNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterCreateProgramOrderColumn);
            }

            public void SetInfocenterCreateProgramOrderNull()
            {
                this[this.tableDgRightsScopeView.InfocenterCreateProgramOrderColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterModulChangeNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterModulChangeColumn);
            }

            public void SetInfocenterModulChangeNull()
            {
                this[this.tableDgRightsScopeView.InfocenterModulChangeColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterCreateInfoOrderNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterCreateInfoOrderColumn);
            }

            public void SetInfocenterCreateInfoOrderNull()
            {
                this[this.tableDgRightsScopeView.InfocenterCreateInfoOrderColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterCreateStateOrderNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterCreateStateOrderColumn);
            }

            public void SetInfocenterCreateStateOrderNull()
            {
                this[this.tableDgRightsScopeView.InfocenterCreateStateOrderColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterClearCrashNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterClearCrashColumn);
            }

            public void SetInfocenterClearCrashNull()
            {
                this[this.tableDgRightsScopeView.InfocenterClearCrashColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetBtrNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetBtrColumn);
            }

            public void SetInfocenterSetBtrNull()
            {
                this[this.tableDgRightsScopeView.InfocenterSetBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterGarageNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterGarageColumn);
            }

            public void SetInfocenterGarageNull()
            {
                this[this.tableDgRightsScopeView.InfocenterGarageColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv1Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv1Column);
            }

            public void SetInfocenterSetUvv1Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv1Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv2Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv2Column);
            }

            public void SetInfocenterSetUvv2Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv2Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv3Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv3Column);
            }

            public void SetInfocenterSetUvv3Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv3Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv4Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv4Column);
            }

            public void SetInfocenterSetUvv4Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv4Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv5Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv5Column);
            }

            public void SetInfocenterSetUvv5Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv5Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv6Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv6Column);
            }

            public void SetInfocenterSetUvv6Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv6Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv7Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv7Column);
            }

            public void SetInfocenterSetUvv7Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv7Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv8Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv8Column);
            }

            public void SetInfocenterSetUvv8Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv8Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv9Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv9Column);
            }

            public void SetInfocenterSetUvv9Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv9Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv10Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv10Column);
            }

            public void SetInfocenterSetUvv10Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv10Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetBtr1AlarmNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetBtr1AlarmColumn);
            }

            public void SetInfocenterSetBtr1AlarmNull()
            {
                this[this.tableDgRightsScopeView.InfocenterSetBtr1AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetBtr2AlarmNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetBtr2AlarmColumn);
            }

            public void SetInfocenterSetBtr2AlarmNull()
            {
                this[this.tableDgRightsScopeView.InfocenterSetBtr2AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetBtr3AlarmNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetBtr3AlarmColumn);
            }

            public void SetInfocenterSetBtr3AlarmNull()
            {
                this[this.tableDgRightsScopeView.InfocenterSetBtr3AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetBtr4AlarmNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetBtr4AlarmColumn);
            }

            public void SetInfocenterSetBtr4AlarmNull()
            {
                this[this.tableDgRightsScopeView.InfocenterSetBtr4AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetBtr5AlarmNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetBtr5AlarmColumn);
            }

            public void SetInfocenterSetBtr5AlarmNull()
            {
                this[this.tableDgRightsScopeView.InfocenterSetBtr5AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetBtr6AlarmNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetBtr6AlarmColumn);
            }

            public void SetInfocenterSetBtr6AlarmNull()
            {
                this[this.tableDgRightsScopeView.InfocenterSetBtr6AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetBtr7AlarmNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetBtr7AlarmColumn);
            }

            public void SetInfocenterSetBtr7AlarmNull()
            {
                this[this.tableDgRightsScopeView.InfocenterSetBtr7AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetBtr8AlarmNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetBtr8AlarmColumn);
            }

            public void SetInfocenterSetBtr8AlarmNull()
            {
                this[this.tableDgRightsScopeView.InfocenterSetBtr8AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetBtr9AlarmNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetBtr9AlarmColumn);
            }

            public void SetInfocenterSetBtr9AlarmNull()
            {
                this[this.tableDgRightsScopeView.InfocenterSetBtr9AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetBtr10AlarmNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetBtr10AlarmColumn);
            }

            public void SetInfocenterSetBtr10AlarmNull()
            {
                this[this.tableDgRightsScopeView.InfocenterSetBtr10AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsCommcenterViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.CommcenterViewColumn);
            }

            public void SetCommcenterViewNull()
            {
                this[this.tableDgRightsScopeView.CommcenterViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsCommcenterEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.CommcenterEditColumn);
            }

            public void SetCommcenterEditNull()
            {
                this[this.tableDgRightsScopeView.CommcenterEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmCenterViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.AlarmCenterViewColumn);
            }

            public void SetAlarmCenterViewNull()
            {
                this[this.tableDgRightsScopeView.AlarmCenterViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmCenterViewAlarmCauserNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.AlarmCenterViewAlarmCauserColumn);
            }

            public void SetAlarmCenterViewAlarmCauserNull()
            {
                this[this.tableDgRightsScopeView.AlarmCenterViewAlarmCauserColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmCenterViewResetCauserNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.AlarmCenterViewResetCauserColumn);
            }

            public void SetAlarmCenterViewResetCauserNull()
            {
                this[this.tableDgRightsScopeView.AlarmCenterViewResetCauserColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LogViewColumn);
            }

            public void SetLogViewNull()
            {
                this[this.tableDgRightsScopeView.LogViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogTimeViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LogTimeViewColumn);
            }

            public void SetLogTimeViewNull()
            {
                this[this.tableDgRightsScopeView.LogTimeViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogActionViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LogActionViewColumn);
            }

            public void SetLogActionViewNull()
            {
                this[this.tableDgRightsScopeView.LogActionViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogDurationViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LogDurationViewColumn);
            }

            public void SetLogDurationViewNull()
            {
                this[this.tableDgRightsScopeView.LogDurationViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogUserViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LogUserViewColumn);
            }

            public void SetLogUserViewNull()
            {
                this[this.tableDgRightsScopeView.LogUserViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogPKViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LogPKViewColumn);
            }

            public void SetLogPKViewNull()
            {
                this[this.tableDgRightsScopeView.LogPKViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogCommentViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LogCommentViewColumn);
            }

            public void SetLogCommentViewNull()
            {
                this[this.tableDgRightsScopeView.LogCommentViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogCommentEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LogCommentEditColumn);
            }

            public void SetLogCommentEditNull()
            {
                this[this.tableDgRightsScopeView.LogCommentEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LogDeleteColumn);
            }

            public void SetLogDeleteNull()
            {
                this[this.tableDgRightsScopeView.LogDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogExportNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LogExportColumn);
            }

            public void SetLogExportNull()
            {
                this[this.tableDgRightsScopeView.LogExportColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtrViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BtrViewColumn);
            }

            public void SetBtrViewNull()
            {
                this[this.tableDgRightsScopeView.BtrViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtrDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BtrDeleteColumn);
            }

            public void SetBtrDeleteNull()
            {
                this[this.tableDgRightsScopeView.BtrDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtrExportNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BtrExportColumn);
            }

            public void SetBtrExportNull()
            {
                this[this.tableDgRightsScopeView.BtrExportColumn] = global::System.Convert.DBNull;
            }

            public bool IsReportsViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ReportsViewColumn);
            }

            public void SetReportsViewNull()
            {
                this[this.tableDgRightsScopeView.ReportsViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsReportsForModulesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ReportsForModulesColumn);
            }

            public void SetReportsForModulesNull()
            {
                this[this.tableDgRightsScopeView.ReportsForModulesColumn] = global::System.Convert.DBNull;
            }

            public bool IsReportsForBatteriesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ReportsForBatteriesColumn);
            }

            public void SetReportsForBatteriesNull()
            {
                this[this.tableDgRightsScopeView.ReportsForBatteriesColumn] = global::System.Convert.DBNull;
            }

            public bool IsReportsForUsersNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ReportsForUsersColumn);
            }

            public void SetReportsForUsersNull()
            {
                this[this.tableDgRightsScopeView.ReportsForUsersColumn] = global::System.Convert.DBNull;
            }

            public bool IsReportsForProfilesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ReportsForProfilesColumn);
            }

            public void SetReportsForProfilesNull()
            {
                this[this.tableDgRightsScopeView.ReportsForProfilesColumn] = global::System.Convert.DBNull;
            }

            public bool IsReportsForShiftsNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ReportsForShiftsColumn);
            }

            public void SetReportsForShiftsNull()
            {
                this[this.tableDgRightsScopeView.ReportsForShiftsColumn] = global::System.Convert.DBNull;
            }

            public bool IsStatisticViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.StatisticViewColumn);
            }

            public void SetStatisticViewNull()
            {
                this[this.tableDgRightsScopeView.StatisticViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsStatisticForModulesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.StatisticForModulesColumn);
            }

            public void SetStatisticForModulesNull()
            {
                this[this.tableDgRightsScopeView.StatisticForModulesColumn] = global::System.Convert.DBNull;
            }

            public bool IsStatisticForUsersNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.StatisticForUsersColumn);
            }

            public void SetStatisticForUsersNull()
            {
                this[this.tableDgRightsScopeView.StatisticForUsersColumn] = global::System.Convert.DBNull;
            }

            public bool IsSoftwareUsersViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.SoftwareUsersViewColumn);
            }

            public void SetSoftwareUsersViewNull()
            {
                this[this.tableDgRightsScopeView.SoftwareUsersViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsSoftwareUsersEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.SoftwareUsersEditColumn);
            }

            public void SetSoftwareUsersEditNull()
            {
                this[this.tableDgRightsScopeView.SoftwareUsersEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsShedulerViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ShedulerViewColumn);
            }

            public void SetShedulerViewNull()
            {
                this[this.tableDgRightsScopeView.ShedulerViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsStatisticForBatteriesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.StatisticForBatteriesColumn);
            }

            public void SetStatisticForBatteriesNull()
            {
                this[this.tableDgRightsScopeView.StatisticForBatteriesColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryViewColumn);
            }

            public void SetBatteryViewNull()
            {
                this[this.tableDgRightsScopeView.BatteryViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryMoveNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryMoveColumn);
            }

            public void SetBatteryMoveNull()
            {
                this[this.tableDgRightsScopeView.BatteryMoveColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryEditColumn);
            }

            public void SetBatteryEditNull()
            {
                this[this.tableDgRightsScopeView.BatteryEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryEditNotesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryEditNotesColumn);
            }

            public void SetBatteryEditNotesNull()
            {
                this[this.tableDgRightsScopeView.BatteryEditNotesColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryEditDrivingRightsNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryEditDrivingRightsColumn);
            }

            public void SetBatteryEditDrivingRightsNull()
            {
                this[this.tableDgRightsScopeView.BatteryEditDrivingRightsColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryEditExpiration1Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryEditExpiration1Column);
            }

            public void SetBatteryEditExpiration1Null()
            {
                this[this.tableDgRightsScopeView.BatteryEditExpiration1Column] = global::System.Convert.DBNull;
            }

            public bool IsBatteryEditExpiration2Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryEditExpiration2Column);
            }

            public void SetBatteryEditExpiration2Null()
            {
                this[this.tableDgRightsScopeView.BatteryEditExpiration2Column] = global::System.Convert.DBNull;
            }

            public bool IsBatteryEditExpiration3Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryEditExpiration3Column);
            }

            public void SetBatteryEditExpiration3Null()
            {
                this[this.tableDgRightsScopeView.BatteryEditExpiration3Column] = global::System.Convert.DBNull;
            }

            public bool IsBatteryEditExpiration4Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryEditExpiration4Column);
            }

            public void SetBatteryEditExpiration4Null()
            {
                this[this.tableDgRightsScopeView.BatteryEditExpiration4Column] = global::System.Convert.DBNull;
            }

            public bool IsBatteryEditExpiration5Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryEditExpiration5Column);
            }

            public void SetBatteryEditExpiration5Null()
            {
                this[this.tableDgRightsScopeView.BatteryEditExpiration5Column] = global::System.Convert.DBNull;
            }

            public bool IsBatteryDocumentsViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryDocumentsViewColumn);
            }

            public void SetBatteryDocumentsViewNull()
            {
                this[this.tableDgRightsScopeView.BatteryDocumentsViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryDocumentsOpenNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryDocumentsOpenColumn);
            }

            public void SetBatteryDocumentsOpenNull()
            {
                this[this.tableDgRightsScopeView.BatteryDocumentsOpenColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryDocumentsAddEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryDocumentsAddEditColumn);
            }

            public void SetBatteryDocumentsAddEditNull()
            {
                this[this.tableDgRightsScopeView.BatteryDocumentsAddEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryDocumentsDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryDocumentsDeleteColumn);
            }

            public void SetBatteryDocumentsDeleteNull()
            {
                this[this.tableDgRightsScopeView.BatteryDocumentsDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryExportNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryExportColumn);
            }

            public void SetBatteryExportNull()
            {
                this[this.tableDgRightsScopeView.BatteryExportColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmCenterPopupWarningNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.AlarmCenterPopupWarningColumn);
            }

            public void SetAlarmCenterPopupWarningNull()
            {
                this[this.tableDgRightsScopeView.AlarmCenterPopupWarningColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmCenterPopupAlarmNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.AlarmCenterPopupAlarmColumn);
            }

            public void SetAlarmCenterPopupAlarmNull()
            {
                this[this.tableDgRightsScopeView.AlarmCenterPopupAlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmCenterPopupOverdueNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.AlarmCenterPopupOverdueColumn);
            }

            public void SetAlarmCenterPopupOverdueNull()
            {
                this[this.tableDgRightsScopeView.AlarmCenterPopupOverdueColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmCenterPopupCrashesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.AlarmCenterPopupCrashesColumn);
            }

            public void SetAlarmCenterPopupCrashesNull()
            {
                this[this.tableDgRightsScopeView.AlarmCenterPopupCrashesColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmCenterPopupResetNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.AlarmCenterPopupResetColumn);
            }

            public void SetAlarmCenterPopupResetNull()
            {
                this[this.tableDgRightsScopeView.AlarmCenterPopupResetColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmCenterPopupChangeLimitNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.AlarmCenterPopupChangeLimitColumn);
            }

            public void SetAlarmCenterPopupChangeLimitNull()
            {
                this[this.tableDgRightsScopeView.AlarmCenterPopupChangeLimitColumn] = global::System.Convert.DBNull;
            }

            public bool IsShiftModelsViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ShiftModelsViewColumn);
            }

            public void SetShiftModelsViewNull()
            {
                this[this.tableDgRightsScopeView.ShiftModelsViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsShiftModelsEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ShiftModelsEditColumn);
            }

            public void SetShiftModelsEditNull()
            {
                this[this.tableDgRightsScopeView.ShiftModelsEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtrManualAddNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BtrManualAddColumn);
            }

            public void SetBtrManualAddNull()
            {
                this[this.tableDgRightsScopeView.BtrManualAddColumn] = global::System.Convert.DBNull;
            }

            public bool IsStatisticRecalcNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.StatisticRecalcColumn);
            }

            public void SetStatisticRecalcNull()
            {
                this[this.tableDgRightsScopeView.StatisticRecalcColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceViewColumn);
            }

            public void SetInvoiceViewNull()
            {
                this[this.tableDgRightsScopeView.InvoiceViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceAddEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceAddEditColumn);
            }

            public void SetInvoiceAddEditNull()
            {
                this[this.tableDgRightsScopeView.InvoiceAddEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceDeleteColumn);
            }

            public void SetInvoiceDeleteNull()
            {
                this[this.tableDgRightsScopeView.InvoiceDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceSplitNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceSplitColumn);
            }

            public void SetInvoiceSplitNull()
            {
                this[this.tableDgRightsScopeView.InvoiceSplitColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceSplitDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceSplitDeleteColumn);
            }

            public void SetInvoiceSplitDeleteNull()
            {
                this[this.tableDgRightsScopeView.InvoiceSplitDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceCreditAddEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceCreditAddEditColumn);
            }

            public void SetInvoiceCreditAddEditNull()
            {
                this[this.tableDgRightsScopeView.InvoiceCreditAddEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceCreditDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceCreditDeleteColumn);
            }

            public void SetInvoiceCreditDeleteNull()
            {
                this[this.tableDgRightsScopeView.InvoiceCreditDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceDocumentsViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceDocumentsViewColumn);
            }

            public void SetInvoiceDocumentsViewNull()
            {
                this[this.tableDgRightsScopeView.InvoiceDocumentsViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceDocumentsOpenNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceDocumentsOpenColumn);
            }

            public void SetInvoiceDocumentsOpenNull()
            {
                this[this.tableDgRightsScopeView.InvoiceDocumentsOpenColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceDocumentsAddEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceDocumentsAddEditColumn);
            }

            public void SetInvoiceDocumentsAddEditNull()
            {
                this[this.tableDgRightsScopeView.InvoiceDocumentsAddEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceDocumentsDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceDocumentsDeleteColumn);
            }

            public void SetInvoiceDocumentsDeleteNull()
            {
                this[this.tableDgRightsScopeView.InvoiceDocumentsDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsReportsForInvoicesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ReportsForInvoicesColumn);
            }

            public void SetReportsForInvoicesNull()
            {
                this[this.tableDgRightsScopeView.ReportsForInvoicesColumn] = global::System.Convert.DBNull;
            }

            public bool IsStatisticForInvoicesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.StatisticForInvoicesColumn);
            }

            public void SetStatisticForInvoicesNull()
            {
                this[this.tableDgRightsScopeView.StatisticForInvoicesColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceProfilesViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceProfilesViewColumn);
            }

            public void SetInvoiceProfilesViewNull()
            {
                this[this.tableDgRightsScopeView.InvoiceProfilesViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceProfilesEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceProfilesEditColumn);
            }

            public void SetInvoiceProfilesEditNull()
            {
                this[this.tableDgRightsScopeView.InvoiceProfilesEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsReportsForFiProfilesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ReportsForFiProfilesColumn);
            }

            public void SetReportsForFiProfilesNull()
            {
                this[this.tableDgRightsScopeView.ReportsForFiProfilesColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogEventDokuViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LogEventDokuViewColumn);
            }

            public void SetLogEventDokuViewNull()
            {
                this[this.tableDgRightsScopeView.LogEventDokuViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogBatteryViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LogBatteryViewColumn);
            }

            public void SetLogBatteryViewNull()
            {
                this[this.tableDgRightsScopeView.LogBatteryViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesLockNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesLockColumn);
            }

            public void SetModulesLockNull()
            {
                this[this.tableDgRightsScopeView.ModulesLockColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersLockNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersLockColumn);
            }

            public void SetUsersLockNull()
            {
                this[this.tableDgRightsScopeView.UsersLockColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainingEventsViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.TrainingEventsViewColumn);
            }

            public void SetTrainingEventsViewNull()
            {
                this[this.tableDgRightsScopeView.TrainingEventsViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainingEventsAddEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.TrainingEventsAddEditColumn);
            }

            public void SetTrainingEventsAddEditNull()
            {
                this[this.tableDgRightsScopeView.TrainingEventsAddEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainingEventsDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.TrainingEventsDeleteColumn);
            }

            public void SetTrainingEventsDeleteNull()
            {
                this[this.tableDgRightsScopeView.TrainingEventsDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainingEventsAddRemoveParticipantsNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.TrainingEventsAddRemoveParticipantsColumn);
            }

            public void SetTrainingEventsAddRemoveParticipantsNull()
            {
                this[this.tableDgRightsScopeView.TrainingEventsAddRemoveParticipantsColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainingEventsCheckInOutNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.TrainingEventsCheckInOutColumn);
            }

            public void SetTrainingEventsCheckInOutNull()
            {
                this[this.tableDgRightsScopeView.TrainingEventsCheckInOutColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainingEventsEditNotesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.TrainingEventsEditNotesColumn);
            }

            public void SetTrainingEventsEditNotesNull()
            {
                this[this.tableDgRightsScopeView.TrainingEventsEditNotesColumn] = global::System.Convert.DBNull;
            }

            public bool IsReportsForTrainingEventsNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ReportsForTrainingEventsColumn);
            }

            public void SetReportsForTrainingEventsNull()
            {
                this[this.tableDgRightsScopeView.ReportsForTrainingEventsColumn] = global::System.Convert.DBNull;
            }

            public bool IsGpsHistViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.GpsHistViewColumn);
            }

            public void SetGpsHistViewNull()
            {
                this[this.tableDgRightsScopeView.GpsHistViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsGpsHistDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.GpsHistDeleteColumn);
            }

            public void SetGpsHistDeleteNull()
            {
                this[this.tableDgRightsScopeView.GpsHistDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsGpsHistExportNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.GpsHistExportColumn);
            }

            public void SetGpsHistExportNull()
            {
                this[this.tableDgRightsScopeView.GpsHistExportColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogPositionViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LogPositionViewColumn);
            }

            public void SetLogPositionViewNull()
            {
                this[this.tableDgRightsScopeView.LogPositionViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsLocationsViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LocationsViewColumn);
            }

            public void SetLocationsViewNull()
            {
                this[this.tableDgRightsScopeView.LocationsViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsLocationsMoveNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LocationsMoveColumn);
            }

            public void SetLocationsMoveNull()
            {
                this[this.tableDgRightsScopeView.LocationsMoveColumn] = global::System.Convert.DBNull;
            }

            public bool IsLocationsEditNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LocationsEditColumn);
            }

            public void SetLocationsEditNull()
            {
                this[this.tableDgRightsScopeView.LocationsEditColumn] = global::System.Convert.DBNull;
            }

            public bool IsLocationsEditNotesNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LocationsEditNotesColumn);
            }

            public void SetLocationsEditNotesNull()
            {
                this[this.tableDgRightsScopeView.LocationsEditNotesColumn] = global::System.Convert.DBNull;
            }

            public bool IsLocationsAccesspointsNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LocationsAccesspointsColumn);
            }

            public void SetLocationsAccesspointsNull()
            {
                this[this.tableDgRightsScopeView.LocationsAccesspointsColumn] = global::System.Convert.DBNull;
            }

            public bool IsStatisticForLocationsNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.StatisticForLocationsColumn);
            }

            public void SetStatisticForLocationsNull()
            {
                this[this.tableDgRightsScopeView.StatisticForLocationsColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetHybridBatAgeNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetHybridBatAgeColumn);
            }

            public void SetInfocenterSetHybridBatAgeNull()
            {
                this[this.tableDgRightsScopeView.InfocenterSetHybridBatAgeColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesDisconnectedNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesDisconnectedColumn);
            }

            public void SetModulesDisconnectedNull()
            {
                this[this.tableDgRightsScopeView.ModulesDisconnectedColumn] = global::System.Convert.DBNull;
            }

            public bool IsServiceCallCenterViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ServiceCallCenterViewColumn);
            }

            public void SetServiceCallCenterViewNull()
            {
                this[this.tableDgRightsScopeView.ServiceCallCenterViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsServiceCallCenterAddNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ServiceCallCenterAddColumn);
            }

            public void SetServiceCallCenterAddNull()
            {
                this[this.tableDgRightsScopeView.ServiceCallCenterAddColumn] = global::System.Convert.DBNull;
            }

            public bool IsServiceCallCenterStornoNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ServiceCallCenterStornoColumn);
            }

            public void SetServiceCallCenterStornoNull()
            {
                this[this.tableDgRightsScopeView.ServiceCallCenterStornoColumn] = global::System.Convert.DBNull;
            }

            public bool IsServiceCallCenterCompleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ServiceCallCenterCompleteColumn);
            }

            public void SetServiceCallCenterCompleteNull()
            {
                this[this.tableDgRightsScopeView.ServiceCallCenterCompleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsServiceCallCenterCompleteAllNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ServiceCallCenterCompleteAllColumn);
            }

            public void SetServiceCallCenterCompleteAllNull()
            {
                this[this.tableDgRightsScopeView.ServiceCallCenterCompleteAllColumn] = global::System.Convert.DBNull;
            }

            public bool IsServiceCallCenterCreateUserViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ServiceCallCenterCreateUserViewColumn);
            }

            public void SetServiceCallCenterCreateUserViewNull()
            {
                this[this.tableDgRightsScopeView.ServiceCallCenterCreateUserViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsServiceCallCenterWorkStartUserViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ServiceCallCenterWorkStartUserViewColumn);
            }

            public void SetServiceCallCenterWorkStartUserViewNull()
            {
                this[this.tableDgRightsScopeView.ServiceCallCenterWorkStartUserViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsServiceCallCenterWorkEndUserViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ServiceCallCenterWorkEndUserViewColumn);
            }

            public void SetServiceCallCenterWorkEndUserViewNull()
            {
                this[this.tableDgRightsScopeView.ServiceCallCenterWorkEndUserViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsServiceCallCenterCompleteUserViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ServiceCallCenterCompleteUserViewColumn);
            }

            public void SetServiceCallCenterCompleteUserViewNull()
            {
                this[this.tableDgRightsScopeView.ServiceCallCenterCompleteUserViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsServiceCallCenterStornoUserViewNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ServiceCallCenterStornoUserViewColumn);
            }

            public void SetServiceCallCenterStornoUserViewNull()
            {
                this[this.tableDgRightsScopeView.ServiceCallCenterStornoUserViewColumn] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv11Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv11Column);
            }

            public void SetInfocenterSetUvv11Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv11Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv12Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv12Column);
            }

            public void SetInfocenterSetUvv12Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv12Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv13Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv13Column);
            }

            public void SetInfocenterSetUvv13Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv13Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv14Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv14Column);
            }

            public void SetInfocenterSetUvv14Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv14Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv15Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv15Column);
            }

            public void SetInfocenterSetUvv15Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv15Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv16Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv16Column);
            }

            public void SetInfocenterSetUvv16Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv16Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv17Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv17Column);
            }

            public void SetInfocenterSetUvv17Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv17Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv18Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv18Column);
            }

            public void SetInfocenterSetUvv18Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv18Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv19Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv19Column);
            }

            public void SetInfocenterSetUvv19Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv19Column] = global::System.Convert.DBNull;
            }

            public bool IsInfocenterSetUvv20Null()
            {
                return this.IsNull(this.tableDgRightsScopeView.InfocenterSetUvv20Column);
            }

            public void SetInfocenterSetUvv20Null()
            {
                this[this.tableDgRightsScopeView.InfocenterSetUvv20Column] = global::System.Convert.DBNull;
            }

            public bool IsModulesAddNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesAddColumn);
            }

            public void SetModulesAddNull()
            {
                this[this.tableDgRightsScopeView.ModulesAddColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersAddNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersAddColumn);
            }

            public void SetUsersAddNull()
            {
                this[this.tableDgRightsScopeView.UsersAddColumn] = global::System.Convert.DBNull;
            }

            public bool IsProfilesAddNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ProfilesAddColumn);
            }

            public void SetProfilesAddNull()
            {
                this[this.tableDgRightsScopeView.ProfilesAddColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfilesAddNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.AlarmProfilesAddColumn);
            }

            public void SetAlarmProfilesAddNull()
            {
                this[this.tableDgRightsScopeView.AlarmProfilesAddColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryAddNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryAddColumn);
            }

            public void SetBatteryAddNull()
            {
                this[this.tableDgRightsScopeView.BatteryAddColumn] = global::System.Convert.DBNull;
            }

            public bool IsShiftModelsAddNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ShiftModelsAddColumn);
            }

            public void SetShiftModelsAddNull()
            {
                this[this.tableDgRightsScopeView.ShiftModelsAddColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceProfilesAddNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceProfilesAddColumn);
            }

            public void SetInvoiceProfilesAddNull()
            {
                this[this.tableDgRightsScopeView.InvoiceProfilesAddColumn] = global::System.Convert.DBNull;
            }

            public bool IsLocationsAddNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LocationsAddColumn);
            }

            public void SetLocationsAddNull()
            {
                this[this.tableDgRightsScopeView.LocationsAddColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersEditMasterNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersEditMasterColumn);
            }

            public void SetUsersEditMasterNull()
            {
                this[this.tableDgRightsScopeView.UsersEditMasterColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersEditGarageNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersEditGarageColumn);
            }

            public void SetUsersEditGarageNull()
            {
                this[this.tableDgRightsScopeView.UsersEditGarageColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersEditTransponderNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersEditTransponderColumn);
            }

            public void SetUsersEditTransponderNull()
            {
                this[this.tableDgRightsScopeView.UsersEditTransponderColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ModulesDeleteColumn);
            }

            public void SetModulesDeleteNull()
            {
                this[this.tableDgRightsScopeView.ModulesDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsShiftModelsDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ShiftModelsDeleteColumn);
            }

            public void SetShiftModelsDeleteNull()
            {
                this[this.tableDgRightsScopeView.ShiftModelsDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsProfilesDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.ProfilesDeleteColumn);
            }

            public void SetProfilesDeleteNull()
            {
                this[this.tableDgRightsScopeView.ProfilesDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsersDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.UsersDeleteColumn);
            }

            public void SetUsersDeleteNull()
            {
                this[this.tableDgRightsScopeView.UsersDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.BatteryDeleteColumn);
            }

            public void SetBatteryDeleteNull()
            {
                this[this.tableDgRightsScopeView.BatteryDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfilesDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.AlarmProfilesDeleteColumn);
            }

            public void SetAlarmProfilesDeleteNull()
            {
                this[this.tableDgRightsScopeView.AlarmProfilesDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsInvoiceProfilesDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.InvoiceProfilesDeleteColumn);
            }

            public void SetInvoiceProfilesDeleteNull()
            {
                this[this.tableDgRightsScopeView.InvoiceProfilesDeleteColumn] = global::System.Convert.DBNull;
            }

            public bool IsLocationsDeleteNull()
            {
                return this.IsNull(this.tableDgRightsScopeView.LocationsDeleteColumn);
            }

            public void SetLocationsDeleteNull()
            {
                this[this.tableDgRightsScopeView.LocationsDeleteColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DgRightsGlobal.</summary>
        public partial class DgRightsGlobalDataTable : global::System.Data.TypedTableBase<DgRightsGlobalRow>
        {
            private global::System.Data.DataColumn columnRightID;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnIsDefaultRight;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnImportElements;
            private global::System.Data.DataColumn columnCreateBackup;
            private global::System.Data.DataColumn columnSupportFtpBackup;
            private global::System.Data.DataColumn columnSupportFtpUpload;
            private global::System.Data.DataColumn columnCloseDatabase;
            private global::System.Data.DataColumn columnExitProgram;
            private global::System.Data.DataColumn columnHardwaresettingsView;
            private global::System.Data.DataColumn columnHardwaresettingsEdit;
            private global::System.Data.DataColumn columnHardwaresettingsStart;
            private global::System.Data.DataColumn columnHardwaresettingsStop;
            private global::System.Data.DataColumn columnGlobalsettingsView;
            private global::System.Data.DataColumn columnGlobalsettingsEdit;
            private global::System.Data.DataColumn columnSoftwaremodulesView;
            private global::System.Data.DataColumn columnDbConfigView;
            private global::System.Data.DataColumn columnDbConfigEdit;
            private global::System.Data.DataColumn columnHistoryWindowView;
            private global::System.Data.DataColumn columnServiceWindowView;
            private global::System.Data.DataColumn columnReportsEdit;
            private global::System.Data.DataColumn columnIndoorLocatorView;
            private global::System.Data.DataColumn columnIndoorLocatorConfig;
            private global::System.Data.DataColumn columnActiveCallView;
            private global::System.Data.DataColumn columnShedulerView;
            private global::System.Data.DataColumn columnExcelStatisticView;
            private global::System.Data.DataColumn columnStatisticConfig;
            private global::System.Data.DataColumn columnCrashwertfindung;
            private global::System.Data.DataColumn columnConfigTool;
            private global::System.Data.DataColumn columnTrainingEventPdfFormsView;
            private global::System.Data.DataColumn columnTrainingEventPdfFormsEdit;
            private global::System.Data.DataColumn columnAppView;
            private global::System.Data.DataColumn columnAppSmart;
            private global::System.Data.DataColumn columnAppELS;
            private global::System.Data.DataColumn columnAppGo;
            private global::System.Data.DataColumn columnAppCrash;
            private global::System.Data.DataColumn columnAppCallAFork;
            private global::System.Data.DataColumn columnAppServiceCall;
            private global::System.Data.DataColumn columnAppForkLocator;

            public DgRightsGlobalDataTable()
            {
                this.TableName = "DgRightsGlobal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn RightIDColumn => this.columnRightID;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn IsDefaultRightColumn => this.columnIsDefaultRight;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ImportElementsColumn => this.columnImportElements;

            public global::System.Data.DataColumn CreateBackupColumn => this.columnCreateBackup;

            public global::System.Data.DataColumn SupportFtpBackupColumn => this.columnSupportFtpBackup;

            public global::System.Data.DataColumn SupportFtpUploadColumn => this.columnSupportFtpUpload;

            public global::System.Data.DataColumn CloseDatabaseColumn => this.columnCloseDatabase;

            public global::System.Data.DataColumn ExitProgramColumn => this.columnExitProgram;

            public global::System.Data.DataColumn HardwaresettingsViewColumn => this.columnHardwaresettingsView;

            public global::System.Data.DataColumn HardwaresettingsEditColumn => this.columnHardwaresettingsEdit;

            public global::System.Data.DataColumn HardwaresettingsStartColumn => this.columnHardwaresettingsStart;

            public global::System.Data.DataColumn HardwaresettingsStopColumn => this.columnHardwaresettingsStop;

            public global::System.Data.DataColumn GlobalsettingsViewColumn => this.columnGlobalsettingsView;

            public global::System.Data.DataColumn GlobalsettingsEditColumn => this.columnGlobalsettingsEdit;

            public global::System.Data.DataColumn SoftwaremodulesViewColumn => this.columnSoftwaremodulesView;

            public global::System.Data.DataColumn DbConfigViewColumn => this.columnDbConfigView;

            public global::System.Data.DataColumn DbConfigEditColumn => this.columnDbConfigEdit;

            public global::System.Data.DataColumn HistoryWindowViewColumn => this.columnHistoryWindowView;

            public global::System.Data.DataColumn ServiceWindowViewColumn => this.columnServiceWindowView;

            public global::System.Data.DataColumn ReportsEditColumn => this.columnReportsEdit;

            public global::System.Data.DataColumn IndoorLocatorViewColumn => this.columnIndoorLocatorView;

            public global::System.Data.DataColumn IndoorLocatorConfigColumn => this.columnIndoorLocatorConfig;

            public global::System.Data.DataColumn ActiveCallViewColumn => this.columnActiveCallView;

            public global::System.Data.DataColumn ShedulerViewColumn => this.columnShedulerView;

            public global::System.Data.DataColumn ExcelStatisticViewColumn => this.columnExcelStatisticView;

            public global::System.Data.DataColumn StatisticConfigColumn => this.columnStatisticConfig;

            public global::System.Data.DataColumn CrashwertfindungColumn => this.columnCrashwertfindung;

            public global::System.Data.DataColumn ConfigToolColumn => this.columnConfigTool;

            public global::System.Data.DataColumn TrainingEventPdfFormsViewColumn => this.columnTrainingEventPdfFormsView;

            public global::System.Data.DataColumn TrainingEventPdfFormsEditColumn => this.columnTrainingEventPdfFormsEdit;

            public global::System.Data.DataColumn AppViewColumn => this.columnAppView;

            public global::System.Data.DataColumn AppSmartColumn => this.columnAppSmart;

            public global::System.Data.DataColumn AppELSColumn => this.columnAppELS;

            public global::System.Data.DataColumn AppGoColumn => this.columnAppGo;

            public global::System.Data.DataColumn AppCrashColumn => this.columnAppCrash;

            public global::System.Data.DataColumn AppCallAForkColumn => this.columnAppCallAFork;

            public global::System.Data.DataColumn AppServiceCallColumn => this.columnAppServiceCall;

            public global::System.Data.DataColumn AppForkLocatorColumn => this.columnAppForkLocator;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DgRightsGlobalRow this[int index] => (DgRightsGlobalRow)this.Rows[index];

            public event DgRightsGlobalRowChangeEventHandler DgRightsGlobalRowChanging;

            public event DgRightsGlobalRowChangeEventHandler DgRightsGlobalRowChanged;

            public event DgRightsGlobalRowChangeEventHandler DgRightsGlobalRowDeleting;

            public event DgRightsGlobalRowChangeEventHandler DgRightsGlobalRowDeleted;

            public void AddDgRightsGlobalRow(DgRightsGlobalRow row)
            {
                this.Rows.Add(row);
            }

            public DgRightsGlobalRow AddDgRightsGlobalRow(global::System.Guid RightID, byte[] Timestamp, bool IsDefaultRight, string Name, byte ImportElements, byte CreateBackup, byte SupportFtpBackup, byte SupportFtpUpload, byte CloseDatabase, byte ExitProgram, byte HardwaresettingsView, byte HardwaresettingsEdit, byte HardwaresettingsStart, byte HardwaresettingsStop, byte GlobalsettingsView, byte GlobalsettingsEdit, byte SoftwaremodulesView, byte DbConfigView, byte DbConfigEdit, byte HistoryWindowView, byte ServiceWindowView, byte ReportsEdit, byte IndoorLocatorView, byte IndoorLocatorConfig, byte ActiveCallView, byte ShedulerView, byte ExcelStatisticView, byte StatisticConfig, byte Crashwertfindung, byte ConfigTool, byte TrainingEventPdfFormsView, byte TrainingEventPdfFormsEdit, byte AppView, byte AppSmart, byte AppELS, byte AppGo, byte AppCrash, byte AppCallAFork, byte AppServiceCall, byte AppForkLocator)
            {
                DgRightsGlobalRow row = (DgRightsGlobalRow)this.NewRow();
                row.ItemArray = new object[] { RightID, Timestamp, IsDefaultRight, Name, ImportElements, CreateBackup, SupportFtpBackup, SupportFtpUpload, CloseDatabase, ExitProgram, HardwaresettingsView, HardwaresettingsEdit, HardwaresettingsStart, HardwaresettingsStop, GlobalsettingsView, GlobalsettingsEdit, SoftwaremodulesView, DbConfigView, DbConfigEdit, HistoryWindowView, ServiceWindowView, ReportsEdit, IndoorLocatorView, IndoorLocatorConfig, ActiveCallView, ShedulerView, ExcelStatisticView, StatisticConfig, Crashwertfindung, ConfigTool, TrainingEventPdfFormsView, TrainingEventPdfFormsEdit, AppView, AppSmart, AppELS, AppGo, AppCrash, AppCallAFork, AppServiceCall, AppForkLocator };
                this.Rows.Add(row);
                return row;
            }

            public DgRightsGlobalRow FindByRightID(global::System.Guid RightID)
            {
                return (DgRightsGlobalRow)this.Rows.Find(new object[] { RightID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DgRightsGlobalDataTable cln = (DgRightsGlobalDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DgRightsGlobalDataTable();
            }

            internal void InitVars()
            {
                this.columnRightID = base.Columns["RightID"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnIsDefaultRight = base.Columns["IsDefaultRight"];
                this.columnName = base.Columns["Name"];
                this.columnImportElements = base.Columns["ImportElements"];
                this.columnCreateBackup = base.Columns["CreateBackup"];
                this.columnSupportFtpBackup = base.Columns["SupportFtpBackup"];
                this.columnSupportFtpUpload = base.Columns["SupportFtpUpload"];
                this.columnCloseDatabase = base.Columns["CloseDatabase"];
                this.columnExitProgram = base.Columns["ExitProgram"];
                this.columnHardwaresettingsView = base.Columns["HardwaresettingsView"];
                this.columnHardwaresettingsEdit = base.Columns["HardwaresettingsEdit"];
                this.columnHardwaresettingsStart = base.Columns["HardwaresettingsStart"];
                this.columnHardwaresettingsStop = base.Columns["HardwaresettingsStop"];
                this.columnGlobalsettingsView = base.Columns["GlobalsettingsView"];
                this.columnGlobalsettingsEdit = base.Columns["GlobalsettingsEdit"];
                this.columnSoftwaremodulesView = base.Columns["SoftwaremodulesView"];
                this.columnDbConfigView = base.Columns["DbConfigView"];
                this.columnDbConfigEdit = base.Columns["DbConfigEdit"];
                this.columnHistoryWindowView = base.Columns["HistoryWindowView"];
                this.columnServiceWindowView = base.Columns["ServiceWindowView"];
                this.columnReportsEdit = base.Columns["ReportsEdit"];
                this.columnIndoorLocatorView = base.Columns["IndoorLocatorView"];
                this.columnIndoorLocatorConfig = base.Columns["IndoorLocatorConfig"];
                this.columnActiveCallView = base.Columns["ActiveCallView"];
                this.columnShedulerView = base.Columns["ShedulerView"];
                this.columnExcelStatisticView = base.Columns["ExcelStatisticView"];
                this.columnStatisticConfig = base.Columns["StatisticConfig"];
                this.columnCrashwertfindung = base.Columns["Crashwertfindung"];
                this.columnConfigTool = base.Columns["ConfigTool"];
                this.columnTrainingEventPdfFormsView = base.Columns["TrainingEventPdfFormsView"];
                this.columnTrainingEventPdfFormsEdit = base.Columns["TrainingEventPdfFormsEdit"];
                this.columnAppView = base.Columns["AppView"];
                this.columnAppSmart = base.Columns["AppSmart"];
                this.columnAppELS = base.Columns["AppELS"];
                this.columnAppGo = base.Columns["AppGo"];
                this.columnAppCrash = base.Columns["AppCrash"];
                this.columnAppCallAFork = base.Columns["AppCallAFork"];
                this.columnAppServiceCall = base.Columns["AppServiceCall"];
                this.columnAppForkLocator = base.Columns["AppForkLocator"];
            }

            private void InitClass()
            {
                this.columnRightID = new global::System.Data.DataColumn("RightID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRightID);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnIsDefaultRight = new global::System.Data.DataColumn("IsDefaultRight", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDefaultRight);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnImportElements = new global::System.Data.DataColumn("ImportElements", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportElements);
                this.columnCreateBackup = new global::System.Data.DataColumn("CreateBackup", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateBackup);
                this.columnSupportFtpBackup = new global::System.Data.DataColumn("SupportFtpBackup", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupportFtpBackup);
                this.columnSupportFtpUpload = new global::System.Data.DataColumn("SupportFtpUpload", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupportFtpUpload);
                this.columnCloseDatabase = new global::System.Data.DataColumn("CloseDatabase", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCloseDatabase);
                this.columnExitProgram = new global::System.Data.DataColumn("ExitProgram", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExitProgram);
                this.columnHardwaresettingsView = new global::System.Data.DataColumn("HardwaresettingsView", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwaresettingsView);
                this.columnHardwaresettingsEdit = new global::System.Data.DataColumn("HardwaresettingsEdit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwaresettingsEdit);
                this.columnHardwaresettingsStart = new global::System.Data.DataColumn("HardwaresettingsStart", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwaresettingsStart);
                this.columnHardwaresettingsStop = new global::System.Data.DataColumn("HardwaresettingsStop", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardwaresettingsStop);
                this.columnGlobalsettingsView = new global::System.Data.DataColumn("GlobalsettingsView", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGlobalsettingsView);
                this.columnGlobalsettingsEdit = new global::System.Data.DataColumn("GlobalsettingsEdit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGlobalsettingsEdit);
                this.columnSoftwaremodulesView = new global::System.Data.DataColumn("SoftwaremodulesView", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSoftwaremodulesView);
                this.columnDbConfigView = new global::System.Data.DataColumn("DbConfigView", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDbConfigView);
                this.columnDbConfigEdit = new global::System.Data.DataColumn("DbConfigEdit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDbConfigEdit);
                this.columnHistoryWindowView = new global::System.Data.DataColumn("HistoryWindowView", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHistoryWindowView);
                this.columnServiceWindowView = new global::System.Data.DataColumn("ServiceWindowView", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServiceWindowView);
                this.columnReportsEdit = new global::System.Data.DataColumn("ReportsEdit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportsEdit);
                this.columnIndoorLocatorView = new global::System.Data.DataColumn("IndoorLocatorView", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndoorLocatorView);
                this.columnIndoorLocatorConfig = new global::System.Data.DataColumn("IndoorLocatorConfig", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndoorLocatorConfig);
                this.columnActiveCallView = new global::System.Data.DataColumn("ActiveCallView", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCallView);
                this.columnShedulerView = new global::System.Data.DataColumn("ShedulerView", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShedulerView);
                this.columnExcelStatisticView = new global::System.Data.DataColumn("ExcelStatisticView", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelStatisticView);
                this.columnStatisticConfig = new global::System.Data.DataColumn("StatisticConfig", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatisticConfig);
                this.columnCrashwertfindung = new global::System.Data.DataColumn("Crashwertfindung", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashwertfindung);
                this.columnConfigTool = new global::System.Data.DataColumn("ConfigTool", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfigTool);
                this.columnTrainingEventPdfFormsView = new global::System.Data.DataColumn("TrainingEventPdfFormsView", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainingEventPdfFormsView);
                this.columnTrainingEventPdfFormsEdit = new global::System.Data.DataColumn("TrainingEventPdfFormsEdit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainingEventPdfFormsEdit);
                this.columnAppView = new global::System.Data.DataColumn("AppView", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppView);
                this.columnAppSmart = new global::System.Data.DataColumn("AppSmart", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppSmart);
                this.columnAppELS = new global::System.Data.DataColumn("AppELS", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppELS);
                this.columnAppGo = new global::System.Data.DataColumn("AppGo", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppGo);
                this.columnAppCrash = new global::System.Data.DataColumn("AppCrash", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppCrash);
                this.columnAppCallAFork = new global::System.Data.DataColumn("AppCallAFork", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppCallAFork);
                this.columnAppServiceCall = new global::System.Data.DataColumn("AppServiceCall", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppServiceCall);
                this.columnAppForkLocator = new global::System.Data.DataColumn("AppForkLocator", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAppForkLocator);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnRightID }, true));
                this.columnRightID.AllowDBNull = false;
                this.columnIsDefaultRight.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnImportElements.AllowDBNull = false;
                this.columnCreateBackup.AllowDBNull = false;
                this.columnSupportFtpBackup.AllowDBNull = false;
                this.columnSupportFtpUpload.AllowDBNull = false;
                this.columnCloseDatabase.AllowDBNull = false;
                this.columnExitProgram.AllowDBNull = false;
                this.columnHardwaresettingsView.AllowDBNull = false;
                this.columnHardwaresettingsEdit.AllowDBNull = false;
                this.columnHardwaresettingsStart.AllowDBNull = false;
                this.columnHardwaresettingsStop.AllowDBNull = false;
                this.columnGlobalsettingsView.AllowDBNull = false;
                this.columnGlobalsettingsEdit.AllowDBNull = false;
                this.columnSoftwaremodulesView.AllowDBNull = false;
                this.columnDbConfigView.AllowDBNull = false;
                this.columnDbConfigEdit.AllowDBNull = false;
                this.columnHistoryWindowView.AllowDBNull = false;
                this.columnServiceWindowView.AllowDBNull = false;
                this.columnReportsEdit.AllowDBNull = false;
                this.columnIndoorLocatorView.AllowDBNull = false;
                this.columnIndoorLocatorConfig.AllowDBNull = false;
                this.columnActiveCallView.AllowDBNull = false;
                this.columnShedulerView.AllowDBNull = false;
                this.columnExcelStatisticView.AllowDBNull = false;
                this.columnStatisticConfig.AllowDBNull = false;
                this.columnCrashwertfindung.AllowDBNull = false;
                this.columnConfigTool.AllowDBNull = false;
                this.columnTrainingEventPdfFormsView.AllowDBNull = false;
                this.columnTrainingEventPdfFormsEdit.AllowDBNull = false;
                this.columnAppView.AllowDBNull = false;
                this.columnAppSmart.AllowDBNull = false;
                this.columnAppELS.AllowDBNull = false;
                this.columnAppGo.AllowDBNull = false;
                this.columnAppCrash.AllowDBNull = false;
                this.columnAppCallAFork.AllowDBNull = false;
                this.columnAppServiceCall.AllowDBNull = false;
                this.columnAppForkLocator.AllowDBNull = false;
            }

            public DgRightsGlobalRow NewDgRightsGlobalRow()
            {
                return (DgRightsGlobalRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DgRightsGlobalRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DgRightsGlobalRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DgRightsGlobalRowChanged?.Invoke(this, new DgRightsGlobalRowChangeEvent((DgRightsGlobalRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DgRightsGlobalRowChanging?.Invoke(this, new DgRightsGlobalRowChangeEvent((DgRightsGlobalRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DgRightsGlobalRowDeleted?.Invoke(this, new DgRightsGlobalRowChangeEvent((DgRightsGlobalRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DgRightsGlobalRowDeleting?.Invoke(this, new DgRightsGlobalRowChangeEvent((DgRightsGlobalRow)e.Row, e.Action));
            }

            public void RemoveDgRightsGlobalRow(DgRightsGlobalRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DgRightsGlobalRowChangeEventHandler(object sender, DgRightsGlobalRowChangeEvent e);

        public class DgRightsGlobalRowChangeEvent : global::System.EventArgs
        {
            public DgRightsGlobalRowChangeEvent(DgRightsGlobalRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DgRightsGlobalRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DgRightsGlobal.</summary>
        public partial class DgRightsGlobalRow : global::System.Data.DataRow
        {
            private DgRightsGlobalDataTable tableDgRightsGlobal;

            internal DgRightsGlobalRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDgRightsGlobal = (DgRightsGlobalDataTable)this.Table;
            }

            public global::System.Guid RightID
            {
                get { return (global::System.Guid)this[this.tableDgRightsGlobal.RightIDColumn]; }
                set { this[this.tableDgRightsGlobal.RightIDColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDgRightsGlobal.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DgRightsGlobal' is DBNull.", e);
                    }
                }
                set { this[this.tableDgRightsGlobal.TimestampColumn] = value; }
            }

            public bool IsDefaultRight
            {
                get { return (bool)this[this.tableDgRightsGlobal.IsDefaultRightColumn]; }
                set { this[this.tableDgRightsGlobal.IsDefaultRightColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDgRightsGlobal.NameColumn]; }
                set { this[this.tableDgRightsGlobal.NameColumn] = value; }
            }

            public byte ImportElements
            {
                get { return (byte)this[this.tableDgRightsGlobal.ImportElementsColumn]; }
                set { this[this.tableDgRightsGlobal.ImportElementsColumn] = value; }
            }

            public byte CreateBackup
            {
                get { return (byte)this[this.tableDgRightsGlobal.CreateBackupColumn]; }
                set { this[this.tableDgRightsGlobal.CreateBackupColumn] = value; }
            }

            public byte SupportFtpBackup
            {
                get { return (byte)this[this.tableDgRightsGlobal.SupportFtpBackupColumn]; }
                set { this[this.tableDgRightsGlobal.SupportFtpBackupColumn] = value; }
            }

            public byte SupportFtpUpload
            {
                get { return (byte)this[this.tableDgRightsGlobal.SupportFtpUploadColumn]; }
                set { this[this.tableDgRightsGlobal.SupportFtpUploadColumn] = value; }
            }

            public byte CloseDatabase
            {
                get { return (byte)this[this.tableDgRightsGlobal.CloseDatabaseColumn]; }
                set { this[this.tableDgRightsGlobal.CloseDatabaseColumn] = value; }
            }

            public byte ExitProgram
            {
                get { return (byte)this[this.tableDgRightsGlobal.ExitProgramColumn]; }
                set { this[this.tableDgRightsGlobal.ExitProgramColumn] = value; }
            }

            public byte HardwaresettingsView
            {
                get { return (byte)this[this.tableDgRightsGlobal.HardwaresettingsViewColumn]; }
                set { this[this.tableDgRightsGlobal.HardwaresettingsViewColumn] = value; }
            }

            public byte HardwaresettingsEdit
            {
                get { return (byte)this[this.tableDgRightsGlobal.HardwaresettingsEditColumn]; }
                set { this[this.tableDgRightsGlobal.HardwaresettingsEditColumn] = value; }
            }

            public byte HardwaresettingsStart
            {
                get { return (byte)this[this.tableDgRightsGlobal.HardwaresettingsStartColumn]; }
                set { this[this.tableDgRightsGlobal.HardwaresettingsStartColumn] = value; }
            }

            public byte HardwaresettingsStop
            {
                get { return (byte)this[this.tableDgRightsGlobal.HardwaresettingsStopColumn]; }
                set { this[this.tableDgRightsGlobal.HardwaresettingsStopColumn] = value; }
            }

            public byte GlobalsettingsView
            {
                get { return (byte)this[this.tableDgRightsGlobal.GlobalsettingsViewColumn]; }
                set { this[this.tableDgRightsGlobal.GlobalsettingsViewColumn] = value; }
            }

            public byte GlobalsettingsEdit
            {
                get { return (byte)this[this.tableDgRightsGlobal.GlobalsettingsEditColumn]; }
                set { this[this.tableDgRightsGlobal.GlobalsettingsEditColumn] = value; }
            }

            public byte SoftwaremodulesView
            {
                get { return (byte)this[this.tableDgRightsGlobal.SoftwaremodulesViewColumn]; }
                set { this[this.tableDgRightsGlobal.SoftwaremodulesViewColumn] = value; }
            }

            public byte DbConfigView
            {
                get { return (byte)this[this.tableDgRightsGlobal.DbConfigViewColumn]; }
                set { this[this.tableDgRightsGlobal.DbConfigViewColumn] = value; }
            }

            public byte DbConfigEdit
            {
                get { return (byte)this[this.tableDgRightsGlobal.DbConfigEditColumn]; }
                set { this[this.tableDgRightsGlobal.DbConfigEditColumn] = value; }
            }

            public byte HistoryWindowView
            {
                get { return (byte)this[this.tableDgRightsGlobal.HistoryWindowViewColumn]; }
                set { this[this.tableDgRightsGlobal.HistoryWindowViewColumn] = value; }
            }

            public byte ServiceWindowView
            {
                get { return (byte)this[this.tableDgRightsGlobal.ServiceWindowViewColumn]; }
                set { this[this.tableDgRightsGlobal.ServiceWindowViewColumn] = value; }
            }

            public byte ReportsEdit
            {
                get { return (byte)this[this.tableDgRightsGlobal.ReportsEditColumn]; }
                set { this[this.tableDgRightsGlobal.ReportsEditColumn] = value; }
            }

            public byte IndoorLocatorView
            {
                get { return (byte)this[this.tableDgRightsGlobal.IndoorLocatorViewColumn]; }
                set { this[this.tableDgRightsGlobal.IndoorLocatorViewColumn] = value; }
            }

            public byte IndoorLocatorConfig
            {
                get { return (byte)this[this.tableDgRightsGlobal.IndoorLocatorConfigColumn]; }
                set { this[this.tableDgRightsGlobal.IndoorLocatorConfigColumn] = value; }
            }

            public byte ActiveCallView
            {
                get { return (byte)this[this.tableDgRightsGlobal.ActiveCallViewColumn]; }
                set { this[this.tableDgRightsGlobal.ActiveCallViewColumn] = value; }
            }

            public byte ShedulerView
            {
                get { return (byte)this[this.tableDgRightsGlobal.ShedulerViewColumn]; }
                set { this[this.tableDgRightsGlobal.ShedulerViewColumn] = value; }
            }

            public byte ExcelStatisticView
            {
                get { return (byte)this[this.tableDgRightsGlobal.ExcelStatisticViewColumn]; }
                set { this[this.tableDgRightsGlobal.ExcelStatisticViewColumn] = value; }
            }

            public byte StatisticConfig
            {
                get { return (byte)this[this.tableDgRightsGlobal.StatisticConfigColumn]; }
                set { this[this.tableDgRightsGlobal.StatisticConfigColumn] = value; }
            }

            public byte Crashwertfindung
            {
                get { return (byte)this[this.tableDgRightsGlobal.CrashwertfindungColumn]; }
                set { this[this.tableDgRightsGlobal.CrashwertfindungColumn] = value; }
            }

            public byte ConfigTool
            {
                get { return (byte)this[this.tableDgRightsGlobal.ConfigToolColumn]; }
                set { this[this.tableDgRightsGlobal.ConfigToolColumn] = value; }
            }

            public byte TrainingEventPdfFormsView
            {
                get { return (byte)this[this.tableDgRightsGlobal.TrainingEventPdfFormsViewColumn]; }
                set { this[this.tableDgRightsGlobal.TrainingEventPdfFormsViewColumn] = value; }
            }

            public byte TrainingEventPdfFormsEdit
            {
                get { return (byte)this[this.tableDgRightsGlobal.TrainingEventPdfFormsEditColumn]; }
                set { this[this.tableDgRightsGlobal.TrainingEventPdfFormsEditColumn] = value; }
            }

            public byte AppView
            {
                get { return (byte)this[this.tableDgRightsGlobal.AppViewColumn]; }
                set { this[this.tableDgRightsGlobal.AppViewColumn] = value; }
            }

            public byte AppSmart
            {
                get { return (byte)this[this.tableDgRightsGlobal.AppSmartColumn]; }
                set { this[this.tableDgRightsGlobal.AppSmartColumn] = value; }
            }

            public byte AppELS
            {
                get { return (byte)this[this.tableDgRightsGlobal.AppELSColumn]; }
                set { this[this.tableDgRightsGlobal.AppELSColumn] = value; }
            }

            public byte AppGo
            {
                get { return (byte)this[this.tableDgRightsGlobal.AppGoColumn]; }
                set { this[this.tableDgRightsGlobal.AppGoColumn] = value; }
            }

            public byte AppCrash
            {
                get { return (byte)this[this.tableDgRightsGlobal.AppCrashColumn]; }
                set { this[this.tableDgRightsGlobal.AppCrashColumn] = value; }
            }

            public byte AppCallAFork
            {
                get { return (byte)this[this.tableDgRightsGlobal.AppCallAForkColumn]; }
                set { this[this.tableDgRightsGlobal.AppCallAForkColumn] = value; }
            }

            public byte AppServiceCall
            {
                get { return (byte)this[this.tableDgRightsGlobal.AppServiceCallColumn]; }
                set { this[this.tableDgRightsGlobal.AppServiceCallColumn] = value; }
            }

            public byte AppForkLocator
            {
                get { return (byte)this[this.tableDgRightsGlobal.AppForkLocatorColumn]; }
                set { this[this.tableDgRightsGlobal.AppForkLocatorColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDgRightsGlobal.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDgRightsGlobal.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DgNmGlobal.</summary>
        public partial class DgNmGlobalDataTable : global::System.Data.TypedTableBase<DgNmGlobalRow>
        {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnRightID;

            public DgNmGlobalDataTable()
            {
                this.TableName = "DgNmGlobal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn RightIDColumn => this.columnRightID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DgNmGlobalRow this[int index] => (DgNmGlobalRow)this.Rows[index];

            public event DgNmGlobalRowChangeEventHandler DgNmGlobalRowChanging;

            public event DgNmGlobalRowChangeEventHandler DgNmGlobalRowChanged;

            public event DgNmGlobalRowChangeEventHandler DgNmGlobalRowDeleting;

            public event DgNmGlobalRowChangeEventHandler DgNmGlobalRowDeleted;

            public void AddDgNmGlobalRow(DgNmGlobalRow row)
            {
                this.Rows.Add(row);
            }

            public DgNmGlobalRow AddDgNmGlobalRow(global::System.Guid UserID, global::System.Guid RightID)
            {
                DgNmGlobalRow row = (DgNmGlobalRow)this.NewRow();
                row.ItemArray = new object[] { UserID, RightID };
                this.Rows.Add(row);
                return row;
            }

            public DgNmGlobalRow FindByUserIDRightID(global::System.Guid UserID, global::System.Guid RightID)
            {
                return (DgNmGlobalRow)this.Rows.Find(new object[] { UserID, RightID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DgNmGlobalDataTable cln = (DgNmGlobalDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DgNmGlobalDataTable();
            }

            internal void InitVars()
            {
                this.columnUserID = base.Columns["UserID"];
                this.columnRightID = base.Columns["RightID"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnRightID = new global::System.Data.DataColumn("RightID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRightID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID, this.columnRightID }, true));
                this.columnUserID.AllowDBNull = false;
                this.columnRightID.AllowDBNull = false;
            }

            public DgNmGlobalRow NewDgNmGlobalRow()
            {
                return (DgNmGlobalRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DgNmGlobalRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DgNmGlobalRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DgNmGlobalRowChanged?.Invoke(this, new DgNmGlobalRowChangeEvent((DgNmGlobalRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DgNmGlobalRowChanging?.Invoke(this, new DgNmGlobalRowChangeEvent((DgNmGlobalRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DgNmGlobalRowDeleted?.Invoke(this, new DgNmGlobalRowChangeEvent((DgNmGlobalRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DgNmGlobalRowDeleting?.Invoke(this, new DgNmGlobalRowChangeEvent((DgNmGlobalRow)e.Row, e.Action));
            }

            public void RemoveDgNmGlobalRow(DgNmGlobalRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DgNmGlobalRowChangeEventHandler(object sender, DgNmGlobalRowChangeEvent e);

        public class DgNmGlobalRowChangeEvent : global::System.EventArgs
        {
            public DgNmGlobalRowChangeEvent(DgNmGlobalRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DgNmGlobalRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DgNmGlobal.</summary>
        public partial class DgNmGlobalRow : global::System.Data.DataRow
        {
            private DgNmGlobalDataTable tableDgNmGlobal;

            internal DgNmGlobalRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDgNmGlobal = (DgNmGlobalDataTable)this.Table;
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableDgNmGlobal.UserIDColumn]; }
                set { this[this.tableDgNmGlobal.UserIDColumn] = value; }
            }

            public global::System.Guid RightID
            {
                get { return (global::System.Guid)this[this.tableDgNmGlobal.RightIDColumn]; }
                set { this[this.tableDgNmGlobal.RightIDColumn] = value; }
            }
        }

        /// <summary>The table DgNmScope.</summary>
        public partial class DgNmScopeDataTable : global::System.Data.TypedTableBase<DgNmScopeRow>
        {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnRightID;
            private global::System.Data.DataColumn columnScopeID;

            public DgNmScopeDataTable()
            {
                this.TableName = "DgNmScope";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn RightIDColumn => this.columnRightID;

            public global::System.Data.DataColumn ScopeIDColumn => this.columnScopeID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DgNmScopeRow this[int index] => (DgNmScopeRow)this.Rows[index];

            public event DgNmScopeRowChangeEventHandler DgNmScopeRowChanging;

            public event DgNmScopeRowChangeEventHandler DgNmScopeRowChanged;

            public event DgNmScopeRowChangeEventHandler DgNmScopeRowDeleting;

            public event DgNmScopeRowChangeEventHandler DgNmScopeRowDeleted;

            public void AddDgNmScopeRow(DgNmScopeRow row)
            {
                this.Rows.Add(row);
            }

            public DgNmScopeRow AddDgNmScopeRow(global::System.Guid UserID, global::System.Guid RightID, global::System.Guid ScopeID)
            {
                DgNmScopeRow row = (DgNmScopeRow)this.NewRow();
                row.ItemArray = new object[] { UserID, RightID, ScopeID };
                this.Rows.Add(row);
                return row;
            }

            public DgNmScopeRow FindByUserIDRightIDScopeID(global::System.Guid UserID, global::System.Guid RightID, global::System.Guid ScopeID)
            {
                return (DgNmScopeRow)this.Rows.Find(new object[] { UserID, RightID, ScopeID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DgNmScopeDataTable cln = (DgNmScopeDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DgNmScopeDataTable();
            }

            internal void InitVars()
            {
                this.columnUserID = base.Columns["UserID"];
                this.columnRightID = base.Columns["RightID"];
                this.columnScopeID = base.Columns["ScopeID"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnRightID = new global::System.Data.DataColumn("RightID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRightID);
                this.columnScopeID = new global::System.Data.DataColumn("ScopeID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScopeID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID, this.columnRightID, this.columnScopeID }, true));
                this.columnUserID.AllowDBNull = false;
                this.columnRightID.AllowDBNull = false;
                this.columnScopeID.AllowDBNull = false;
            }

            public DgNmScopeRow NewDgNmScopeRow()
            {
                return (DgNmScopeRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DgNmScopeRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DgNmScopeRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DgNmScopeRowChanged?.Invoke(this, new DgNmScopeRowChangeEvent((DgNmScopeRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DgNmScopeRowChanging?.Invoke(this, new DgNmScopeRowChangeEvent((DgNmScopeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DgNmScopeRowDeleted?.Invoke(this, new DgNmScopeRowChangeEvent((DgNmScopeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DgNmScopeRowDeleting?.Invoke(this, new DgNmScopeRowChangeEvent((DgNmScopeRow)e.Row, e.Action));
            }

            public void RemoveDgNmScopeRow(DgNmScopeRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DgNmScopeRowChangeEventHandler(object sender, DgNmScopeRowChangeEvent e);

        public class DgNmScopeRowChangeEvent : global::System.EventArgs
        {
            public DgNmScopeRowChangeEvent(DgNmScopeRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DgNmScopeRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DgNmScope.</summary>
        public partial class DgNmScopeRow : global::System.Data.DataRow
        {
            private DgNmScopeDataTable tableDgNmScope;

            internal DgNmScopeRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDgNmScope = (DgNmScopeDataTable)this.Table;
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableDgNmScope.UserIDColumn]; }
                set { this[this.tableDgNmScope.UserIDColumn] = value; }
            }

            public global::System.Guid RightID
            {
                get { return (global::System.Guid)this[this.tableDgNmScope.RightIDColumn]; }
                set { this[this.tableDgNmScope.RightIDColumn] = value; }
            }

            public global::System.Guid ScopeID
            {
                get { return (global::System.Guid)this[this.tableDgNmScope.ScopeIDColumn]; }
                set { this[this.tableDgNmScope.ScopeIDColumn] = value; }
            }
        }

        /// <summary>The table DgSwAdmin.</summary>
        public partial class DgSwAdminDataTable : global::System.Data.TypedTableBase<DgSwAdminRow>
        {
            private global::System.Data.DataColumn columnSwAdminID;
            private global::System.Data.DataColumn columnAdminNr;
            private global::System.Data.DataColumn columnTransponder;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnkey1;
            private global::System.Data.DataColumn columnkey2;
            private global::System.Data.DataColumn columnService;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnHasPassword;
            private global::System.Data.DataColumn columnPassword;
            private global::System.Data.DataColumn columnCreatePasswordDate;
            private global::System.Data.DataColumn columnForceChangePassword;
            private global::System.Data.DataColumn columnLoginTryCount;
            private global::System.Data.DataColumn columnLockedUntil;
            private global::System.Data.DataColumn columnHideBackupWarning;
            private global::System.Data.DataColumn columnSwType;
            private global::System.Data.DataColumn columnSwWinLogonName;
            private global::System.Data.DataColumn columnSwWinDomainName;
            private global::System.Data.DataColumn columnSwWinCrypt;
            private global::System.Data.DataColumn columnAllowEmailReset;
            private global::System.Data.DataColumn columnEmailValid;
            private global::System.Data.DataColumn columnVisible;
            private global::System.Data.DataColumn columnLastLogin;
            private global::System.Data.DataColumn columnDeletedDate;
            private global::System.Data.DataColumn columnTimestamp;

            public DgSwAdminDataTable()
            {
                this.TableName = "DgSwAdmin";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn SwAdminIDColumn => this.columnSwAdminID;

            public global::System.Data.DataColumn AdminNrColumn => this.columnAdminNr;

            public global::System.Data.DataColumn TransponderColumn => this.columnTransponder;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn EmailColumn => this.columnEmail;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn key1Column => this.columnkey1;

            public global::System.Data.DataColumn key2Column => this.columnkey2;

            public global::System.Data.DataColumn ServiceColumn => this.columnService;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn HasPasswordColumn => this.columnHasPassword;

            public global::System.Data.DataColumn PasswordColumn => this.columnPassword;

            public global::System.Data.DataColumn CreatePasswordDateColumn => this.columnCreatePasswordDate;

            public global::System.Data.DataColumn ForceChangePasswordColumn => this.columnForceChangePassword;

            public global::System.Data.DataColumn LoginTryCountColumn => this.columnLoginTryCount;

            public global::System.Data.DataColumn LockedUntilColumn => this.columnLockedUntil;

            public global::System.Data.DataColumn HideBackupWarningColumn => this.columnHideBackupWarning;

            public global::System.Data.DataColumn SwTypeColumn => this.columnSwType;

            public global::System.Data.DataColumn SwWinLogonNameColumn => this.columnSwWinLogonName;

            public global::System.Data.DataColumn SwWinDomainNameColumn => this.columnSwWinDomainName;

            public global::System.Data.DataColumn SwWinCryptColumn => this.columnSwWinCrypt;

            public global::System.Data.DataColumn AllowEmailResetColumn => this.columnAllowEmailReset;

            public global::System.Data.DataColumn EmailValidColumn => this.columnEmailValid;

            public global::System.Data.DataColumn VisibleColumn => this.columnVisible;

            public global::System.Data.DataColumn LastLoginColumn => this.columnLastLogin;

            public global::System.Data.DataColumn DeletedDateColumn => this.columnDeletedDate;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DgSwAdminRow this[int index] => (DgSwAdminRow)this.Rows[index];

            public event DgSwAdminRowChangeEventHandler DgSwAdminRowChanging;

            public event DgSwAdminRowChangeEventHandler DgSwAdminRowChanged;

            public event DgSwAdminRowChangeEventHandler DgSwAdminRowDeleting;

            public event DgSwAdminRowChangeEventHandler DgSwAdminRowDeleted;

            public void AddDgSwAdminRow(DgSwAdminRow row)
            {
                this.Rows.Add(row);
            }

            public DgSwAdminRow AddDgSwAdminRow(global::System.Guid SwAdminID, long Transponder, string Name, string Email, global::System.Guid Icon, byte[] key1, byte[] key2, bool Service, bool Deleted, bool HasPassword, byte[] Password, global::System.DateTime CreatePasswordDate, bool ForceChangePassword, int LoginTryCount, global::System.DateTime LockedUntil, bool HideBackupWarning, byte SwType, string SwWinLogonName, string SwWinDomainName, string SwWinCrypt, bool AllowEmailReset, bool EmailValid, bool Visible, global::System.DateTime LastLogin, global::System.DateTime DeletedDate, byte[] Timestamp)
            {
                DgSwAdminRow row = (DgSwAdminRow)this.NewRow();
                row.ItemArray = new object[] { SwAdminID, null, Transponder, Name, Email, Icon, key1, key2, Service, Deleted, HasPassword, Password, CreatePasswordDate, ForceChangePassword, LoginTryCount, LockedUntil, HideBackupWarning, SwType, SwWinLogonName, SwWinDomainName, SwWinCrypt, AllowEmailReset, EmailValid, Visible, LastLogin, DeletedDate, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DgSwAdminRow FindBySwAdminID(global::System.Guid SwAdminID)
            {
                return (DgSwAdminRow)this.Rows.Find(new object[] { SwAdminID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DgSwAdminDataTable cln = (DgSwAdminDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DgSwAdminDataTable();
            }

            internal void InitVars()
            {
                this.columnSwAdminID = base.Columns["SwAdminID"];
                this.columnAdminNr = base.Columns["AdminNr"];
                this.columnTransponder = base.Columns["Transponder"];
                this.columnName = base.Columns["Name"];
                this.columnEmail = base.Columns["Email"];
                this.columnIcon = base.Columns["Icon"];
                this.columnkey1 = base.Columns["key1"];
                this.columnkey2 = base.Columns["key2"];
                this.columnService = base.Columns["Service"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnHasPassword = base.Columns["HasPassword"];
                this.columnPassword = base.Columns["Password"];
                this.columnCreatePasswordDate = base.Columns["CreatePasswordDate"];
                this.columnForceChangePassword = base.Columns["ForceChangePassword"];
                this.columnLoginTryCount = base.Columns["LoginTryCount"];
                this.columnLockedUntil = base.Columns["LockedUntil"];
                this.columnHideBackupWarning = base.Columns["HideBackupWarning"];
                this.columnSwType = base.Columns["SwType"];
                this.columnSwWinLogonName = base.Columns["SwWinLogonName"];
                this.columnSwWinDomainName = base.Columns["SwWinDomainName"];
                this.columnSwWinCrypt = base.Columns["SwWinCrypt"];
                this.columnAllowEmailReset = base.Columns["AllowEmailReset"];
                this.columnEmailValid = base.Columns["EmailValid"];
                this.columnVisible = base.Columns["Visible"];
                this.columnLastLogin = base.Columns["LastLogin"];
                this.columnDeletedDate = base.Columns["DeletedDate"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnSwAdminID = new global::System.Data.DataColumn("SwAdminID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwAdminID);
                this.columnAdminNr = new global::System.Data.DataColumn("AdminNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdminNr);
                this.columnTransponder = new global::System.Data.DataColumn("Transponder", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponder);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnkey1 = new global::System.Data.DataColumn("key1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey1);
                this.columnkey2 = new global::System.Data.DataColumn("key2", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey2);
                this.columnService = new global::System.Data.DataColumn("Service", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnService);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnHasPassword = new global::System.Data.DataColumn("HasPassword", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasPassword);
                this.columnPassword = new global::System.Data.DataColumn("Password", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword);
                this.columnCreatePasswordDate = new global::System.Data.DataColumn("CreatePasswordDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatePasswordDate);
                this.columnForceChangePassword = new global::System.Data.DataColumn("ForceChangePassword", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForceChangePassword);
                this.columnLoginTryCount = new global::System.Data.DataColumn("LoginTryCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTryCount);
                this.columnLockedUntil = new global::System.Data.DataColumn("LockedUntil", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLockedUntil);
                this.columnHideBackupWarning = new global::System.Data.DataColumn("HideBackupWarning", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHideBackupWarning);
                this.columnSwType = new global::System.Data.DataColumn("SwType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwType);
                this.columnSwWinLogonName = new global::System.Data.DataColumn("SwWinLogonName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwWinLogonName);
                this.columnSwWinDomainName = new global::System.Data.DataColumn("SwWinDomainName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwWinDomainName);
                this.columnSwWinCrypt = new global::System.Data.DataColumn("SwWinCrypt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwWinCrypt);
                this.columnAllowEmailReset = new global::System.Data.DataColumn("AllowEmailReset", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowEmailReset);
                this.columnEmailValid = new global::System.Data.DataColumn("EmailValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailValid);
                this.columnVisible = new global::System.Data.DataColumn("Visible", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisible);
                this.columnLastLogin = new global::System.Data.DataColumn("LastLogin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastLogin);
                this.columnDeletedDate = new global::System.Data.DataColumn("DeletedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeletedDate);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnSwAdminID }, true));
                this.columnSwAdminID.AllowDBNull = false;
                this.columnAdminNr.AllowDBNull = false;
                this.columnAdminNr.AutoIncrement = true;
                this.columnAdminNr.AutoIncrementSeed = -1;
                this.columnAdminNr.AutoIncrementStep = -1;
                this.columnTransponder.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnService.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnHasPassword.AllowDBNull = false;
                this.columnCreatePasswordDate.AllowDBNull = false;
                this.columnForceChangePassword.AllowDBNull = false;
                this.columnLoginTryCount.AllowDBNull = false;
                this.columnHideBackupWarning.AllowDBNull = false;
                this.columnSwType.AllowDBNull = false;
                this.columnAllowEmailReset.AllowDBNull = false;
                this.columnEmailValid.AllowDBNull = false;
            }

            public DgSwAdminRow NewDgSwAdminRow()
            {
                return (DgSwAdminRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DgSwAdminRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DgSwAdminRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DgSwAdminRowChanged?.Invoke(this, new DgSwAdminRowChangeEvent((DgSwAdminRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DgSwAdminRowChanging?.Invoke(this, new DgSwAdminRowChangeEvent((DgSwAdminRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DgSwAdminRowDeleted?.Invoke(this, new DgSwAdminRowChangeEvent((DgSwAdminRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DgSwAdminRowDeleting?.Invoke(this, new DgSwAdminRowChangeEvent((DgSwAdminRow)e.Row, e.Action));
            }

            public void RemoveDgSwAdminRow(DgSwAdminRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DgSwAdminRowChangeEventHandler(object sender, DgSwAdminRowChangeEvent e);

        public class DgSwAdminRowChangeEvent : global::System.EventArgs
        {
            public DgSwAdminRowChangeEvent(DgSwAdminRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DgSwAdminRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DgSwAdmin.</summary>
        public partial class DgSwAdminRow : global::System.Data.DataRow
        {
            private DgSwAdminDataTable tableDgSwAdmin;

            internal DgSwAdminRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDgSwAdmin = (DgSwAdminDataTable)this.Table;
            }

            public global::System.Guid SwAdminID
            {
                get { return (global::System.Guid)this[this.tableDgSwAdmin.SwAdminIDColumn]; }
                set { this[this.tableDgSwAdmin.SwAdminIDColumn] = value; }
            }

            public int AdminNr
            {
                get { return (int)this[this.tableDgSwAdmin.AdminNrColumn]; }
                set { this[this.tableDgSwAdmin.AdminNrColumn] = value; }
            }

            public long Transponder
            {
                get { return (long)this[this.tableDgSwAdmin.TransponderColumn]; }
                set { this[this.tableDgSwAdmin.TransponderColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDgSwAdmin.NameColumn]; }
                set { this[this.tableDgSwAdmin.NameColumn] = value; }
            }

            public string Email
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDgSwAdmin.EmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Email' in table 'DgSwAdmin' is DBNull.", e);
                    }
                }
                set { this[this.tableDgSwAdmin.EmailColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableDgSwAdmin.IconColumn]; }
                set { this[this.tableDgSwAdmin.IconColumn] = value; }
            }

            public byte[] key1
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDgSwAdmin.key1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key1' in table 'DgSwAdmin' is DBNull.", e);
                    }
                }
                set { this[this.tableDgSwAdmin.key1Column] = value; }
            }

            public byte[] key2
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDgSwAdmin.key2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key2' in table 'DgSwAdmin' is DBNull.", e);
                    }
                }
                set { this[this.tableDgSwAdmin.key2Column] = value; }
            }

            public bool Service
            {
                get { return (bool)this[this.tableDgSwAdmin.ServiceColumn]; }
                set { this[this.tableDgSwAdmin.ServiceColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDgSwAdmin.DeletedColumn]; }
                set { this[this.tableDgSwAdmin.DeletedColumn] = value; }
            }

            public bool HasPassword
            {
                get { return (bool)this[this.tableDgSwAdmin.HasPasswordColumn]; }
                set { this[this.tableDgSwAdmin.HasPasswordColumn] = value; }
            }

            public byte[] Password
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDgSwAdmin.PasswordColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Password' in table 'DgSwAdmin' is DBNull.", e);
                    }
                }
                set { this[this.tableDgSwAdmin.PasswordColumn] = value; }
            }

            public global::System.DateTime CreatePasswordDate
            {
                get { return (global::System.DateTime)this[this.tableDgSwAdmin.CreatePasswordDateColumn]; }
                set { this[this.tableDgSwAdmin.CreatePasswordDateColumn] = value; }
            }

            public bool ForceChangePassword
            {
                get { return (bool)this[this.tableDgSwAdmin.ForceChangePasswordColumn]; }
                set { this[this.tableDgSwAdmin.ForceChangePasswordColumn] = value; }
            }

            public int LoginTryCount
            {
                get { return (int)this[this.tableDgSwAdmin.LoginTryCountColumn]; }
                set { this[this.tableDgSwAdmin.LoginTryCountColumn] = value; }
            }

            public global::System.DateTime LockedUntil
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDgSwAdmin.LockedUntilColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LockedUntil' in table 'DgSwAdmin' is DBNull.", e);
                    }
                }
                set { this[this.tableDgSwAdmin.LockedUntilColumn] = value; }
            }

            public bool HideBackupWarning
            {
                get { return (bool)this[this.tableDgSwAdmin.HideBackupWarningColumn]; }
                set { this[this.tableDgSwAdmin.HideBackupWarningColumn] = value; }
            }

            public byte SwType
            {
                get { return (byte)this[this.tableDgSwAdmin.SwTypeColumn]; }
                set { this[this.tableDgSwAdmin.SwTypeColumn] = value; }
            }

            public string SwWinLogonName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDgSwAdmin.SwWinLogonNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SwWinLogonName' in table 'DgSwAdmin' is DBNull.", e);
                    }
                }
                set { this[this.tableDgSwAdmin.SwWinLogonNameColumn] = value; }
            }

            public string SwWinDomainName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDgSwAdmin.SwWinDomainNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SwWinDomainName' in table 'DgSwAdmin' is DBNull.", e);
                    }
                }
                set { this[this.tableDgSwAdmin.SwWinDomainNameColumn] = value; }
            }

            public string SwWinCrypt
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDgSwAdmin.SwWinCryptColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SwWinCrypt' in table 'DgSwAdmin' is DBNull.", e);
                    }
                }
                set { this[this.tableDgSwAdmin.SwWinCryptColumn] = value; }
            }

            public bool AllowEmailReset
            {
                get { return (bool)this[this.tableDgSwAdmin.AllowEmailResetColumn]; }
                set { this[this.tableDgSwAdmin.AllowEmailResetColumn] = value; }
            }

            public bool EmailValid
            {
                get { return (bool)this[this.tableDgSwAdmin.EmailValidColumn]; }
                set { this[this.tableDgSwAdmin.EmailValidColumn] = value; }
            }

            public bool Visible
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDgSwAdmin.VisibleColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Visible' in table 'DgSwAdmin' is DBNull.", e);
                    }
                }
                set { this[this.tableDgSwAdmin.VisibleColumn] = value; }
            }

            public global::System.DateTime LastLogin
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDgSwAdmin.LastLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogin' in table 'DgSwAdmin' is DBNull.", e);
                    }
                }
                set { this[this.tableDgSwAdmin.LastLoginColumn] = value; }
            }

            public global::System.DateTime DeletedDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDgSwAdmin.DeletedDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DeletedDate' in table 'DgSwAdmin' is DBNull.", e);
                    }
                }
                set { this[this.tableDgSwAdmin.DeletedDateColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDgSwAdmin.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DgSwAdmin' is DBNull.", e);
                    }
                }
                set { this[this.tableDgSwAdmin.TimestampColumn] = value; }
            }

            public bool IsEmailNull()
            {
                return this.IsNull(this.tableDgSwAdmin.EmailColumn);
            }

            public void SetEmailNull()
            {
                this[this.tableDgSwAdmin.EmailColumn] = global::System.Convert.DBNull;
            }

            public bool Iskey1Null()
            {
                return this.IsNull(this.tableDgSwAdmin.key1Column);
            }

            public void Setkey1Null()
            {
                this[this.tableDgSwAdmin.key1Column] = global::System.Convert.DBNull;
            }

            public bool Iskey2Null()
            {
                return this.IsNull(this.tableDgSwAdmin.key2Column);
            }

            public void Setkey2Null()
            {
                this[this.tableDgSwAdmin.key2Column] = global::System.Convert.DBNull;
            }

            public bool IsPasswordNull()
            {
                return this.IsNull(this.tableDgSwAdmin.PasswordColumn);
            }

            public void SetPasswordNull()
            {
                this[this.tableDgSwAdmin.PasswordColumn] = global::System.Convert.DBNull;
            }

            public bool IsLockedUntilNull()
            {
                return this.IsNull(this.tableDgSwAdmin.LockedUntilColumn);
            }

            public void SetLockedUntilNull()
            {
                this[this.tableDgSwAdmin.LockedUntilColumn] = global::System.Convert.DBNull;
            }

            public bool IsSwWinLogonNameNull()
            {
                return this.IsNull(this.tableDgSwAdmin.SwWinLogonNameColumn);
            }

            public void SetSwWinLogonNameNull()
            {
                this[this.tableDgSwAdmin.SwWinLogonNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsSwWinDomainNameNull()
            {
                return this.IsNull(this.tableDgSwAdmin.SwWinDomainNameColumn);
            }

            public void SetSwWinDomainNameNull()
            {
                this[this.tableDgSwAdmin.SwWinDomainNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsSwWinCryptNull()
            {
                return this.IsNull(this.tableDgSwAdmin.SwWinCryptColumn);
            }

            public void SetSwWinCryptNull()
            {
                this[this.tableDgSwAdmin.SwWinCryptColumn] = global::System.Convert.DBNull;
            }

            public bool IsVisibleNull()
            {
                return this.IsNull(this.tableDgSwAdmin.VisibleColumn);
            }

            public void SetVisibleNull()
            {
                this[this.tableDgSwAdmin.VisibleColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLoginNull()
            {
                return this.IsNull(this.tableDgSwAdmin.LastLoginColumn);
            }

            public void SetLastLoginNull()
            {
                this[this.tableDgSwAdmin.LastLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsDeletedDateNull()
            {
                return this.IsNull(this.tableDgSwAdmin.DeletedDateColumn);
            }

            public void SetDeletedDateNull()
            {
                this[this.tableDgSwAdmin.DeletedDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDgSwAdmin.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDgSwAdmin.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table Users.</summary>
        public partial class UsersDataTable : global::System.Data.TypedTableBase<UsersRow>
        {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnTransponder;
            private global::System.Data.DataColumn columnHasPassword;
            private global::System.Data.DataColumn columnLastname;
            private global::System.Data.DataColumn columnFirstname;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnkey1;
            private global::System.Data.DataColumn columnkey2;
            private global::System.Data.DataColumn columnSwWinLogonName;
            private global::System.Data.DataColumn columnSwWinDomainName;
            private global::System.Data.DataColumn columnSwHideBackupWarning;
            private global::System.Data.DataColumn columnSwLoginLockedUntil;
            private global::System.Data.DataColumn columnSwLoginTryCount;
            private global::System.Data.DataColumn columnIsSwUserSoftware;
            private global::System.Data.DataColumn columnIsDeleted;
            private global::System.Data.DataColumn columnIsSwUserApi;
            private global::System.Data.DataColumn columnSwForceChangePassword;
            private global::System.Data.DataColumn columnSwLoginCreatePasswordDate;
            private global::System.Data.DataColumn columnSwWinCrypt;

            public UsersDataTable()
            {
                this.TableName = "Users";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn TransponderColumn => this.columnTransponder;

            public global::System.Data.DataColumn HasPasswordColumn => this.columnHasPassword;

            public global::System.Data.DataColumn LastnameColumn => this.columnLastname;

            public global::System.Data.DataColumn FirstnameColumn => this.columnFirstname;

            public global::System.Data.DataColumn EmailColumn => this.columnEmail;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn key1Column => this.columnkey1;

            public global::System.Data.DataColumn key2Column => this.columnkey2;

            public global::System.Data.DataColumn SwWinLogonNameColumn => this.columnSwWinLogonName;

            public global::System.Data.DataColumn SwWinDomainNameColumn => this.columnSwWinDomainName;

            public global::System.Data.DataColumn SwHideBackupWarningColumn => this.columnSwHideBackupWarning;

            public global::System.Data.DataColumn SwLoginLockedUntilColumn => this.columnSwLoginLockedUntil;

            public global::System.Data.DataColumn SwLoginTryCountColumn => this.columnSwLoginTryCount;

            public global::System.Data.DataColumn IsSwUserSoftwareColumn => this.columnIsSwUserSoftware;

            public global::System.Data.DataColumn IsDeletedColumn => this.columnIsDeleted;

            public global::System.Data.DataColumn IsSwUserApiColumn => this.columnIsSwUserApi;

            public global::System.Data.DataColumn SwForceChangePasswordColumn => this.columnSwForceChangePassword;

            public global::System.Data.DataColumn SwLoginCreatePasswordDateColumn => this.columnSwLoginCreatePasswordDate;

            public global::System.Data.DataColumn SwWinCryptColumn => this.columnSwWinCrypt;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UsersRow this[int index] => (UsersRow)this.Rows[index];

            public event UsersRowChangeEventHandler UsersRowChanging;

            public event UsersRowChangeEventHandler UsersRowChanged;

            public event UsersRowChangeEventHandler UsersRowDeleting;

            public event UsersRowChangeEventHandler UsersRowDeleted;

            public void AddUsersRow(UsersRow row)
            {
                this.Rows.Add(row);
            }

            public UsersRow AddUsersRow(global::System.Guid UserID, long Transponder, bool HasPassword, string Lastname, string Firstname, string Email, global::System.Guid Icon, byte[] key1, byte[] key2, string SwWinLogonName, string SwWinDomainName, bool SwHideBackupWarning, global::System.DateTime SwLoginLockedUntil, int SwLoginTryCount, bool IsSwUserSoftware, bool IsDeleted, bool IsSwUserApi, bool SwForceChangePassword, global::System.DateTime SwLoginCreatePasswordDate, string SwWinCrypt)
            {
                UsersRow row = (UsersRow)this.NewRow();
                row.ItemArray = new object[] { UserID, Transponder, HasPassword, Lastname, Firstname, Email, Icon, key1, key2, SwWinLogonName, SwWinDomainName, SwHideBackupWarning, SwLoginLockedUntil, SwLoginTryCount, IsSwUserSoftware, IsDeleted, IsSwUserApi, SwForceChangePassword, SwLoginCreatePasswordDate, SwWinCrypt };
                this.Rows.Add(row);
                return row;
            }

            public UsersRow FindByUserID(global::System.Guid UserID)
            {
                return (UsersRow)this.Rows.Find(new object[] { UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UsersDataTable cln = (UsersDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UsersDataTable();
            }

            internal void InitVars()
            {
                this.columnUserID = base.Columns["UserID"];
                this.columnTransponder = base.Columns["Transponder"];
                this.columnHasPassword = base.Columns["HasPassword"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnEmail = base.Columns["Email"];
                this.columnIcon = base.Columns["Icon"];
                this.columnkey1 = base.Columns["key1"];
                this.columnkey2 = base.Columns["key2"];
                this.columnSwWinLogonName = base.Columns["SwWinLogonName"];
                this.columnSwWinDomainName = base.Columns["SwWinDomainName"];
                this.columnSwHideBackupWarning = base.Columns["SwHideBackupWarning"];
                this.columnSwLoginLockedUntil = base.Columns["SwLoginLockedUntil"];
                this.columnSwLoginTryCount = base.Columns["SwLoginTryCount"];
                this.columnIsSwUserSoftware = base.Columns["IsSwUserSoftware"];
                this.columnIsDeleted = base.Columns["IsDeleted"];
                this.columnIsSwUserApi = base.Columns["IsSwUserApi"];
                this.columnSwForceChangePassword = base.Columns["SwForceChangePassword"];
                this.columnSwLoginCreatePasswordDate = base.Columns["SwLoginCreatePasswordDate"];
                this.columnSwWinCrypt = base.Columns["SwWinCrypt"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnTransponder = new global::System.Data.DataColumn("Transponder", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponder);
                this.columnHasPassword = new global::System.Data.DataColumn("HasPassword", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasPassword);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnkey1 = new global::System.Data.DataColumn("key1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey1);
                this.columnkey2 = new global::System.Data.DataColumn("key2", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey2);
                this.columnSwWinLogonName = new global::System.Data.DataColumn("SwWinLogonName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwWinLogonName);
                this.columnSwWinDomainName = new global::System.Data.DataColumn("SwWinDomainName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwWinDomainName);
                this.columnSwHideBackupWarning = new global::System.Data.DataColumn("SwHideBackupWarning", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwHideBackupWarning);
                this.columnSwLoginLockedUntil = new global::System.Data.DataColumn("SwLoginLockedUntil", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwLoginLockedUntil);
                this.columnSwLoginTryCount = new global::System.Data.DataColumn("SwLoginTryCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwLoginTryCount);
                this.columnIsSwUserSoftware = new global::System.Data.DataColumn("IsSwUserSoftware", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSwUserSoftware);
                this.columnIsDeleted = new global::System.Data.DataColumn("IsDeleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDeleted);
                this.columnIsSwUserApi = new global::System.Data.DataColumn("IsSwUserApi", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSwUserApi);
                this.columnSwForceChangePassword = new global::System.Data.DataColumn("SwForceChangePassword", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwForceChangePassword);
                this.columnSwLoginCreatePasswordDate = new global::System.Data.DataColumn("SwLoginCreatePasswordDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwLoginCreatePasswordDate);
                this.columnSwWinCrypt = new global::System.Data.DataColumn("SwWinCrypt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwWinCrypt);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID }, true));
                this.columnUserID.AllowDBNull = false;
                this.columnTransponder.AllowDBNull = false;
                this.columnHasPassword.AllowDBNull = false;
                this.columnLastname.AllowDBNull = false;
                this.columnFirstname.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnSwHideBackupWarning.AllowDBNull = false;
                this.columnSwLoginTryCount.AllowDBNull = false;
                this.columnIsSwUserSoftware.AllowDBNull = false;
                this.columnIsDeleted.AllowDBNull = false;
                this.columnIsSwUserApi.AllowDBNull = false;
                this.columnSwForceChangePassword.AllowDBNull = false;
            }

            public UsersRow NewUsersRow()
            {
                return (UsersRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UsersRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UsersRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UsersRowChanged?.Invoke(this, new UsersRowChangeEvent((UsersRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UsersRowChanging?.Invoke(this, new UsersRowChangeEvent((UsersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UsersRowDeleted?.Invoke(this, new UsersRowChangeEvent((UsersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UsersRowDeleting?.Invoke(this, new UsersRowChangeEvent((UsersRow)e.Row, e.Action));
            }

            public void RemoveUsersRow(UsersRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UsersRowChangeEventHandler(object sender, UsersRowChangeEvent e);

        public class UsersRowChangeEvent : global::System.EventArgs
        {
            public UsersRowChangeEvent(UsersRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UsersRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Users.</summary>
        public partial class UsersRow : global::System.Data.DataRow
        {
            private UsersDataTable tableUsers;

            internal UsersRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableUsers = (UsersDataTable)this.Table;
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableUsers.UserIDColumn]; }
                set { this[this.tableUsers.UserIDColumn] = value; }
            }

            public long Transponder
            {
                get { return (long)this[this.tableUsers.TransponderColumn]; }
                set { this[this.tableUsers.TransponderColumn] = value; }
            }

            public bool HasPassword
            {
                get { return (bool)this[this.tableUsers.HasPasswordColumn]; }
                set { this[this.tableUsers.HasPasswordColumn] = value; }
            }

            public string Lastname
            {
                get { return (string)this[this.tableUsers.LastnameColumn]; }
                set { this[this.tableUsers.LastnameColumn] = value; }
            }

            public string Firstname
            {
                get { return (string)this[this.tableUsers.FirstnameColumn]; }
                set { this[this.tableUsers.FirstnameColumn] = value; }
            }

            public string Email
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.EmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Email' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.EmailColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableUsers.IconColumn]; }
                set { this[this.tableUsers.IconColumn] = value; }
            }

            public byte[] key1
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableUsers.key1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key1' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.key1Column] = value; }
            }

            public byte[] key2
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableUsers.key2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key2' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.key2Column] = value; }
            }

            public string SwWinLogonName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.SwWinLogonNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SwWinLogonName' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.SwWinLogonNameColumn] = value; }
            }

            public string SwWinDomainName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.SwWinDomainNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SwWinDomainName' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.SwWinDomainNameColumn] = value; }
            }

            public bool SwHideBackupWarning
            {
                get { return (bool)this[this.tableUsers.SwHideBackupWarningColumn]; }
                set { this[this.tableUsers.SwHideBackupWarningColumn] = value; }
            }

            public global::System.DateTime SwLoginLockedUntil
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableUsers.SwLoginLockedUntilColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SwLoginLockedUntil' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.SwLoginLockedUntilColumn] = value; }
            }

            public int SwLoginTryCount
            {
                get { return (int)this[this.tableUsers.SwLoginTryCountColumn]; }
                set { this[this.tableUsers.SwLoginTryCountColumn] = value; }
            }

            public bool IsSwUserSoftware
            {
                get { return (bool)this[this.tableUsers.IsSwUserSoftwareColumn]; }
                set { this[this.tableUsers.IsSwUserSoftwareColumn] = value; }
            }

            public bool IsDeleted
            {
                get { return (bool)this[this.tableUsers.IsDeletedColumn]; }
                set { this[this.tableUsers.IsDeletedColumn] = value; }
            }

            public bool IsSwUserApi
            {
                get { return (bool)this[this.tableUsers.IsSwUserApiColumn]; }
                set { this[this.tableUsers.IsSwUserApiColumn] = value; }
            }

            public bool SwForceChangePassword
            {
                get { return (bool)this[this.tableUsers.SwForceChangePasswordColumn]; }
                set { this[this.tableUsers.SwForceChangePasswordColumn] = value; }
            }

            public global::System.DateTime SwLoginCreatePasswordDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableUsers.SwLoginCreatePasswordDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SwLoginCreatePasswordDate' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.SwLoginCreatePasswordDateColumn] = value; }
            }

            public string SwWinCrypt
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.SwWinCryptColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SwWinCrypt' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.SwWinCryptColumn] = value; }
            }

            public bool IsEmailNull()
            {
                return this.IsNull(this.tableUsers.EmailColumn);
            }

            public void SetEmailNull()
            {
                this[this.tableUsers.EmailColumn] = global::System.Convert.DBNull;
            }

            public bool Iskey1Null()
            {
                return this.IsNull(this.tableUsers.key1Column);
            }

            public void Setkey1Null()
            {
                this[this.tableUsers.key1Column] = global::System.Convert.DBNull;
            }

            public bool Iskey2Null()
            {
                return this.IsNull(this.tableUsers.key2Column);
            }

            public void Setkey2Null()
            {
                this[this.tableUsers.key2Column] = global::System.Convert.DBNull;
            }

            public bool IsSwWinLogonNameNull()
            {
                return this.IsNull(this.tableUsers.SwWinLogonNameColumn);
            }

            public void SetSwWinLogonNameNull()
            {
                this[this.tableUsers.SwWinLogonNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsSwWinDomainNameNull()
            {
                return this.IsNull(this.tableUsers.SwWinDomainNameColumn);
            }

            public void SetSwWinDomainNameNull()
            {
                this[this.tableUsers.SwWinDomainNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsSwLoginLockedUntilNull()
            {
                return this.IsNull(this.tableUsers.SwLoginLockedUntilColumn);
            }

            public void SetSwLoginLockedUntilNull()
            {
                this[this.tableUsers.SwLoginLockedUntilColumn] = global::System.Convert.DBNull;
            }

            public bool IsSwLoginCreatePasswordDateNull()
            {
                return this.IsNull(this.tableUsers.SwLoginCreatePasswordDateColumn);
            }

            public void SetSwLoginCreatePasswordDateNull()
            {
                this[this.tableUsers.SwLoginCreatePasswordDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsSwWinCryptNull()
            {
                return this.IsNull(this.tableUsers.SwWinCryptColumn);
            }

            public void SetSwWinCryptNull()
            {
                this[this.tableUsers.SwWinCryptColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table Scopes.</summary>
        public partial class ScopesDataTable : global::System.Data.TypedTableBase<ScopesRow>
        {
            private global::System.Data.DataColumn columnScopeID;
            private global::System.Data.DataColumn columnParent;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnName;

            public ScopesDataTable()
            {
                this.TableName = "Scopes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ScopeIDColumn => this.columnScopeID;

            public global::System.Data.DataColumn ParentColumn => this.columnParent;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ScopesRow this[int index] => (ScopesRow)this.Rows[index];

            public event ScopesRowChangeEventHandler ScopesRowChanging;

            public event ScopesRowChangeEventHandler ScopesRowChanged;

            public event ScopesRowChangeEventHandler ScopesRowDeleting;

            public event ScopesRowChangeEventHandler ScopesRowDeleted;

            public void AddScopesRow(ScopesRow row)
            {
                this.Rows.Add(row);
            }

            public ScopesRow AddScopesRow(global::System.Guid ScopeID, global::System.Guid Parent, global::System.Guid Icon, string Name)
            {
                ScopesRow row = (ScopesRow)this.NewRow();
                row.ItemArray = new object[] { ScopeID, Parent, Icon, Name };
                this.Rows.Add(row);
                return row;
            }

            public ScopesRow FindByScopeID(global::System.Guid ScopeID)
            {
                return (ScopesRow)this.Rows.Find(new object[] { ScopeID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ScopesDataTable cln = (ScopesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ScopesDataTable();
            }

            internal void InitVars()
            {
                this.columnScopeID = base.Columns["ScopeID"];
                this.columnParent = base.Columns["Parent"];
                this.columnIcon = base.Columns["Icon"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass()
            {
                this.columnScopeID = new global::System.Data.DataColumn("ScopeID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScopeID);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnScopeID }, true));
                this.columnScopeID.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
            }

            public ScopesRow NewScopesRow()
            {
                return (ScopesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ScopesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ScopesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ScopesRowChanged?.Invoke(this, new ScopesRowChangeEvent((ScopesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ScopesRowChanging?.Invoke(this, new ScopesRowChangeEvent((ScopesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ScopesRowDeleted?.Invoke(this, new ScopesRowChangeEvent((ScopesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ScopesRowDeleting?.Invoke(this, new ScopesRowChangeEvent((ScopesRow)e.Row, e.Action));
            }

            public void RemoveScopesRow(ScopesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ScopesRowChangeEventHandler(object sender, ScopesRowChangeEvent e);

        public class ScopesRowChangeEvent : global::System.EventArgs
        {
            public ScopesRowChangeEvent(ScopesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ScopesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Scopes.</summary>
        public partial class ScopesRow : global::System.Data.DataRow
        {
            private ScopesDataTable tableScopes;

            internal ScopesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableScopes = (ScopesDataTable)this.Table;
            }

            public global::System.Guid ScopeID
            {
                get { return (global::System.Guid)this[this.tableScopes.ScopeIDColumn]; }
                set { this[this.tableScopes.ScopeIDColumn] = value; }
            }

            public global::System.Guid Parent
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableScopes.ParentColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Parent' in table 'Scopes' is DBNull.", e);
                    }
                }
                set { this[this.tableScopes.ParentColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableScopes.IconColumn]; }
                set { this[this.tableScopes.IconColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableScopes.NameColumn]; }
                set { this[this.tableScopes.NameColumn] = value; }
            }

            public bool IsParentNull()
            {
                return this.IsNull(this.tableScopes.ParentColumn);
            }

            public void SetParentNull()
            {
                this[this.tableScopes.ParentColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table UserScopes.</summary>
        public partial class UserScopesDataTable : global::System.Data.TypedTableBase<UserScopesRow>
        {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnScope;

            public UserScopesDataTable()
            {
                this.TableName = "UserScopes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn ScopeColumn => this.columnScope;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UserScopesRow this[int index] => (UserScopesRow)this.Rows[index];

            public event UserScopesRowChangeEventHandler UserScopesRowChanging;

            public event UserScopesRowChangeEventHandler UserScopesRowChanged;

            public event UserScopesRowChangeEventHandler UserScopesRowDeleting;

            public event UserScopesRowChangeEventHandler UserScopesRowDeleted;

            public void AddUserScopesRow(UserScopesRow row)
            {
                this.Rows.Add(row);
            }

            public UserScopesRow AddUserScopesRow(global::System.Guid UserID, global::System.Guid Scope)
            {
                UserScopesRow row = (UserScopesRow)this.NewRow();
                row.ItemArray = new object[] { UserID, Scope };
                this.Rows.Add(row);
                return row;
            }

            public UserScopesRow FindByUserID(global::System.Guid UserID)
            {
                return (UserScopesRow)this.Rows.Find(new object[] { UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UserScopesDataTable cln = (UserScopesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UserScopesDataTable();
            }

            internal void InitVars()
            {
                this.columnUserID = base.Columns["UserID"];
                this.columnScope = base.Columns["Scope"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnScope = new global::System.Data.DataColumn("Scope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScope);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID }, true));
                this.columnUserID.AllowDBNull = false;
                this.columnScope.AllowDBNull = false;
            }

            public UserScopesRow NewUserScopesRow()
            {
                return (UserScopesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UserScopesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UserScopesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UserScopesRowChanged?.Invoke(this, new UserScopesRowChangeEvent((UserScopesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UserScopesRowChanging?.Invoke(this, new UserScopesRowChangeEvent((UserScopesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UserScopesRowDeleted?.Invoke(this, new UserScopesRowChangeEvent((UserScopesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UserScopesRowDeleting?.Invoke(this, new UserScopesRowChangeEvent((UserScopesRow)e.Row, e.Action));
            }

            public void RemoveUserScopesRow(UserScopesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UserScopesRowChangeEventHandler(object sender, UserScopesRowChangeEvent e);

        public class UserScopesRowChangeEvent : global::System.EventArgs
        {
            public UserScopesRowChangeEvent(UserScopesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UserScopesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of UserScopes.</summary>
        public partial class UserScopesRow : global::System.Data.DataRow
        {
            private UserScopesDataTable tableUserScopes;

            internal UserScopesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableUserScopes = (UserScopesDataTable)this.Table;
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableUserScopes.UserIDColumn]; }
                set { this[this.tableUserScopes.UserIDColumn] = value; }
            }

            public global::System.Guid Scope
            {
                get { return (global::System.Guid)this[this.tableUserScopes.ScopeColumn]; }
                set { this[this.tableUserScopes.ScopeColumn] = value; }
            }
        }

        /// <summary>The table ModulScopes.</summary>
        public partial class ModulScopesDataTable : global::System.Data.TypedTableBase<ModulScopesRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnScope;

            public ModulScopesDataTable()
            {
                this.TableName = "ModulScopes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ScopeColumn => this.columnScope;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ModulScopesRow this[int index] => (ModulScopesRow)this.Rows[index];

            public event ModulScopesRowChangeEventHandler ModulScopesRowChanging;

            public event ModulScopesRowChangeEventHandler ModulScopesRowChanged;

            public event ModulScopesRowChangeEventHandler ModulScopesRowDeleting;

            public event ModulScopesRowChangeEventHandler ModulScopesRowDeleted;

            public void AddModulScopesRow(ModulScopesRow row)
            {
                this.Rows.Add(row);
            }

            public ModulScopesRow AddModulScopesRow(global::System.Guid ModulID, global::System.Guid Scope)
            {
                ModulScopesRow row = (ModulScopesRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Scope };
                this.Rows.Add(row);
                return row;
            }

            public ModulScopesRow FindByModulID(global::System.Guid ModulID)
            {
                return (ModulScopesRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ModulScopesDataTable cln = (ModulScopesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ModulScopesDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnScope = base.Columns["Scope"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnScope = new global::System.Data.DataColumn("Scope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScope);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnScope.AllowDBNull = false;
            }

            public ModulScopesRow NewModulScopesRow()
            {
                return (ModulScopesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ModulScopesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ModulScopesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ModulScopesRowChanged?.Invoke(this, new ModulScopesRowChangeEvent((ModulScopesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ModulScopesRowChanging?.Invoke(this, new ModulScopesRowChangeEvent((ModulScopesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ModulScopesRowDeleted?.Invoke(this, new ModulScopesRowChangeEvent((ModulScopesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ModulScopesRowDeleting?.Invoke(this, new ModulScopesRowChangeEvent((ModulScopesRow)e.Row, e.Action));
            }

            public void RemoveModulScopesRow(ModulScopesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ModulScopesRowChangeEventHandler(object sender, ModulScopesRowChangeEvent e);

        public class ModulScopesRowChangeEvent : global::System.EventArgs
        {
            public ModulScopesRowChangeEvent(ModulScopesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ModulScopesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ModulScopes.</summary>
        public partial class ModulScopesRow : global::System.Data.DataRow
        {
            private ModulScopesDataTable tableModulScopes;

            internal ModulScopesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableModulScopes = (ModulScopesDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableModulScopes.ModulIDColumn]; }
                set { this[this.tableModulScopes.ModulIDColumn] = value; }
            }

            public global::System.Guid Scope
            {
                get { return (global::System.Guid)this[this.tableModulScopes.ScopeColumn]; }
                set { this[this.tableModulScopes.ScopeColumn] = value; }
            }
        }

    }
}
