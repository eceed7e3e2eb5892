namespace MEKM3
{
    /// <summary>Typed DataSet DataSetMekm3: its tables and typed rows.</summary>
    public partial class DataSetMekm3 : global::System.Data.DataSet
    {
        private ModulesDataTable tableModules;
        private ModulNrsDataTable tableModulNrs;
        private ModulGroupsDataTable tableModulGroups;
        private UserGroupsDataTable tableUserGroups;
        private UI_AlarmProfileGroupsDataTable tableUI_AlarmProfileGroups;
        private UI_AlarmProfilesDataTable tableUI_AlarmProfiles;
        private LogEntriesDataTable tableLogEntries;
        private ModulLinksDataTable tableModulLinks;
        private nmModulUserDataTable tablenmModulUser;
        private nmModulUserDeletedDataTable tablenmModulUserDeleted;
        private nmModulgroupUsergroupDataTable tablenmModulgroupUsergroup;
        private ProfilesDataTable tableProfiles;
        private KpiProfilesDataTable tableKpiProfiles;
        private FiProfileDataTable tableFiProfile;
        private SmsActionsDataTable tableSmsActions;
        private UsersDataTable tableUsers;
        private UserNrsDataTable tableUserNrs;
        private UserLinksDataTable tableUserLinks;
        private ProfileGroupsDataTable tableProfileGroups;
        private FiProfileGroupsDataTable tableFiProfileGroups;
        private ShiftModelsDataTable tableShiftModels;
        private ShiftDataTable tableShift;
        private HolidayListDataTable tableHolidayList;
        private HolidaysDataTable tableHolidays;
        private ScopesReadonlyDataTable tableScopesReadonly;
        private nmUserClassDataTable tablenmUserClass;
        private nmUserClassDeletedDataTable tablenmUserClassDeleted;
        private TrainingEventsDataTable tableTrainingEvents;
        private LocationsDataTable tableLocations;
        private LocationGroupsDataTable tableLocationGroups;
        private nmLocationMacDataTable tablenmLocationMac;
        private DgSwAdminReadonlyDataTable tableDgSwAdminReadonly;

        public DataSetMekm3()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public ModulesDataTable Modules => this.tableModules;

        [global::System.ComponentModel.Browsable(false)]
        public ModulNrsDataTable ModulNrs => this.tableModulNrs;

        [global::System.ComponentModel.Browsable(false)]
        public ModulGroupsDataTable ModulGroups => this.tableModulGroups;

        [global::System.ComponentModel.Browsable(false)]
        public UserGroupsDataTable UserGroups => this.tableUserGroups;

        [global::System.ComponentModel.Browsable(false)]
        public UI_AlarmProfileGroupsDataTable UI_AlarmProfileGroups => this.tableUI_AlarmProfileGroups;

        [global::System.ComponentModel.Browsable(false)]
        public UI_AlarmProfilesDataTable UI_AlarmProfiles => this.tableUI_AlarmProfiles;

        [global::System.ComponentModel.Browsable(false)]
        public LogEntriesDataTable LogEntries => this.tableLogEntries;

        [global::System.ComponentModel.Browsable(false)]
        public ModulLinksDataTable ModulLinks => this.tableModulLinks;

        [global::System.ComponentModel.Browsable(false)]
        public nmModulUserDataTable nmModulUser => this.tablenmModulUser;

        [global::System.ComponentModel.Browsable(false)]
        public nmModulUserDeletedDataTable nmModulUserDeleted => this.tablenmModulUserDeleted;

        [global::System.ComponentModel.Browsable(false)]
        public nmModulgroupUsergroupDataTable nmModulgroupUsergroup => this.tablenmModulgroupUsergroup;

        [global::System.ComponentModel.Browsable(false)]
        public ProfilesDataTable Profiles => this.tableProfiles;

        [global::System.ComponentModel.Browsable(false)]
        public KpiProfilesDataTable KpiProfiles => this.tableKpiProfiles;

        [global::System.ComponentModel.Browsable(false)]
        public FiProfileDataTable FiProfile => this.tableFiProfile;

        [global::System.ComponentModel.Browsable(false)]
        public SmsActionsDataTable SmsActions => this.tableSmsActions;

        [global::System.ComponentModel.Browsable(false)]
        public UsersDataTable Users => this.tableUsers;

        [global::System.ComponentModel.Browsable(false)]
        public UserNrsDataTable UserNrs => this.tableUserNrs;

        [global::System.ComponentModel.Browsable(false)]
        public UserLinksDataTable UserLinks => this.tableUserLinks;

        [global::System.ComponentModel.Browsable(false)]
        public ProfileGroupsDataTable ProfileGroups => this.tableProfileGroups;

        [global::System.ComponentModel.Browsable(false)]
        public FiProfileGroupsDataTable FiProfileGroups => this.tableFiProfileGroups;

        [global::System.ComponentModel.Browsable(false)]
        public ShiftModelsDataTable ShiftModels => this.tableShiftModels;

        [global::System.ComponentModel.Browsable(false)]
        public ShiftDataTable Shift => this.tableShift;

        [global::System.ComponentModel.Browsable(false)]
        public HolidayListDataTable HolidayList => this.tableHolidayList;

        [global::System.ComponentModel.Browsable(false)]
        public HolidaysDataTable Holidays => this.tableHolidays;

        [global::System.ComponentModel.Browsable(false)]
        public ScopesReadonlyDataTable ScopesReadonly => this.tableScopesReadonly;

        [global::System.ComponentModel.Browsable(false)]
        public nmUserClassDataTable nmUserClass => this.tablenmUserClass;

        [global::System.ComponentModel.Browsable(false)]
        public nmUserClassDeletedDataTable nmUserClassDeleted => this.tablenmUserClassDeleted;

        [global::System.ComponentModel.Browsable(false)]
        public TrainingEventsDataTable TrainingEvents => this.tableTrainingEvents;

        [global::System.ComponentModel.Browsable(false)]
        public LocationsDataTable Locations => this.tableLocations;

        [global::System.ComponentModel.Browsable(false)]
        public LocationGroupsDataTable LocationGroups => this.tableLocationGroups;

        [global::System.ComponentModel.Browsable(false)]
        public nmLocationMacDataTable nmLocationMac => this.tablenmLocationMac;

        [global::System.ComponentModel.Browsable(false)]
        public DgSwAdminReadonlyDataTable DgSwAdminReadonly => this.tableDgSwAdminReadonly;

        public override global::System.Data.DataSet Clone()
        {
            DataSetMekm3 cln = (DataSetMekm3)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableModules = (ModulesDataTable)base.Tables["Modules"];
            if (this.tableModules != null) this.tableModules.InitVars();
            this.tableModulNrs = (ModulNrsDataTable)base.Tables["ModulNrs"];
            if (this.tableModulNrs != null) this.tableModulNrs.InitVars();
            this.tableModulGroups = (ModulGroupsDataTable)base.Tables["ModulGroups"];
            if (this.tableModulGroups != null) this.tableModulGroups.InitVars();
            this.tableUserGroups = (UserGroupsDataTable)base.Tables["UserGroups"];
            if (this.tableUserGroups != null) this.tableUserGroups.InitVars();
            this.tableUI_AlarmProfileGroups = (UI_AlarmProfileGroupsDataTable)base.Tables["UI_AlarmProfileGroups"];
            if (this.tableUI_AlarmProfileGroups != null) this.tableUI_AlarmProfileGroups.InitVars();
            this.tableUI_AlarmProfiles = (UI_AlarmProfilesDataTable)base.Tables["UI_AlarmProfiles"];
            if (this.tableUI_AlarmProfiles != null) this.tableUI_AlarmProfiles.InitVars();
            this.tableLogEntries = (LogEntriesDataTable)base.Tables["LogEntries"];
            if (this.tableLogEntries != null) this.tableLogEntries.InitVars();
            this.tableModulLinks = (ModulLinksDataTable)base.Tables["ModulLinks"];
            if (this.tableModulLinks != null) this.tableModulLinks.InitVars();
            this.tablenmModulUser = (nmModulUserDataTable)base.Tables["nmModulUser"];
            if (this.tablenmModulUser != null) this.tablenmModulUser.InitVars();
            this.tablenmModulUserDeleted = (nmModulUserDeletedDataTable)base.Tables["nmModulUserDeleted"];
            if (this.tablenmModulUserDeleted != null) this.tablenmModulUserDeleted.InitVars();
            this.tablenmModulgroupUsergroup = (nmModulgroupUsergroupDataTable)base.Tables["nmModulgroupUsergroup"];
            if (this.tablenmModulgroupUsergroup != null) this.tablenmModulgroupUsergroup.InitVars();
            this.tableProfiles = (ProfilesDataTable)base.Tables["Profiles"];
            if (this.tableProfiles != null) this.tableProfiles.InitVars();
            this.tableKpiProfiles = (KpiProfilesDataTable)base.Tables["KpiProfiles"];
            if (this.tableKpiProfiles != null) this.tableKpiProfiles.InitVars();
            this.tableFiProfile = (FiProfileDataTable)base.Tables["FiProfile"];
            if (this.tableFiProfile != null) this.tableFiProfile.InitVars();
            this.tableSmsActions = (SmsActionsDataTable)base.Tables["SmsActions"];
            if (this.tableSmsActions != null) this.tableSmsActions.InitVars();
            this.tableUsers = (UsersDataTable)base.Tables["Users"];
            if (this.tableUsers != null) this.tableUsers.InitVars();
            this.tableUserNrs = (UserNrsDataTable)base.Tables["UserNrs"];
            if (this.tableUserNrs != null) this.tableUserNrs.InitVars();
            this.tableUserLinks = (UserLinksDataTable)base.Tables["UserLinks"];
            if (this.tableUserLinks != null) this.tableUserLinks.InitVars();
            this.tableProfileGroups = (ProfileGroupsDataTable)base.Tables["ProfileGroups"];
            if (this.tableProfileGroups != null) this.tableProfileGroups.InitVars();
            this.tableFiProfileGroups = (FiProfileGroupsDataTable)base.Tables["FiProfileGroups"];
            if (this.tableFiProfileGroups != null) this.tableFiProfileGroups.InitVars();
            this.tableShiftModels = (ShiftModelsDataTable)base.Tables["ShiftModels"];
            if (this.tableShiftModels != null) this.tableShiftModels.InitVars();
            this.tableShift = (ShiftDataTable)base.Tables["Shift"];
            if (this.tableShift != null) this.tableShift.InitVars();
            this.tableHolidayList = (HolidayListDataTable)base.Tables["HolidayList"];
            if (this.tableHolidayList != null) this.tableHolidayList.InitVars();
            this.tableHolidays = (HolidaysDataTable)base.Tables["Holidays"];
            if (this.tableHolidays != null) this.tableHolidays.InitVars();
            this.tableScopesReadonly = (ScopesReadonlyDataTable)base.Tables["ScopesReadonly"];
            if (this.tableScopesReadonly != null) this.tableScopesReadonly.InitVars();
            this.tablenmUserClass = (nmUserClassDataTable)base.Tables["nmUserClass"];
            if (this.tablenmUserClass != null) this.tablenmUserClass.InitVars();
            this.tablenmUserClassDeleted = (nmUserClassDeletedDataTable)base.Tables["nmUserClassDeleted"];
            if (this.tablenmUserClassDeleted != null) this.tablenmUserClassDeleted.InitVars();
            this.tableTrainingEvents = (TrainingEventsDataTable)base.Tables["TrainingEvents"];
            if (this.tableTrainingEvents != null) this.tableTrainingEvents.InitVars();
            this.tableLocations = (LocationsDataTable)base.Tables["Locations"];
            if (this.tableLocations != null) this.tableLocations.InitVars();
            this.tableLocationGroups = (LocationGroupsDataTable)base.Tables["LocationGroups"];
            if (this.tableLocationGroups != null) this.tableLocationGroups.InitVars();
            this.tablenmLocationMac = (nmLocationMacDataTable)base.Tables["nmLocationMac"];
            if (this.tablenmLocationMac != null) this.tablenmLocationMac.InitVars();
            this.tableDgSwAdminReadonly = (DgSwAdminReadonlyDataTable)base.Tables["DgSwAdminReadonly"];
            if (this.tableDgSwAdminReadonly != null) this.tableDgSwAdminReadonly.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetMekm3";
            this.EnforceConstraints = true;
            this.tableModules = new ModulesDataTable();
            base.Tables.Add(this.tableModules);
            this.tableModulNrs = new ModulNrsDataTable();
            base.Tables.Add(this.tableModulNrs);
            this.tableModulGroups = new ModulGroupsDataTable();
            base.Tables.Add(this.tableModulGroups);
            this.tableUserGroups = new UserGroupsDataTable();
            base.Tables.Add(this.tableUserGroups);
            this.tableUI_AlarmProfileGroups = new UI_AlarmProfileGroupsDataTable();
            base.Tables.Add(this.tableUI_AlarmProfileGroups);
            this.tableUI_AlarmProfiles = new UI_AlarmProfilesDataTable();
            base.Tables.Add(this.tableUI_AlarmProfiles);
            this.tableLogEntries = new LogEntriesDataTable();
            base.Tables.Add(this.tableLogEntries);
            this.tableModulLinks = new ModulLinksDataTable();
            base.Tables.Add(this.tableModulLinks);
            this.tablenmModulUser = new nmModulUserDataTable();
            base.Tables.Add(this.tablenmModulUser);
            this.tablenmModulUserDeleted = new nmModulUserDeletedDataTable();
            base.Tables.Add(this.tablenmModulUserDeleted);
            this.tablenmModulgroupUsergroup = new nmModulgroupUsergroupDataTable();
            base.Tables.Add(this.tablenmModulgroupUsergroup);
            this.tableProfiles = new ProfilesDataTable();
            base.Tables.Add(this.tableProfiles);
            this.tableKpiProfiles = new KpiProfilesDataTable();
            base.Tables.Add(this.tableKpiProfiles);
            this.tableFiProfile = new FiProfileDataTable();
            base.Tables.Add(this.tableFiProfile);
            this.tableSmsActions = new SmsActionsDataTable();
            base.Tables.Add(this.tableSmsActions);
            this.tableUsers = new UsersDataTable();
            base.Tables.Add(this.tableUsers);
            this.tableUserNrs = new UserNrsDataTable();
            base.Tables.Add(this.tableUserNrs);
            this.tableUserLinks = new UserLinksDataTable();
            base.Tables.Add(this.tableUserLinks);
            this.tableProfileGroups = new ProfileGroupsDataTable();
            base.Tables.Add(this.tableProfileGroups);
            this.tableFiProfileGroups = new FiProfileGroupsDataTable();
            base.Tables.Add(this.tableFiProfileGroups);
            this.tableShiftModels = new ShiftModelsDataTable();
            base.Tables.Add(this.tableShiftModels);
            this.tableShift = new ShiftDataTable();
            base.Tables.Add(this.tableShift);
            this.tableHolidayList = new HolidayListDataTable();
            base.Tables.Add(this.tableHolidayList);
            this.tableHolidays = new HolidaysDataTable();
            base.Tables.Add(this.tableHolidays);
            this.tableScopesReadonly = new ScopesReadonlyDataTable();
            base.Tables.Add(this.tableScopesReadonly);
            this.tablenmUserClass = new nmUserClassDataTable();
            base.Tables.Add(this.tablenmUserClass);
            this.tablenmUserClassDeleted = new nmUserClassDeletedDataTable();
            base.Tables.Add(this.tablenmUserClassDeleted);
            this.tableTrainingEvents = new TrainingEventsDataTable();
            base.Tables.Add(this.tableTrainingEvents);
            this.tableLocations = new LocationsDataTable();
            base.Tables.Add(this.tableLocations);
            this.tableLocationGroups = new LocationGroupsDataTable();
            base.Tables.Add(this.tableLocationGroups);
            this.tablenmLocationMac = new nmLocationMacDataTable();
            base.Tables.Add(this.tablenmLocationMac);
            this.tableDgSwAdminReadonly = new DgSwAdminReadonlyDataTable();
            base.Tables.Add(this.tableDgSwAdminReadonly);
        }

        /// <summary>The table Modules.</summary>
        public partial class ModulesDataTable : global::System.Data.TypedTableBase<ModulesRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnCreationTime;
            private global::System.Data.DataColumn columnLastChangeTime;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnModulGroup;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnOptionalConnector;
            private global::System.Data.DataColumn columnProfile;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnNotes;
            private global::System.Data.DataColumn columnM0;
            private global::System.Data.DataColumn columnM1;
            private global::System.Data.DataColumn columnM2;
            private global::System.Data.DataColumn columnM3;
            private global::System.Data.DataColumn columnM4;
            private global::System.Data.DataColumn columnM5;
            private global::System.Data.DataColumn columnM6;
            private global::System.Data.DataColumn columnM7;
            private global::System.Data.DataColumn columnM8;
            private global::System.Data.DataColumn columnM9;
            private global::System.Data.DataColumn columnM10;
            private global::System.Data.DataColumn columnM11;
            private global::System.Data.DataColumn columnM12;
            private global::System.Data.DataColumn columnM13;
            private global::System.Data.DataColumn columnM14;
            private global::System.Data.DataColumn columnAlarmProfileCrash;
            private global::System.Data.DataColumn columnAlarmProfileEvent1;
            private global::System.Data.DataColumn columnAlarmProfileEvent2;
            private global::System.Data.DataColumn columnAlarmProfileRelBtr;
            private global::System.Data.DataColumn columnAlarmProfileRelEff;
            private global::System.Data.DataColumn columnAlarmProfileHwClock;
            private global::System.Data.DataColumn columnAlarmProfileUvv1;
            private global::System.Data.DataColumn columnAlarmProfileUvv2;
            private global::System.Data.DataColumn columnAlarmProfileUvv3;
            private global::System.Data.DataColumn columnAlarmProfileUvv4;
            private global::System.Data.DataColumn columnAlarmProfileUvv5;
            private global::System.Data.DataColumn columnAlarmProfileUvv6;
            private global::System.Data.DataColumn columnAlarmProfileUvv7;
            private global::System.Data.DataColumn columnAlarmProfileUvv8;
            private global::System.Data.DataColumn columnAlarmProfileUvv9;
            private global::System.Data.DataColumn columnAlarmProfileUvv10;
            private global::System.Data.DataColumn columnLocked;
            private global::System.Data.DataColumn columnM15;
            private global::System.Data.DataColumn columnM16;
            private global::System.Data.DataColumn columnM17;
            private global::System.Data.DataColumn columnM18;
            private global::System.Data.DataColumn columnM19;
            private global::System.Data.DataColumn columnM20;
            private global::System.Data.DataColumn columnM21;
            private global::System.Data.DataColumn columnM22;
            private global::System.Data.DataColumn columnM23;
            private global::System.Data.DataColumn columnM24;
            private global::System.Data.DataColumn columnM25;
            private global::System.Data.DataColumn columnM26;
            private global::System.Data.DataColumn columnM27;
            private global::System.Data.DataColumn columnM28;
            private global::System.Data.DataColumn columnM29;
            private global::System.Data.DataColumn columnManufacturer;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnInternalNumber;
            private global::System.Data.DataColumn columnSerialNumber;
            private global::System.Data.DataColumn columnLiftPole;
            private global::System.Data.DataColumn columnForkRake;
            private global::System.Data.DataColumn columnAccessoryEquipment;
            private global::System.Data.DataColumn columnTireFront;
            private global::System.Data.DataColumn columnTireRear;
            private global::System.Data.DataColumn columnDriveType;
            private global::System.Data.DataColumn columnShiftModel;
            private global::System.Data.DataColumn columnModulClass;
            private global::System.Data.DataColumn columnAlarmProfileGarage;
            private global::System.Data.DataColumn columnAlarmProfileBatLoad;
            private global::System.Data.DataColumn columnAlarmProfileBatChange;
            private global::System.Data.DataColumn columnAlarmProfileWorkloadPower;
            private global::System.Data.DataColumn columnAlarmProfileWorkloadLogin;
            private global::System.Data.DataColumn columnAlarmProfileWorkloadEff;
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnSmartLockV2Snr;
            private global::System.Data.DataColumn columnFinanceProfile;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnAlarmProfileBtr1;
            private global::System.Data.DataColumn columnAlarmProfileBtr2;
            private global::System.Data.DataColumn columnAlarmProfileBtr3;
            private global::System.Data.DataColumn columnAlarmProfileBtr4;
            private global::System.Data.DataColumn columnAlarmProfileBtr5;
            private global::System.Data.DataColumn columnAlarmProfileBtr6;
            private global::System.Data.DataColumn columnAlarmProfileBtr7;
            private global::System.Data.DataColumn columnAlarmProfileBtr8;
            private global::System.Data.DataColumn columnAlarmProfileBtr9;
            private global::System.Data.DataColumn columnAlarmProfileBtr10;
            private global::System.Data.DataColumn columnAlarmProfileGPS;
            private global::System.Data.DataColumn columnAlarmProfileState;
            private global::System.Data.DataColumn columnAlarmProfileLongPower;
            private global::System.Data.DataColumn columnAlarmProfileFinanceMonthBtr;
            private global::System.Data.DataColumn columnAlarmProfileFinanceMonthEff;
            private global::System.Data.DataColumn columnAlarmProfileFinanceAvgBtr;
            private global::System.Data.DataColumn columnAlarmProfileFinanceAvgEff;
            private global::System.Data.DataColumn columnAlarmProfileFinanceMonth;
            private global::System.Data.DataColumn columnAlarmProfileFinanceTotal;
            private global::System.Data.DataColumn columnAlarmProfileFinanceAvg;
            private global::System.Data.DataColumn columnDepartureControlList;
            private global::System.Data.DataColumn columnAlarmProfileElektrolyt;
            private global::System.Data.DataColumn columnAlarmProfileDepartureControl;
            private global::System.Data.DataColumn columnCrashProfile;
            private global::System.Data.DataColumn columnCrashValue1;
            private global::System.Data.DataColumn columnCrashValue2;
            private global::System.Data.DataColumn columnCrashValue3;
            private global::System.Data.DataColumn columnCrashMicValue1;
            private global::System.Data.DataColumn columnCrashMicValue2;
            private global::System.Data.DataColumn columnCrashMicValue3;
            private global::System.Data.DataColumn columnVDIMode;
            private global::System.Data.DataColumn columnBattery1;
            private global::System.Data.DataColumn columnBattery2;
            private global::System.Data.DataColumn columnBattery3;
            private global::System.Data.DataColumn columnLoadSensor;
            private global::System.Data.DataColumn columnLoadSensorThreshold;
            private global::System.Data.DataColumn columnAlarmProfileLoadSensorBattery;
            private global::System.Data.DataColumn columnAlarmProfileHybridBat;
            private global::System.Data.DataColumn columnDisconnected;
            private global::System.Data.DataColumn columnServicePartner;
            private global::System.Data.DataColumn columnM30;
            private global::System.Data.DataColumn columnM31;
            private global::System.Data.DataColumn columnM32;
            private global::System.Data.DataColumn columnM33;
            private global::System.Data.DataColumn columnM34;
            private global::System.Data.DataColumn columnM35;
            private global::System.Data.DataColumn columnM36;
            private global::System.Data.DataColumn columnM37;
            private global::System.Data.DataColumn columnM38;
            private global::System.Data.DataColumn columnM39;
            private global::System.Data.DataColumn columnM40;
            private global::System.Data.DataColumn columnM41;
            private global::System.Data.DataColumn columnM42;
            private global::System.Data.DataColumn columnM43;
            private global::System.Data.DataColumn columnM44;
            private global::System.Data.DataColumn columnM45;
            private global::System.Data.DataColumn columnM46;
            private global::System.Data.DataColumn columnM47;
            private global::System.Data.DataColumn columnM48;
            private global::System.Data.DataColumn columnM49;
            private global::System.Data.DataColumn columnM50;
            private global::System.Data.DataColumn columnM51;
            private global::System.Data.DataColumn columnM52;
            private global::System.Data.DataColumn columnM53;
            private global::System.Data.DataColumn columnM54;
            private global::System.Data.DataColumn columnM55;
            private global::System.Data.DataColumn columnM56;
            private global::System.Data.DataColumn columnM57;
            private global::System.Data.DataColumn columnM58;
            private global::System.Data.DataColumn columnM59;
            private global::System.Data.DataColumn columnKpiProfile;
            private global::System.Data.DataColumn columnAlarmProfileUvv11;
            private global::System.Data.DataColumn columnAlarmProfileUvv12;
            private global::System.Data.DataColumn columnAlarmProfileUvv13;
            private global::System.Data.DataColumn columnAlarmProfileUvv14;
            private global::System.Data.DataColumn columnAlarmProfileUvv15;
            private global::System.Data.DataColumn columnAlarmProfileUvv16;
            private global::System.Data.DataColumn columnAlarmProfileUvv17;
            private global::System.Data.DataColumn columnAlarmProfileUvv18;
            private global::System.Data.DataColumn columnAlarmProfileUvv19;
            private global::System.Data.DataColumn columnAlarmProfileUvv20;
            private global::System.Data.DataColumn columnKpiLoadType;
            private global::System.Data.DataColumn columnKpiLoginType;
            private global::System.Data.DataColumn columnAlarmProfileKpiPower;
            private global::System.Data.DataColumn columnAlarmProfileKpiLogin;
            private global::System.Data.DataColumn columnAlarmProfileKpiUsed;
            private global::System.Data.DataColumn columnAlarmProfileKpiBls;
            private global::System.Data.DataColumn columnAlarmProfileKpiTotal;
            private global::System.Data.DataColumn columnAlarmProfileLongLogin;
            private global::System.Data.DataColumn columnCO2Factor;
            private global::System.Data.DataColumn columnNewUnconfigured;
            private global::System.Data.DataColumn columnBuiltYear;
            private global::System.Data.DataColumn columnAlarmProfileCrashCountI;
            private global::System.Data.DataColumn columnAlarmProfileCrashCountII;
            private global::System.Data.DataColumn columnAlarmProfileCrashCountIII;
            private global::System.Data.DataColumn columnAlarmProfileRelCrashCountI;
            private global::System.Data.DataColumn columnAlarmProfileRelCrashCountII;
            private global::System.Data.DataColumn columnAlarmProfileRelCrashCountIII;
            private global::System.Data.DataColumn columnLastProfile;
            private global::System.Data.DataColumn columnLastCrashProfile;

            public ModulesDataTable()
            {
                this.TableName = "Modules";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn CreationTimeColumn => this.columnCreationTime;

            public global::System.Data.DataColumn LastChangeTimeColumn => this.columnLastChangeTime;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn AddressColumn => this.columnAddress;

            public global::System.Data.DataColumn TypeColumn => this.columnType;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn ModulGroupColumn => this.columnModulGroup;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn OptionalConnectorColumn => this.columnOptionalConnector;

            public global::System.Data.DataColumn ProfileColumn => this.columnProfile;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn NotesColumn => this.columnNotes;

            public global::System.Data.DataColumn M0Column => this.columnM0;

            public global::System.Data.DataColumn M1Column => this.columnM1;

            public global::System.Data.DataColumn M2Column => this.columnM2;

            public global::System.Data.DataColumn M3Column => this.columnM3;

            public global::System.Data.DataColumn M4Column => this.columnM4;

            public global::System.Data.DataColumn M5Column => this.columnM5;

            public global::System.Data.DataColumn M6Column => this.columnM6;

            public global::System.Data.DataColumn M7Column => this.columnM7;

            public global::System.Data.DataColumn M8Column => this.columnM8;

            public global::System.Data.DataColumn M9Column => this.columnM9;

            public global::System.Data.DataColumn M10Column => this.columnM10;

            public global::System.Data.DataColumn M11Column => this.columnM11;

            public global::System.Data.DataColumn M12Column => this.columnM12;

            public global::System.Data.DataColumn M13Column => this.columnM13;

            public global::System.Data.DataColumn M14Column => this.columnM14;

            public global::System.Data.DataColumn AlarmProfileCrashColumn => this.columnAlarmProfileCrash;

            public global::System.Data.DataColumn AlarmProfileEvent1Column => this.columnAlarmProfileEvent1;

            public global::System.Data.DataColumn AlarmProfileEvent2Column => this.columnAlarmProfileEvent2;

            public global::System.Data.DataColumn AlarmProfileRelBtrColumn => this.columnAlarmProfileRelBtr;

            public global::System.Data.DataColumn AlarmProfileRelEffColumn => this.columnAlarmProfileRelEff;

            public global::System.Data.DataColumn AlarmProfileHwClockColumn => this.columnAlarmProfileHwClock;

            public global::System.Data.DataColumn AlarmProfileUvv1Column => this.columnAlarmProfileUvv1;

            public global::System.Data.DataColumn AlarmProfileUvv2Column => this.columnAlarmProfileUvv2;

            public global::System.Data.DataColumn AlarmProfileUvv3Column => this.columnAlarmProfileUvv3;

            public global::System.Data.DataColumn AlarmProfileUvv4Column => this.columnAlarmProfileUvv4;

            public global::System.Data.DataColumn AlarmProfileUvv5Column => this.columnAlarmProfileUvv5;

            public global::System.Data.DataColumn AlarmProfileUvv6Column => this.columnAlarmProfileUvv6;

            public global::System.Data.DataColumn AlarmProfileUvv7Column => this.columnAlarmProfileUvv7;

            public global::System.Data.DataColumn AlarmProfileUvv8Column => this.columnAlarmProfileUvv8;

            public global::System.Data.DataColumn AlarmProfileUvv9Column => this.columnAlarmProfileUvv9;

            public global::System.Data.DataColumn AlarmProfileUvv10Column => this.columnAlarmProfileUvv10;

            public global::System.Data.DataColumn LockedColumn => this.columnLocked;

            public global::System.Data.DataColumn M15Column => this.columnM15;

            public global::System.Data.DataColumn M16Column => this.columnM16;

            public global::System.Data.DataColumn M17Column => this.columnM17;

            public global::System.Data.DataColumn M18Column => this.columnM18;

            public global::System.Data.DataColumn M19Column => this.columnM19;

            public global::System.Data.DataColumn M20Column => this.columnM20;

            public global::System.Data.DataColumn M21Column => this.columnM21;

            public global::System.Data.DataColumn M22Column => this.columnM22;

            public global::System.Data.DataColumn M23Column => this.columnM23;

            public global::System.Data.DataColumn M24Column => this.columnM24;

            public global::System.Data.DataColumn M25Column => this.columnM25;

            public global::System.Data.DataColumn M26Column => this.columnM26;

            public global::System.Data.DataColumn M27Column => this.columnM27;

            public global::System.Data.DataColumn M28Column => this.columnM28;

            public global::System.Data.DataColumn M29Column => this.columnM29;

            public global::System.Data.DataColumn ManufacturerColumn => this.columnManufacturer;

            public global::System.Data.DataColumn ModelColumn => this.columnModel;

            public global::System.Data.DataColumn InternalNumberColumn => this.columnInternalNumber;

            public global::System.Data.DataColumn SerialNumberColumn => this.columnSerialNumber;

            public global::System.Data.DataColumn LiftPoleColumn => this.columnLiftPole;

            public global::System.Data.DataColumn ForkRakeColumn => this.columnForkRake;

            public global::System.Data.DataColumn AccessoryEquipmentColumn => this.columnAccessoryEquipment;

            public global::System.Data.DataColumn TireFrontColumn => this.columnTireFront;

            public global::System.Data.DataColumn TireRearColumn => this.columnTireRear;

            public global::System.Data.DataColumn DriveTypeColumn => this.columnDriveType;

            public global::System.Data.DataColumn ShiftModelColumn => this.columnShiftModel;

            public global::System.Data.DataColumn ModulClassColumn => this.columnModulClass;

            public global::System.Data.DataColumn AlarmProfileGarageColumn => this.columnAlarmProfileGarage;

            public global::System.Data.DataColumn AlarmProfileBatLoadColumn => this.columnAlarmProfileBatLoad;

            public global::System.Data.DataColumn AlarmProfileBatChangeColumn => this.columnAlarmProfileBatChange;

            public global::System.Data.DataColumn AlarmProfileWorkloadPowerColumn => this.columnAlarmProfileWorkloadPower;

            public global::System.Data.DataColumn AlarmProfileWorkloadLoginColumn => this.columnAlarmProfileWorkloadLogin;

            public global::System.Data.DataColumn AlarmProfileWorkloadEffColumn => this.columnAlarmProfileWorkloadEff;

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn SmartLockV2SnrColumn => this.columnSmartLockV2Snr;

            public global::System.Data.DataColumn FinanceProfileColumn => this.columnFinanceProfile;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn AlarmProfileBtr1Column => this.columnAlarmProfileBtr1;

            public global::System.Data.DataColumn AlarmProfileBtr2Column => this.columnAlarmProfileBtr2;

            public global::System.Data.DataColumn AlarmProfileBtr3Column => this.columnAlarmProfileBtr3;

            public global::System.Data.DataColumn AlarmProfileBtr4Column => this.columnAlarmProfileBtr4;

            public global::System.Data.DataColumn AlarmProfileBtr5Column => this.columnAlarmProfileBtr5;

            public global::System.Data.DataColumn AlarmProfileBtr6Column => this.columnAlarmProfileBtr6;

            public global::System.Data.DataColumn AlarmProfileBtr7Column => this.columnAlarmProfileBtr7;

            public global::System.Data.DataColumn AlarmProfileBtr8Column => this.columnAlarmProfileBtr8;

            public global::System.Data.DataColumn AlarmProfileBtr9Column => this.columnAlarmProfileBtr9;

            public global::System.Data.DataColumn AlarmProfileBtr10Column => this.columnAlarmProfileBtr10;

            public global::System.Data.DataColumn AlarmProfileGPSColumn => this.columnAlarmProfileGPS;

            public global::System.Data.DataColumn AlarmProfileStateColumn => this.columnAlarmProfileState;

            public global::System.Data.DataColumn AlarmProfileLongPowerColumn => this.columnAlarmProfileLongPower;

            public global::System.Data.DataColumn AlarmProfileFinanceMonthBtrColumn => this.columnAlarmProfileFinanceMonthBtr;

            public global::System.Data.DataColumn AlarmProfileFinanceMonthEffColumn => this.columnAlarmProfileFinanceMonthEff;

            public global::System.Data.DataColumn AlarmProfileFinanceAvgBtrColumn => this.columnAlarmProfileFinanceAvgBtr;

            public global::System.Data.DataColumn AlarmProfileFinanceAvgEffColumn => this.columnAlarmProfileFinanceAvgEff;

            public global::System.Data.DataColumn AlarmProfileFinanceMonthColumn => this.columnAlarmProfileFinanceMonth;

            public global::System.Data.DataColumn AlarmProfileFinanceTotalColumn => this.columnAlarmProfileFinanceTotal;

            public global::System.Data.DataColumn AlarmProfileFinanceAvgColumn => this.columnAlarmProfileFinanceAvg;

            public global::System.Data.DataColumn DepartureControlListColumn => this.columnDepartureControlList;

            public global::System.Data.DataColumn AlarmProfileElektrolytColumn => this.columnAlarmProfileElektrolyt;

            public global::System.Data.DataColumn AlarmProfileDepartureControlColumn => this.columnAlarmProfileDepartureControl;

            public global::System.Data.DataColumn CrashProfileColumn => this.columnCrashProfile;

            public global::System.Data.DataColumn CrashValue1Column => this.columnCrashValue1;

            public global::System.Data.DataColumn CrashValue2Column => this.columnCrashValue2;

            public global::System.Data.DataColumn CrashValue3Column => this.columnCrashValue3;

            public global::System.Data.DataColumn CrashMicValue1Column => this.columnCrashMicValue1;

            public global::System.Data.DataColumn CrashMicValue2Column => this.columnCrashMicValue2;

            public global::System.Data.DataColumn CrashMicValue3Column => this.columnCrashMicValue3;

            public global::System.Data.DataColumn VDIModeColumn => this.columnVDIMode;

            public global::System.Data.DataColumn Battery1Column => this.columnBattery1;

            public global::System.Data.DataColumn Battery2Column => this.columnBattery2;

            public global::System.Data.DataColumn Battery3Column => this.columnBattery3;

            public global::System.Data.DataColumn LoadSensorColumn => this.columnLoadSensor;

            public global::System.Data.DataColumn LoadSensorThresholdColumn => this.columnLoadSensorThreshold;

            public global::System.Data.DataColumn AlarmProfileLoadSensorBatteryColumn => this.columnAlarmProfileLoadSensorBattery;

            public global::System.Data.DataColumn AlarmProfileHybridBatColumn => this.columnAlarmProfileHybridBat;

            public global::System.Data.DataColumn DisconnectedColumn => this.columnDisconnected;

            public global::System.Data.DataColumn ServicePartnerColumn => this.columnServicePartner;

            public global::System.Data.DataColumn M30Column => this.columnM30;

            public global::System.Data.DataColumn M31Column => this.columnM31;

            public global::System.Data.DataColumn M32Column => this.columnM32;

            public global::System.Data.DataColumn M33Column => this.columnM33;

            public global::System.Data.DataColumn M34Column => this.columnM34;

            public global::System.Data.DataColumn M35Column => this.columnM35;

            public global::System.Data.DataColumn M36Column => this.columnM36;

            public global::System.Data.DataColumn M37Column => this.columnM37;

            public global::System.Data.DataColumn M38Column => this.columnM38;

            public global::System.Data.DataColumn M39Column => this.columnM39;

            public global::System.Data.DataColumn M40Column => this.columnM40;

            public global::System.Data.DataColumn M41Column => this.columnM41;

            public global::System.Data.DataColumn M42Column => this.columnM42;

            public global::System.Data.DataColumn M43Column => this.columnM43;

            public global::System.Data.DataColumn M44Column => this.columnM44;

            public global::System.Data.DataColumn M45Column => this.columnM45;

            public global::System.Data.DataColumn M46Column => this.columnM46;

            public global::System.Data.DataColumn M47Column => this.columnM47;

            public global::System.Data.DataColumn M48Column => this.columnM48;

            public global::System.Data.DataColumn M49Column => this.columnM49;

            public global::System.Data.DataColumn M50Column => this.columnM50;

            public global::System.Data.DataColumn M51Column => this.columnM51;

            public global::System.Data.DataColumn M52Column => this.columnM52;

            public global::System.Data.DataColumn M53Column => this.columnM53;

            public global::System.Data.DataColumn M54Column => this.columnM54;

            public global::System.Data.DataColumn M55Column => this.columnM55;

            public global::System.Data.DataColumn M56Column => this.columnM56;

            public global::System.Data.DataColumn M57Column => this.columnM57;

            public global::System.Data.DataColumn M58Column => this.columnM58;

            public global::System.Data.DataColumn M59Column => this.columnM59;

            public global::System.Data.DataColumn KpiProfileColumn => this.columnKpiProfile;

            public global::System.Data.DataColumn AlarmProfileUvv11Column => this.columnAlarmProfileUvv11;

            public global::System.Data.DataColumn AlarmProfileUvv12Column => this.columnAlarmProfileUvv12;

            public global::System.Data.DataColumn AlarmProfileUvv13Column => this.columnAlarmProfileUvv13;

            public global::System.Data.DataColumn AlarmProfileUvv14Column => this.columnAlarmProfileUvv14;

            public global::System.Data.DataColumn AlarmProfileUvv15Column => this.columnAlarmProfileUvv15;

            public global::System.Data.DataColumn AlarmProfileUvv16Column => this.columnAlarmProfileUvv16;

            public global::System.Data.DataColumn AlarmProfileUvv17Column => this.columnAlarmProfileUvv17;

            public global::System.Data.DataColumn AlarmProfileUvv18Column => this.columnAlarmProfileUvv18;

            public global::System.Data.DataColumn AlarmProfileUvv19Column => this.columnAlarmProfileUvv19;

            public global::System.Data.DataColumn AlarmProfileUvv20Column => this.columnAlarmProfileUvv20;

            public global::System.Data.DataColumn KpiLoadTypeColumn => this.columnKpiLoadType;

            public global::System.Data.DataColumn KpiLoginTypeColumn => this.columnKpiLoginType;

            public global::System.Data.DataColumn AlarmProfileKpiPowerColumn => this.columnAlarmProfileKpiPower;

            public global::System.Data.DataColumn AlarmProfileKpiLoginColumn => this.columnAlarmProfileKpiLogin;

            public global::System.Data.DataColumn AlarmProfileKpiUsedColumn => this.columnAlarmProfileKpiUsed;

            public global::System.Data.DataColumn AlarmProfileKpiBlsColumn => this.columnAlarmProfileKpiBls;

            public global::System.Data.DataColumn AlarmProfileKpiTotalColumn => this.columnAlarmProfileKpiTotal;

            public global::System.Data.DataColumn AlarmProfileLongLoginColumn => this.columnAlarmProfileLongLogin;

            public global::System.Data.DataColumn CO2FactorColumn => this.columnCO2Factor;

            public global::System.Data.DataColumn NewUnconfiguredColumn => this.columnNewUnconfigured;

            public global::System.Data.DataColumn BuiltYearColumn => this.columnBuiltYear;

            public global::System.Data.DataColumn AlarmProfileCrashCountIColumn => this.columnAlarmProfileCrashCountI;

            public global::System.Data.DataColumn AlarmProfileCrashCountIIColumn => this.columnAlarmProfileCrashCountII;

            public global::System.Data.DataColumn AlarmProfileCrashCountIIIColumn => this.columnAlarmProfileCrashCountIII;

            public global::System.Data.DataColumn AlarmProfileRelCrashCountIColumn => this.columnAlarmProfileRelCrashCountI;

            public global::System.Data.DataColumn AlarmProfileRelCrashCountIIColumn => this.columnAlarmProfileRelCrashCountII;

            public global::System.Data.DataColumn AlarmProfileRelCrashCountIIIColumn => this.columnAlarmProfileRelCrashCountIII;

            public global::System.Data.DataColumn LastProfileColumn => this.columnLastProfile;

            public global::System.Data.DataColumn LastCrashProfileColumn => this.columnLastCrashProfile;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ModulesRow this[int index] => (ModulesRow)this.Rows[index];

            public event ModulesRowChangeEventHandler ModulesRowChanging;

            public event ModulesRowChangeEventHandler ModulesRowChanged;

            public event ModulesRowChangeEventHandler ModulesRowDeleting;

            public event ModulesRowChangeEventHandler ModulesRowDeleted;

            public void AddModulesRow(ModulesRow row)
            {
                this.Rows.Add(row);
            }

            public ModulesRow AddModulesRow(global::System.Guid ModulID, bool Deleted, bool IsValid, global::System.DateTime CreationTime, global::System.DateTime LastChangeTime, global::System.Guid Icon, string Name, string Address, string Type, string Description, global::System.Guid ModulGroup, int ModulType, int OptionalConnector, global::System.Guid Profile, byte[] Timestamp, string Notes, string M0, string M1, string M2, string M3, string M4, string M5, string M6, string M7, string M8, string M9, string M10, string M11, string M12, string M13, string M14, global::System.Guid AlarmProfileCrash, global::System.Guid AlarmProfileEvent1, global::System.Guid AlarmProfileEvent2, global::System.Guid AlarmProfileRelBtr, global::System.Guid AlarmProfileRelEff, global::System.Guid AlarmProfileHwClock, global::System.Guid AlarmProfileUvv1, global::System.Guid AlarmProfileUvv2, global::System.Guid AlarmProfileUvv3, global::System.Guid AlarmProfileUvv4, global::System.Guid AlarmProfileUvv5, global::System.Guid AlarmProfileUvv6, global::System.Guid AlarmProfileUvv7, global::System.Guid AlarmProfileUvv8, global::System.Guid AlarmProfileUvv9, global::System.Guid AlarmProfileUvv10, bool Locked, string M15, string M16, string M17, string M18, string M19, string M20, string M21, string M22, string M23, string M24, string M25, string M26, string M27, string M28, string M29, string Manufacturer, string Model, string InternalNumber, string SerialNumber, string LiftPole, string ForkRake, string AccessoryEquipment, string TireFront, string TireRear, byte DriveType, global::System.Guid ShiftModel, global::System.Guid ModulClass, global::System.Guid AlarmProfileGarage, global::System.Guid AlarmProfileBatLoad, global::System.Guid AlarmProfileBatChange, global::System.Guid AlarmProfileWorkloadPower, global::System.Guid AlarmProfileWorkloadLogin, global::System.Guid AlarmProfileWorkloadEff, int SmartLockV2Snr, global::System.Guid FinanceProfile, global::System.Guid ParentScope, global::System.Guid AlarmProfileBtr1, global::System.Guid AlarmProfileBtr2, global::System.Guid AlarmProfileBtr3, global::System.Guid AlarmProfileBtr4, global::System.Guid AlarmProfileBtr5, global::System.Guid AlarmProfileBtr6, global::System.Guid AlarmProfileBtr7, global::System.Guid AlarmProfileBtr8, global::System.Guid AlarmProfileBtr9, global::System.Guid AlarmProfileBtr10, global::System.Guid AlarmProfileGPS, global::System.Guid AlarmProfileState, global::System.Guid AlarmProfileLongPower, global::System.Guid AlarmProfileFinanceMonthBtr, global::System.Guid AlarmProfileFinanceMonthEff, global::System.Guid AlarmProfileFinanceAvgBtr, global::System.Guid AlarmProfileFinanceAvgEff, global::System.Guid AlarmProfileFinanceMonth, global::System.Guid AlarmProfileFinanceTotal, global::System.Guid AlarmProfileFinanceAvg, global::System.Guid DepartureControlList, global::System.Guid AlarmProfileElektrolyt, global::System.Guid AlarmProfileDepartureControl, global::System.Guid CrashProfile, int CrashValue1, int CrashValue2, int CrashValue3, int CrashMicValue1, int CrashMicValue2, int CrashMicValue3, bool VDIMode, global::System.Guid Battery1, global::System.Guid Battery2, global::System.Guid Battery3, long LoadSensor, short LoadSensorThreshold, global::System.Guid AlarmProfileLoadSensorBattery, global::System.Guid AlarmProfileHybridBat, bool Disconnected, global::System.Guid ServicePartner, string M30, string M31, string M32, string M33, string M34, string M35, string M36, string M37, string M38, string M39, string M40, string M41, string M42, string M43, string M44, string M45, string M46, string M47, string M48, string M49, string M50, string M51, string M52, string M53, string M54, string M55, string M56, string M57, string M58, string M59, global::System.Guid KpiProfile, global::System.Guid AlarmProfileUvv11, global::System.Guid AlarmProfileUvv12, global::System.Guid AlarmProfileUvv13, global::System.Guid AlarmProfileUvv14, global::System.Guid AlarmProfileUvv15, global::System.Guid AlarmProfileUvv16, global::System.Guid AlarmProfileUvv17, global::System.Guid AlarmProfileUvv18, global::System.Guid AlarmProfileUvv19, global::System.Guid AlarmProfileUvv20, global::System.Guid KpiLoadType, global::System.Guid KpiLoginType, global::System.Guid AlarmProfileKpiPower, global::System.Guid AlarmProfileKpiLogin, global::System.Guid AlarmProfileKpiUsed, global::System.Guid AlarmProfileKpiBls, global::System.Guid AlarmProfileKpiTotal, global::System.Guid AlarmProfileLongLogin, int CO2Factor, bool NewUnconfigured, global::System.DateTime BuiltYear, global::System.Guid AlarmProfileCrashCountI, global::System.Guid AlarmProfileCrashCountII, global::System.Guid AlarmProfileCrashCountIII, global::System.Guid AlarmProfileRelCrashCountI, global::System.Guid AlarmProfileRelCrashCountII, global::System.Guid AlarmProfileRelCrashCountIII, global::System.Guid LastProfile, global::System.Guid LastCrashProfile)
            {
                ModulesRow row = (ModulesRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Deleted, IsValid, CreationTime, LastChangeTime, Icon, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, Profile, Timestamp, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M19, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, InternalNumber, SerialNumber, LiftPole, ForkRake, AccessoryEquipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, null, SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, AlarmProfileElektrolyt, AlarmProfileDepartureControl, CrashProfile, CrashValue1, CrashValue2, CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, AlarmProfileLoadSensorBattery, AlarmProfileHybridBat, Disconnected, ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, M59, KpiProfile, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadType, KpiLoginType, AlarmProfileKpiPower, AlarmProfileKpiLogin, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProfileCrashCountII, AlarmProfileCrashCountIII, AlarmProfileRelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, LastCrashProfile };
                this.Rows.Add(row);
                return row;
            }

            public ModulesRow FindByModulID(global::System.Guid ModulID)
            {
                return (ModulesRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ModulesDataTable cln = (ModulesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ModulesDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnCreationTime = base.Columns["CreationTime"];
                this.columnLastChangeTime = base.Columns["LastChangeTime"];
                this.columnIcon = base.Columns["Icon"];
                this.columnName = base.Columns["Name"];
                this.columnAddress = base.Columns["Address"];
                this.columnType = base.Columns["Type"];
                this.columnDescription = base.Columns["Description"];
                this.columnModulGroup = base.Columns["ModulGroup"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnOptionalConnector = base.Columns["OptionalConnector"];
                this.columnProfile = base.Columns["Profile"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnNotes = base.Columns["Notes"];
                this.columnM0 = base.Columns["M0"];
                this.columnM1 = base.Columns["M1"];
                this.columnM2 = base.Columns["M2"];
                this.columnM3 = base.Columns["M3"];
                this.columnM4 = base.Columns["M4"];
                this.columnM5 = base.Columns["M5"];
                this.columnM6 = base.Columns["M6"];
                this.columnM7 = base.Columns["M7"];
                this.columnM8 = base.Columns["M8"];
                this.columnM9 = base.Columns["M9"];
                this.columnM10 = base.Columns["M10"];
                this.columnM11 = base.Columns["M11"];
                this.columnM12 = base.Columns["M12"];
                this.columnM13 = base.Columns["M13"];
                this.columnM14 = base.Columns["M14"];
                this.columnAlarmProfileCrash = base.Columns["AlarmProfileCrash"];
                this.columnAlarmProfileEvent1 = base.Columns["AlarmProfileEvent1"];
                this.columnAlarmProfileEvent2 = base.Columns["AlarmProfileEvent2"];
                this.columnAlarmProfileRelBtr = base.Columns["AlarmProfileRelBtr"];
                this.columnAlarmProfileRelEff = base.Columns["AlarmProfileRelEff"];
                this.columnAlarmProfileHwClock = base.Columns["AlarmProfileHwClock"];
                this.columnAlarmProfileUvv1 = base.Columns["AlarmProfileUvv1"];
                this.columnAlarmProfileUvv2 = base.Columns["AlarmProfileUvv2"];
                this.columnAlarmProfileUvv3 = base.Columns["AlarmProfileUvv3"];
                this.columnAlarmProfileUvv4 = base.Columns["AlarmProfileUvv4"];
                this.columnAlarmProfileUvv5 = base.Columns["AlarmProfileUvv5"];
                this.columnAlarmProfileUvv6 = base.Columns["AlarmProfileUvv6"];
                this.columnAlarmProfileUvv7 = base.Columns["AlarmProfileUvv7"];
                this.columnAlarmProfileUvv8 = base.Columns["AlarmProfileUvv8"];
                this.columnAlarmProfileUvv9 = base.Columns["AlarmProfileUvv9"];
                this.columnAlarmProfileUvv10 = base.Columns["AlarmProfileUvv10"];
                this.columnLocked = base.Columns["Locked"];
                this.columnM15 = base.Columns["M15"];
                this.columnM16 = base.Columns["M16"];
                this.columnM17 = base.Columns["M17"];
                this.columnM18 = base.Columns["M18"];
                this.columnM19 = base.Columns["M19"];
                this.columnM20 = base.Columns["M20"];
                this.columnM21 = base.Columns["M21"];
                this.columnM22 = base.Columns["M22"];
                this.columnM23 = base.Columns["M23"];
                this.columnM24 = base.Columns["M24"];
                this.columnM25 = base.Columns["M25"];
                this.columnM26 = base.Columns["M26"];
                this.columnM27 = base.Columns["M27"];
                this.columnM28 = base.Columns["M28"];
                this.columnM29 = base.Columns["M29"];
                this.columnManufacturer = base.Columns["Manufacturer"];
                this.columnModel = base.Columns["Model"];
                this.columnInternalNumber = base.Columns["InternalNumber"];
                this.columnSerialNumber = base.Columns["SerialNumber"];
                this.columnLiftPole = base.Columns["LiftPole"];
                this.columnForkRake = base.Columns["ForkRake"];
                this.columnAccessoryEquipment = base.Columns["AccessoryEquipment"];
                this.columnTireFront = base.Columns["TireFront"];
                this.columnTireRear = base.Columns["TireRear"];
                this.columnDriveType = base.Columns["DriveType"];
                this.columnShiftModel = base.Columns["ShiftModel"];
                this.columnModulClass = base.Columns["ModulClass"];
                this.columnAlarmProfileGarage = base.Columns["AlarmProfileGarage"];
                this.columnAlarmProfileBatLoad = base.Columns["AlarmProfileBatLoad"];
                this.columnAlarmProfileBatChange = base.Columns["AlarmProfileBatChange"];
                this.columnAlarmProfileWorkloadPower = base.Columns["AlarmProfileWorkloadPower"];
                this.columnAlarmProfileWorkloadLogin = base.Columns["AlarmProfileWorkloadLogin"];
                this.columnAlarmProfileWorkloadEff = base.Columns["AlarmProfileWorkloadEff"];
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnSmartLockV2Snr = base.Columns["SmartLockV2Snr"];
                this.columnFinanceProfile = base.Columns["FinanceProfile"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnAlarmProfileBtr1 = base.Columns["AlarmProfileBtr1"];
                this.columnAlarmProfileBtr2 = base.Columns["AlarmProfileBtr2"];
                this.columnAlarmProfileBtr3 = base.Columns["AlarmProfileBtr3"];
                this.columnAlarmProfileBtr4 = base.Columns["AlarmProfileBtr4"];
                this.columnAlarmProfileBtr5 = base.Columns["AlarmProfileBtr5"];
                this.columnAlarmProfileBtr6 = base.Columns["AlarmProfileBtr6"];
                this.columnAlarmProfileBtr7 = base.Columns["AlarmProfileBtr7"];
                this.columnAlarmProfileBtr8 = base.Columns["AlarmProfileBtr8"];
                this.columnAlarmProfileBtr9 = base.Columns["AlarmProfileBtr9"];
                this.columnAlarmProfileBtr10 = base.Columns["AlarmProfileBtr10"];
                this.columnAlarmProfileGPS = base.Columns["AlarmProfileGPS"];
                this.columnAlarmProfileState = base.Columns["AlarmProfileState"];
                this.columnAlarmProfileLongPower = base.Columns["AlarmProfileLongPower"];
                this.columnAlarmProfileFinanceMonthBtr = base.Columns["AlarmProfileFinanceMonthBtr"];
                this.columnAlarmProfileFinanceMonthEff = base.Columns["AlarmProfileFinanceMonthEff"];
                this.columnAlarmProfileFinanceAvgBtr = base.Columns["AlarmProfileFinanceAvgBtr"];
                this.columnAlarmProfileFinanceAvgEff = base.Columns["AlarmProfileFinanceAvgEff"];
                this.columnAlarmProfileFinanceMonth = base.Columns["AlarmProfileFinanceMonth"];
                this.columnAlarmProfileFinanceTotal = base.Columns["AlarmProfileFinanceTotal"];
                this.columnAlarmProfileFinanceAvg = base.Columns["AlarmProfileFinanceAvg"];
                this.columnDepartureControlList = base.Columns["DepartureControlList"];
                this.columnAlarmProfileElektrolyt = base.Columns["AlarmProfileElektrolyt"];
                this.columnAlarmProfileDepartureControl = base.Columns["AlarmProfileDepartureControl"];
                this.columnCrashProfile = base.Columns["CrashProfile"];
                this.columnCrashValue1 = base.Columns["CrashValue1"];
                this.columnCrashValue2 = base.Columns["CrashValue2"];
                this.columnCrashValue3 = base.Columns["CrashValue3"];
                this.columnCrashMicValue1 = base.Columns["CrashMicValue1"];
                this.columnCrashMicValue2 = base.Columns["CrashMicValue2"];
                this.columnCrashMicValue3 = base.Columns["CrashMicValue3"];
                this.columnVDIMode = base.Columns["VDIMode"];
                this.columnBattery1 = base.Columns["Battery1"];
                this.columnBattery2 = base.Columns["Battery2"];
                this.columnBattery3 = base.Columns["Battery3"];
                this.columnLoadSensor = base.Columns["LoadSensor"];
                this.columnLoadSensorThreshold = base.Columns["LoadSensorThreshold"];
                this.columnAlarmProfileLoadSensorBattery = base.Columns["AlarmProfileLoadSensorBattery"];
                this.columnAlarmProfileHybridBat = base.Columns["AlarmProfileHybridBat"];
                this.columnDisconnected = base.Columns["Disconnected"];
                this.columnServicePartner = base.Columns["ServicePartner"];
                this.columnM30 = base.Columns["M30"];
                this.columnM31 = base.Columns["M31"];
                this.columnM32 = base.Columns["M32"];
                this.columnM33 = base.Columns["M33"];
                this.columnM34 = base.Columns["M34"];
                this.columnM35 = base.Columns["M35"];
                this.columnM36 = base.Columns["M36"];
                this.columnM37 = base.Columns["M37"];
                this.columnM38 = base.Columns["M38"];
                this.columnM39 = base.Columns["M39"];
                this.columnM40 = base.Columns["M40"];
                this.columnM41 = base.Columns["M41"];
                this.columnM42 = base.Columns["M42"];
                this.columnM43 = base.Columns["M43"];
                this.columnM44 = base.Columns["M44"];
                this.columnM45 = base.Columns["M45"];
                this.columnM46 = base.Columns["M46"];
                this.columnM47 = base.Columns["M47"];
                this.columnM48 = base.Columns["M48"];
                this.columnM49 = base.Columns["M49"];
                this.columnM50 = base.Columns["M50"];
                this.columnM51 = base.Columns["M51"];
                this.columnM52 = base.Columns["M52"];
                this.columnM53 = base.Columns["M53"];
                this.columnM54 = base.Columns["M54"];
                this.columnM55 = base.Columns["M55"];
                this.columnM56 = base.Columns["M56"];
                this.columnM57 = base.Columns["M57"];
                this.columnM58 = base.Columns["M58"];
                this.columnM59 = base.Columns["M59"];
                this.columnKpiProfile = base.Columns["KpiProfile"];
                this.columnAlarmProfileUvv11 = base.Columns["AlarmProfileUvv11"];
                this.columnAlarmProfileUvv12 = base.Columns["AlarmProfileUvv12"];
                this.columnAlarmProfileUvv13 = base.Columns["AlarmProfileUvv13"];
                this.columnAlarmProfileUvv14 = base.Columns["AlarmProfileUvv14"];
                this.columnAlarmProfileUvv15 = base.Columns["AlarmProfileUvv15"];
                this.columnAlarmProfileUvv16 = base.Columns["AlarmProfileUvv16"];
                this.columnAlarmProfileUvv17 = base.Columns["AlarmProfileUvv17"];
                this.columnAlarmProfileUvv18 = base.Columns["AlarmProfileUvv18"];
                this.columnAlarmProfileUvv19 = base.Columns["AlarmProfileUvv19"];
                this.columnAlarmProfileUvv20 = base.Columns["AlarmProfileUvv20"];
                this.columnKpiLoadType = base.Columns["KpiLoadType"];
                this.columnKpiLoginType = base.Columns["KpiLoginType"];
                this.columnAlarmProfileKpiPower = base.Columns["AlarmProfileKpiPower"];
                this.columnAlarmProfileKpiLogin = base.Columns["AlarmProfileKpiLogin"];
                this.columnAlarmProfileKpiUsed = base.Columns["AlarmProfileKpiUsed"];
                this.columnAlarmProfileKpiBls = base.Columns["AlarmProfileKpiBls"];
                this.columnAlarmProfileKpiTotal = base.Columns["AlarmProfileKpiTotal"];
                this.columnAlarmProfileLongLogin = base.Columns["AlarmProfileLongLogin"];
                this.columnCO2Factor = base.Columns["CO2Factor"];
                this.columnNewUnconfigured = base.Columns["NewUnconfigured"];
                this.columnBuiltYear = base.Columns["BuiltYear"];
                this.columnAlarmProfileCrashCountI = base.Columns["AlarmProfileCrashCountI"];
                this.columnAlarmProfileCrashCountII = base.Columns["AlarmProfileCrashCountII"];
                this.columnAlarmProfileCrashCountIII = base.Columns["AlarmProfileCrashCountIII"];
                this.columnAlarmProfileRelCrashCountI = base.Columns["AlarmProfileRelCrashCountI"];
                this.columnAlarmProfileRelCrashCountII = base.Columns["AlarmProfileRelCrashCountII"];
                this.columnAlarmProfileRelCrashCountIII = base.Columns["AlarmProfileRelCrashCountIII"];
                this.columnLastProfile = base.Columns["LastProfile"];
                this.columnLastCrashProfile = base.Columns["LastCrashProfile"];
            }

            public ModulesRow NewModulesRow()
            {
                return (ModulesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ModulesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ModulesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ModulesRowChanged?.Invoke(this, new ModulesRowChangeEvent((ModulesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ModulesRowChanging?.Invoke(this, new ModulesRowChangeEvent((ModulesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ModulesRowDeleted?.Invoke(this, new ModulesRowChangeEvent((ModulesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ModulesRowDeleting?.Invoke(this, new ModulesRowChangeEvent((ModulesRow)e.Row, e.Action));
            }

            public void RemoveModulesRow(ModulesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ModulesRowChangeEventHandler(object sender, ModulesRowChangeEvent e);

        public class ModulesRowChangeEvent : global::System.EventArgs
        {
            public ModulesRowChangeEvent(ModulesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ModulesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Modules.</summary>
        public partial class ModulesRow : global::System.Data.DataRow
        {
            private ModulesDataTable tableModules;

            internal ModulesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableModules = (ModulesDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableModules.ModulIDColumn]; }
                set { this[this.tableModules.ModulIDColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableModules.DeletedColumn]; }
                set { this[this.tableModules.DeletedColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableModules.IsValidColumn]; }
                set { this[this.tableModules.IsValidColumn] = value; }
            }

            public global::System.DateTime CreationTime
            {
                get { return (global::System.DateTime)this[this.tableModules.CreationTimeColumn]; }
                set { this[this.tableModules.CreationTimeColumn] = value; }
            }

            public global::System.DateTime LastChangeTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableModules.LastChangeTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastChangeTime' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.LastChangeTimeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.IconColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableModules.NameColumn]; }
                set { this[this.tableModules.NameColumn] = value; }
            }

            public string Address
            {
                get { return (string)this[this.tableModules.AddressColumn]; }
                set { this[this.tableModules.AddressColumn] = value; }
            }

            public string Type
            {
                get { return (string)this[this.tableModules.TypeColumn]; }
                set { this[this.tableModules.TypeColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableModules.DescriptionColumn]; }
                set { this[this.tableModules.DescriptionColumn] = value; }
            }

            public global::System.Guid ModulGroup
            {
                get { return (global::System.Guid)this[this.tableModules.ModulGroupColumn]; }
                set { this[this.tableModules.ModulGroupColumn] = value; }
            }

            public int ModulType
            {
                get { return (int)this[this.tableModules.ModulTypeColumn]; }
                set { this[this.tableModules.ModulTypeColumn] = value; }
            }

            public int OptionalConnector
            {
                get { return (int)this[this.tableModules.OptionalConnectorColumn]; }
                set { this[this.tableModules.OptionalConnectorColumn] = value; }
            }

            public global::System.Guid Profile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.ProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Profile' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.ProfileColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableModules.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.TimestampColumn] = value; }
            }

            public string Notes
            {
                get { return (string)this[this.tableModules.NotesColumn]; }
                set { this[this.tableModules.NotesColumn] = value; }
            }

            public string M0
            {
                get { return (string)this[this.tableModules.M0Column]; }
                set { this[this.tableModules.M0Column] = value; }
            }

            public string M1
            {
                get { return (string)this[this.tableModules.M1Column]; }
                set { this[this.tableModules.M1Column] = value; }
            }

            public string M2
            {
                get { return (string)this[this.tableModules.M2Column]; }
                set { this[this.tableModules.M2Column] = value; }
            }

            public string M3
            {
                get { return (string)this[this.tableModules.M3Column]; }
                set { this[this.tableModules.M3Column] = value; }
            }

            public string M4
            {
                get { return (string)this[this.tableModules.M4Column]; }
                set { this[this.tableModules.M4Column] = value; }
            }

            public string M5
            {
                get { return (string)this[this.tableModules.M5Column]; }
                set { this[this.tableModules.M5Column] = value; }
            }

            public string M6
            {
                get { return (string)this[this.tableModules.M6Column]; }
                set { this[this.tableModules.M6Column] = value; }
            }

            public string M7
            {
                get { return (string)this[this.tableModules.M7Column]; }
                set { this[this.tableModules.M7Column] = value; }
            }

            public string M8
            {
                get { return (string)this[this.tableModules.M8Column]; }
                set { this[this.tableModules.M8Column] = value; }
            }

            public string M9
            {
                get { return (string)this[this.tableModules.M9Column]; }
                set { this[this.tableModules.M9Column] = value; }
            }

            public string M10
            {
                get { return (string)this[this.tableModules.M10Column]; }
                set { this[this.tableModules.M10Column] = value; }
            }

            public string M11
            {
                get { return (string)this[this.tableModules.M11Column]; }
                set { this[this.tableModules.M11Column] = value; }
            }

            public string M12
            {
                get { return (string)this[this.tableModules.M12Column]; }
                set { this[this.tableModules.M12Column] = value; }
            }

            public string M13
            {
                get { return (string)this[this.tableModules.M13Column]; }
                set { this[this.tableModules.M13Column] = value; }
            }

            public string M14
            {
                get { return (string)this[this.tableModules.M14Column]; }
                set { this[this.tableModules.M14Column] = value; }
            }

            public global::System.Guid AlarmProfileCrash
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileCrashColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileCrash' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileCrashColumn] = value; }
            }

            public global::System.Guid AlarmProfileEvent1
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileEvent1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileEvent1' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileEvent1Column] = value; }
            }

            public global::System.Guid AlarmProfileEvent2
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileEvent2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileEvent2' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileEvent2Column] = value; }
            }

            public global::System.Guid AlarmProfileRelBtr
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileRelBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileRelBtr' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileRelBtrColumn] = value; }
            }

            public global::System.Guid AlarmProfileRelEff
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileRelEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileRelEff' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileRelEffColumn] = value; }
            }

            public global::System.Guid AlarmProfileHwClock
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileHwClockColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileHwClock' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileHwClockColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv1
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv1' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv1Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv2
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv2' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv2Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv3
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv3' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv3Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv4
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv4' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv4Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv5
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv5' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv5Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv6
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv6' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv6Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv7
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv7' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv7Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv8
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv8Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv8' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv8Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv9
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv9Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv9' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv9Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv10
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv10Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv10' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv10Column] = value; }
            }

            public bool Locked
            {
                get { return (bool)this[this.tableModules.LockedColumn]; }
                set { this[this.tableModules.LockedColumn] = value; }
            }

            public string M15
            {
                get { return (string)this[this.tableModules.M15Column]; }
                set { this[this.tableModules.M15Column] = value; }
            }

            public string M16
            {
                get { return (string)this[this.tableModules.M16Column]; }
                set { this[this.tableModules.M16Column] = value; }
            }

            public string M17
            {
                get { return (string)this[this.tableModules.M17Column]; }
                set { this[this.tableModules.M17Column] = value; }
            }

            public string M18
            {
                get { return (string)this[this.tableModules.M18Column]; }
                set { this[this.tableModules.M18Column] = value; }
            }

            public string M19
            {
                get { return (string)this[this.tableModules.M19Column]; }
                set { this[this.tableModules.M19Column] = value; }
            }

            public string M20
            {
                get { return (string)this[this.tableModules.M20Column]; }
                set { this[this.tableModules.M20Column] = value; }
            }

            public string M21
            {
                get { return (string)this[this.tableModules.M21Column]; }
                set { this[this.tableModules.M21Column] = value; }
            }

            public string M22
            {
                get { return (string)this[this.tableModules.M22Column]; }
                set { this[this.tableModules.M22Column] = value; }
            }

            public string M23
            {
                get { return (string)this[this.tableModules.M23Column]; }
                set { this[this.tableModules.M23Column] = value; }
            }

            public string M24
            {
                get { return (string)this[this.tableModules.M24Column]; }
                set { this[this.tableModules.M24Column] = value; }
            }

            public string M25
            {
                get { return (string)this[this.tableModules.M25Column]; }
                set { this[this.tableModules.M25Column] = value; }
            }

            public string M26
            {
                get { return (string)this[this.tableModules.M26Column]; }
                set { this[this.tableModules.M26Column] = value; }
            }

            public string M27
            {
                get { return (string)this[this.tableModules.M27Column]; }
                set { this[this.tableModules.M27Column] = value; }
            }

            public string M28
            {
                get { return (string)this[this.tableModules.M28Column]; }
                set { this[this.tableModules.M28Column] = value; }
            }

            public string M29
            {
                get { return (string)this[this.tableModules.M29Column]; }
                set { this[this.tableModules.M29Column] = value; }
            }

            public string Manufacturer
            {
                get { return (string)this[this.tableModules.ManufacturerColumn]; }
                set { this[this.tableModules.ManufacturerColumn] = value; }
            }

            public string Model
            {
                get { return (string)this[this.tableModules.ModelColumn]; }
                set { this[this.tableModules.ModelColumn] = value; }
            }

            public string InternalNumber
            {
                get { return (string)this[this.tableModules.InternalNumberColumn]; }
                set { this[this.tableModules.InternalNumberColumn] = value; }
            }

            public string SerialNumber
            {
                get { return (string)this[this.tableModules.SerialNumberColumn]; }
                set { this[this.tableModules.SerialNumberColumn] = value; }
            }

            public string LiftPole
            {
                get { return (string)this[this.tableModules.LiftPoleColumn]; }
                set { this[this.tableModules.LiftPoleColumn] = value; }
            }

            public string ForkRake
            {
                get { return (string)this[this.tableModules.ForkRakeColumn]; }
                set { this[this.tableModules.ForkRakeColumn] = value; }
            }

            public string AccessoryEquipment
            {
                get { return (string)this[this.tableModules.AccessoryEquipmentColumn]; }
                set { this[this.tableModules.AccessoryEquipmentColumn] = value; }
            }

            public string TireFront
            {
                get { return (string)this[this.tableModules.TireFrontColumn]; }
                set { this[this.tableModules.TireFrontColumn] = value; }
            }

            public string TireRear
            {
                get { return (string)this[this.tableModules.TireRearColumn]; }
                set { this[this.tableModules.TireRearColumn] = value; }
            }

            public byte DriveType
            {
                get { return (byte)this[this.tableModules.DriveTypeColumn]; }
                set { this[this.tableModules.DriveTypeColumn] = value; }
            }

            public global::System.Guid ShiftModel
            {
                get { return (global::System.Guid)this[this.tableModules.ShiftModelColumn]; }
                set { this[this.tableModules.ShiftModelColumn] = value; }
            }

            public global::System.Guid ModulClass
            {
                get { return (global::System.Guid)this[this.tableModules.ModulClassColumn]; }
                set { this[this.tableModules.ModulClassColumn] = value; }
            }

            public global::System.Guid AlarmProfileGarage
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileGarageColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileGarage' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileGarageColumn] = value; }
            }

            public global::System.Guid AlarmProfileBatLoad
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileBatLoadColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBatLoad' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileBatLoadColumn] = value; }
            }

            public global::System.Guid AlarmProfileBatChange
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileBatChangeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBatChange' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileBatChangeColumn] = value; }
            }

            public global::System.Guid AlarmProfileWorkloadPower
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileWorkloadPowerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileWorkloadPower' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileWorkloadPowerColumn] = value; }
            }

            public global::System.Guid AlarmProfileWorkloadLogin
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileWorkloadLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileWorkloadLogin' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileWorkloadLoginColumn] = value; }
            }

            public global::System.Guid AlarmProfileWorkloadEff
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileWorkloadEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileWorkloadEff' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileWorkloadEffColumn] = value; }
            }

            public int ModulNr
            {
                get { return (int)this[this.tableModules.ModulNrColumn]; }
                set { this[this.tableModules.ModulNrColumn] = value; }
            }

            public int SmartLockV2Snr
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableModules.SmartLockV2SnrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SmartLockV2Snr' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.SmartLockV2SnrColumn] = value; }
            }

            public global::System.Guid FinanceProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.FinanceProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceProfile' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.FinanceProfileColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableModules.ParentScopeColumn]; }
                set { this[this.tableModules.ParentScopeColumn] = value; }
            }

            public global::System.Guid AlarmProfileBtr1
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileBtr1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr1' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileBtr1Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr2
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileBtr2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr2' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileBtr2Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr3
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileBtr3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr3' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileBtr3Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr4
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileBtr4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr4' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileBtr4Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr5
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileBtr5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr5' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileBtr5Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr6
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileBtr6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr6' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileBtr6Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr7
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileBtr7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr7' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileBtr7Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr8
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileBtr8Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr8' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileBtr8Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr9
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileBtr9Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr9' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileBtr9Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr10
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileBtr10Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr10' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileBtr10Column] = value; }
            }

            public global::System.Guid AlarmProfileGPS
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileGPSColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileGPS' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileGPSColumn] = value; }
            }

            public global::System.Guid AlarmProfileState
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileState' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileLongPower
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileLongPowerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileLongPower' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileLongPowerColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceMonthBtr
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileFinanceMonthBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceMonthBtr' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileFinanceMonthBtrColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceMonthEff
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileFinanceMonthEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceMonthEff' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileFinanceMonthEffColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceAvgBtr
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileFinanceAvgBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceAvgBtr' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileFinanceAvgBtrColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceAvgEff
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileFinanceAvgEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceAvgEff' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileFinanceAvgEffColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceMonth
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileFinanceMonthColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceMonth' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileFinanceMonthColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceTotal
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileFinanceTotalColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceTotal' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileFinanceTotalColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceAvg
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileFinanceAvgColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceAvg' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileFinanceAvgColumn] = value; }
            }

            public global::System.Guid DepartureControlList
            {
                get { return (global::System.Guid)this[this.tableModules.DepartureControlListColumn]; }
                set { this[this.tableModules.DepartureControlListColumn] = value; }
            }

            public global::System.Guid AlarmProfileElektrolyt
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileElektrolytColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileElektrolyt' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileElektrolytColumn] = value; }
            }

            public global::System.Guid AlarmProfileDepartureControl
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileDepartureControlColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileDepartureControl' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileDepartureControlColumn] = value; }
            }

            public global::System.Guid CrashProfile
            {
                get { return (global::System.Guid)this[this.tableModules.CrashProfileColumn]; }
                set { this[this.tableModules.CrashProfileColumn] = value; }
            }

            public int CrashValue1
            {
                get { return (int)this[this.tableModules.CrashValue1Column]; }
                set { this[this.tableModules.CrashValue1Column] = value; }
            }

            public int CrashValue2
            {
                get { return (int)this[this.tableModules.CrashValue2Column]; }
                set { this[this.tableModules.CrashValue2Column] = value; }
            }

            public int CrashValue3
            {
                get { return (int)this[this.tableModules.CrashValue3Column]; }
                set { this[this.tableModules.CrashValue3Column] = value; }
            }

            public int CrashMicValue1
            {
                get { return (int)this[this.tableModules.CrashMicValue1Column]; }
                set { this[this.tableModules.CrashMicValue1Column] = value; }
            }

            public int CrashMicValue2
            {
                get { return (int)this[this.tableModules.CrashMicValue2Column]; }
                set { this[this.tableModules.CrashMicValue2Column] = value; }
            }

            public int CrashMicValue3
            {
                get { return (int)this[this.tableModules.CrashMicValue3Column]; }
                set { this[this.tableModules.CrashMicValue3Column] = value; }
            }

            public bool VDIMode
            {
                get { return (bool)this[this.tableModules.VDIModeColumn]; }
                set { this[this.tableModules.VDIModeColumn] = value; }
            }

            public global::System.Guid Battery1
            {
                get { return (global::System.Guid)this[this.tableModules.Battery1Column]; }
                set { this[this.tableModules.Battery1Column] = value; }
            }

            public global::System.Guid Battery2
            {
                get { return (global::System.Guid)this[this.tableModules.Battery2Column]; }
                set { this[this.tableModules.Battery2Column] = value; }
            }

            public global::System.Guid Battery3
            {
                get { return (global::System.Guid)this[this.tableModules.Battery3Column]; }
                set { this[this.tableModules.Battery3Column] = value; }
            }

            public long LoadSensor
            {
                get { return (long)this[this.tableModules.LoadSensorColumn]; }
                set { this[this.tableModules.LoadSensorColumn] = value; }
            }

            public short LoadSensorThreshold
            {
                get { return (short)this[this.tableModules.LoadSensorThresholdColumn]; }
                set { this[this.tableModules.LoadSensorThresholdColumn] = value; }
            }

            public global::System.Guid AlarmProfileLoadSensorBattery
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileLoadSensorBatteryColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileLoadSensorBattery' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileLoadSensorBatteryColumn] = value; }
            }

            public global::System.Guid AlarmProfileHybridBat
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileHybridBatColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileHybridBat' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileHybridBatColumn] = value; }
            }

            public bool Disconnected
            {
                get { return (bool)this[this.tableModules.DisconnectedColumn]; }
                set { this[this.tableModules.DisconnectedColumn] = value; }
            }

            public global::System.Guid ServicePartner
            {
                get { return (global::System.Guid)this[this.tableModules.ServicePartnerColumn]; }
                set { this[this.tableModules.ServicePartnerColumn] = value; }
            }

            public string M30
            {
                get { return (string)this[this.tableModules.M30Column]; }
                set { this[this.tableModules.M30Column] = value; }
            }

            public string M31
            {
                get { return (string)this[this.tableModules.M31Column]; }
                set { this[this.tableModules.M31Column] = value; }
            }

            public string M32
            {
                get { return (string)this[this.tableModules.M32Column]; }
                set { this[this.tableModules.M32Column] = value; }
            }

            public string M33
            {
                get { return (string)this[this.tableModules.M33Column]; }
                set { this[this.tableModules.M33Column] = value; }
            }

            public string M34
            {
                get { return (string)this[this.tableModules.M34Column]; }
                set { this[this.tableModules.M34Column] = value; }
            }

            public string M35
            {
                get { return (string)this[this.tableModules.M35Column]; }
                set { this[this.tableModules.M35Column] = value; }
            }

            public string M36
            {
                get { return (string)this[this.tableModules.M36Column]; }
                set { this[this.tableModules.M36Column] = value; }
            }

            public string M37
            {
                get { return (string)this[this.tableModules.M37Column]; }
                set { this[this.tableModules.M37Column] = value; }
            }

            public string M38
            {
                get { return (string)this[this.tableModules.M38Column]; }
                set { this[this.tableModules.M38Column] = value; }
            }

            public string M39
            {
                get { return (string)this[this.tableModules.M39Column]; }
                set { this[this.tableModules.M39Column] = value; }
            }

            public string M40
            {
                get { return (string)this[this.tableModules.M40Column]; }
                set { this[this.tableModules.M40Column] = value; }
            }

            public string M41
            {
                get { return (string)this[this.tableModules.M41Column]; }
                set { this[this.tableModules.M41Column] = value; }
            }

            public string M42
            {
                get { return (string)this[this.tableModules.M42Column]; }
                set { this[this.tableModules.M42Column] = value; }
            }

            public string M43
            {
                get { return (string)this[this.tableModules.M43Column]; }
                set { this[this.tableModules.M43Column] = value; }
            }

            public string M44
            {
                get { return (string)this[this.tableModules.M44Column]; }
                set { this[this.tableModules.M44Column] = value; }
            }

            public string M45
            {
                get { return (string)this[this.tableModules.M45Column]; }
                set { this[this.tableModules.M45Column] = value; }
            }

            public string M46
            {
                get { return (string)this[this.tableModules.M46Column]; }
                set { this[this.tableModules.M46Column] = value; }
            }

            public string M47
            {
                get { return (string)this[this.tableModules.M47Column]; }
                set { this[this.tableModules.M47Column] = value; }
            }

            public string M48
            {
                get { return (string)this[this.tableModules.M48Column]; }
                set { this[this.tableModules.M48Column] = value; }
            }

            public string M49
            {
                get { return (string)this[this.tableModules.M49Column]; }
                set { this[this.tableModules.M49Column] = value; }
            }

            public string M50
            {
                get { return (string)this[this.tableModules.M50Column]; }
                set { this[this.tableModules.M50Column] = value; }
            }

            public string M51
            {
                get { return (string)this[this.tableModules.M51Column]; }
                set { this[this.tableModules.M51Column] = value; }
            }

            public string M52
            {
                get { return (string)this[this.tableModules.M52Column]; }
                set { this[this.tableModules.M52Column] = value; }
            }

            public string M53
            {
                get { return (string)this[this.tableModules.M53Column]; }
                set { this[this.tableModules.M53Column] = value; }
            }

            public string M54
            {
                get { return (string)this[this.tableModules.M54Column]; }
                set { this[this.tableModules.M54Column] = value; }
            }

            public string M55
            {
                get { return (string)this[this.tableModules.M55Column]; }
                set { this[this.tableModules.M55Column] = value; }
            }

            public string M56
            {
                get { return (string)this[this.tableModules.M56Column]; }
                set { this[this.tableModules.M56Column] = value; }
            }

            public string M57
            {
                get { return (string)this[this.tableModules.M57Column]; }
                set { this[this.tableModules.M57Column] = value; }
            }

            public string M58
            {
                get { return (string)this[this.tableModules.M58Column]; }
                set { this[this.tableModules.M58Column] = value; }
            }

            public string M59
            {
                get { return (string)this[this.tableModules.M59Column]; }
                set { this[this.tableModules.M59Column] = value; }
            }

            public global::System.Guid KpiProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.KpiProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiProfile' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.KpiProfileColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv11
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv11Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv11' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv11Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv12
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv12Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv12' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv12Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv13
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv13Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv13' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv13Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv14
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv14Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv14' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv14Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv15
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv15Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv15' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv15Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv16
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv16Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv16' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv16Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv17
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv17Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv17' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv17Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv18
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv18Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv18' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv18Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv19
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv19Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv19' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv19Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv20
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileUvv20Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv20' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileUvv20Column] = value; }
            }

            public global::System.Guid KpiLoadType
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.KpiLoadTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiLoadType' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.KpiLoadTypeColumn] = value; }
            }

            public global::System.Guid KpiLoginType
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.KpiLoginTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiLoginType' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.KpiLoginTypeColumn] = value; }
            }

            public global::System.Guid AlarmProfileKpiPower
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileKpiPowerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileKpiPower' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileKpiPowerColumn] = value; }
            }

            public global::System.Guid AlarmProfileKpiLogin
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileKpiLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileKpiLogin' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileKpiLoginColumn] = value; }
            }

            public global::System.Guid AlarmProfileKpiUsed
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileKpiUsedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileKpiUsed' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileKpiUsedColumn] = value; }
            }

            public global::System.Guid AlarmProfileKpiBls
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileKpiBlsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileKpiBls' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileKpiBlsColumn] = value; }
            }

            public global::System.Guid AlarmProfileKpiTotal
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileKpiTotalColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileKpiTotal' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileKpiTotalColumn] = value; }
            }

            public global::System.Guid AlarmProfileLongLogin
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileLongLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileLongLogin' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileLongLoginColumn] = value; }
            }

            public int CO2Factor
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableModules.CO2FactorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CO2Factor' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.CO2FactorColumn] = value; }
            }

            public bool NewUnconfigured
            {
                get { return (bool)this[this.tableModules.NewUnconfiguredColumn]; }
                set { this[this.tableModules.NewUnconfiguredColumn] = value; }
            }

            public global::System.DateTime BuiltYear
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableModules.BuiltYearColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BuiltYear' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.BuiltYearColumn] = value; }
            }

            public global::System.Guid AlarmProfileCrashCountI
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileCrashCountIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileCrashCountI' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileCrashCountIColumn] = value; }
            }

            public global::System.Guid AlarmProfileCrashCountII
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileCrashCountIIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileCrashCountII' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileCrashCountIIColumn] = value; }
            }

            public global::System.Guid AlarmProfileCrashCountIII
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileCrashCountIIIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileCrashCountIII' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileCrashCountIIIColumn] = value; }
            }

            public global::System.Guid AlarmProfileRelCrashCountI
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileRelCrashCountIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileRelCrashCountI' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileRelCrashCountIColumn] = value; }
            }

            public global::System.Guid AlarmProfileRelCrashCountII
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileRelCrashCountIIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileRelCrashCountII' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileRelCrashCountIIColumn] = value; }
            }

            public global::System.Guid AlarmProfileRelCrashCountIII
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.AlarmProfileRelCrashCountIIIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileRelCrashCountIII' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.AlarmProfileRelCrashCountIIIColumn] = value; }
            }

            public global::System.Guid LastProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.LastProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastProfile' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.LastProfileColumn] = value; }
            }

            public global::System.Guid LastCrashProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.LastCrashProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashProfile' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.LastCrashProfileColumn] = value; }
            }

            public bool IsLastChangeTimeNull()
            {
                return this.IsNull(this.tableModules.LastChangeTimeColumn);
            }

            public void SetLastChangeTimeNull()
            {
                this[this.tableModules.LastChangeTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableModules.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableModules.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsProfileNull()
            {
                return this.IsNull(this.tableModules.ProfileColumn);
            }

            public void SetProfileNull()
            {
                this[this.tableModules.ProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableModules.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableModules.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileCrashNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileCrashColumn);
            }

            public void SetAlarmProfileCrashNull()
            {
                this[this.tableModules.AlarmProfileCrashColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileEvent1Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileEvent1Column);
            }

            public void SetAlarmProfileEvent1Null()
            {
                this[this.tableModules.AlarmProfileEvent1Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileEvent2Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileEvent2Column);
            }

            public void SetAlarmProfileEvent2Null()
            {
                this[this.tableModules.AlarmProfileEvent2Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileRelBtrNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileRelBtrColumn);
            }

            public void SetAlarmProfileRelBtrNull()
            {
                this[this.tableModules.AlarmProfileRelBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileRelEffNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileRelEffColumn);
            }

            public void SetAlarmProfileRelEffNull()
            {
                this[this.tableModules.AlarmProfileRelEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileHwClockNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileHwClockColumn);
            }

            public void SetAlarmProfileHwClockNull()
            {
                this[this.tableModules.AlarmProfileHwClockColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv1Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv1Column);
            }

            public void SetAlarmProfileUvv1Null()
            {
                this[this.tableModules.AlarmProfileUvv1Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv2Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv2Column);
            }

            public void SetAlarmProfileUvv2Null()
            {
                this[this.tableModules.AlarmProfileUvv2Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv3Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv3Column);
            }

            public void SetAlarmProfileUvv3Null()
            {
                this[this.tableModules.AlarmProfileUvv3Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv4Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv4Column);
            }

            public void SetAlarmProfileUvv4Null()
            {
                this[this.tableModules.AlarmProfileUvv4Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv5Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv5Column);
            }

            public void SetAlarmProfileUvv5Null()
            {
                this[this.tableModules.AlarmProfileUvv5Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv6Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv6Column);
            }

            public void SetAlarmProfileUvv6Null()
            {
                this[this.tableModules.AlarmProfileUvv6Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv7Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv7Column);
            }

            public void SetAlarmProfileUvv7Null()
            {
                this[this.tableModules.AlarmProfileUvv7Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv8Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv8Column);
            }

            public void SetAlarmProfileUvv8Null()
            {
                this[this.tableModules.AlarmProfileUvv8Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv9Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv9Column);
            }

            public void SetAlarmProfileUvv9Null()
            {
                this[this.tableModules.AlarmProfileUvv9Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv10Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv10Column);
            }

            public void SetAlarmProfileUvv10Null()
            {
                this[this.tableModules.AlarmProfileUvv10Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileGarageNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileGarageColumn);
            }

            public void SetAlarmProfileGarageNull()
            {
                this[this.tableModules.AlarmProfileGarageColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBatLoadNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileBatLoadColumn);
            }

            public void SetAlarmProfileBatLoadNull()
            {
                this[this.tableModules.AlarmProfileBatLoadColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBatChangeNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileBatChangeColumn);
            }

            public void SetAlarmProfileBatChangeNull()
            {
                this[this.tableModules.AlarmProfileBatChangeColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileWorkloadPowerNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileWorkloadPowerColumn);
            }

            public void SetAlarmProfileWorkloadPowerNull()
            {
                this[this.tableModules.AlarmProfileWorkloadPowerColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileWorkloadLoginNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileWorkloadLoginColumn);
            }

            public void SetAlarmProfileWorkloadLoginNull()
            {
                this[this.tableModules.AlarmProfileWorkloadLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileWorkloadEffNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileWorkloadEffColumn);
            }

            public void SetAlarmProfileWorkloadEffNull()
            {
                this[this.tableModules.AlarmProfileWorkloadEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsSmartLockV2SnrNull()
            {
                return this.IsNull(this.tableModules.SmartLockV2SnrColumn);
            }

            public void SetSmartLockV2SnrNull()
            {
                this[this.tableModules.SmartLockV2SnrColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceProfileNull()
            {
                return this.IsNull(this.tableModules.FinanceProfileColumn);
            }

            public void SetFinanceProfileNull()
            {
                this[this.tableModules.FinanceProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr1Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileBtr1Column);
            }

            public void SetAlarmProfileBtr1Null()
            {
                this[this.tableModules.AlarmProfileBtr1Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr2Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileBtr2Column);
            }

            public void SetAlarmProfileBtr2Null()
            {
                this[this.tableModules.AlarmProfileBtr2Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr3Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileBtr3Column);
            }

            public void SetAlarmProfileBtr3Null()
            {
                this[this.tableModules.AlarmProfileBtr3Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr4Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileBtr4Column);
            }

            public void SetAlarmProfileBtr4Null()
            {
                this[this.tableModules.AlarmProfileBtr4Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr5Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileBtr5Column);
            }

            public void SetAlarmProfileBtr5Null()
            {
                this[this.tableModules.AlarmProfileBtr5Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr6Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileBtr6Column);
            }

            public void SetAlarmProfileBtr6Null()
            {
                this[this.tableModules.AlarmProfileBtr6Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr7Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileBtr7Column);
            }

            public void SetAlarmProfileBtr7Null()
            {
                this[this.tableModules.AlarmProfileBtr7Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr8Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileBtr8Column);
            }

            public void SetAlarmProfileBtr8Null()
            {
                this[this.tableModules.AlarmProfileBtr8Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr9Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileBtr9Column);
            }

            public void SetAlarmProfileBtr9Null()
            {
                this[this.tableModules.AlarmProfileBtr9Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr10Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileBtr10Column);
            }

            public void SetAlarmProfileBtr10Null()
            {
                this[this.tableModules.AlarmProfileBtr10Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileGPSNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileGPSColumn);
            }

            public void SetAlarmProfileGPSNull()
            {
                this[this.tableModules.AlarmProfileGPSColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileStateNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileStateColumn);
            }

            public void SetAlarmProfileStateNull()
            {
                this[this.tableModules.AlarmProfileStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileLongPowerNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileLongPowerColumn);
            }

            public void SetAlarmProfileLongPowerNull()
            {
                this[this.tableModules.AlarmProfileLongPowerColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceMonthBtrNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileFinanceMonthBtrColumn);
            }

            public void SetAlarmProfileFinanceMonthBtrNull()
            {
                this[this.tableModules.AlarmProfileFinanceMonthBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceMonthEffNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileFinanceMonthEffColumn);
            }

            public void SetAlarmProfileFinanceMonthEffNull()
            {
                this[this.tableModules.AlarmProfileFinanceMonthEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceAvgBtrNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileFinanceAvgBtrColumn);
            }

            public void SetAlarmProfileFinanceAvgBtrNull()
            {
                this[this.tableModules.AlarmProfileFinanceAvgBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceAvgEffNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileFinanceAvgEffColumn);
            }

            public void SetAlarmProfileFinanceAvgEffNull()
            {
                this[this.tableModules.AlarmProfileFinanceAvgEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceMonthNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileFinanceMonthColumn);
            }

            public void SetAlarmProfileFinanceMonthNull()
            {
                this[this.tableModules.AlarmProfileFinanceMonthColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceTotalNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileFinanceTotalColumn);
            }

            public void SetAlarmProfileFinanceTotalNull()
            {
                this[this.tableModules.AlarmProfileFinanceTotalColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceAvgNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileFinanceAvgColumn);
            }

            public void SetAlarmProfileFinanceAvgNull()
            {
                this[this.tableModules.AlarmProfileFinanceAvgColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileElektrolytNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileElektrolytColumn);
            }

            public void SetAlarmProfileElektrolytNull()
            {
                this[this.tableModules.AlarmProfileElektrolytColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileDepartureControlNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileDepartureControlColumn);
            }

            public void SetAlarmProfileDepartureControlNull()
            {
                this[this.tableModules.AlarmProfileDepartureControlColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileLoadSensorBatteryNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileLoadSensorBatteryColumn);
            }

            public void SetAlarmProfileLoadSensorBatteryNull()
            {
                this[this.tableModules.AlarmProfileLoadSensorBatteryColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileHybridBatNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileHybridBatColumn);
            }

            public void SetAlarmProfileHybridBatNull()
            {
                this[this.tableModules.AlarmProfileHybridBatColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiProfileNull()
            {
                return this.IsNull(this.tableModules.KpiProfileColumn);
            }

            public void SetKpiProfileNull()
            {
                this[this.tableModules.KpiProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv11Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv11Column);
            }

            public void SetAlarmProfileUvv11Null()
            {
                this[this.tableModules.AlarmProfileUvv11Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv12Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv12Column);
            }

            public void SetAlarmProfileUvv12Null()
            {
                this[this.tableModules.AlarmProfileUvv12Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv13Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv13Column);
            }

            public void SetAlarmProfileUvv13Null()
            {
                this[this.tableModules.AlarmProfileUvv13Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv14Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv14Column);
            }

            public void SetAlarmProfileUvv14Null()
            {
                this[this.tableModules.AlarmProfileUvv14Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv15Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv15Column);
            }

            public void SetAlarmProfileUvv15Null()
            {
                this[this.tableModules.AlarmProfileUvv15Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv16Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv16Column);
            }

            public void SetAlarmProfileUvv16Null()
            {
                this[this.tableModules.AlarmProfileUvv16Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv17Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv17Column);
            }

            public void SetAlarmProfileUvv17Null()
            {
                this[this.tableModules.AlarmProfileUvv17Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv18Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv18Column);
            }

            public void SetAlarmProfileUvv18Null()
            {
                this[this.tableModules.AlarmProfileUvv18Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv19Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv19Column);
            }

            public void SetAlarmProfileUvv19Null()
            {
                this[this.tableModules.AlarmProfileUvv19Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv20Null()
            {
                return this.IsNull(this.tableModules.AlarmProfileUvv20Column);
            }

            public void SetAlarmProfileUvv20Null()
            {
                this[this.tableModules.AlarmProfileUvv20Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table ModulNrs.</summary>
        public partial class ModulNrsDataTable : global::System.Data.TypedTableBase<ModulNrsRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnTimestamp;

            public ModulNrsDataTable()
            {
                this.TableName = "ModulNrs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ModulNrsRow this[int index] => (ModulNrsRow)this.Rows[index];

            public event ModulNrsRowChangeEventHandler ModulNrsRowChanging;

            public event ModulNrsRowChangeEventHandler ModulNrsRowChanged;

            public event ModulNrsRowChangeEventHandler ModulNrsRowDeleting;

            public event ModulNrsRowChangeEventHandler ModulNrsRowDeleted;

            public void AddModulNrsRow(ModulNrsRow row)
            {
                this.Rows.Add(row);
            }

            public ModulNrsRow AddModulNrsRow(global::System.Guid ModulID, int ModulNr, bool Deleted, byte[] Timestamp)
            {
                ModulNrsRow row = (ModulNrsRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, ModulNr, Deleted, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public ModulNrsRow FindByModulID(global::System.Guid ModulID)
            {
                return (ModulNrsRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ModulNrsDataTable cln = (ModulNrsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ModulNrsDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnModulNr.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
            }

            public ModulNrsRow NewModulNrsRow()
            {
                return (ModulNrsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ModulNrsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ModulNrsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ModulNrsRowChanged?.Invoke(this, new ModulNrsRowChangeEvent((ModulNrsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ModulNrsRowChanging?.Invoke(this, new ModulNrsRowChangeEvent((ModulNrsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ModulNrsRowDeleted?.Invoke(this, new ModulNrsRowChangeEvent((ModulNrsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ModulNrsRowDeleting?.Invoke(this, new ModulNrsRowChangeEvent((ModulNrsRow)e.Row, e.Action));
            }

            public void RemoveModulNrsRow(ModulNrsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ModulNrsRowChangeEventHandler(object sender, ModulNrsRowChangeEvent e);

        public class ModulNrsRowChangeEvent : global::System.EventArgs
        {
            public ModulNrsRowChangeEvent(ModulNrsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ModulNrsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ModulNrs.</summary>
        public partial class ModulNrsRow : global::System.Data.DataRow
        {
            private ModulNrsDataTable tableModulNrs;

            internal ModulNrsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableModulNrs = (ModulNrsDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableModulNrs.ModulIDColumn]; }
                set { this[this.tableModulNrs.ModulIDColumn] = value; }
            }

            public int ModulNr
            {
                get { return (int)this[this.tableModulNrs.ModulNrColumn]; }
                set { this[this.tableModulNrs.ModulNrColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableModulNrs.DeletedColumn]; }
                set { this[this.tableModulNrs.DeletedColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableModulNrs.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'ModulNrs' is DBNull.", e);
                    }
                }
                set { this[this.tableModulNrs.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableModulNrs.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableModulNrs.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table ModulGroups.</summary>
        public partial class ModulGroupsDataTable : global::System.Data.TypedTableBase<ModulGroupsRow>
        {
            private global::System.Data.DataColumn columnGroupID;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnParent;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnIsScope;
            private global::System.Data.DataColumn columnParentScope;

            public ModulGroupsDataTable()
            {
                this.TableName = "ModulGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn GroupIDColumn => this.columnGroupID;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn ParentColumn => this.columnParent;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn IsScopeColumn => this.columnIsScope;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ModulGroupsRow this[int index] => (ModulGroupsRow)this.Rows[index];

            public event ModulGroupsRowChangeEventHandler ModulGroupsRowChanging;

            public event ModulGroupsRowChangeEventHandler ModulGroupsRowChanged;

            public event ModulGroupsRowChangeEventHandler ModulGroupsRowDeleting;

            public event ModulGroupsRowChangeEventHandler ModulGroupsRowDeleted;

            public void AddModulGroupsRow(ModulGroupsRow row)
            {
                this.Rows.Add(row);
            }

            public ModulGroupsRow AddModulGroupsRow(global::System.Guid GroupID, global::System.Guid Icon, string Name, string Description, global::System.Guid Parent, byte[] Timestamp, bool IsScope, global::System.Guid ParentScope)
            {
                ModulGroupsRow row = (ModulGroupsRow)this.NewRow();
                row.ItemArray = new object[] { GroupID, Icon, Name, Description, Parent, Timestamp, IsScope, ParentScope };
                this.Rows.Add(row);
                return row;
            }

            public ModulGroupsRow FindByGroupID(global::System.Guid GroupID)
            {
                return (ModulGroupsRow)this.Rows.Find(new object[] { GroupID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ModulGroupsDataTable cln = (ModulGroupsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ModulGroupsDataTable();
            }

            internal void InitVars()
            {
                this.columnGroupID = base.Columns["GroupID"];
                this.columnIcon = base.Columns["Icon"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnParent = base.Columns["Parent"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnIsScope = base.Columns["IsScope"];
                this.columnParentScope = base.Columns["ParentScope"];
            }

            private void InitClass()
            {
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnIsScope = new global::System.Data.DataColumn("IsScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsScope);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnGroupID }, true));
                this.columnGroupID.AllowDBNull = false;
                this.columnIsScope.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
            }

            public ModulGroupsRow NewModulGroupsRow()
            {
                return (ModulGroupsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ModulGroupsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ModulGroupsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ModulGroupsRowChanged?.Invoke(this, new ModulGroupsRowChangeEvent((ModulGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ModulGroupsRowChanging?.Invoke(this, new ModulGroupsRowChangeEvent((ModulGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ModulGroupsRowDeleted?.Invoke(this, new ModulGroupsRowChangeEvent((ModulGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ModulGroupsRowDeleting?.Invoke(this, new ModulGroupsRowChangeEvent((ModulGroupsRow)e.Row, e.Action));
            }

            public void RemoveModulGroupsRow(ModulGroupsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ModulGroupsRowChangeEventHandler(object sender, ModulGroupsRowChangeEvent e);

        public class ModulGroupsRowChangeEvent : global::System.EventArgs
        {
            public ModulGroupsRowChangeEvent(ModulGroupsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ModulGroupsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ModulGroups.</summary>
        public partial class ModulGroupsRow : global::System.Data.DataRow
        {
        }

        /// <summary>The table UserGroups.</summary>
        public partial class UserGroupsDataTable : global::System.Data.TypedTableBase<UserGroupsRow>
        {
            private global::System.Data.DataColumn columnGroupID;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnParent;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnIsScope;
            private global::System.Data.DataColumn columnIsBatteryGroup;
            private global::System.Data.DataColumn columnIsUserGroup;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIsSwUserGroup;

            public UserGroupsDataTable()
            {
                this.TableName = "UserGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn GroupIDColumn => this.columnGroupID;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn ParentColumn => this.columnParent;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn IsScopeColumn => this.columnIsScope;

            public global::System.Data.DataColumn IsBatteryGroupColumn => this.columnIsBatteryGroup;

            public global::System.Data.DataColumn IsUserGroupColumn => this.columnIsUserGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IsSwUserGroupColumn => this.columnIsSwUserGroup;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UserGroupsRow this[int index] => (UserGroupsRow)this.Rows[index];

            public event UserGroupsRowChangeEventHandler UserGroupsRowChanging;

            public event UserGroupsRowChangeEventHandler UserGroupsRowChanged;

            public event UserGroupsRowChangeEventHandler UserGroupsRowDeleting;

            public event UserGroupsRowChangeEventHandler UserGroupsRowDeleted;

            public void AddUserGroupsRow(UserGroupsRow row)
            {
                this.Rows.Add(row);
            }

            public UserGroupsRow AddUserGroupsRow(global::System.Guid GroupID, global::System.Guid Icon, string Name, string Description, global::System.Guid Parent, byte[] Timestamp, bool IsScope, bool IsBatteryGroup, bool IsUserGroup, global::System.Guid ParentScope, bool IsSwUserGroup)
            {
                UserGroupsRow row = (UserGroupsRow)this.NewRow();
                row.ItemArray = new object[] { GroupID, Icon, Name, Description, Parent, Timestamp, IsScope, IsBatteryGroup, IsUserGroup, ParentScope, IsSwUserGroup };
                this.Rows.Add(row);
                return row;
            }

            public UserGroupsRow FindByGroupID(global::System.Guid GroupID)
            {
                return (UserGroupsRow)this.Rows.Find(new object[] { GroupID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UserGroupsDataTable cln = (UserGroupsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UserGroupsDataTable();
            }

            internal void InitVars()
            {
                this.columnGroupID = base.Columns["GroupID"];
                this.columnIcon = base.Columns["Icon"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnParent = base.Columns["Parent"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnIsScope = base.Columns["IsScope"];
                this.columnIsBatteryGroup = base.Columns["IsBatteryGroup"];
                this.columnIsUserGroup = base.Columns["IsUserGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIsSwUserGroup = base.Columns["IsSwUserGroup"];
            }

            private void InitClass()
            {
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnIsScope = new global::System.Data.DataColumn("IsScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsScope);
                this.columnIsBatteryGroup = new global::System.Data.DataColumn("IsBatteryGroup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsBatteryGroup);
                this.columnIsUserGroup = new global::System.Data.DataColumn("IsUserGroup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsUserGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIsSwUserGroup = new global::System.Data.DataColumn("IsSwUserGroup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSwUserGroup);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnGroupID }, true));
                this.columnGroupID.AllowDBNull = false;
                this.columnIsScope.AllowDBNull = false;
                this.columnIsBatteryGroup.AllowDBNull = false;
                this.columnIsUserGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsSwUserGroup.AllowDBNull = false;
            }

            public UserGroupsRow NewUserGroupsRow()
            {
                return (UserGroupsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UserGroupsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UserGroupsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UserGroupsRowChanged?.Invoke(this, new UserGroupsRowChangeEvent((UserGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UserGroupsRowChanging?.Invoke(this, new UserGroupsRowChangeEvent((UserGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UserGroupsRowDeleted?.Invoke(this, new UserGroupsRowChangeEvent((UserGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UserGroupsRowDeleting?.Invoke(this, new UserGroupsRowChangeEvent((UserGroupsRow)e.Row, e.Action));
            }

            public void RemoveUserGroupsRow(UserGroupsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UserGroupsRowChangeEventHandler(object sender, UserGroupsRowChangeEvent e);

        public class UserGroupsRowChangeEvent : global::System.EventArgs
        {
            public UserGroupsRowChangeEvent(UserGroupsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UserGroupsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of UserGroups.</summary>
        public partial class UserGroupsRow : global::System.Data.DataRow
        {
        }

        /// <summary>The table UI_AlarmProfileGroups.</summary>
        public partial class UI_AlarmProfileGroupsDataTable : global::System.Data.TypedTableBase<UI_AlarmProfileGroupsRow>
        {
            private global::System.Data.DataColumn columnGroupID;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnIsScope;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnParent;

            public UI_AlarmProfileGroupsDataTable()
            {
                this.TableName = "UI_AlarmProfileGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn GroupIDColumn => this.columnGroupID;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn IsScopeColumn => this.columnIsScope;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn ParentColumn => this.columnParent;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UI_AlarmProfileGroupsRow this[int index] => (UI_AlarmProfileGroupsRow)this.Rows[index];

            public event UI_AlarmProfileGroupsRowChangeEventHandler UI_AlarmProfileGroupsRowChanging;

            public event UI_AlarmProfileGroupsRowChangeEventHandler UI_AlarmProfileGroupsRowChanged;

            public event UI_AlarmProfileGroupsRowChangeEventHandler UI_AlarmProfileGroupsRowDeleting;

            public event UI_AlarmProfileGroupsRowChangeEventHandler UI_AlarmProfileGroupsRowDeleted;

            public void AddUI_AlarmProfileGroupsRow(UI_AlarmProfileGroupsRow row)
            {
                this.Rows.Add(row);
            }

            public UI_AlarmProfileGroupsRow AddUI_AlarmProfileGroupsRow(global::System.Guid GroupID, byte[] Timestamp, global::System.Guid Icon, string Name, string Description, bool IsScope, global::System.Guid ParentScope, global::System.Guid Parent)
            {
                UI_AlarmProfileGroupsRow row = (UI_AlarmProfileGroupsRow)this.NewRow();
                row.ItemArray = new object[] { GroupID, Timestamp, Icon, Name, Description, IsScope, ParentScope, Parent };
                this.Rows.Add(row);
                return row;
            }

            public UI_AlarmProfileGroupsRow FindByGroupID(global::System.Guid GroupID)
            {
                return (UI_AlarmProfileGroupsRow)this.Rows.Find(new object[] { GroupID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UI_AlarmProfileGroupsDataTable cln = (UI_AlarmProfileGroupsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UI_AlarmProfileGroupsDataTable();
            }

            internal void InitVars()
            {
                this.columnGroupID = base.Columns["GroupID"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnIcon = base.Columns["Icon"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsScope = base.Columns["IsScope"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnParent = base.Columns["Parent"];
            }

            private void InitClass()
            {
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsScope = new global::System.Data.DataColumn("IsScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsScope);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnGroupID }, true));
                this.columnGroupID.AllowDBNull = false;
                this.columnTimestamp.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnIsScope.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnParent.AllowDBNull = false;
            }

            public UI_AlarmProfileGroupsRow NewUI_AlarmProfileGroupsRow()
            {
                return (UI_AlarmProfileGroupsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UI_AlarmProfileGroupsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UI_AlarmProfileGroupsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UI_AlarmProfileGroupsRowChanged?.Invoke(this, new UI_AlarmProfileGroupsRowChangeEvent((UI_AlarmProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UI_AlarmProfileGroupsRowChanging?.Invoke(this, new UI_AlarmProfileGroupsRowChangeEvent((UI_AlarmProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UI_AlarmProfileGroupsRowDeleted?.Invoke(this, new UI_AlarmProfileGroupsRowChangeEvent((UI_AlarmProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UI_AlarmProfileGroupsRowDeleting?.Invoke(this, new UI_AlarmProfileGroupsRowChangeEvent((UI_AlarmProfileGroupsRow)e.Row, e.Action));
            }

            public void RemoveUI_AlarmProfileGroupsRow(UI_AlarmProfileGroupsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UI_AlarmProfileGroupsRowChangeEventHandler(object sender, UI_AlarmProfileGroupsRowChangeEvent e);

        public class UI_AlarmProfileGroupsRowChangeEvent : global::System.EventArgs
        {
            public UI_AlarmProfileGroupsRowChangeEvent(UI_AlarmProfileGroupsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UI_AlarmProfileGroupsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of UI_AlarmProfileGroups.</summary>
        public partial class UI_AlarmProfileGroupsRow : global::System.Data.DataRow
        {

            public bool IsScope
            {
                get { return (bool)this[this.tableUI_AlarmProfileGroups.IsScopeColumn]; }
                set { this[this.tableUI_AlarmProfileGroups.IsScopeColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfileGroups.ParentScopeColumn]; }
                set { this[this.tableUI_AlarmProfileGroups.ParentScopeColumn] = value; }
            }

            public global::System.Guid Parent
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfileGroups.ParentColumn]; }
                set { this[this.tableUI_AlarmProfileGroups.ParentColumn] = value; }
            }
        }

        /// <summary>The table UI_AlarmProfiles.</summary>
        public partial class UI_AlarmProfilesDataTable : global::System.Data.TypedTableBase<UI_AlarmProfilesRow>
        {
            private global::System.Data.DataColumn columnAlarmProfileID;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnAlarmSort;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnIntervall1Use;
            private global::System.Data.DataColumn columnIntervall2Use;
            private global::System.Data.DataColumn columnIntervall3Use;
            private global::System.Data.DataColumn columnIntervall4Use;
            private global::System.Data.DataColumn columnIntervall1Name;
            private global::System.Data.DataColumn columnIntervall2Name;
            private global::System.Data.DataColumn columnIntervall3Name;
            private global::System.Data.DataColumn columnIntervall4Name;
            private global::System.Data.DataColumn columnIntervallAllowIndividual;
            private global::System.Data.DataColumn columnIntervallAllowDisable;
            private global::System.Data.DataColumn columnIntervall1;
            private global::System.Data.DataColumn columnIntervall2;
            private global::System.Data.DataColumn columnIntervall3;
            private global::System.Data.DataColumn columnIntervall4;
            private global::System.Data.DataColumn columnIntervall1Unit;
            private global::System.Data.DataColumn columnIntervall2Unit;
            private global::System.Data.DataColumn columnIntervall3Unit;
            private global::System.Data.DataColumn columnIntervall4Unit;
            private global::System.Data.DataColumn columnAlarmUsePopup;
            private global::System.Data.DataColumn columnAlarmUseEmail;
            private global::System.Data.DataColumn columnAlarmText;
            private global::System.Data.DataColumn columnAlarmEmail;
            private global::System.Data.DataColumn columnAlarmParam1;
            private global::System.Data.DataColumn columnAlarmParam2;
            private global::System.Data.DataColumn columnResetUsePopup;
            private global::System.Data.DataColumn columnResetUseEmail;
            private global::System.Data.DataColumn columnResetText;
            private global::System.Data.DataColumn columnResetEmail;
            private global::System.Data.DataColumn columnResetParam1;
            private global::System.Data.DataColumn columnResetParam2;
            private global::System.Data.DataColumn columnChangeLimitUsePopup;
            private global::System.Data.DataColumn columnChangeLimitUseEmail;
            private global::System.Data.DataColumn columnChangeLimitText;
            private global::System.Data.DataColumn columnChangeLimitEmail;
            private global::System.Data.DataColumn columnChangeLimitParam1;
            private global::System.Data.DataColumn columnChangeLimitParam2;
            private global::System.Data.DataColumn columnWarningUse;
            private global::System.Data.DataColumn columnWarningUsePopup;
            private global::System.Data.DataColumn columnWarningUseEmail;
            private global::System.Data.DataColumn columnWarningText;
            private global::System.Data.DataColumn columnWarningEmail;
            private global::System.Data.DataColumn columnWarningParam1;
            private global::System.Data.DataColumn columnWarningParam2;
            private global::System.Data.DataColumn columnOverdueUse;
            private global::System.Data.DataColumn columnOverdueUsePopup;
            private global::System.Data.DataColumn columnOverdueUseEmail;
            private global::System.Data.DataColumn columnOverdueText;
            private global::System.Data.DataColumn columnOverdueEmail;
            private global::System.Data.DataColumn columnOverdueParam1;
            private global::System.Data.DataColumn columnOverdueParam2;
            private global::System.Data.DataColumn columnPassiveCrash1Use;
            private global::System.Data.DataColumn columnPassiveCrash1UsePopup;
            private global::System.Data.DataColumn columnPassiveCrash1UseEmail;
            private global::System.Data.DataColumn columnPassiveCrash1Text;
            private global::System.Data.DataColumn columnPassiveCrash1Email;
            private global::System.Data.DataColumn columnPassiveCrash2Use;
            private global::System.Data.DataColumn columnPassiveCrash2UsePopup;
            private global::System.Data.DataColumn columnPassiveCrash2UseEmail;
            private global::System.Data.DataColumn columnPassiveCrash2Text;
            private global::System.Data.DataColumn columnPassiveCrash2Email;
            private global::System.Data.DataColumn columnPassiveCrash3Use;
            private global::System.Data.DataColumn columnPassiveCrash3UsePopup;
            private global::System.Data.DataColumn columnPassiveCrash3UseEmail;
            private global::System.Data.DataColumn columnPassiveCrash3Text;
            private global::System.Data.DataColumn columnPassiveCrash3Email;
            private global::System.Data.DataColumn columnActiveCrash1Use;
            private global::System.Data.DataColumn columnActiveCrash1UsePopup;
            private global::System.Data.DataColumn columnActiveCrash1UseEmail;
            private global::System.Data.DataColumn columnActiveCrash1Text;
            private global::System.Data.DataColumn columnActiveCrash1Email;
            private global::System.Data.DataColumn columnActiveCrash2Use;
            private global::System.Data.DataColumn columnActiveCrash2UsePopup;
            private global::System.Data.DataColumn columnActiveCrash2UseEmail;
            private global::System.Data.DataColumn columnActiveCrash2Text;
            private global::System.Data.DataColumn columnActiveCrash2Email;
            private global::System.Data.DataColumn columnActiveCrash3Use;
            private global::System.Data.DataColumn columnActiveCrash3UsePopup;
            private global::System.Data.DataColumn columnActiveCrash3UseEmail;
            private global::System.Data.DataColumn columnActiveCrash3Text;
            private global::System.Data.DataColumn columnActiveCrash3Email;
            private global::System.Data.DataColumn columnWarningUseInHW;
            private global::System.Data.DataColumn columnAlarmUseInHW;
            private global::System.Data.DataColumn columnOverdueUseInHW;
            private global::System.Data.DataColumn columnParentGroup;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnParam1;
            private global::System.Data.DataColumn columnParam2;
            private global::System.Data.DataColumn columnAlarmUse;

            public UI_AlarmProfilesDataTable()
            {
                this.TableName = "UI_AlarmProfiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn AlarmProfileIDColumn => this.columnAlarmProfileID;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn AlarmSortColumn => this.columnAlarmSort;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn Intervall1UseColumn => this.columnIntervall1Use;

            public global::System.Data.DataColumn Intervall2UseColumn => this.columnIntervall2Use;

            public global::System.Data.DataColumn Intervall3UseColumn => this.columnIntervall3Use;

            public global::System.Data.DataColumn Intervall4UseColumn => this.columnIntervall4Use;

            public global::System.Data.DataColumn Intervall1NameColumn => this.columnIntervall1Name;

            public global::System.Data.DataColumn Intervall2NameColumn => this.columnIntervall2Name;

            public global::System.Data.DataColumn Intervall3NameColumn => this.columnIntervall3Name;

            public global::System.Data.DataColumn Intervall4NameColumn => this.columnIntervall4Name;

            public global::System.Data.DataColumn IntervallAllowIndividualColumn => this.columnIntervallAllowIndividual;

            public global::System.Data.DataColumn IntervallAllowDisableColumn => this.columnIntervallAllowDisable;

            public global::System.Data.DataColumn Intervall1Column => this.columnIntervall1;

            public global::System.Data.DataColumn Intervall2Column => this.columnIntervall2;

            public global::System.Data.DataColumn Intervall3Column => this.columnIntervall3;

            public global::System.Data.DataColumn Intervall4Column => this.columnIntervall4;

            public global::System.Data.DataColumn Intervall1UnitColumn => this.columnIntervall1Unit;

            public global::System.Data.DataColumn Intervall2UnitColumn => this.columnIntervall2Unit;

            public global::System.Data.DataColumn Intervall3UnitColumn => this.columnIntervall3Unit;

            public global::System.Data.DataColumn Intervall4UnitColumn => this.columnIntervall4Unit;

            public global::System.Data.DataColumn AlarmUsePopupColumn => this.columnAlarmUsePopup;

            public global::System.Data.DataColumn AlarmUseEmailColumn => this.columnAlarmUseEmail;

            public global::System.Data.DataColumn AlarmTextColumn => this.columnAlarmText;

            public global::System.Data.DataColumn AlarmEmailColumn => this.columnAlarmEmail;

            public global::System.Data.DataColumn AlarmParam1Column => this.columnAlarmParam1;

            public global::System.Data.DataColumn AlarmParam2Column => this.columnAlarmParam2;

            public global::System.Data.DataColumn ResetUsePopupColumn => this.columnResetUsePopup;

            public global::System.Data.DataColumn ResetUseEmailColumn => this.columnResetUseEmail;

            public global::System.Data.DataColumn ResetTextColumn => this.columnResetText;

            public global::System.Data.DataColumn ResetEmailColumn => this.columnResetEmail;

            public global::System.Data.DataColumn ResetParam1Column => this.columnResetParam1;

            public global::System.Data.DataColumn ResetParam2Column => this.columnResetParam2;

            public global::System.Data.DataColumn ChangeLimitUsePopupColumn => this.columnChangeLimitUsePopup;

            public global::System.Data.DataColumn ChangeLimitUseEmailColumn => this.columnChangeLimitUseEmail;

            public global::System.Data.DataColumn ChangeLimitTextColumn => this.columnChangeLimitText;

            public global::System.Data.DataColumn ChangeLimitEmailColumn => this.columnChangeLimitEmail;

            public global::System.Data.DataColumn ChangeLimitParam1Column => this.columnChangeLimitParam1;

            public global::System.Data.DataColumn ChangeLimitParam2Column => this.columnChangeLimitParam2;

            public global::System.Data.DataColumn WarningUseColumn => this.columnWarningUse;

            public global::System.Data.DataColumn WarningUsePopupColumn => this.columnWarningUsePopup;

            public global::System.Data.DataColumn WarningUseEmailColumn => this.columnWarningUseEmail;

            public global::System.Data.DataColumn WarningTextColumn => this.columnWarningText;

            public global::System.Data.DataColumn WarningEmailColumn => this.columnWarningEmail;

            public global::System.Data.DataColumn WarningParam1Column => this.columnWarningParam1;

            public global::System.Data.DataColumn WarningParam2Column => this.columnWarningParam2;

            public global::System.Data.DataColumn OverdueUseColumn => this.columnOverdueUse;

            public global::System.Data.DataColumn OverdueUsePopupColumn => this.columnOverdueUsePopup;

            public global::System.Data.DataColumn OverdueUseEmailColumn => this.columnOverdueUseEmail;

            public global::System.Data.DataColumn OverdueTextColumn => this.columnOverdueText;

            public global::System.Data.DataColumn OverdueEmailColumn => this.columnOverdueEmail;

            public global::System.Data.DataColumn OverdueParam1Column => this.columnOverdueParam1;

            public global::System.Data.DataColumn OverdueParam2Column => this.columnOverdueParam2;

            public global::System.Data.DataColumn PassiveCrash1UseColumn => this.columnPassiveCrash1Use;

            public global::System.Data.DataColumn PassiveCrash1UsePopupColumn => this.columnPassiveCrash1UsePopup;

            public global::System.Data.DataColumn PassiveCrash1UseEmailColumn => this.columnPassiveCrash1UseEmail;

            public global::System.Data.DataColumn PassiveCrash1TextColumn => this.columnPassiveCrash1Text;

            public global::System.Data.DataColumn PassiveCrash1EmailColumn => this.columnPassiveCrash1Email;

            public global::System.Data.DataColumn PassiveCrash2UseColumn => this.columnPassiveCrash2Use;

            public global::System.Data.DataColumn PassiveCrash2UsePopupColumn => this.columnPassiveCrash2UsePopup;

            public global::System.Data.DataColumn PassiveCrash2UseEmailColumn => this.columnPassiveCrash2UseEmail;

            public global::System.Data.DataColumn PassiveCrash2TextColumn => this.columnPassiveCrash2Text;

            public global::System.Data.DataColumn PassiveCrash2EmailColumn => this.columnPassiveCrash2Email;

            public global::System.Data.DataColumn PassiveCrash3UseColumn => this.columnPassiveCrash3Use;

            public global::System.Data.DataColumn PassiveCrash3UsePopupColumn => this.columnPassiveCrash3UsePopup;

            public global::System.Data.DataColumn PassiveCrash3UseEmailColumn => this.columnPassiveCrash3UseEmail;

            public global::System.Data.DataColumn PassiveCrash3TextColumn => this.columnPassiveCrash3Text;

            public global::System.Data.DataColumn PassiveCrash3EmailColumn => this.columnPassiveCrash3Email;

            public global::System.Data.DataColumn ActiveCrash1UseColumn => this.columnActiveCrash1Use;

            public global::System.Data.DataColumn ActiveCrash1UsePopupColumn => this.columnActiveCrash1UsePopup;

            public global::System.Data.DataColumn ActiveCrash1UseEmailColumn => this.columnActiveCrash1UseEmail;

            public global::System.Data.DataColumn ActiveCrash1TextColumn => this.columnActiveCrash1Text;

            public global::System.Data.DataColumn ActiveCrash1EmailColumn => this.columnActiveCrash1Email;

            public global::System.Data.DataColumn ActiveCrash2UseColumn => this.columnActiveCrash2Use;

            public global::System.Data.DataColumn ActiveCrash2UsePopupColumn => this.columnActiveCrash2UsePopup;

            public global::System.Data.DataColumn ActiveCrash2UseEmailColumn => this.columnActiveCrash2UseEmail;

            public global::System.Data.DataColumn ActiveCrash2TextColumn => this.columnActiveCrash2Text;

            public global::System.Data.DataColumn ActiveCrash2EmailColumn => this.columnActiveCrash2Email;

            public global::System.Data.DataColumn ActiveCrash3UseColumn => this.columnActiveCrash3Use;

            public global::System.Data.DataColumn ActiveCrash3UsePopupColumn => this.columnActiveCrash3UsePopup;

            public global::System.Data.DataColumn ActiveCrash3UseEmailColumn => this.columnActiveCrash3UseEmail;

            public global::System.Data.DataColumn ActiveCrash3TextColumn => this.columnActiveCrash3Text;

            public global::System.Data.DataColumn ActiveCrash3EmailColumn => this.columnActiveCrash3Email;

            public global::System.Data.DataColumn WarningUseInHWColumn => this.columnWarningUseInHW;

            public global::System.Data.DataColumn AlarmUseInHWColumn => this.columnAlarmUseInHW;

            public global::System.Data.DataColumn OverdueUseInHWColumn => this.columnOverdueUseInHW;

            public global::System.Data.DataColumn ParentGroupColumn => this.columnParentGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn Param1Column => this.columnParam1;

            public global::System.Data.DataColumn Param2Column => this.columnParam2;

            public global::System.Data.DataColumn AlarmUseColumn => this.columnAlarmUse;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UI_AlarmProfilesRow this[int index] => (UI_AlarmProfilesRow)this.Rows[index];

            public event UI_AlarmProfilesRowChangeEventHandler UI_AlarmProfilesRowChanging;

            public event UI_AlarmProfilesRowChangeEventHandler UI_AlarmProfilesRowChanged;

            public event UI_AlarmProfilesRowChangeEventHandler UI_AlarmProfilesRowDeleting;

            public event UI_AlarmProfilesRowChangeEventHandler UI_AlarmProfilesRowDeleted;

            public void AddUI_AlarmProfilesRow(UI_AlarmProfilesRow row)
            {
                this.Rows.Add(row);
            }

            public UI_AlarmProfilesRow AddUI_AlarmProfilesRow(global::System.Guid AlarmProfileID, byte[] Timestamp, byte AlarmSort, global::System.Guid Icon, string Name, string Description, bool Intervall1Use, bool Intervall2Use, bool Intervall3Use, bool Intervall4Use, string Intervall1Name, string Intervall2Name, string Intervall3Name, string Intervall4Name, bool IntervallAllowIndividual, bool IntervallAllowDisable, int Intervall1, int Intervall2, int Intervall3, int Intervall4, byte Intervall1Unit, byte Intervall2Unit, byte Intervall3Unit, byte Intervall4Unit, bool AlarmUsePopup, byte AlarmUseEmail, string AlarmText, string AlarmEmail, int AlarmParam1, int AlarmParam2, bool ResetUsePopup, byte ResetUseEmail, string ResetText, string ResetEmail, int ResetParam1, int ResetParam2, bool ChangeLimitUsePopup, byte ChangeLimitUseEmail, string ChangeLimitText, string ChangeLimitEmail, int ChangeLimitParam1, int ChangeLimitParam2, bool WarningUse, bool WarningUsePopup, byte WarningUseEmail, string WarningText, string WarningEmail, int WarningParam1, int WarningParam2, bool OverdueUse, bool OverdueUsePopup, byte OverdueUseEmail, string OverdueText, string OverdueEmail, int OverdueParam1, int OverdueParam2, bool PassiveCrash1Use, bool PassiveCrash1UsePopup, byte PassiveCrash1UseEmail, string PassiveCrash1Text, string PassiveCrash1Email, bool PassiveCrash2Use, bool PassiveCrash2UsePopup, byte PassiveCrash2UseEmail, string PassiveCrash2Text, string PassiveCrash2Email, bool PassiveCrash3Use, bool PassiveCrash3UsePopup, byte PassiveCrash3UseEmail, string PassiveCrash3Text, string PassiveCrash3Email, bool ActiveCrash1Use, bool ActiveCrash1UsePopup, byte ActiveCrash1UseEmail, string ActiveCrash1Text, string ActiveCrash1Email, bool ActiveCrash2Use, bool ActiveCrash2UsePopup, byte ActiveCrash2UseEmail, string ActiveCrash2Text, string ActiveCrash2Email, bool ActiveCrash3Use, bool ActiveCrash3UsePopup, byte ActiveCrash3UseEmail, string ActiveCrash3Text, string ActiveCrash3Email, bool WarningUseInHW, bool AlarmUseInHW, bool OverdueUseInHW, global::System.Guid ParentGroup, global::System.Guid ParentScope, int Param1, int Param2, bool AlarmUse)
            {
                UI_AlarmProfilesRow row = (UI_AlarmProfilesRow)this.NewRow();
                row.ItemArray = new object[] { AlarmProfileID, Timestamp, AlarmSort, Icon, Name, Description, Intervall1Use, Intervall2Use, Intervall3Use, Intervall4Use, Intervall1Name, Intervall2Name, Intervall3Name, Intervall4Name, IntervallAllowIndividual, IntervallAllowDisable, Intervall1, Intervall2, Intervall3, Intervall4, Intervall1Unit, Intervall2Unit, Intervall3Unit, Intervall4Unit, AlarmUsePopup, AlarmUseEmail, AlarmText, AlarmEmail, AlarmParam1, AlarmParam2, ResetUsePopup, ResetUseEmail, ResetText, ResetEmail, ResetParam1, ResetParam2, ChangeLimitUsePopup, ChangeLimitUseEmail, ChangeLimitText, ChangeLimitEmail, ChangeLimitParam1, ChangeLimitParam2, WarningUse, WarningUsePopup, WarningUseEmail, WarningText, WarningEmail, WarningParam1, WarningParam2, OverdueUse, OverdueUsePopup, OverdueUseEmail, OverdueText, OverdueEmail, OverdueParam1, OverdueParam2, PassiveCrash1Use, PassiveCrash1UsePopup, PassiveCrash1UseEmail, PassiveCrash1Text, PassiveCrash1Email, PassiveCrash2Use, PassiveCrash2UsePopup, PassiveCrash2UseEmail, PassiveCrash2Text, PassiveCrash2Email, PassiveCrash3Use, PassiveCrash3UsePopup, PassiveCrash3UseEmail, PassiveCrash3Text, PassiveCrash3Email, ActiveCrash1Use, ActiveCrash1UsePopup, ActiveCrash1UseEmail, ActiveCrash1Text, ActiveCrash1Email, ActiveCrash2Use, ActiveCrash2UsePopup, ActiveCrash2UseEmail, ActiveCrash2Text, ActiveCrash2Email, ActiveCrash3Use, ActiveCrash3UsePopup, ActiveCrash3UseEmail, ActiveCrash3Text, ActiveCrash3Email, WarningUseInHW, AlarmUseInHW, OverdueUseInHW, ParentGroup, ParentScope, Param1, Param2, AlarmUse };
                this.Rows.Add(row);
                return row;
            }

            public UI_AlarmProfilesRow FindByAlarmProfileID(global::System.Guid AlarmProfileID)
            {
                return (UI_AlarmProfilesRow)this.Rows.Find(new object[] { AlarmProfileID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UI_AlarmProfilesDataTable cln = (UI_AlarmProfilesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UI_AlarmProfilesDataTable();
            }

            internal void InitVars()
            {
                this.columnAlarmProfileID = base.Columns["AlarmProfileID"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnAlarmSort = base.Columns["AlarmSort"];
                this.columnIcon = base.Columns["Icon"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnIntervall1Use = base.Columns["Intervall1Use"];
                this.columnIntervall2Use = base.Columns["Intervall2Use"];
                this.columnIntervall3Use = base.Columns["Intervall3Use"];
                this.columnIntervall4Use = base.Columns["Intervall4Use"];
                this.columnIntervall1Name = base.Columns["Intervall1Name"];
                this.columnIntervall2Name = base.Columns["Intervall2Name"];
                this.columnIntervall3Name = base.Columns["Intervall3Name"];
                this.columnIntervall4Name = base.Columns["Intervall4Name"];
                this.columnIntervallAllowIndividual = base.Columns["IntervallAllowIndividual"];
                this.columnIntervallAllowDisable = base.Columns["IntervallAllowDisable"];
                this.columnIntervall1 = base.Columns["Intervall1"];
                this.columnIntervall2 = base.Columns["Intervall2"];
                this.columnIntervall3 = base.Columns["Intervall3"];
                this.columnIntervall4 = base.Columns["Intervall4"];
                this.columnIntervall1Unit = base.Columns["Intervall1Unit"];
                this.columnIntervall2Unit = base.Columns["Intervall2Unit"];
                this.columnIntervall3Unit = base.Columns["Intervall3Unit"];
                this.columnIntervall4Unit = base.Columns["Intervall4Unit"];
                this.columnAlarmUsePopup = base.Columns["AlarmUsePopup"];
                this.columnAlarmUseEmail = base.Columns["AlarmUseEmail"];
                this.columnAlarmText = base.Columns["AlarmText"];
                this.columnAlarmEmail = base.Columns["AlarmEmail"];
                this.columnAlarmParam1 = base.Columns["AlarmParam1"];
                this.columnAlarmParam2 = base.Columns["AlarmParam2"];
                this.columnResetUsePopup = base.Columns["ResetUsePopup"];
                this.columnResetUseEmail = base.Columns["ResetUseEmail"];
                this.columnResetText = base.Columns["ResetText"];
                this.columnResetEmail = base.Columns["ResetEmail"];
                this.columnResetParam1 = base.Columns["ResetParam1"];
                this.columnResetParam2 = base.Columns["ResetParam2"];
                this.columnChangeLimitUsePopup = base.Columns["ChangeLimitUsePopup"];
                this.columnChangeLimitUseEmail = base.Columns["ChangeLimitUseEmail"];
                this.columnChangeLimitText = base.Columns["ChangeLimitText"];
                this.columnChangeLimitEmail = base.Columns["ChangeLimitEmail"];
                this.columnChangeLimitParam1 = base.Columns["ChangeLimitParam1"];
                this.columnChangeLimitParam2 = base.Columns["ChangeLimitParam2"];
                this.columnWarningUse = base.Columns["WarningUse"];
                this.columnWarningUsePopup = base.Columns["WarningUsePopup"];
                this.columnWarningUseEmail = base.Columns["WarningUseEmail"];
                this.columnWarningText = base.Columns["WarningText"];
                this.columnWarningEmail = base.Columns["WarningEmail"];
                this.columnWarningParam1 = base.Columns["WarningParam1"];
                this.columnWarningParam2 = base.Columns["WarningParam2"];
                this.columnOverdueUse = base.Columns["OverdueUse"];
                this.columnOverdueUsePopup = base.Columns["OverdueUsePopup"];
                this.columnOverdueUseEmail = base.Columns["OverdueUseEmail"];
                this.columnOverdueText = base.Columns["OverdueText"];
                this.columnOverdueEmail = base.Columns["OverdueEmail"];
                this.columnOverdueParam1 = base.Columns["OverdueParam1"];
                this.columnOverdueParam2 = base.Columns["OverdueParam2"];
                this.columnPassiveCrash1Use = base.Columns["PassiveCrash1Use"];
                this.columnPassiveCrash1UsePopup = base.Columns["PassiveCrash1UsePopup"];
                this.columnPassiveCrash1UseEmail = base.Columns["PassiveCrash1UseEmail"];
                this.columnPassiveCrash1Text = base.Columns["PassiveCrash1Text"];
                this.columnPassiveCrash1Email = base.Columns["PassiveCrash1Email"];
                this.columnPassiveCrash2Use = base.Columns["PassiveCrash2Use"];
                this.columnPassiveCrash2UsePopup = base.Columns["PassiveCrash2UsePopup"];
                this.columnPassiveCrash2UseEmail = base.Columns["PassiveCrash2UseEmail"];
                this.columnPassiveCrash2Text = base.Columns["PassiveCrash2Text"];
                this.columnPassiveCrash2Email = base.Columns["PassiveCrash2Email"];
                this.columnPassiveCrash3Use = base.Columns["PassiveCrash3Use"];
                this.columnPassiveCrash3UsePopup = base.Columns["PassiveCrash3UsePopup"];
                this.columnPassiveCrash3UseEmail = base.Columns["PassiveCrash3UseEmail"];
                this.columnPassiveCrash3Text = base.Columns["PassiveCrash3Text"];
                this.columnPassiveCrash3Email = base.Columns["PassiveCrash3Email"];
                this.columnActiveCrash1Use = base.Columns["ActiveCrash1Use"];
                this.columnActiveCrash1UsePopup = base.Columns["ActiveCrash1UsePopup"];
                this.columnActiveCrash1UseEmail = base.Columns["ActiveCrash1UseEmail"];
                this.columnActiveCrash1Text = base.Columns["ActiveCrash1Text"];
                this.columnActiveCrash1Email = base.Columns["ActiveCrash1Email"];
                this.columnActiveCrash2Use = base.Columns["ActiveCrash2Use"];
                this.columnActiveCrash2UsePopup = base.Columns["ActiveCrash2UsePopup"];
                this.columnActiveCrash2UseEmail = base.Columns["ActiveCrash2UseEmail"];
                this.columnActiveCrash2Text = base.Columns["ActiveCrash2Text"];
                this.columnActiveCrash2Email = base.Columns["ActiveCrash2Email"];
                this.columnActiveCrash3Use = base.Columns["ActiveCrash3Use"];
                this.columnActiveCrash3UsePopup = base.Columns["ActiveCrash3UsePopup"];
                this.columnActiveCrash3UseEmail = base.Columns["ActiveCrash3UseEmail"];
                this.columnActiveCrash3Text = base.Columns["ActiveCrash3Text"];
                this.columnActiveCrash3Email = base.Columns["ActiveCrash3Email"];
                this.columnWarningUseInHW = base.Columns["WarningUseInHW"];
                this.columnAlarmUseInHW = base.Columns["AlarmUseInHW"];
                this.columnOverdueUseInHW = base.Columns["OverdueUseInHW"];
                this.columnParentGroup = base.Columns["ParentGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnParam1 = base.Columns["Param1"];
                this.columnParam2 = base.Columns["Param2"];
                this.columnAlarmUse = base.Columns["AlarmUse"];
            }

            private void InitClass()
            {
                this.columnAlarmProfileID = new global::System.Data.DataColumn("AlarmProfileID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileID);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnAlarmSort = new global::System.Data.DataColumn("AlarmSort", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmSort);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIntervall1Use = new global::System.Data.DataColumn("Intervall1Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall1Use);
                this.columnIntervall2Use = new global::System.Data.DataColumn("Intervall2Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall2Use);
                this.columnIntervall3Use = new global::System.Data.DataColumn("Intervall3Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall3Use);
                this.columnIntervall4Use = new global::System.Data.DataColumn("Intervall4Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall4Use);
                this.columnIntervall1Name = new global::System.Data.DataColumn("Intervall1Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall1Name);
                this.columnIntervall2Name = new global::System.Data.DataColumn("Intervall2Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall2Name);
                this.columnIntervall3Name = new global::System.Data.DataColumn("Intervall3Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall3Name);
                this.columnIntervall4Name = new global::System.Data.DataColumn("Intervall4Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall4Name);
                this.columnIntervallAllowIndividual = new global::System.Data.DataColumn("IntervallAllowIndividual", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervallAllowIndividual);
                this.columnIntervallAllowDisable = new global::System.Data.DataColumn("IntervallAllowDisable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervallAllowDisable);
                this.columnIntervall1 = new global::System.Data.DataColumn("Intervall1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall1);
                this.columnIntervall2 = new global::System.Data.DataColumn("Intervall2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall2);
                this.columnIntervall3 = new global::System.Data.DataColumn("Intervall3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall3);
                this.columnIntervall4 = new global::System.Data.DataColumn("Intervall4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall4);
                this.columnIntervall1Unit = new global::System.Data.DataColumn("Intervall1Unit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall1Unit);
                this.columnIntervall2Unit = new global::System.Data.DataColumn("Intervall2Unit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall2Unit);
                this.columnIntervall3Unit = new global::System.Data.DataColumn("Intervall3Unit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall3Unit);
                this.columnIntervall4Unit = new global::System.Data.DataColumn("Intervall4Unit", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIntervall4Unit);
                this.columnAlarmUsePopup = new global::System.Data.DataColumn("AlarmUsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmUsePopup);
                this.columnAlarmUseEmail = new global::System.Data.DataColumn("AlarmUseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmUseEmail);
                this.columnAlarmText = new global::System.Data.DataColumn("AlarmText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmText);
                this.columnAlarmEmail = new global::System.Data.DataColumn("AlarmEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmEmail);
                this.columnAlarmParam1 = new global::System.Data.DataColumn("AlarmParam1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmParam1);
                this.columnAlarmParam2 = new global::System.Data.DataColumn("AlarmParam2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmParam2);
                this.columnResetUsePopup = new global::System.Data.DataColumn("ResetUsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResetUsePopup);
                this.columnResetUseEmail = new global::System.Data.DataColumn("ResetUseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResetUseEmail);
                this.columnResetText = new global::System.Data.DataColumn("ResetText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResetText);
                this.columnResetEmail = new global::System.Data.DataColumn("ResetEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResetEmail);
                this.columnResetParam1 = new global::System.Data.DataColumn("ResetParam1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResetParam1);
                this.columnResetParam2 = new global::System.Data.DataColumn("ResetParam2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResetParam2);
                this.columnChangeLimitUsePopup = new global::System.Data.DataColumn("ChangeLimitUsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeLimitUsePopup);
                this.columnChangeLimitUseEmail = new global::System.Data.DataColumn("ChangeLimitUseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeLimitUseEmail);
                this.columnChangeLimitText = new global::System.Data.DataColumn("ChangeLimitText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeLimitText);
                this.columnChangeLimitEmail = new global::System.Data.DataColumn("ChangeLimitEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeLimitEmail);
                this.columnChangeLimitParam1 = new global::System.Data.DataColumn("ChangeLimitParam1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeLimitParam1);
                this.columnChangeLimitParam2 = new global::System.Data.DataColumn("ChangeLimitParam2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeLimitParam2);
                this.columnWarningUse = new global::System.Data.DataColumn("WarningUse", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningUse);
                this.columnWarningUsePopup = new global::System.Data.DataColumn("WarningUsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningUsePopup);
                this.columnWarningUseEmail = new global::System.Data.DataColumn("WarningUseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningUseEmail);
                this.columnWarningText = new global::System.Data.DataColumn("WarningText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningText);
                this.columnWarningEmail = new global::System.Data.DataColumn("WarningEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningEmail);
                this.columnWarningParam1 = new global::System.Data.DataColumn("WarningParam1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningParam1);
                this.columnWarningParam2 = new global::System.Data.DataColumn("WarningParam2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningParam2);
                this.columnOverdueUse = new global::System.Data.DataColumn("OverdueUse", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueUse);
                this.columnOverdueUsePopup = new global::System.Data.DataColumn("OverdueUsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueUsePopup);
                this.columnOverdueUseEmail = new global::System.Data.DataColumn("OverdueUseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueUseEmail);
                this.columnOverdueText = new global::System.Data.DataColumn("OverdueText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueText);
                this.columnOverdueEmail = new global::System.Data.DataColumn("OverdueEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueEmail);
                this.columnOverdueParam1 = new global::System.Data.DataColumn("OverdueParam1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueParam1);
                this.columnOverdueParam2 = new global::System.Data.DataColumn("OverdueParam2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueParam2);
                this.columnPassiveCrash1Use = new global::System.Data.DataColumn("PassiveCrash1Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash1Use);
                this.columnPassiveCrash1UsePopup = new global::System.Data.DataColumn("PassiveCrash1UsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash1UsePopup);
                this.columnPassiveCrash1UseEmail = new global::System.Data.DataColumn("PassiveCrash1UseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash1UseEmail);
                this.columnPassiveCrash1Text = new global::System.Data.DataColumn("PassiveCrash1Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash1Text);
                this.columnPassiveCrash1Email = new global::System.Data.DataColumn("PassiveCrash1Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash1Email);
                this.columnPassiveCrash2Use = new global::System.Data.DataColumn("PassiveCrash2Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash2Use);
                this.columnPassiveCrash2UsePopup = new global::System.Data.DataColumn("PassiveCrash2UsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash2UsePopup);
                this.columnPassiveCrash2UseEmail = new global::System.Data.DataColumn("PassiveCrash2UseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash2UseEmail);
                this.columnPassiveCrash2Text = new global::System.Data.DataColumn("PassiveCrash2Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash2Text);
                this.columnPassiveCrash2Email = new global::System.Data.DataColumn("PassiveCrash2Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash2Email);
                this.columnPassiveCrash3Use = new global::System.Data.DataColumn("PassiveCrash3Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash3Use);
                this.columnPassiveCrash3UsePopup = new global::System.Data.DataColumn("PassiveCrash3UsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash3UsePopup);
                this.columnPassiveCrash3UseEmail = new global::System.Data.DataColumn("PassiveCrash3UseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash3UseEmail);
                this.columnPassiveCrash3Text = new global::System.Data.DataColumn("PassiveCrash3Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash3Text);
                this.columnPassiveCrash3Email = new global::System.Data.DataColumn("PassiveCrash3Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash3Email);
                this.columnActiveCrash1Use = new global::System.Data.DataColumn("ActiveCrash1Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash1Use);
                this.columnActiveCrash1UsePopup = new global::System.Data.DataColumn("ActiveCrash1UsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash1UsePopup);
                this.columnActiveCrash1UseEmail = new global::System.Data.DataColumn("ActiveCrash1UseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash1UseEmail);
                this.columnActiveCrash1Text = new global::System.Data.DataColumn("ActiveCrash1Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash1Text);
                this.columnActiveCrash1Email = new global::System.Data.DataColumn("ActiveCrash1Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash1Email);
                this.columnActiveCrash2Use = new global::System.Data.DataColumn("ActiveCrash2Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash2Use);
                this.columnActiveCrash2UsePopup = new global::System.Data.DataColumn("ActiveCrash2UsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash2UsePopup);
                this.columnActiveCrash2UseEmail = new global::System.Data.DataColumn("ActiveCrash2UseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash2UseEmail);
                this.columnActiveCrash2Text = new global::System.Data.DataColumn("ActiveCrash2Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash2Text);
                this.columnActiveCrash2Email = new global::System.Data.DataColumn("ActiveCrash2Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash2Email);
                this.columnActiveCrash3Use = new global::System.Data.DataColumn("ActiveCrash3Use", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash3Use);
                this.columnActiveCrash3UsePopup = new global::System.Data.DataColumn("ActiveCrash3UsePopup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash3UsePopup);
                this.columnActiveCrash3UseEmail = new global::System.Data.DataColumn("ActiveCrash3UseEmail", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash3UseEmail);
                this.columnActiveCrash3Text = new global::System.Data.DataColumn("ActiveCrash3Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash3Text);
                this.columnActiveCrash3Email = new global::System.Data.DataColumn("ActiveCrash3Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash3Email);
                this.columnWarningUseInHW = new global::System.Data.DataColumn("WarningUseInHW", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningUseInHW);
                this.columnAlarmUseInHW = new global::System.Data.DataColumn("AlarmUseInHW", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmUseInHW);
                this.columnOverdueUseInHW = new global::System.Data.DataColumn("OverdueUseInHW", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueUseInHW);
                this.columnParentGroup = new global::System.Data.DataColumn("ParentGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnParam1 = new global::System.Data.DataColumn("Param1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam1);
                this.columnParam2 = new global::System.Data.DataColumn("Param2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam2);
                this.columnAlarmUse = new global::System.Data.DataColumn("AlarmUse", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmUse);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnAlarmProfileID }, true));
                this.columnAlarmProfileID.AllowDBNull = false;
                this.columnAlarmSort.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnIntervall1Use.AllowDBNull = false;
                this.columnIntervall2Use.AllowDBNull = false;
                this.columnIntervall3Use.AllowDBNull = false;
                this.columnIntervall4Use.AllowDBNull = false;
                this.columnIntervall1Name.AllowDBNull = false;
                this.columnIntervall2Name.AllowDBNull = false;
                this.columnIntervall3Name.AllowDBNull = false;
                this.columnIntervall4Name.AllowDBNull = false;
                this.columnIntervallAllowIndividual.AllowDBNull = false;
                this.columnIntervallAllowDisable.AllowDBNull = false;
                this.columnIntervall1.AllowDBNull = false;
                this.columnIntervall2.AllowDBNull = false;
                this.columnIntervall3.AllowDBNull = false;
                this.columnIntervall4.AllowDBNull = false;
                this.columnIntervall1Unit.AllowDBNull = false;
                this.columnIntervall2Unit.AllowDBNull = false;
                this.columnIntervall3Unit.AllowDBNull = false;
                this.columnIntervall4Unit.AllowDBNull = false;
                this.columnAlarmUsePopup.AllowDBNull = false;
                this.columnAlarmUseEmail.AllowDBNull = false;
                this.columnAlarmText.AllowDBNull = false;
                this.columnAlarmEmail.AllowDBNull = false;
                this.columnAlarmParam1.AllowDBNull = false;
                this.columnAlarmParam2.AllowDBNull = false;
                this.columnResetUsePopup.AllowDBNull = false;
                this.columnResetUseEmail.AllowDBNull = false;
                this.columnResetText.AllowDBNull = false;
                this.columnResetEmail.AllowDBNull = false;
                this.columnResetParam1.AllowDBNull = false;
                this.columnResetParam2.AllowDBNull = false;
                this.columnChangeLimitUsePopup.AllowDBNull = false;
                this.columnChangeLimitUseEmail.AllowDBNull = false;
                this.columnChangeLimitText.AllowDBNull = false;
                this.columnChangeLimitEmail.AllowDBNull = false;
                this.columnChangeLimitParam1.AllowDBNull = false;
                this.columnChangeLimitParam2.AllowDBNull = false;
                this.columnWarningUse.AllowDBNull = false;
                this.columnWarningUsePopup.AllowDBNull = false;
                this.columnWarningUseEmail.AllowDBNull = false;
                this.columnWarningText.AllowDBNull = false;
                this.columnWarningEmail.AllowDBNull = false;
                this.columnWarningParam1.AllowDBNull = false;
                this.columnWarningParam2.AllowDBNull = false;
                this.columnOverdueUse.AllowDBNull = false;
                this.columnOverdueUsePopup.AllowDBNull = false;
                this.columnOverdueUseEmail.AllowDBNull = false;
                this.columnOverdueText.AllowDBNull = false;
                this.columnOverdueEmail.AllowDBNull = false;
                this.columnOverdueParam1.AllowDBNull = false;
                this.columnOverdueParam2.AllowDBNull = false;
                this.columnWarningUseInHW.AllowDBNull = false;
                this.columnAlarmUseInHW.AllowDBNull = false;
                this.columnOverdueUseInHW.AllowDBNull = false;
                this.columnParentGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnAlarmUse.AllowDBNull = false;
            }

            public UI_AlarmProfilesRow NewUI_AlarmProfilesRow()
            {
                return (UI_AlarmProfilesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UI_AlarmProfilesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UI_AlarmProfilesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UI_AlarmProfilesRowChanged?.Invoke(this, new UI_AlarmProfilesRowChangeEvent((UI_AlarmProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UI_AlarmProfilesRowChanging?.Invoke(this, new UI_AlarmProfilesRowChangeEvent((UI_AlarmProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UI_AlarmProfilesRowDeleted?.Invoke(this, new UI_AlarmProfilesRowChangeEvent((UI_AlarmProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UI_AlarmProfilesRowDeleting?.Invoke(this, new UI_AlarmProfilesRowChangeEvent((UI_AlarmProfilesRow)e.Row, e.Action));
            }

            public void RemoveUI_AlarmProfilesRow(UI_AlarmProfilesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UI_AlarmProfilesRowChangeEventHandler(object sender, UI_AlarmProfilesRowChangeEvent e);

        public class UI_AlarmProfilesRowChangeEvent : global::System.EventArgs
        {
            public UI_AlarmProfilesRowChangeEvent(UI_AlarmProfilesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UI_AlarmProfilesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of UI_AlarmProfiles.</summary>
        public partial class UI_AlarmProfilesRow : global::System.Data.DataRow
        {
            private UI_AlarmProfilesDataTable tableUI_AlarmProfiles;

            internal UI_AlarmProfilesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableUI_AlarmProfiles = (UI_AlarmProfilesDataTable)this.Table;
            }

            public global::System.Guid AlarmProfileID
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfiles.AlarmProfileIDColumn]; }
                set { this[this.tableUI_AlarmProfiles.AlarmProfileIDColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableUI_AlarmProfiles.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.TimestampColumn] = value; }
            }

            public byte AlarmSort
            {
                get { return (byte)this[this.tableUI_AlarmProfiles.AlarmSortColumn]; }
                set { this[this.tableUI_AlarmProfiles.AlarmSortColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfiles.IconColumn]; }
                set { this[this.tableUI_AlarmProfiles.IconColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableUI_AlarmProfiles.NameColumn]; }
                set { this[this.tableUI_AlarmProfiles.NameColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableUI_AlarmProfiles.DescriptionColumn]; }
                set { this[this.tableUI_AlarmProfiles.DescriptionColumn] = value; }
            }

            public bool Intervall1Use
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.Intervall1UseColumn]; }
                set { this[this.tableUI_AlarmProfiles.Intervall1UseColumn] = value; }
            }

            public bool Intervall2Use
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.Intervall2UseColumn]; }
                set { this[this.tableUI_AlarmProfiles.Intervall2UseColumn] = value; }
            }

            public bool Intervall3Use
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.Intervall3UseColumn]; }
                set { this[this.tableUI_AlarmProfiles.Intervall3UseColumn] = value; }
            }

            public bool Intervall4Use
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.Intervall4UseColumn]; }
                set { this[this.tableUI_AlarmProfiles.Intervall4UseColumn] = value; }
            }

            public string Intervall1Name
            {
                get { return (string)this[this.tableUI_AlarmProfiles.Intervall1NameColumn]; }
                set { this[this.tableUI_AlarmProfiles.Intervall1NameColumn] = value; }
            }

            public string Intervall2Name
            {
                get { return (string)this[this.tableUI_AlarmProfiles.Intervall2NameColumn]; }
                set { this[this.tableUI_AlarmProfiles.Intervall2NameColumn] = value; }
            }

            public string Intervall3Name
            {
                get { return (string)this[this.tableUI_AlarmProfiles.Intervall3NameColumn]; }
                set { this[this.tableUI_AlarmProfiles.Intervall3NameColumn] = value; }
            }

            public string Intervall4Name
            {
                get { return (string)this[this.tableUI_AlarmProfiles.Intervall4NameColumn]; }
                set { this[this.tableUI_AlarmProfiles.Intervall4NameColumn] = value; }
            }

            public bool IntervallAllowIndividual
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.IntervallAllowIndividualColumn]; }
                set { this[this.tableUI_AlarmProfiles.IntervallAllowIndividualColumn] = value; }
            }

            public bool IntervallAllowDisable
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.IntervallAllowDisableColumn]; }
                set { this[this.tableUI_AlarmProfiles.IntervallAllowDisableColumn] = value; }
            }

            public int Intervall1
            {
                get { return (int)this[this.tableUI_AlarmProfiles.Intervall1Column]; }
                set { this[this.tableUI_AlarmProfiles.Intervall1Column] = value; }
            }

            public int Intervall2
            {
                get { return (int)this[this.tableUI_AlarmProfiles.Intervall2Column]; }
                set { this[this.tableUI_AlarmProfiles.Intervall2Column] = value; }
            }

            public int Intervall3
            {
                get { return (int)this[this.tableUI_AlarmProfiles.Intervall3Column]; }
                set { this[this.tableUI_AlarmProfiles.Intervall3Column] = value; }
            }

            public int Intervall4
            {
                get { return (int)this[this.tableUI_AlarmProfiles.Intervall4Column]; }
                set { this[this.tableUI_AlarmProfiles.Intervall4Column] = value; }
            }

            public byte Intervall1Unit
            {
                get { return (byte)this[this.tableUI_AlarmProfiles.Intervall1UnitColumn]; }
                set { this[this.tableUI_AlarmProfiles.Intervall1UnitColumn] = value; }
            }

            public byte Intervall2Unit
            {
                get { return (byte)this[this.tableUI_AlarmProfiles.Intervall2UnitColumn]; }
                set { this[this.tableUI_AlarmProfiles.Intervall2UnitColumn] = value; }
            }

            public byte Intervall3Unit
            {
                get { return (byte)this[this.tableUI_AlarmProfiles.Intervall3UnitColumn]; }
                set { this[this.tableUI_AlarmProfiles.Intervall3UnitColumn] = value; }
            }

            public byte Intervall4Unit
            {
                get { return (byte)this[this.tableUI_AlarmProfiles.Intervall4UnitColumn]; }
                set { this[this.tableUI_AlarmProfiles.Intervall4UnitColumn] = value; }
            }

            public bool AlarmUsePopup
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.AlarmUsePopupColumn]; }
                set { this[this.tableUI_AlarmProfiles.AlarmUsePopupColumn] = value; }
            }

            public byte AlarmUseEmail
            {
                get { return (byte)this[this.tableUI_AlarmProfiles.AlarmUseEmailColumn]; }
                set { this[this.tableUI_AlarmProfiles.AlarmUseEmailColumn] = value; }
            }

            public string AlarmText
            {
                get { return (string)this[this.tableUI_AlarmProfiles.AlarmTextColumn]; }
                set { this[this.tableUI_AlarmProfiles.AlarmTextColumn] = value; }
            }

            public string AlarmEmail
            {
                get { return (string)this[this.tableUI_AlarmProfiles.AlarmEmailColumn]; }
                set { this[this.tableUI_AlarmProfiles.AlarmEmailColumn] = value; }
            }

            public int AlarmParam1
            {
                get { return (int)this[this.tableUI_AlarmProfiles.AlarmParam1Column]; }
                set { this[this.tableUI_AlarmProfiles.AlarmParam1Column] = value; }
            }

            public int AlarmParam2
            {
                get { return (int)this[this.tableUI_AlarmProfiles.AlarmParam2Column]; }
                set { this[this.tableUI_AlarmProfiles.AlarmParam2Column] = value; }
            }

            public bool ResetUsePopup
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.ResetUsePopupColumn]; }
                set { this[this.tableUI_AlarmProfiles.ResetUsePopupColumn] = value; }
            }

            public byte ResetUseEmail
            {
                get { return (byte)this[this.tableUI_AlarmProfiles.ResetUseEmailColumn]; }
                set { this[this.tableUI_AlarmProfiles.ResetUseEmailColumn] = value; }
            }

            public string ResetText
            {
                get { return (string)this[this.tableUI_AlarmProfiles.ResetTextColumn]; }
                set { this[this.tableUI_AlarmProfiles.ResetTextColumn] = value; }
            }

            public string ResetEmail
            {
                get { return (string)this[this.tableUI_AlarmProfiles.ResetEmailColumn]; }
                set { this[this.tableUI_AlarmProfiles.ResetEmailColumn] = value; }
            }

            public int ResetParam1
            {
                get { return (int)this[this.tableUI_AlarmProfiles.ResetParam1Column]; }
                set { this[this.tableUI_AlarmProfiles.ResetParam1Column] = value; }
            }

            public int ResetParam2
            {
                get { return (int)this[this.tableUI_AlarmProfiles.ResetParam2Column]; }
                set { this[this.tableUI_AlarmProfiles.ResetParam2Column] = value; }
            }

            public bool ChangeLimitUsePopup
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.ChangeLimitUsePopupColumn]; }
                set { this[this.tableUI_AlarmProfiles.ChangeLimitUsePopupColumn] = value; }
            }

            public byte ChangeLimitUseEmail
            {
                get { return (byte)this[this.tableUI_AlarmProfiles.ChangeLimitUseEmailColumn]; }
                set { this[this.tableUI_AlarmProfiles.ChangeLimitUseEmailColumn] = value; }
            }

            public string ChangeLimitText
            {
                get { return (string)this[this.tableUI_AlarmProfiles.ChangeLimitTextColumn]; }
                set { this[this.tableUI_AlarmProfiles.ChangeLimitTextColumn] = value; }
            }

            public string ChangeLimitEmail
            {
                get { return (string)this[this.tableUI_AlarmProfiles.ChangeLimitEmailColumn]; }
                set { this[this.tableUI_AlarmProfiles.ChangeLimitEmailColumn] = value; }
            }

            public int ChangeLimitParam1
            {
                get { return (int)this[this.tableUI_AlarmProfiles.ChangeLimitParam1Column]; }
                set { this[this.tableUI_AlarmProfiles.ChangeLimitParam1Column] = value; }
            }

            public int ChangeLimitParam2
            {
                get { return (int)this[this.tableUI_AlarmProfiles.ChangeLimitParam2Column]; }
                set { this[this.tableUI_AlarmProfiles.ChangeLimitParam2Column] = value; }
            }

            public bool WarningUse
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.WarningUseColumn]; }
                set { this[this.tableUI_AlarmProfiles.WarningUseColumn] = value; }
            }

            public bool WarningUsePopup
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.WarningUsePopupColumn]; }
                set { this[this.tableUI_AlarmProfiles.WarningUsePopupColumn] = value; }
            }

            public byte WarningUseEmail
            {
                get { return (byte)this[this.tableUI_AlarmProfiles.WarningUseEmailColumn]; }
                set { this[this.tableUI_AlarmProfiles.WarningUseEmailColumn] = value; }
            }

            public string WarningText
            {
                get { return (string)this[this.tableUI_AlarmProfiles.WarningTextColumn]; }
                set { this[this.tableUI_AlarmProfiles.WarningTextColumn] = value; }
            }

            public string WarningEmail
            {
                get { return (string)this[this.tableUI_AlarmProfiles.WarningEmailColumn]; }
                set { this[this.tableUI_AlarmProfiles.WarningEmailColumn] = value; }
            }

            public int WarningParam1
            {
                get { return (int)this[this.tableUI_AlarmProfiles.WarningParam1Column]; }
                set { this[this.tableUI_AlarmProfiles.WarningParam1Column] = value; }
            }

            public int WarningParam2
            {
                get { return (int)this[this.tableUI_AlarmProfiles.WarningParam2Column]; }
                set { this[this.tableUI_AlarmProfiles.WarningParam2Column] = value; }
            }

            public bool OverdueUse
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.OverdueUseColumn]; }
                set { this[this.tableUI_AlarmProfiles.OverdueUseColumn] = value; }
            }

            public bool OverdueUsePopup
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.OverdueUsePopupColumn]; }
                set { this[this.tableUI_AlarmProfiles.OverdueUsePopupColumn] = value; }
            }

            public byte OverdueUseEmail
            {
                get { return (byte)this[this.tableUI_AlarmProfiles.OverdueUseEmailColumn]; }
                set { this[this.tableUI_AlarmProfiles.OverdueUseEmailColumn] = value; }
            }

            public string OverdueText
            {
                get { return (string)this[this.tableUI_AlarmProfiles.OverdueTextColumn]; }
                set { this[this.tableUI_AlarmProfiles.OverdueTextColumn] = value; }
            }

            public string OverdueEmail
            {
                get { return (string)this[this.tableUI_AlarmProfiles.OverdueEmailColumn]; }
                set { this[this.tableUI_AlarmProfiles.OverdueEmailColumn] = value; }
            }

            public int OverdueParam1
            {
                get { return (int)this[this.tableUI_AlarmProfiles.OverdueParam1Column]; }
                set { this[this.tableUI_AlarmProfiles.OverdueParam1Column] = value; }
            }

            public int OverdueParam2
            {
                get { return (int)this[this.tableUI_AlarmProfiles.OverdueParam2Column]; }
                set { this[this.tableUI_AlarmProfiles.OverdueParam2Column] = value; }
            }

            public bool PassiveCrash1Use
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableUI_AlarmProfiles.PassiveCrash1UseColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash1Use' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash1UseColumn] = value; }
            }

            public bool PassiveCrash1UsePopup
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableUI_AlarmProfiles.PassiveCrash1UsePopupColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash1UsePopup' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash1UsePopupColumn] = value; }
            }

            public byte PassiveCrash1UseEmail
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableUI_AlarmProfiles.PassiveCrash1UseEmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash1UseEmail' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash1UseEmailColumn] = value; }
            }

            public string PassiveCrash1Text
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUI_AlarmProfiles.PassiveCrash1TextColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash1Text' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash1TextColumn] = value; }
            }

            public string PassiveCrash1Email
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUI_AlarmProfiles.PassiveCrash1EmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash1Email' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash1EmailColumn] = value; }
            }

            public bool PassiveCrash2Use
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableUI_AlarmProfiles.PassiveCrash2UseColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash2Use' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash2UseColumn] = value; }
            }

            public bool PassiveCrash2UsePopup
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableUI_AlarmProfiles.PassiveCrash2UsePopupColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash2UsePopup' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash2UsePopupColumn] = value; }
            }

            public byte PassiveCrash2UseEmail
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableUI_AlarmProfiles.PassiveCrash2UseEmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash2UseEmail' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash2UseEmailColumn] = value; }
            }

            public string PassiveCrash2Text
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUI_AlarmProfiles.PassiveCrash2TextColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash2Text' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash2TextColumn] = value; }
            }

            public string PassiveCrash2Email
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUI_AlarmProfiles.PassiveCrash2EmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash2Email' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash2EmailColumn] = value; }
            }

            public bool PassiveCrash3Use
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableUI_AlarmProfiles.PassiveCrash3UseColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash3Use' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash3UseColumn] = value; }
            }

            public bool PassiveCrash3UsePopup
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableUI_AlarmProfiles.PassiveCrash3UsePopupColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash3UsePopup' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash3UsePopupColumn] = value; }
            }

            public byte PassiveCrash3UseEmail
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableUI_AlarmProfiles.PassiveCrash3UseEmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash3UseEmail' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash3UseEmailColumn] = value; }
            }

            public string PassiveCrash3Text
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUI_AlarmProfiles.PassiveCrash3TextColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash3Text' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash3TextColumn] = value; }
            }

            public string PassiveCrash3Email
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUI_AlarmProfiles.PassiveCrash3EmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PassiveCrash3Email' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.PassiveCrash3EmailColumn] = value; }
            }

            public bool ActiveCrash1Use
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableUI_AlarmProfiles.ActiveCrash1UseColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash1Use' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash1UseColumn] = value; }
            }

            public bool ActiveCrash1UsePopup
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableUI_AlarmProfiles.ActiveCrash1UsePopupColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash1UsePopup' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash1UsePopupColumn] = value; }
            }

            public byte ActiveCrash1UseEmail
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableUI_AlarmProfiles.ActiveCrash1UseEmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash1UseEmail' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash1UseEmailColumn] = value; }
            }

            public string ActiveCrash1Text
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUI_AlarmProfiles.ActiveCrash1TextColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash1Text' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash1TextColumn] = value; }
            }

            public string ActiveCrash1Email
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUI_AlarmProfiles.ActiveCrash1EmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash1Email' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash1EmailColumn] = value; }
            }

            public bool ActiveCrash2Use
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableUI_AlarmProfiles.ActiveCrash2UseColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash2Use' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash2UseColumn] = value; }
            }

            public bool ActiveCrash2UsePopup
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableUI_AlarmProfiles.ActiveCrash2UsePopupColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash2UsePopup' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash2UsePopupColumn] = value; }
            }

            public byte ActiveCrash2UseEmail
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableUI_AlarmProfiles.ActiveCrash2UseEmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash2UseEmail' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash2UseEmailColumn] = value; }
            }

            public string ActiveCrash2Text
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUI_AlarmProfiles.ActiveCrash2TextColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash2Text' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash2TextColumn] = value; }
            }

            public string ActiveCrash2Email
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUI_AlarmProfiles.ActiveCrash2EmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash2Email' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash2EmailColumn] = value; }
            }

            public bool ActiveCrash3Use
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableUI_AlarmProfiles.ActiveCrash3UseColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash3Use' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash3UseColumn] = value; }
            }

            public bool ActiveCrash3UsePopup
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableUI_AlarmProfiles.ActiveCrash3UsePopupColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash3UsePopup' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash3UsePopupColumn] = value; }
            }

            public byte ActiveCrash3UseEmail
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableUI_AlarmProfiles.ActiveCrash3UseEmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash3UseEmail' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash3UseEmailColumn] = value; }
            }

            public string ActiveCrash3Text
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUI_AlarmProfiles.ActiveCrash3TextColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash3Text' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash3TextColumn] = value; }
            }

            public string ActiveCrash3Email
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUI_AlarmProfiles.ActiveCrash3EmailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActiveCrash3Email' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.ActiveCrash3EmailColumn] = value; }
            }

            public bool WarningUseInHW
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.WarningUseInHWColumn]; }
                set { this[this.tableUI_AlarmProfiles.WarningUseInHWColumn] = value; }
            }

            public bool AlarmUseInHW
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.AlarmUseInHWColumn]; }
                set { this[this.tableUI_AlarmProfiles.AlarmUseInHWColumn] = value; }
            }

            public bool OverdueUseInHW
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.OverdueUseInHWColumn]; }
                set { this[this.tableUI_AlarmProfiles.OverdueUseInHWColumn] = value; }
            }

            public global::System.Guid ParentGroup
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfiles.ParentGroupColumn]; }
                set { this[this.tableUI_AlarmProfiles.ParentGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfiles.ParentScopeColumn]; }
                set { this[this.tableUI_AlarmProfiles.ParentScopeColumn] = value; }
            }

            public int Param1
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableUI_AlarmProfiles.Param1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Param1' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.Param1Column] = value; }
            }

            public int Param2
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableUI_AlarmProfiles.Param2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Param2' in table 'UI_AlarmProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableUI_AlarmProfiles.Param2Column] = value; }
            }

            public bool AlarmUse
            {
                get { return (bool)this[this.tableUI_AlarmProfiles.AlarmUseColumn]; }
                set { this[this.tableUI_AlarmProfiles.AlarmUseColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableUI_AlarmProfiles.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash1UseNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash1UseColumn);
            }

            public void SetPassiveCrash1UseNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash1UseColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash1UsePopupNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash1UsePopupColumn);
            }

            public void SetPassiveCrash1UsePopupNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash1UsePopupColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash1UseEmailNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash1UseEmailColumn);
            }

            public void SetPassiveCrash1UseEmailNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash1UseEmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash1TextNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash1TextColumn);
            }

            public void SetPassiveCrash1TextNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash1TextColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash1EmailNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash1EmailColumn);
            }

            public void SetPassiveCrash1EmailNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash1EmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash2UseNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash2UseColumn);
            }

            public void SetPassiveCrash2UseNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash2UseColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash2UsePopupNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash2UsePopupColumn);
            }

            public void SetPassiveCrash2UsePopupNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash2UsePopupColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash2UseEmailNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash2UseEmailColumn);
            }

            public void SetPassiveCrash2UseEmailNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash2UseEmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash2TextNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash2TextColumn);
            }

            public void SetPassiveCrash2TextNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash2TextColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash2EmailNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash2EmailColumn);
            }

            public void SetPassiveCrash2EmailNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash2EmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash3UseNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash3UseColumn);
            }

            public void SetPassiveCrash3UseNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash3UseColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash3UsePopupNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash3UsePopupColumn);
            }

            public void SetPassiveCrash3UsePopupNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash3UsePopupColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash3UseEmailNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash3UseEmailColumn);
            }

            public void SetPassiveCrash3UseEmailNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash3UseEmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash3TextNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash3TextColumn);
            }

            public void SetPassiveCrash3TextNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash3TextColumn] = global::System.Convert.DBNull;
            }

            public bool IsPassiveCrash3EmailNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.PassiveCrash3EmailColumn);
            }

            public void SetPassiveCrash3EmailNull()
            {
                this[this.tableUI_AlarmProfiles.PassiveCrash3EmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash1UseNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash1UseColumn);
            }

            public void SetActiveCrash1UseNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash1UseColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash1UsePopupNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash1UsePopupColumn);
            }

            public void SetActiveCrash1UsePopupNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash1UsePopupColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash1UseEmailNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash1UseEmailColumn);
            }

            public void SetActiveCrash1UseEmailNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash1UseEmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash1TextNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash1TextColumn);
            }

            public void SetActiveCrash1TextNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash1TextColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash1EmailNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash1EmailColumn);
            }

            public void SetActiveCrash1EmailNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash1EmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash2UseNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash2UseColumn);
            }

            public void SetActiveCrash2UseNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash2UseColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash2UsePopupNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash2UsePopupColumn);
            }

            public void SetActiveCrash2UsePopupNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash2UsePopupColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash2UseEmailNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash2UseEmailColumn);
            }

            public void SetActiveCrash2UseEmailNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash2UseEmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash2TextNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash2TextColumn);
            }

            public void SetActiveCrash2TextNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash2TextColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash2EmailNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash2EmailColumn);
            }

            public void SetActiveCrash2EmailNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash2EmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash3UseNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash3UseColumn);
            }

            public void SetActiveCrash3UseNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash3UseColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash3UsePopupNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash3UsePopupColumn);
            }

            public void SetActiveCrash3UsePopupNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash3UsePopupColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash3UseEmailNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash3UseEmailColumn);
            }

            public void SetActiveCrash3UseEmailNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash3UseEmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash3TextNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash3TextColumn);
            }

            public void SetActiveCrash3TextNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash3TextColumn] = global::System.Convert.DBNull;
            }

            public bool IsActiveCrash3EmailNull()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.ActiveCrash3EmailColumn);
            }

            public void SetActiveCrash3EmailNull()
            {
                this[this.tableUI_AlarmProfiles.ActiveCrash3EmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsParam1Null()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.Param1Column);
            }

            public void SetParam1Null()
            {
                this[this.tableUI_AlarmProfiles.Param1Column] = global::System.Convert.DBNull;
            }

            public bool IsParam2Null()
            {
                return this.IsNull(this.tableUI_AlarmProfiles.Param2Column);
            }

            public void SetParam2Null()
            {
                this[this.tableUI_AlarmProfiles.Param2Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table LogEntries.</summary>
        public partial class LogEntriesDataTable : global::System.Data.TypedTableBase<LogEntriesRow>
        {
            private global::System.Data.DataColumn columnLogEntryID;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnOffIcon;
            private global::System.Data.DataColumn columnDescription;

            public LogEntriesDataTable()
            {
                this.TableName = "LogEntries";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn LogEntryIDColumn => this.columnLogEntryID;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn OffIconColumn => this.columnOffIcon;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public LogEntriesRow this[int index] => (LogEntriesRow)this.Rows[index];

            public event LogEntriesRowChangeEventHandler LogEntriesRowChanging;

            public event LogEntriesRowChangeEventHandler LogEntriesRowChanged;

            public event LogEntriesRowChangeEventHandler LogEntriesRowDeleting;

            public event LogEntriesRowChangeEventHandler LogEntriesRowDeleted;

            public void AddLogEntriesRow(LogEntriesRow row)
            {
                this.Rows.Add(row);
            }

            public LogEntriesRow AddLogEntriesRow(global::System.Guid LogEntryID, byte[] Timestamp, string Name, global::System.Guid Icon, global::System.Guid OffIcon, string Description)
            {
                LogEntriesRow row = (LogEntriesRow)this.NewRow();
                row.ItemArray = new object[] { LogEntryID, Timestamp, Name, Icon, OffIcon, Description };
                this.Rows.Add(row);
                return row;
            }

            public LogEntriesRow FindByLogEntryID(global::System.Guid LogEntryID)
            {
                return (LogEntriesRow)this.Rows.Find(new object[] { LogEntryID });
            }

            public override global::System.Data.DataTable Clone()
            {
                LogEntriesDataTable cln = (LogEntriesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new LogEntriesDataTable();
            }

            internal void InitVars()
            {
                this.columnLogEntryID = base.Columns["LogEntryID"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnOffIcon = base.Columns["OffIcon"];
                this.columnDescription = base.Columns["Description"];
            }

            private void InitClass()
            {
                this.columnLogEntryID = new global::System.Data.DataColumn("LogEntryID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogEntryID);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnOffIcon = new global::System.Data.DataColumn("OffIcon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffIcon);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                base.Columns.Add(new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnLogEntryID }, true));
                this.columnLogEntryID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
            }

            public LogEntriesRow NewLogEntriesRow()
            {
                return (LogEntriesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new LogEntriesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(LogEntriesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.LogEntriesRowChanged?.Invoke(this, new LogEntriesRowChangeEvent((LogEntriesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.LogEntriesRowChanging?.Invoke(this, new LogEntriesRowChangeEvent((LogEntriesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.LogEntriesRowDeleted?.Invoke(this, new LogEntriesRowChangeEvent((LogEntriesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.LogEntriesRowDeleting?.Invoke(this, new LogEntriesRowChangeEvent((LogEntriesRow)e.Row, e.Action));
            }

            public void RemoveLogEntriesRow(LogEntriesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void LogEntriesRowChangeEventHandler(object sender, LogEntriesRowChangeEvent e);

        public class LogEntriesRowChangeEvent : global::System.EventArgs
        {
            public LogEntriesRowChangeEvent(LogEntriesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public LogEntriesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of LogEntries.</summary>
        public partial class LogEntriesRow : global::System.Data.DataRow
        {
            private LogEntriesDataTable tableLogEntries;

            internal LogEntriesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableLogEntries = (LogEntriesDataTable)this.Table;
            }

            public global::System.Guid LogEntryID
            {
                get { return (global::System.Guid)this[this.tableLogEntries.LogEntryIDColumn]; }
                set { this[this.tableLogEntries.LogEntryIDColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableLogEntries.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'LogEntries' is DBNull.", e);
                    }
                }
                set { this[this.tableLogEntries.TimestampColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableLogEntries.NameColumn]; }
                set { this[this.tableLogEntries.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableLogEntries.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'LogEntries' is DBNull.", e);
                    }
                }
                set { this[this.tableLogEntries.IconColumn] = value; }
            }

            public global::System.Guid OffIcon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableLogEntries.OffIconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OffIcon' in table 'LogEntries' is DBNull.", e);
                    }
                }
                set { this[this.tableLogEntries.OffIconColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableLogEntries.DescriptionColumn]; }
                set { this[this.tableLogEntries.DescriptionColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableLogEntries.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableLogEntries.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableLogEntries.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableLogEntries.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsOffIconNull()
            {
                return this.IsNull(this.tableLogEntries.OffIconColumn);
            }

            public void SetOffIconNull()
            {
                this[this.tableLogEntries.OffIconColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table ModulLinks.</summary>
        public partial class ModulLinksDataTable : global::System.Data.TypedTableBase<ModulLinksRow>
        {
            private global::System.Data.DataColumn columnModulLinkID;
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnModulGroup;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnDelTime;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnParentScope;

            public ModulLinksDataTable()
            {
                this.TableName = "ModulLinks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulLinkIDColumn => this.columnModulLinkID;

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ModulGroupColumn => this.columnModulGroup;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn DelTimeColumn => this.columnDelTime;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ModulLinksRow this[int index] => (ModulLinksRow)this.Rows[index];

            public event ModulLinksRowChangeEventHandler ModulLinksRowChanging;

            public event ModulLinksRowChangeEventHandler ModulLinksRowChanged;

            public event ModulLinksRowChangeEventHandler ModulLinksRowDeleting;

            public event ModulLinksRowChangeEventHandler ModulLinksRowDeleted;

            public void AddModulLinksRow(ModulLinksRow row)
            {
                this.Rows.Add(row);
            }

            public ModulLinksRow AddModulLinksRow(global::System.Guid ModulLinkID, global::System.Guid ModulID, global::System.Guid ModulGroup, bool Deleted, global::System.DateTime DelTime, byte[] Timestamp, global::System.Guid ParentScope)
            {
                ModulLinksRow row = (ModulLinksRow)this.NewRow();
                row.ItemArray = new object[] { ModulLinkID, ModulID, ModulGroup, Deleted, DelTime, Timestamp, ParentScope };
                this.Rows.Add(row);
                return row;
            }

            public ModulLinksRow FindByModulLinkID(global::System.Guid ModulLinkID)
            {
                return (ModulLinksRow)this.Rows.Find(new object[] { ModulLinkID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ModulLinksDataTable cln = (ModulLinksDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ModulLinksDataTable();
            }

            internal void InitVars()
            {
                this.columnModulLinkID = base.Columns["ModulLinkID"];
                this.columnModulID = base.Columns["ModulID"];
                this.columnModulGroup = base.Columns["ModulGroup"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnDelTime = base.Columns["DelTime"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnParentScope = base.Columns["ParentScope"];
            }

            private void InitClass()
            {
                this.columnModulLinkID = new global::System.Data.DataColumn("ModulLinkID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulLinkID);
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulGroup = new global::System.Data.DataColumn("ModulGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulGroup);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnDelTime = new global::System.Data.DataColumn("DelTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelTime);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulLinkID }, true));
                this.columnModulLinkID.AllowDBNull = false;
                this.columnModulID.AllowDBNull = false;
                this.columnModulGroup.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
            }

            public ModulLinksRow NewModulLinksRow()
            {
                return (ModulLinksRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ModulLinksRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ModulLinksRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ModulLinksRowChanged?.Invoke(this, new ModulLinksRowChangeEvent((ModulLinksRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ModulLinksRowChanging?.Invoke(this, new ModulLinksRowChangeEvent((ModulLinksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ModulLinksRowDeleted?.Invoke(this, new ModulLinksRowChangeEvent((ModulLinksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ModulLinksRowDeleting?.Invoke(this, new ModulLinksRowChangeEvent((ModulLinksRow)e.Row, e.Action));
            }

            public void RemoveModulLinksRow(ModulLinksRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ModulLinksRowChangeEventHandler(object sender, ModulLinksRowChangeEvent e);

        public class ModulLinksRowChangeEvent : global::System.EventArgs
        {
            public ModulLinksRowChangeEvent(ModulLinksRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ModulLinksRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ModulLinks.</summary>
        public partial class ModulLinksRow : global::System.Data.DataRow
        {
            private ModulLinksDataTable tableModulLinks;

            internal ModulLinksRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableModulLinks = (ModulLinksDataTable)this.Table;
            }

            public global::System.Guid ModulLinkID
            {
                get { return (global::System.Guid)this[this.tableModulLinks.ModulLinkIDColumn]; }
                set { this[this.tableModulLinks.ModulLinkIDColumn] = value; }
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableModulLinks.ModulIDColumn]; }
                set { this[this.tableModulLinks.ModulIDColumn] = value; }
            }

            public global::System.Guid ModulGroup
            {
                get { return (global::System.Guid)this[this.tableModulLinks.ModulGroupColumn]; }
                set { this[this.tableModulLinks.ModulGroupColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableModulLinks.DeletedColumn]; }
                set { this[this.tableModulLinks.DeletedColumn] = value; }
            }

            public global::System.DateTime DelTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableModulLinks.DelTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DelTime' in table 'ModulLinks' is DBNull.", e);
                    }
                }
                set { this[this.tableModulLinks.DelTimeColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableModulLinks.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'ModulLinks' is DBNull.", e);
                    }
                }
                set { this[this.tableModulLinks.TimestampColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableModulLinks.ParentScopeColumn]; }
                set { this[this.tableModulLinks.ParentScopeColumn] = value; }
            }

            public bool IsDelTimeNull()
            {
                return this.IsNull(this.tableModulLinks.DelTimeColumn);
            }

            public void SetDelTimeNull()
            {
                this[this.tableModulLinks.DelTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableModulLinks.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableModulLinks.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table nmModulUser.</summary>
        public partial class nmModulUserDataTable : global::System.Data.TypedTableBase<nmModulUserRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnTimestamp;

            public nmModulUserDataTable()
            {
                this.TableName = "nmModulUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public nmModulUserRow this[int index] => (nmModulUserRow)this.Rows[index];

            public event nmModulUserRowChangeEventHandler nmModulUserRowChanging;

            public event nmModulUserRowChangeEventHandler nmModulUserRowChanged;

            public event nmModulUserRowChangeEventHandler nmModulUserRowDeleting;

            public event nmModulUserRowChangeEventHandler nmModulUserRowDeleted;

            public void AddnmModulUserRow(nmModulUserRow row)
            {
                this.Rows.Add(row);
            }

            public nmModulUserRow AddnmModulUserRow(global::System.Guid ModulID, global::System.Guid UserID, byte[] Timestamp)
            {
                nmModulUserRow row = (nmModulUserRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, UserID, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public nmModulUserRow FindByModulIDUserID(global::System.Guid ModulID, global::System.Guid UserID)
            {
                return (nmModulUserRow)this.Rows.Find(new object[] { ModulID, UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                nmModulUserDataTable cln = (nmModulUserDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new nmModulUserDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnUserID = base.Columns["UserID"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnUserID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnUserID.AllowDBNull = false;
            }

            public nmModulUserRow NewnmModulUserRow()
            {
                return (nmModulUserRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new nmModulUserRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(nmModulUserRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.nmModulUserRowChanged?.Invoke(this, new nmModulUserRowChangeEvent((nmModulUserRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.nmModulUserRowChanging?.Invoke(this, new nmModulUserRowChangeEvent((nmModulUserRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.nmModulUserRowDeleted?.Invoke(this, new nmModulUserRowChangeEvent((nmModulUserRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.nmModulUserRowDeleting?.Invoke(this, new nmModulUserRowChangeEvent((nmModulUserRow)e.Row, e.Action));
            }

            public void RemovenmModulUserRow(nmModulUserRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void nmModulUserRowChangeEventHandler(object sender, nmModulUserRowChangeEvent e);

        public class nmModulUserRowChangeEvent : global::System.EventArgs
        {
            public nmModulUserRowChangeEvent(nmModulUserRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public nmModulUserRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of nmModulUser.</summary>
        public partial class nmModulUserRow : global::System.Data.DataRow
        {
            private nmModulUserDataTable tablenmModulUser;

            internal nmModulUserRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablenmModulUser = (nmModulUserDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tablenmModulUser.ModulIDColumn]; }
                set { this[this.tablenmModulUser.ModulIDColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tablenmModulUser.UserIDColumn]; }
                set { this[this.tablenmModulUser.UserIDColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tablenmModulUser.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'nmModulUser' is DBNull.", e);
                    }
                }
                set { this[this.tablenmModulUser.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tablenmModulUser.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tablenmModulUser.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table nmModulUserDeleted.</summary>
        public partial class nmModulUserDeletedDataTable : global::System.Data.TypedTableBase<nmModulUserDeletedRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnDelTime;

            public nmModulUserDeletedDataTable()
            {
                this.TableName = "nmModulUserDeleted";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn DelTimeColumn => this.columnDelTime;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public nmModulUserDeletedRow this[int index] => (nmModulUserDeletedRow)this.Rows[index];

            public event nmModulUserDeletedRowChangeEventHandler nmModulUserDeletedRowChanging;

            public event nmModulUserDeletedRowChangeEventHandler nmModulUserDeletedRowChanged;

            public event nmModulUserDeletedRowChangeEventHandler nmModulUserDeletedRowDeleting;

            public event nmModulUserDeletedRowChangeEventHandler nmModulUserDeletedRowDeleted;

            public void AddnmModulUserDeletedRow(nmModulUserDeletedRow row)
            {
                this.Rows.Add(row);
            }

            public nmModulUserDeletedRow AddnmModulUserDeletedRow(global::System.Guid ModulID, global::System.Guid UserID, global::System.DateTime DelTime)
            {
                nmModulUserDeletedRow row = (nmModulUserDeletedRow)this.NewRow();
                row.ItemArray = new object[] { null, ModulID, UserID, DelTime };
                this.Rows.Add(row);
                return row;
            }

            public nmModulUserDeletedRow FindByID(long ID)
            {
                return (nmModulUserDeletedRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                nmModulUserDeletedDataTable cln = (nmModulUserDeletedDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new nmModulUserDeletedDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnModulID = base.Columns["ModulID"];
                this.columnUserID = base.Columns["UserID"];
                this.columnDelTime = base.Columns["DelTime"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnDelTime = new global::System.Data.DataColumn("DelTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnModulID.AllowDBNull = false;
                this.columnUserID.AllowDBNull = false;
                this.columnDelTime.AllowDBNull = false;
            }

            public nmModulUserDeletedRow NewnmModulUserDeletedRow()
            {
                return (nmModulUserDeletedRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new nmModulUserDeletedRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(nmModulUserDeletedRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.nmModulUserDeletedRowChanged?.Invoke(this, new nmModulUserDeletedRowChangeEvent((nmModulUserDeletedRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.nmModulUserDeletedRowChanging?.Invoke(this, new nmModulUserDeletedRowChangeEvent((nmModulUserDeletedRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.nmModulUserDeletedRowDeleted?.Invoke(this, new nmModulUserDeletedRowChangeEvent((nmModulUserDeletedRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.nmModulUserDeletedRowDeleting?.Invoke(this, new nmModulUserDeletedRowChangeEvent((nmModulUserDeletedRow)e.Row, e.Action));
            }

            public void RemovenmModulUserDeletedRow(nmModulUserDeletedRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void nmModulUserDeletedRowChangeEventHandler(object sender, nmModulUserDeletedRowChangeEvent e);

        public class nmModulUserDeletedRowChangeEvent : global::System.EventArgs
        {
            public nmModulUserDeletedRowChangeEvent(nmModulUserDeletedRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public nmModulUserDeletedRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of nmModulUserDeleted.</summary>
        public partial class nmModulUserDeletedRow : global::System.Data.DataRow
        {
            private nmModulUserDeletedDataTable tablenmModulUserDeleted;

            internal nmModulUserDeletedRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablenmModulUserDeleted = (nmModulUserDeletedDataTable)this.Table;
            }

            public long ID
            {
                get { return (long)this[this.tablenmModulUserDeleted.IDColumn]; }
                set { this[this.tablenmModulUserDeleted.IDColumn] = value; }
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tablenmModulUserDeleted.ModulIDColumn]; }
                set { this[this.tablenmModulUserDeleted.ModulIDColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tablenmModulUserDeleted.UserIDColumn]; }
                set { this[this.tablenmModulUserDeleted.UserIDColumn] = value; }
            }

            public global::System.DateTime DelTime
            {
                get { return (global::System.DateTime)this[this.tablenmModulUserDeleted.DelTimeColumn]; }
                set { this[this.tablenmModulUserDeleted.DelTimeColumn] = value; }
            }
        }

        /// <summary>The table nmModulgroupUsergroup.</summary>
        public partial class nmModulgroupUsergroupDataTable : global::System.Data.TypedTableBase<nmModulgroupUsergroupRow>
        {
            private global::System.Data.DataColumn columnModulGroupID;
            private global::System.Data.DataColumn columnUserGroupID;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnForUsers;
            private global::System.Data.DataColumn columnForBatteries;

            public nmModulgroupUsergroupDataTable()
            {
                this.TableName = "nmModulgroupUsergroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulGroupIDColumn => this.columnModulGroupID;

            public global::System.Data.DataColumn UserGroupIDColumn => this.columnUserGroupID;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ForUsersColumn => this.columnForUsers;

            public global::System.Data.DataColumn ForBatteriesColumn => this.columnForBatteries;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public nmModulgroupUsergroupRow this[int index] => (nmModulgroupUsergroupRow)this.Rows[index];

            public event nmModulgroupUsergroupRowChangeEventHandler nmModulgroupUsergroupRowChanging;

            public event nmModulgroupUsergroupRowChangeEventHandler nmModulgroupUsergroupRowChanged;

            public event nmModulgroupUsergroupRowChangeEventHandler nmModulgroupUsergroupRowDeleting;

            public event nmModulgroupUsergroupRowChangeEventHandler nmModulgroupUsergroupRowDeleted;

            public void AddnmModulgroupUsergroupRow(nmModulgroupUsergroupRow row)
            {
                this.Rows.Add(row);
            }

            public nmModulgroupUsergroupRow AddnmModulgroupUsergroupRow(global::System.Guid ModulGroupID, global::System.Guid UserGroupID, byte[] Timestamp, bool ForUsers, bool ForBatteries)
            {
                nmModulgroupUsergroupRow row = (nmModulgroupUsergroupRow)this.NewRow();
                row.ItemArray = new object[] { ModulGroupID, UserGroupID, Timestamp, ForUsers, ForBatteries };
                this.Rows.Add(row);
                return row;
            }

            public nmModulgroupUsergroupRow FindByModulGroupIDUserGroupID(global::System.Guid ModulGroupID, global::System.Guid UserGroupID)
            {
                return (nmModulgroupUsergroupRow)this.Rows.Find(new object[] { ModulGroupID, UserGroupID });
            }

            public override global::System.Data.DataTable Clone()
            {
                nmModulgroupUsergroupDataTable cln = (nmModulgroupUsergroupDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new nmModulgroupUsergroupDataTable();
            }

            internal void InitVars()
            {
                this.columnModulGroupID = base.Columns["ModulGroupID"];
                this.columnUserGroupID = base.Columns["UserGroupID"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnForUsers = base.Columns["ForUsers"];
                this.columnForBatteries = base.Columns["ForBatteries"];
            }

            private void InitClass()
            {
                this.columnModulGroupID = new global::System.Data.DataColumn("ModulGroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulGroupID);
                this.columnUserGroupID = new global::System.Data.DataColumn("UserGroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserGroupID);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnForUsers = new global::System.Data.DataColumn("ForUsers", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForUsers);
                this.columnForBatteries = new global::System.Data.DataColumn("ForBatteries", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForBatteries);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulGroupID, this.columnUserGroupID }, true));
                this.columnModulGroupID.AllowDBNull = false;
                this.columnUserGroupID.AllowDBNull = false;
                this.columnForUsers.AllowDBNull = false;
                this.columnForBatteries.AllowDBNull = false;
            }

            public nmModulgroupUsergroupRow NewnmModulgroupUsergroupRow()
            {
                return (nmModulgroupUsergroupRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new nmModulgroupUsergroupRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(nmModulgroupUsergroupRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.nmModulgroupUsergroupRowChanged?.Invoke(this, new nmModulgroupUsergroupRowChangeEvent((nmModulgroupUsergroupRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.nmModulgroupUsergroupRowChanging?.Invoke(this, new nmModulgroupUsergroupRowChangeEvent((nmModulgroupUsergroupRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.nmModulgroupUsergroupRowDeleted?.Invoke(this, new nmModulgroupUsergroupRowChangeEvent((nmModulgroupUsergroupRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.nmModulgroupUsergroupRowDeleting?.Invoke(this, new nmModulgroupUsergroupRowChangeEvent((nmModulgroupUsergroupRow)e.Row, e.Action));
            }

            public void RemovenmModulgroupUsergroupRow(nmModulgroupUsergroupRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void nmModulgroupUsergroupRowChangeEventHandler(object sender, nmModulgroupUsergroupRowChangeEvent e);

        public class nmModulgroupUsergroupRowChangeEvent : global::System.EventArgs
        {
            public nmModulgroupUsergroupRowChangeEvent(nmModulgroupUsergroupRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public nmModulgroupUsergroupRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of nmModulgroupUsergroup.</summary>
        public partial class nmModulgroupUsergroupRow : global::System.Data.DataRow
        {
            private nmModulgroupUsergroupDataTable tablenmModulgroupUsergroup;

            internal nmModulgroupUsergroupRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablenmModulgroupUsergroup = (nmModulgroupUsergroupDataTable)this.Table;
            }

            public global::System.Guid ModulGroupID
            {
                get { return (global::System.Guid)this[this.tablenmModulgroupUsergroup.ModulGroupIDColumn]; }
                set { this[this.tablenmModulgroupUsergroup.ModulGroupIDColumn] = value; }
            }

            public global::System.Guid UserGroupID
            {
                get { return (global::System.Guid)this[this.tablenmModulgroupUsergroup.UserGroupIDColumn]; }
                set { this[this.tablenmModulgroupUsergroup.UserGroupIDColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tablenmModulgroupUsergroup.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'nmModulgroupUsergroup' is DBNull.", e);
                    }
                }
                set { this[this.tablenmModulgroupUsergroup.TimestampColumn] = value; }
            }

            public bool ForUsers
            {
                get { return (bool)this[this.tablenmModulgroupUsergroup.ForUsersColumn]; }
                set { this[this.tablenmModulgroupUsergroup.ForUsersColumn] = value; }
            }

            public bool ForBatteries
            {
                get { return (bool)this[this.tablenmModulgroupUsergroup.ForBatteriesColumn]; }
                set { this[this.tablenmModulgroupUsergroup.ForBatteriesColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tablenmModulgroupUsergroup.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tablenmModulgroupUsergroup.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table Profiles.</summary>
        public partial class ProfilesDataTable : global::System.Data.TypedTableBase<ProfilesRow>
        {
            private global::System.Data.DataColumn columnProfileID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnProfileType;
            private global::System.Data.DataColumn columnParentGroup;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnDriveType;
            private global::System.Data.DataColumn columnUserCount;
            private global::System.Data.DataColumn columnLogCount;
            private global::System.Data.DataColumn columnPassiveCrash;
            private global::System.Data.DataColumn columnUseClock;
            private global::System.Data.DataColumn columnLockWithCrash;
            private global::System.Data.DataColumn columnLoginWithoutSeat;
            private global::System.Data.DataColumn columnRelaisMode;
            private global::System.Data.DataColumn columnRelaisTime;
            private global::System.Data.DataColumn columnCS_Para1;
            private global::System.Data.DataColumn columnCS_Para2;
            private global::System.Data.DataColumn columnCS_Para2Teach;
            private global::System.Data.DataColumn columnCS_Para2TeachDate;
            private global::System.Data.DataColumn columnCS_Description;
            private global::System.Data.DataColumn columnCS_SetTextDescription;
            private global::System.Data.DataColumn columnEv1Name;
            private global::System.Data.DataColumn columnEv1TextOn;
            private global::System.Data.DataColumn columnEv1TextOff;
            private global::System.Data.DataColumn columnEv1IconOn;
            private global::System.Data.DataColumn columnEv1IconOff;
            private global::System.Data.DataColumn columnEv2Name;
            private global::System.Data.DataColumn columnEv2TextOn;
            private global::System.Data.DataColumn columnEv2TextOff;
            private global::System.Data.DataColumn columnEv2IconOn;
            private global::System.Data.DataColumn columnEv2IconOff;
            private global::System.Data.DataColumn columnSmsChannel1;
            private global::System.Data.DataColumn columnSmsChannel2;
            private global::System.Data.DataColumn columnSmsChannel3;
            private global::System.Data.DataColumn columnSmsChannel4;
            private global::System.Data.DataColumn columnSmsChannel5;
            private global::System.Data.DataColumn columnSmsChannel6;
            private global::System.Data.DataColumn columnLastChangeTime;
            private global::System.Data.DataColumn columnEv1LogEntry;
            private global::System.Data.DataColumn columnEv2LogEntry;
            private global::System.Data.DataColumn columnXmlResult;
            private global::System.Data.DataColumn columnXmlModified;
            private global::System.Data.DataColumn columnXmlRead;
            private global::System.Data.DataColumn columnDM_T1;
            private global::System.Data.DataColumn columnDM_T2;
            private global::System.Data.DataColumn columnDM_T3;
            private global::System.Data.DataColumn columnDM_T4;
            private global::System.Data.DataColumn columnDM_T5;
            private global::System.Data.DataColumn columnDM_T6;
            private global::System.Data.DataColumn columnDM_T7;
            private global::System.Data.DataColumn columnDM_T8;
            private global::System.Data.DataColumn columnDM_T9;
            private global::System.Data.DataColumn columnDM_T6_1a10;
            private global::System.Data.DataColumn columnGsmPhoneHome;
            private global::System.Data.DataColumn columnGsmUsePermissions;
            private global::System.Data.DataColumn columnGsmPermissions;
            private global::System.Data.DataColumn columnGsmCallHome;
            private global::System.Data.DataColumn columnGsmSendSms;
            private global::System.Data.DataColumn columnGsmSmsHome;
            private global::System.Data.DataColumn columnR2ActiveFlash;
            private global::System.Data.DataColumn columnR2ActiveRelais;
            private global::System.Data.DataColumn columnR2PassiveFlash;
            private global::System.Data.DataColumn columnR2PassiveRelais;
            private global::System.Data.DataColumn columnCS_SetText;
            private global::System.Data.DataColumn columnCS_MaxValues;
            private global::System.Data.DataColumn columnEv1Description;
            private global::System.Data.DataColumn columnEv1LogMode;
            private global::System.Data.DataColumn columnEv1HystOn;
            private global::System.Data.DataColumn columnEv1HystOff;
            private global::System.Data.DataColumn columnEv2Description;
            private global::System.Data.DataColumn columnEv2LogMode;
            private global::System.Data.DataColumn columnEv2HystOn;
            private global::System.Data.DataColumn columnEv2HystOff;
            private global::System.Data.DataColumn columnUseBatteryLog;
            private global::System.Data.DataColumn columnUseBatteryRelease;
            private global::System.Data.DataColumn columnSmartLockV2Cfg;
            private global::System.Data.DataColumn columnCrashCV1;
            private global::System.Data.DataColumn columnCrashCV2;
            private global::System.Data.DataColumn columnCrashCV3;
            private global::System.Data.DataColumn columnVDISeat;
            private global::System.Data.DataColumn columnGPSTick;
            private global::System.Data.DataColumn columnHeartbeat;
            private global::System.Data.DataColumn columnUseGPSCompression;
            private global::System.Data.DataColumn columnGPSCompressionDistance;
            private global::System.Data.DataColumn columnGPSCompressionTime;
            private global::System.Data.DataColumn columnEventD5;
            private global::System.Data.DataColumn columnEvUsedLogMode;
            private global::System.Data.DataColumn columnLoadSensorMode;
            private global::System.Data.DataColumn columnUseGPSCompression2;
            private global::System.Data.DataColumn columnGPSCompression2AfterDays;
            private global::System.Data.DataColumn columnGPSCompression2Distance;
            private global::System.Data.DataColumn columnGPSCompression2Time;
            private global::System.Data.DataColumn columnSmartLockSleepMode;

            public ProfilesDataTable()
            {
                this.TableName = "Profiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ProfileIDColumn => this.columnProfileID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ProfileTypeColumn => this.columnProfileType;

            public global::System.Data.DataColumn ParentGroupColumn => this.columnParentGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn DriveTypeColumn => this.columnDriveType;

            public global::System.Data.DataColumn UserCountColumn => this.columnUserCount;

            public global::System.Data.DataColumn LogCountColumn => this.columnLogCount;

            public global::System.Data.DataColumn PassiveCrashColumn => this.columnPassiveCrash;

            public global::System.Data.DataColumn UseClockColumn => this.columnUseClock;

            public global::System.Data.DataColumn LockWithCrashColumn => this.columnLockWithCrash;

            public global::System.Data.DataColumn LoginWithoutSeatColumn => this.columnLoginWithoutSeat;

            public global::System.Data.DataColumn RelaisModeColumn => this.columnRelaisMode;

            public global::System.Data.DataColumn RelaisTimeColumn => this.columnRelaisTime;

            public global::System.Data.DataColumn CS_Para1Column => this.columnCS_Para1;

            public global::System.Data.DataColumn CS_Para2Column => this.columnCS_Para2;

            public global::System.Data.DataColumn CS_Para2TeachColumn => this.columnCS_Para2Teach;

            public global::System.Data.DataColumn CS_Para2TeachDateColumn => this.columnCS_Para2TeachDate;

            public global::System.Data.DataColumn CS_DescriptionColumn => this.columnCS_Description;

            public global::System.Data.DataColumn CS_SetTextDescriptionColumn => this.columnCS_SetTextDescription;

            public global::System.Data.DataColumn Ev1NameColumn => this.columnEv1Name;

            public global::System.Data.DataColumn Ev1TextOnColumn => this.columnEv1TextOn;

            public global::System.Data.DataColumn Ev1TextOffColumn => this.columnEv1TextOff;

            public global::System.Data.DataColumn Ev1IconOnColumn => this.columnEv1IconOn;

            public global::System.Data.DataColumn Ev1IconOffColumn => this.columnEv1IconOff;

            public global::System.Data.DataColumn Ev2NameColumn => this.columnEv2Name;

            public global::System.Data.DataColumn Ev2TextOnColumn => this.columnEv2TextOn;

            public global::System.Data.DataColumn Ev2TextOffColumn => this.columnEv2TextOff;

            public global::System.Data.DataColumn Ev2IconOnColumn => this.columnEv2IconOn;

            public global::System.Data.DataColumn Ev2IconOffColumn => this.columnEv2IconOff;

            public global::System.Data.DataColumn SmsChannel1Column => this.columnSmsChannel1;

            public global::System.Data.DataColumn SmsChannel2Column => this.columnSmsChannel2;

            public global::System.Data.DataColumn SmsChannel3Column => this.columnSmsChannel3;

            public global::System.Data.DataColumn SmsChannel4Column => this.columnSmsChannel4;

            public global::System.Data.DataColumn SmsChannel5Column => this.columnSmsChannel5;

            public global::System.Data.DataColumn SmsChannel6Column => this.columnSmsChannel6;

            public global::System.Data.DataColumn LastChangeTimeColumn => this.columnLastChangeTime;

            public global::System.Data.DataColumn Ev1LogEntryColumn => this.columnEv1LogEntry;

            public global::System.Data.DataColumn Ev2LogEntryColumn => this.columnEv2LogEntry;

            public global::System.Data.DataColumn XmlResultColumn => this.columnXmlResult;

            public global::System.Data.DataColumn XmlModifiedColumn => this.columnXmlModified;

            public global::System.Data.DataColumn XmlReadColumn => this.columnXmlRead;

            public global::System.Data.DataColumn DM_T1Column => this.columnDM_T1;

            public global::System.Data.DataColumn DM_T2Column => this.columnDM_T2;

            public global::System.Data.DataColumn DM_T3Column => this.columnDM_T3;

            public global::System.Data.DataColumn DM_T4Column => this.columnDM_T4;

            public global::System.Data.DataColumn DM_T5Column => this.columnDM_T5;

            public global::System.Data.DataColumn DM_T6Column => this.columnDM_T6;

            public global::System.Data.DataColumn DM_T7Column => this.columnDM_T7;

            public global::System.Data.DataColumn DM_T8Column => this.columnDM_T8;

            public global::System.Data.DataColumn DM_T9Column => this.columnDM_T9;

            public global::System.Data.DataColumn DM_T6_1a10Column => this.columnDM_T6_1a10;

            public global::System.Data.DataColumn GsmPhoneHomeColumn => this.columnGsmPhoneHome;

            public global::System.Data.DataColumn GsmUsePermissionsColumn => this.columnGsmUsePermissions;

            public global::System.Data.DataColumn GsmPermissionsColumn => this.columnGsmPermissions;

            public global::System.Data.DataColumn GsmCallHomeColumn => this.columnGsmCallHome;

            public global::System.Data.DataColumn GsmSendSmsColumn => this.columnGsmSendSms;

            public global::System.Data.DataColumn GsmSmsHomeColumn => this.columnGsmSmsHome;

            public global::System.Data.DataColumn R2ActiveFlashColumn => this.columnR2ActiveFlash;

            public global::System.Data.DataColumn R2ActiveRelaisColumn => this.columnR2ActiveRelais;

            public global::System.Data.DataColumn R2PassiveFlashColumn => this.columnR2PassiveFlash;

            public global::System.Data.DataColumn R2PassiveRelaisColumn => this.columnR2PassiveRelais;

            public global::System.Data.DataColumn CS_SetTextColumn => this.columnCS_SetText;

            public global::System.Data.DataColumn CS_MaxValuesColumn => this.columnCS_MaxValues;

            public global::System.Data.DataColumn Ev1DescriptionColumn => this.columnEv1Description;

            public global::System.Data.DataColumn Ev1LogModeColumn => this.columnEv1LogMode;

            public global::System.Data.DataColumn Ev1HystOnColumn => this.columnEv1HystOn;

            public global::System.Data.DataColumn Ev1HystOffColumn => this.columnEv1HystOff;

            public global::System.Data.DataColumn Ev2DescriptionColumn => this.columnEv2Description;

            public global::System.Data.DataColumn Ev2LogModeColumn => this.columnEv2LogMode;

            public global::System.Data.DataColumn Ev2HystOnColumn => this.columnEv2HystOn;

            public global::System.Data.DataColumn Ev2HystOffColumn => this.columnEv2HystOff;

            public global::System.Data.DataColumn UseBatteryLogColumn => this.columnUseBatteryLog;

            public global::System.Data.DataColumn UseBatteryReleaseColumn => this.columnUseBatteryRelease;

            public global::System.Data.DataColumn SmartLockV2CfgColumn => this.columnSmartLockV2Cfg;

            public global::System.Data.DataColumn CrashCV1Column => this.columnCrashCV1;

            public global::System.Data.DataColumn CrashCV2Column => this.columnCrashCV2;

            public global::System.Data.DataColumn CrashCV3Column => this.columnCrashCV3;

            public global::System.Data.DataColumn VDISeatColumn => this.columnVDISeat;

            public global::System.Data.DataColumn GPSTickColumn => this.columnGPSTick;

            public global::System.Data.DataColumn HeartbeatColumn => this.columnHeartbeat;

            public global::System.Data.DataColumn UseGPSCompressionColumn => this.columnUseGPSCompression;

            public global::System.Data.DataColumn GPSCompressionDistanceColumn => this.columnGPSCompressionDistance;

            public global::System.Data.DataColumn GPSCompressionTimeColumn => this.columnGPSCompressionTime;

            public global::System.Data.DataColumn EventD5Column => this.columnEventD5;

            public global::System.Data.DataColumn EvUsedLogModeColumn => this.columnEvUsedLogMode;

            public global::System.Data.DataColumn LoadSensorModeColumn => this.columnLoadSensorMode;

            public global::System.Data.DataColumn UseGPSCompression2Column => this.columnUseGPSCompression2;

            public global::System.Data.DataColumn GPSCompression2AfterDaysColumn => this.columnGPSCompression2AfterDays;

            public global::System.Data.DataColumn GPSCompression2DistanceColumn => this.columnGPSCompression2Distance;

            public global::System.Data.DataColumn GPSCompression2TimeColumn => this.columnGPSCompression2Time;

            public global::System.Data.DataColumn SmartLockSleepModeColumn => this.columnSmartLockSleepMode;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ProfilesRow this[int index] => (ProfilesRow)this.Rows[index];

            public event ProfilesRowChangeEventHandler ProfilesRowChanging;

            public event ProfilesRowChangeEventHandler ProfilesRowChanged;

            public event ProfilesRowChangeEventHandler ProfilesRowDeleting;

            public event ProfilesRowChangeEventHandler ProfilesRowDeleted;

            public void AddProfilesRow(ProfilesRow row)
            {
                this.Rows.Add(row);
            }

            public ProfilesRow AddProfilesRow(global::System.Guid ProfileID, string Name, bool IsValid, byte[] Timestamp, byte ProfileType, global::System.Guid ParentGroup, global::System.Guid ParentScope, global::System.Guid Icon, string Description, int ModulType, byte DriveType, int UserCount, int LogCount, bool PassiveCrash, bool UseClock, bool LockWithCrash, bool LoginWithoutSeat, byte RelaisMode, int RelaisTime, string CS_Para1, string CS_Para2, string CS_Para2Teach, global::System.DateTime CS_Para2TeachDate, string CS_Description, string CS_SetTextDescription, string Ev1Name, string Ev1TextOn, string Ev1TextOff, global::System.Guid Ev1IconOn, global::System.Guid Ev1IconOff, string Ev2Name, string Ev2TextOn, string Ev2TextOff, global::System.Guid Ev2IconOn, global::System.Guid Ev2IconOff, global::System.Guid SmsChannel1, global::System.Guid SmsChannel2, global::System.Guid SmsChannel3, global::System.Guid SmsChannel4, global::System.Guid SmsChannel5, global::System.Guid SmsChannel6, global::System.DateTime LastChangeTime, global::System.Guid Ev1LogEntry, global::System.Guid Ev2LogEntry, string XmlResult, global::System.DateTime XmlModified, global::System.DateTime XmlRead, int DM_T1, int DM_T2, int DM_T3, int DM_T4, int DM_T5, int DM_T6, int DM_T7, int DM_T8, int DM_T9, int DM_T6_1a10, string GsmPhoneHome, bool GsmUsePermissions, string GsmPermissions, bool GsmCallHome, bool GsmSendSms, string GsmSmsHome, bool R2ActiveFlash, bool R2ActiveRelais, bool R2PassiveFlash, bool R2PassiveRelais, string CS_SetText, string CS_MaxValues, string Ev1Description, byte Ev1LogMode, byte Ev1HystOn, byte Ev1HystOff, string Ev2Description, byte Ev2LogMode, byte Ev2HystOn, byte Ev2HystOff, bool UseBatteryLog, bool UseBatteryRelease, byte SmartLockV2Cfg, byte CrashCV1, byte CrashCV2, byte CrashCV3, byte VDISeat, int GPSTick, int Heartbeat, bool UseGPSCompression, int GPSCompressionDistance, int GPSCompressionTime, byte EventD5, byte EvUsedLogMode, byte LoadSensorMode, bool UseGPSCompression2, int GPSCompression2AfterDays, int GPSCompression2Distance, int GPSCompression2Time, byte SmartLockSleepMode)
            {
                ProfilesRow row = (ProfilesRow)this.NewRow();
                row.ItemArray = new object[] { ProfileID, Name, IsValid, Timestamp, ProfileType, ParentGroup, ParentScope, Icon, Description, ModulType, DriveType, UserCount, LogCount, PassiveCrash, UseClock, LockWithCrash, LoginWithoutSeat, RelaisMode, RelaisTime, CS_Para1, CS_Para2, CS_Para2Teach, CS_Para2TeachDate, CS_Description, CS_SetTextDescription, Ev1Name, Ev1TextOn, Ev1TextOff, Ev1IconOn, Ev1IconOff, Ev2Name, Ev2TextOn, Ev2TextOff, Ev2IconOn, Ev2IconOff, SmsChannel1, SmsChannel2, SmsChannel3, SmsChannel4, SmsChannel5, SmsChannel6, LastChangeTime, Ev1LogEntry, Ev2LogEntry, XmlResult, XmlModified, XmlRead, DM_T1, DM_T2, DM_T3, DM_T4, DM_T5, DM_T6, DM_T7, DM_T8, DM_T9, DM_T6_1a10, GsmPhoneHome, GsmUsePermissions, GsmPermissions, GsmCallHome, GsmSendSms, GsmSmsHome, R2ActiveFlash, R2ActiveRelais, R2PassiveFlash, R2PassiveRelais, CS_SetText, CS_MaxValues, Ev1Description, Ev1LogMode, Ev1HystOn, Ev1HystOff, Ev2Description, Ev2LogMode, Ev2HystOn, Ev2HystOff, UseBatteryLog, UseBatteryRelease, SmartLockV2Cfg, CrashCV1, CrashCV2, CrashCV3, VDISeat, GPSTick, Heartbeat, UseGPSCompression, GPSCompressionDistance, GPSCompressionTime, EventD5, EvUsedLogMode, LoadSensorMode, UseGPSCompression2, GPSCompression2AfterDays, GPSCompression2Distance, GPSCompression2Time, SmartLockSleepMode };
                this.Rows.Add(row);
                return row;
            }

            public ProfilesRow FindByProfileID(global::System.Guid ProfileID)
            {
                return (ProfilesRow)this.Rows.Find(new object[] { ProfileID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ProfilesDataTable cln = (ProfilesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ProfilesDataTable();
            }

            internal void InitVars()
            {
                this.columnProfileID = base.Columns["ProfileID"];
                this.columnName = base.Columns["Name"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnProfileType = base.Columns["ProfileType"];
                this.columnParentGroup = base.Columns["ParentGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIcon = base.Columns["Icon"];
                this.columnDescription = base.Columns["Description"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnDriveType = base.Columns["DriveType"];
                this.columnUserCount = base.Columns["UserCount"];
                this.columnLogCount = base.Columns["LogCount"];
                this.columnPassiveCrash = base.Columns["PassiveCrash"];
                this.columnUseClock = base.Columns["UseClock"];
                this.columnLockWithCrash = base.Columns["LockWithCrash"];
                this.columnLoginWithoutSeat = base.Columns["LoginWithoutSeat"];
                this.columnRelaisMode = base.Columns["RelaisMode"];
                this.columnRelaisTime = base.Columns["RelaisTime"];
                this.columnCS_Para1 = base.Columns["CS_Para1"];
                this.columnCS_Para2 = base.Columns["CS_Para2"];
                this.columnCS_Para2Teach = base.Columns["CS_Para2Teach"];
                this.columnCS_Para2TeachDate = base.Columns["CS_Para2TeachDate"];
                this.columnCS_Description = base.Columns["CS_Description"];
                this.columnCS_SetTextDescription = base.Columns["CS_SetTextDescription"];
                this.columnEv1Name = base.Columns["Ev1Name"];
                this.columnEv1TextOn = base.Columns["Ev1TextOn"];
                this.columnEv1TextOff = base.Columns["Ev1TextOff"];
                this.columnEv1IconOn = base.Columns["Ev1IconOn"];
                this.columnEv1IconOff = base.Columns["Ev1IconOff"];
                this.columnEv2Name = base.Columns["Ev2Name"];
                this.columnEv2TextOn = base.Columns["Ev2TextOn"];
                this.columnEv2TextOff = base.Columns["Ev2TextOff"];
                this.columnEv2IconOn = base.Columns["Ev2IconOn"];
                this.columnEv2IconOff = base.Columns["Ev2IconOff"];
                this.columnSmsChannel1 = base.Columns["SmsChannel1"];
                this.columnSmsChannel2 = base.Columns["SmsChannel2"];
                this.columnSmsChannel3 = base.Columns["SmsChannel3"];
                this.columnSmsChannel4 = base.Columns["SmsChannel4"];
                this.columnSmsChannel5 = base.Columns["SmsChannel5"];
                this.columnSmsChannel6 = base.Columns["SmsChannel6"];
                this.columnLastChangeTime = base.Columns["LastChangeTime"];
                this.columnEv1LogEntry = base.Columns["Ev1LogEntry"];
                this.columnEv2LogEntry = base.Columns["Ev2LogEntry"];
                this.columnXmlResult = base.Columns["XmlResult"];
                this.columnXmlModified = base.Columns["XmlModified"];
                this.columnXmlRead = base.Columns["XmlRead"];
                this.columnDM_T1 = base.Columns["DM_T1"];
                this.columnDM_T2 = base.Columns["DM_T2"];
                this.columnDM_T3 = base.Columns["DM_T3"];
                this.columnDM_T4 = base.Columns["DM_T4"];
                this.columnDM_T5 = base.Columns["DM_T5"];
                this.columnDM_T6 = base.Columns["DM_T6"];
                this.columnDM_T7 = base.Columns["DM_T7"];
                this.columnDM_T8 = base.Columns["DM_T8"];
                this.columnDM_T9 = base.Columns["DM_T9"];
                this.columnDM_T6_1a10 = base.Columns["DM_T6_1a10"];
                this.columnGsmPhoneHome = base.Columns["GsmPhoneHome"];
                this.columnGsmUsePermissions = base.Columns["GsmUsePermissions"];
                this.columnGsmPermissions = base.Columns["GsmPermissions"];
                this.columnGsmCallHome = base.Columns["GsmCallHome"];
                this.columnGsmSendSms = base.Columns["GsmSendSms"];
                this.columnGsmSmsHome = base.Columns["GsmSmsHome"];
                this.columnR2ActiveFlash = base.Columns["R2ActiveFlash"];
                this.columnR2ActiveRelais = base.Columns["R2ActiveRelais"];
                this.columnR2PassiveFlash = base.Columns["R2PassiveFlash"];
                this.columnR2PassiveRelais = base.Columns["R2PassiveRelais"];
                this.columnCS_SetText = base.Columns["CS_SetText"];
                this.columnCS_MaxValues = base.Columns["CS_MaxValues"];
                this.columnEv1Description = base.Columns["Ev1Description"];
                this.columnEv1LogMode = base.Columns["Ev1LogMode"];
                this.columnEv1HystOn = base.Columns["Ev1HystOn"];
                this.columnEv1HystOff = base.Columns["Ev1HystOff"];
                this.columnEv2Description = base.Columns["Ev2Description"];
                this.columnEv2LogMode = base.Columns["Ev2LogMode"];
                this.columnEv2HystOn = base.Columns["Ev2HystOn"];
                this.columnEv2HystOff = base.Columns["Ev2HystOff"];
                this.columnUseBatteryLog = base.Columns["UseBatteryLog"];
                this.columnUseBatteryRelease = base.Columns["UseBatteryRelease"];
                this.columnSmartLockV2Cfg = base.Columns["SmartLockV2Cfg"];
                this.columnCrashCV1 = base.Columns["CrashCV1"];
                this.columnCrashCV2 = base.Columns["CrashCV2"];
                this.columnCrashCV3 = base.Columns["CrashCV3"];
                this.columnVDISeat = base.Columns["VDISeat"];
                this.columnGPSTick = base.Columns["GPSTick"];
                this.columnHeartbeat = base.Columns["Heartbeat"];
                this.columnUseGPSCompression = base.Columns["UseGPSCompression"];
                this.columnGPSCompressionDistance = base.Columns["GPSCompressionDistance"];
                this.columnGPSCompressionTime = base.Columns["GPSCompressionTime"];
                this.columnEventD5 = base.Columns["EventD5"];
                this.columnEvUsedLogMode = base.Columns["EvUsedLogMode"];
                this.columnLoadSensorMode = base.Columns["LoadSensorMode"];
                this.columnUseGPSCompression2 = base.Columns["UseGPSCompression2"];
                this.columnGPSCompression2AfterDays = base.Columns["GPSCompression2AfterDays"];
                this.columnGPSCompression2Distance = base.Columns["GPSCompression2Distance"];
                this.columnGPSCompression2Time = base.Columns["GPSCompression2Time"];
                this.columnSmartLockSleepMode = base.Columns["SmartLockSleepMode"];
            }

            private void InitClass()
            {
                this.columnProfileID = new global::System.Data.DataColumn("ProfileID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnProfileType = new global::System.Data.DataColumn("ProfileType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileType);
                this.columnParentGroup = new global::System.Data.DataColumn("ParentGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnDriveType = new global::System.Data.DataColumn("DriveType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriveType);
                this.columnUserCount = new global::System.Data.DataColumn("UserCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserCount);
                this.columnLogCount = new global::System.Data.DataColumn("LogCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogCount);
                this.columnPassiveCrash = new global::System.Data.DataColumn("PassiveCrash", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash);
                this.columnUseClock = new global::System.Data.DataColumn("UseClock", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseClock);
                this.columnLockWithCrash = new global::System.Data.DataColumn("LockWithCrash", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLockWithCrash);
                this.columnLoginWithoutSeat = new global::System.Data.DataColumn("LoginWithoutSeat", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginWithoutSeat);
                this.columnRelaisMode = new global::System.Data.DataColumn("RelaisMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelaisMode);
                this.columnRelaisTime = new global::System.Data.DataColumn("RelaisTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelaisTime);
                this.columnCS_Para1 = new global::System.Data.DataColumn("CS_Para1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_Para1);
                this.columnCS_Para2 = new global::System.Data.DataColumn("CS_Para2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_Para2);
                this.columnCS_Para2Teach = new global::System.Data.DataColumn("CS_Para2Teach", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_Para2Teach);
                this.columnCS_Para2TeachDate = new global::System.Data.DataColumn("CS_Para2TeachDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_Para2TeachDate);
                this.columnCS_Description = new global::System.Data.DataColumn("CS_Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_Description);
                this.columnCS_SetTextDescription = new global::System.Data.DataColumn("CS_SetTextDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_SetTextDescription);
                this.columnEv1Name = new global::System.Data.DataColumn("Ev1Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv1Name);
                this.columnEv1TextOn = new global::System.Data.DataColumn("Ev1TextOn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv1TextOn);
                this.columnEv1TextOff = new global::System.Data.DataColumn("Ev1TextOff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv1TextOff);
                this.columnEv1IconOn = new global::System.Data.DataColumn("Ev1IconOn", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv1IconOn);
                this.columnEv1IconOff = new global::System.Data.DataColumn("Ev1IconOff", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv1IconOff);
                this.columnEv2Name = new global::System.Data.DataColumn("Ev2Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv2Name);
                this.columnEv2TextOn = new global::System.Data.DataColumn("Ev2TextOn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv2TextOn);
                this.columnEv2TextOff = new global::System.Data.DataColumn("Ev2TextOff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv2TextOff);
                this.columnEv2IconOn = new global::System.Data.DataColumn("Ev2IconOn", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv2IconOn);
                this.columnEv2IconOff = new global::System.Data.DataColumn("Ev2IconOff", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv2IconOff);
                this.columnSmsChannel1 = new global::System.Data.DataColumn("SmsChannel1", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmsChannel1);
                this.columnSmsChannel2 = new global::System.Data.DataColumn("SmsChannel2", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmsChannel2);
                this.columnSmsChannel3 = new global::System.Data.DataColumn("SmsChannel3", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmsChannel3);
                this.columnSmsChannel4 = new global::System.Data.DataColumn("SmsChannel4", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmsChannel4);
                this.columnSmsChannel5 = new global::System.Data.DataColumn("SmsChannel5", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmsChannel5);
                this.columnSmsChannel6 = new global::System.Data.DataColumn("SmsChannel6", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmsChannel6);
                this.columnLastChangeTime = new global::System.Data.DataColumn("LastChangeTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastChangeTime);
                this.columnEv1LogEntry = new global::System.Data.DataColumn("Ev1LogEntry", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv1LogEntry);
                this.columnEv2LogEntry = new global::System.Data.DataColumn("Ev2LogEntry", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv2LogEntry);
                this.columnXmlResult = new global::System.Data.DataColumn("XmlResult", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXmlResult);
                this.columnXmlModified = new global::System.Data.DataColumn("XmlModified", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXmlModified);
                this.columnXmlRead = new global::System.Data.DataColumn("XmlRead", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXmlRead);
                this.columnDM_T1 = new global::System.Data.DataColumn("DM_T1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T1);
                this.columnDM_T2 = new global::System.Data.DataColumn("DM_T2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T2);
                this.columnDM_T3 = new global::System.Data.DataColumn("DM_T3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T3);
                this.columnDM_T4 = new global::System.Data.DataColumn("DM_T4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T4);
                this.columnDM_T5 = new global::System.Data.DataColumn("DM_T5", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T5);
                this.columnDM_T6 = new global::System.Data.DataColumn("DM_T6", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T6);
                this.columnDM_T7 = new global::System.Data.DataColumn("DM_T7", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T7);
                this.columnDM_T8 = new global::System.Data.DataColumn("DM_T8", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T8);
                this.columnDM_T9 = new global::System.Data.DataColumn("DM_T9", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T9);
                this.columnDM_T6_1a10 = new global::System.Data.DataColumn("DM_T6_1a10", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T6_1a10);
                this.columnGsmPhoneHome = new global::System.Data.DataColumn("GsmPhoneHome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGsmPhoneHome);
                this.columnGsmUsePermissions = new global::System.Data.DataColumn("GsmUsePermissions", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGsmUsePermissions);
                this.columnGsmPermissions = new global::System.Data.DataColumn("GsmPermissions", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGsmPermissions);
                this.columnGsmCallHome = new global::System.Data.DataColumn("GsmCallHome", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGsmCallHome);
                this.columnGsmSendSms = new global::System.Data.DataColumn("GsmSendSms", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGsmSendSms);
                this.columnGsmSmsHome = new global::System.Data.DataColumn("GsmSmsHome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGsmSmsHome);
                this.columnR2ActiveFlash = new global::System.Data.DataColumn("R2ActiveFlash", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR2ActiveFlash);
                this.columnR2ActiveRelais = new global::System.Data.DataColumn("R2ActiveRelais", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR2ActiveRelais);
                this.columnR2PassiveFlash = new global::System.Data.DataColumn("R2PassiveFlash", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR2PassiveFlash);
                this.columnR2PassiveRelais = new global::System.Data.DataColumn("R2PassiveRelais", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR2PassiveRelais);
                this.columnCS_SetText = new global::System.Data.DataColumn("CS_SetText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_SetText);
                this.columnCS_MaxValues = new global::System.Data.DataColumn("CS_MaxValues", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_MaxValues);
                this.columnEv1Description = new global::System.Data.DataColumn("Ev1Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv1Description);
                this.columnEv1LogMode = new global::System.Data.DataColumn("Ev1LogMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv1LogMode);
                this.columnEv1HystOn = new global::System.Data.DataColumn("Ev1HystOn", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv1HystOn);
                this.columnEv1HystOff = new global::System.Data.DataColumn("Ev1HystOff", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv1HystOff);
                this.columnEv2Description = new global::System.Data.DataColumn("Ev2Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv2Description);
                this.columnEv2LogMode = new global::System.Data.DataColumn("Ev2LogMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv2LogMode);
                this.columnEv2HystOn = new global::System.Data.DataColumn("Ev2HystOn", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv2HystOn);
                this.columnEv2HystOff = new global::System.Data.DataColumn("Ev2HystOff", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv2HystOff);
                this.columnUseBatteryLog = new global::System.Data.DataColumn("UseBatteryLog", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseBatteryLog);
                this.columnUseBatteryRelease = new global::System.Data.DataColumn("UseBatteryRelease", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseBatteryRelease);
                this.columnSmartLockV2Cfg = new global::System.Data.DataColumn("SmartLockV2Cfg", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmartLockV2Cfg);
                this.columnCrashCV1 = new global::System.Data.DataColumn("CrashCV1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCV1);
                this.columnCrashCV2 = new global::System.Data.DataColumn("CrashCV2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCV2);
                this.columnCrashCV3 = new global::System.Data.DataColumn("CrashCV3", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCV3);
                this.columnVDISeat = new global::System.Data.DataColumn("VDISeat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVDISeat);
                this.columnGPSTick = new global::System.Data.DataColumn("GPSTick", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPSTick);
                this.columnHeartbeat = new global::System.Data.DataColumn("Heartbeat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeartbeat);
                this.columnUseGPSCompression = new global::System.Data.DataColumn("UseGPSCompression", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseGPSCompression);
                this.columnGPSCompressionDistance = new global::System.Data.DataColumn("GPSCompressionDistance", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPSCompressionDistance);
                this.columnGPSCompressionTime = new global::System.Data.DataColumn("GPSCompressionTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPSCompressionTime);
                this.columnEventD5 = new global::System.Data.DataColumn("EventD5", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventD5);
                this.columnEvUsedLogMode = new global::System.Data.DataColumn("EvUsedLogMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvUsedLogMode);
                this.columnLoadSensorMode = new global::System.Data.DataColumn("LoadSensorMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadSensorMode);
                this.columnUseGPSCompression2 = new global::System.Data.DataColumn("UseGPSCompression2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseGPSCompression2);
                this.columnGPSCompression2AfterDays = new global::System.Data.DataColumn("GPSCompression2AfterDays", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPSCompression2AfterDays);
                this.columnGPSCompression2Distance = new global::System.Data.DataColumn("GPSCompression2Distance", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPSCompression2Distance);
                this.columnGPSCompression2Time = new global::System.Data.DataColumn("GPSCompression2Time", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPSCompression2Time);
                this.columnSmartLockSleepMode = new global::System.Data.DataColumn("SmartLockSleepMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmartLockSleepMode);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnProfileID }, true));
                this.columnProfileID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
                this.columnProfileType.AllowDBNull = false;
                this.columnParentGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnDriveType.AllowDBNull = false;
                this.columnUserCount.AllowDBNull = false;
                this.columnLogCount.AllowDBNull = false;
                this.columnPassiveCrash.AllowDBNull = false;
                this.columnUseClock.AllowDBNull = false;
                this.columnLockWithCrash.AllowDBNull = false;
                this.columnLoginWithoutSeat.AllowDBNull = false;
                this.columnRelaisMode.AllowDBNull = false;
                this.columnRelaisTime.AllowDBNull = false;
                this.columnEv1Name.AllowDBNull = false;
                this.columnEv1TextOn.AllowDBNull = false;
                this.columnEv1TextOff.AllowDBNull = false;
                this.columnEv2Name.AllowDBNull = false;
                this.columnEv2TextOn.AllowDBNull = false;
                this.columnEv2TextOff.AllowDBNull = false;
                this.columnDM_T1.AllowDBNull = false;
                this.columnDM_T2.AllowDBNull = false;
                this.columnDM_T3.AllowDBNull = false;
                this.columnDM_T4.AllowDBNull = false;
                this.columnDM_T5.AllowDBNull = false;
                this.columnDM_T6.AllowDBNull = false;
                this.columnDM_T7.AllowDBNull = false;
                this.columnDM_T8.AllowDBNull = false;
                this.columnDM_T9.AllowDBNull = false;
                this.columnDM_T6_1a10.AllowDBNull = false;
                this.columnGsmUsePermissions.AllowDBNull = false;
                this.columnGsmCallHome.AllowDBNull = false;
                this.columnGsmSendSms.AllowDBNull = false;
                this.columnR2ActiveFlash.AllowDBNull = false;
                this.columnR2ActiveRelais.AllowDBNull = false;
                this.columnR2PassiveFlash.AllowDBNull = false;
                this.columnR2PassiveRelais.AllowDBNull = false;
                this.columnEv1LogMode.AllowDBNull = false;
                this.columnEv1HystOn.AllowDBNull = false;
                this.columnEv1HystOff.AllowDBNull = false;
                this.columnEv2LogMode.AllowDBNull = false;
                this.columnEv2HystOn.AllowDBNull = false;
                this.columnEv2HystOff.AllowDBNull = false;
                this.columnUseBatteryLog.AllowDBNull = false;
                this.columnUseBatteryRelease.AllowDBNull = false;
                this.columnSmartLockV2Cfg.AllowDBNull = false;
                this.columnCrashCV1.AllowDBNull = false;
                this.columnCrashCV2.AllowDBNull = false;
                this.columnCrashCV3.AllowDBNull = false;
                this.columnVDISeat.AllowDBNull = false;
                this.columnGPSTick.AllowDBNull = false;
                this.columnHeartbeat.AllowDBNull = false;
                this.columnUseGPSCompression.AllowDBNull = false;
                this.columnGPSCompressionDistance.AllowDBNull = false;
                this.columnGPSCompressionTime.AllowDBNull = false;
                this.columnEventD5.AllowDBNull = false;
                this.columnEvUsedLogMode.AllowDBNull = false;
                this.columnLoadSensorMode.AllowDBNull = false;
                this.columnUseGPSCompression2.AllowDBNull = false;
                this.columnGPSCompression2AfterDays.AllowDBNull = false;
                this.columnGPSCompression2Distance.AllowDBNull = false;
                this.columnGPSCompression2Time.AllowDBNull = false;
                this.columnSmartLockSleepMode.AllowDBNull = false;
            }

            public ProfilesRow NewProfilesRow()
            {
                return (ProfilesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ProfilesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ProfilesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ProfilesRowChanged?.Invoke(this, new ProfilesRowChangeEvent((ProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ProfilesRowChanging?.Invoke(this, new ProfilesRowChangeEvent((ProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ProfilesRowDeleted?.Invoke(this, new ProfilesRowChangeEvent((ProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ProfilesRowDeleting?.Invoke(this, new ProfilesRowChangeEvent((ProfilesRow)e.Row, e.Action));
            }

            public void RemoveProfilesRow(ProfilesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ProfilesRowChangeEventHandler(object sender, ProfilesRowChangeEvent e);

        public class ProfilesRowChangeEvent : global::System.EventArgs
        {
            public ProfilesRowChangeEvent(ProfilesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ProfilesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Profiles.</summary>
        public partial class ProfilesRow : global::System.Data.DataRow
        {
            private ProfilesDataTable tableProfiles;

            internal ProfilesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableProfiles = (ProfilesDataTable)this.Table;
            }

            public global::System.Guid ProfileID
            {
                get { return (global::System.Guid)this[this.tableProfiles.ProfileIDColumn]; }
                set { this[this.tableProfiles.ProfileIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableProfiles.NameColumn]; }
                set { this[this.tableProfiles.NameColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableProfiles.IsValidColumn]; }
                set { this[this.tableProfiles.IsValidColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableProfiles.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.TimestampColumn] = value; }
            }

            public byte ProfileType
            {
                get { return (byte)this[this.tableProfiles.ProfileTypeColumn]; }
                set { this[this.tableProfiles.ProfileTypeColumn] = value; }
            }

            public global::System.Guid ParentGroup
            {
                get { return (global::System.Guid)this[this.tableProfiles.ParentGroupColumn]; }
                set { this[this.tableProfiles.ParentGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableProfiles.ParentScopeColumn]; }
                set { this[this.tableProfiles.ParentScopeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfiles.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.IconColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableProfiles.DescriptionColumn]; }
                set { this[this.tableProfiles.DescriptionColumn] = value; }
            }

            public int ModulType
            {
                get { return (int)this[this.tableProfiles.ModulTypeColumn]; }
                set { this[this.tableProfiles.ModulTypeColumn] = value; }
            }

            public byte DriveType
            {
                get { return (byte)this[this.tableProfiles.DriveTypeColumn]; }
                set { this[this.tableProfiles.DriveTypeColumn] = value; }
            }

            public int UserCount
            {
                get { return (int)this[this.tableProfiles.UserCountColumn]; }
                set { this[this.tableProfiles.UserCountColumn] = value; }
            }

            public int LogCount
            {
                get { return (int)this[this.tableProfiles.LogCountColumn]; }
                set { this[this.tableProfiles.LogCountColumn] = value; }
            }

            public bool PassiveCrash
            {
                get { return (bool)this[this.tableProfiles.PassiveCrashColumn]; }
                set { this[this.tableProfiles.PassiveCrashColumn] = value; }
            }

            public bool UseClock
            {
                get { return (bool)this[this.tableProfiles.UseClockColumn]; }
                set { this[this.tableProfiles.UseClockColumn] = value; }
            }

            public bool LockWithCrash
            {
                get { return (bool)this[this.tableProfiles.LockWithCrashColumn]; }
                set { this[this.tableProfiles.LockWithCrashColumn] = value; }
            }

            public bool LoginWithoutSeat
            {
                get { return (bool)this[this.tableProfiles.LoginWithoutSeatColumn]; }
                set { this[this.tableProfiles.LoginWithoutSeatColumn] = value; }
            }

            public byte RelaisMode
            {
                get { return (byte)this[this.tableProfiles.RelaisModeColumn]; }
                set { this[this.tableProfiles.RelaisModeColumn] = value; }
            }

            public int RelaisTime
            {
                get { return (int)this[this.tableProfiles.RelaisTimeColumn]; }
                set { this[this.tableProfiles.RelaisTimeColumn] = value; }
            }

            public string CS_Para1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfiles.CS_Para1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_Para1' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.CS_Para1Column] = value; }
            }

            public string CS_Para2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfiles.CS_Para2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_Para2' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.CS_Para2Column] = value; }
            }

            public string CS_Para2Teach
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfiles.CS_Para2TeachColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_Para2Teach' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.CS_Para2TeachColumn] = value; }
            }

            public global::System.DateTime CS_Para2TeachDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableProfiles.CS_Para2TeachDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_Para2TeachDate' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.CS_Para2TeachDateColumn] = value; }
            }

            public string CS_Description
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfiles.CS_DescriptionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_Description' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.CS_DescriptionColumn] = value; }
            }

            public string CS_SetTextDescription
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfiles.CS_SetTextDescriptionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_SetTextDescription' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.CS_SetTextDescriptionColumn] = value; }
            }

            public string Ev1Name
            {
                get { return (string)this[this.tableProfiles.Ev1NameColumn]; }
                set { this[this.tableProfiles.Ev1NameColumn] = value; }
            }

            public string Ev1TextOn
            {
                get { return (string)this[this.tableProfiles.Ev1TextOnColumn]; }
                set { this[this.tableProfiles.Ev1TextOnColumn] = value; }
            }

            public string Ev1TextOff
            {
                get { return (string)this[this.tableProfiles.Ev1TextOffColumn]; }
                set { this[this.tableProfiles.Ev1TextOffColumn] = value; }
            }

            public global::System.Guid Ev1IconOn
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfiles.Ev1IconOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev1IconOn' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.Ev1IconOnColumn] = value; }
            }

            public global::System.Guid Ev1IconOff
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfiles.Ev1IconOffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev1IconOff' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.Ev1IconOffColumn] = value; }
            }

            public string Ev2Name
            {
                get { return (string)this[this.tableProfiles.Ev2NameColumn]; }
                set { this[this.tableProfiles.Ev2NameColumn] = value; }
            }

            public string Ev2TextOn
            {
                get { return (string)this[this.tableProfiles.Ev2TextOnColumn]; }
                set { this[this.tableProfiles.Ev2TextOnColumn] = value; }
            }

            public string Ev2TextOff
            {
                get { return (string)this[this.tableProfiles.Ev2TextOffColumn]; }
                set { this[this.tableProfiles.Ev2TextOffColumn] = value; }
            }

            public global::System.Guid Ev2IconOn
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfiles.Ev2IconOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev2IconOn' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.Ev2IconOnColumn] = value; }
            }

            public global::System.Guid Ev2IconOff
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfiles.Ev2IconOffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev2IconOff' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.Ev2IconOffColumn] = value; }
            }

            public global::System.Guid SmsChannel1
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfiles.SmsChannel1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SmsChannel1' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.SmsChannel1Column] = value; }
            }

            public global::System.Guid SmsChannel2
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfiles.SmsChannel2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SmsChannel2' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.SmsChannel2Column] = value; }
            }

            public global::System.Guid SmsChannel3
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfiles.SmsChannel3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SmsChannel3' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.SmsChannel3Column] = value; }
            }

            public global::System.Guid SmsChannel4
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfiles.SmsChannel4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SmsChannel4' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.SmsChannel4Column] = value; }
            }

            public global::System.Guid SmsChannel5
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfiles.SmsChannel5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SmsChannel5' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.SmsChannel5Column] = value; }
            }

            public global::System.Guid SmsChannel6
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfiles.SmsChannel6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SmsChannel6' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.SmsChannel6Column] = value; }
            }

            public global::System.DateTime LastChangeTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableProfiles.LastChangeTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastChangeTime' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.LastChangeTimeColumn] = value; }
            }

            public global::System.Guid Ev1LogEntry
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfiles.Ev1LogEntryColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev1LogEntry' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.Ev1LogEntryColumn] = value; }
            }

            public global::System.Guid Ev2LogEntry
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfiles.Ev2LogEntryColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev2LogEntry' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.Ev2LogEntryColumn] = value; }
            }

            public string XmlResult
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfiles.XmlResultColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'XmlResult' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.XmlResultColumn] = value; }
            }

            public global::System.DateTime XmlModified
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableProfiles.XmlModifiedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'XmlModified' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.XmlModifiedColumn] = value; }
            }

            public global::System.DateTime XmlRead
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableProfiles.XmlReadColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'XmlRead' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.XmlReadColumn] = value; }
            }

            public int DM_T1
            {
                get { return (int)this[this.tableProfiles.DM_T1Column]; }
                set { this[this.tableProfiles.DM_T1Column] = value; }
            }

            public int DM_T2
            {
                get { return (int)this[this.tableProfiles.DM_T2Column]; }
                set { this[this.tableProfiles.DM_T2Column] = value; }
            }

            public int DM_T3
            {
                get { return (int)this[this.tableProfiles.DM_T3Column]; }
                set { this[this.tableProfiles.DM_T3Column] = value; }
            }

            public int DM_T4
            {
                get { return (int)this[this.tableProfiles.DM_T4Column]; }
                set { this[this.tableProfiles.DM_T4Column] = value; }
            }

            public int DM_T5
            {
                get { return (int)this[this.tableProfiles.DM_T5Column]; }
                set { this[this.tableProfiles.DM_T5Column] = value; }
            }

            public int DM_T6
            {
                get { return (int)this[this.tableProfiles.DM_T6Column]; }
                set { this[this.tableProfiles.DM_T6Column] = value; }
            }

            public int DM_T7
            {
                get { return (int)this[this.tableProfiles.DM_T7Column]; }
                set { this[this.tableProfiles.DM_T7Column] = value; }
            }

            public int DM_T8
            {
                get { return (int)this[this.tableProfiles.DM_T8Column]; }
                set { this[this.tableProfiles.DM_T8Column] = value; }
            }

            public int DM_T9
            {
                get { return (int)this[this.tableProfiles.DM_T9Column]; }
                set { this[this.tableProfiles.DM_T9Column] = value; }
            }

            public int DM_T6_1a10
            {
                get { return (int)this[this.tableProfiles.DM_T6_1a10Column]; }
                set { this[this.tableProfiles.DM_T6_1a10Column] = value; }
            }

            public string GsmPhoneHome
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfiles.GsmPhoneHomeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GsmPhoneHome' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.GsmPhoneHomeColumn] = value; }
            }

            public bool GsmUsePermissions
            {
                get { return (bool)this[this.tableProfiles.GsmUsePermissionsColumn]; }
                set { this[this.tableProfiles.GsmUsePermissionsColumn] = value; }
            }

            public string GsmPermissions
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfiles.GsmPermissionsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GsmPermissions' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.GsmPermissionsColumn] = value; }
            }

            public bool GsmCallHome
            {
                get { return (bool)this[this.tableProfiles.GsmCallHomeColumn]; }
                set { this[this.tableProfiles.GsmCallHomeColumn] = value; }
            }

            public bool GsmSendSms
            {
                get { return (bool)this[this.tableProfiles.GsmSendSmsColumn]; }
                set { this[this.tableProfiles.GsmSendSmsColumn] = value; }
            }

            public string GsmSmsHome
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfiles.GsmSmsHomeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GsmSmsHome' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.GsmSmsHomeColumn] = value; }
            }

            public bool R2ActiveFlash
            {
                get { return (bool)this[this.tableProfiles.R2ActiveFlashColumn]; }
                set { this[this.tableProfiles.R2ActiveFlashColumn] = value; }
            }

            public bool R2ActiveRelais
            {
                get { return (bool)this[this.tableProfiles.R2ActiveRelaisColumn]; }
                set { this[this.tableProfiles.R2ActiveRelaisColumn] = value; }
            }

            public bool R2PassiveFlash
            {
                get { return (bool)this[this.tableProfiles.R2PassiveFlashColumn]; }
                set { this[this.tableProfiles.R2PassiveFlashColumn] = value; }
            }

            public bool R2PassiveRelais
            {
                get { return (bool)this[this.tableProfiles.R2PassiveRelaisColumn]; }
                set { this[this.tableProfiles.R2PassiveRelaisColumn] = value; }
            }

            public string CS_SetText
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfiles.CS_SetTextColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_SetText' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.CS_SetTextColumn] = value; }
            }

            public string CS_MaxValues
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfiles.CS_MaxValuesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_MaxValues' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.CS_MaxValuesColumn] = value; }
            }

            public string Ev1Description
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfiles.Ev1DescriptionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev1Description' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.Ev1DescriptionColumn] = value; }
            }

            public byte Ev1LogMode
            {
                get { return (byte)this[this.tableProfiles.Ev1LogModeColumn]; }
                set { this[this.tableProfiles.Ev1LogModeColumn] = value; }
            }

            public byte Ev1HystOn
            {
                get { return (byte)this[this.tableProfiles.Ev1HystOnColumn]; }
                set { this[this.tableProfiles.Ev1HystOnColumn] = value; }
            }

            public byte Ev1HystOff
            {
                get { return (byte)this[this.tableProfiles.Ev1HystOffColumn]; }
                set { this[this.tableProfiles.Ev1HystOffColumn] = value; }
            }

            public string Ev2Description
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfiles.Ev2DescriptionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Ev2Description' in table 'Profiles' is DBNull.", e);
                    }
                }
                set { this[this.tableProfiles.Ev2DescriptionColumn] = value; }
            }

            public byte Ev2LogMode
            {
                get { return (byte)this[this.tableProfiles.Ev2LogModeColumn]; }
                set { this[this.tableProfiles.Ev2LogModeColumn] = value; }
            }

            public byte Ev2HystOn
            {
                get { return (byte)this[this.tableProfiles.Ev2HystOnColumn]; }
                set { this[this.tableProfiles.Ev2HystOnColumn] = value; }
            }

            public byte Ev2HystOff
            {
                get { return (byte)this[this.tableProfiles.Ev2HystOffColumn]; }
                set { this[this.tableProfiles.Ev2HystOffColumn] = value; }
            }

            public bool UseBatteryLog
            {
                get { return (bool)this[this.tableProfiles.UseBatteryLogColumn]; }
                set { this[this.tableProfiles.UseBatteryLogColumn] = value; }
            }

            public bool UseBatteryRelease
            {
                get { return (bool)this[this.tableProfiles.UseBatteryReleaseColumn]; }
                set { this[this.tableProfiles.UseBatteryReleaseColumn] = value; }
            }

            public byte SmartLockV2Cfg
            {
                get { return (byte)this[this.tableProfiles.SmartLockV2CfgColumn]; }
                set { this[this.tableProfiles.SmartLockV2CfgColumn] = value; }
            }

            public byte CrashCV1
            {
                get { return (byte)this[this.tableProfiles.CrashCV1Column]; }
                set { this[this.tableProfiles.CrashCV1Column] = value; }
            }

            public byte CrashCV2
            {
                get { return (byte)this[this.tableProfiles.CrashCV2Column]; }
                set { this[this.tableProfiles.CrashCV2Column] = value; }
            }

            public byte CrashCV3
            {
                get { return (byte)this[this.tableProfiles.CrashCV3Column]; }
                set { this[this.tableProfiles.CrashCV3Column] = value; }
            }

            public byte VDISeat
            {
                get { return (byte)this[this.tableProfiles.VDISeatColumn]; }
                set { this[this.tableProfiles.VDISeatColumn] = value; }
            }

            public int GPSTick
            {
                get { return (int)this[this.tableProfiles.GPSTickColumn]; }
                set { this[this.tableProfiles.GPSTickColumn] = value; }
            }

            public int Heartbeat
            {
                get { return (int)this[this.tableProfiles.HeartbeatColumn]; }
                set { this[this.tableProfiles.HeartbeatColumn] = value; }
            }

            public bool UseGPSCompression
            {
                get { return (bool)this[this.tableProfiles.UseGPSCompressionColumn]; }
                set { this[this.tableProfiles.UseGPSCompressionColumn] = value; }
            }

            public int GPSCompressionDistance
            {
                get { return (int)this[this.tableProfiles.GPSCompressionDistanceColumn]; }
                set { this[this.tableProfiles.GPSCompressionDistanceColumn] = value; }
            }

            public int GPSCompressionTime
            {
                get { return (int)this[this.tableProfiles.GPSCompressionTimeColumn]; }
                set { this[this.tableProfiles.GPSCompressionTimeColumn] = value; }
            }

            public byte EventD5
            {
                get { return (byte)this[this.tableProfiles.EventD5Column]; }
                set { this[this.tableProfiles.EventD5Column] = value; }
            }

            public byte EvUsedLogMode
            {
                get { return (byte)this[this.tableProfiles.EvUsedLogModeColumn]; }
                set { this[this.tableProfiles.EvUsedLogModeColumn] = value; }
            }

            public byte LoadSensorMode
            {
                get { return (byte)this[this.tableProfiles.LoadSensorModeColumn]; }
                set { this[this.tableProfiles.LoadSensorModeColumn] = value; }
            }

            public bool UseGPSCompression2
            {
                get { return (bool)this[this.tableProfiles.UseGPSCompression2Column]; }
                set { this[this.tableProfiles.UseGPSCompression2Column] = value; }
            }

            public int GPSCompression2AfterDays
            {
                get { return (int)this[this.tableProfiles.GPSCompression2AfterDaysColumn]; }
                set { this[this.tableProfiles.GPSCompression2AfterDaysColumn] = value; }
            }

            public int GPSCompression2Distance
            {
                get { return (int)this[this.tableProfiles.GPSCompression2DistanceColumn]; }
                set { this[this.tableProfiles.GPSCompression2DistanceColumn] = value; }
            }

            public int GPSCompression2Time
            {
                get { return (int)this[this.tableProfiles.GPSCompression2TimeColumn]; }
                set { this[this.tableProfiles.GPSCompression2TimeColumn] = value; }
            }

            public byte SmartLockSleepMode
            {
                get { return (byte)this[this.tableProfiles.SmartLockSleepModeColumn]; }
                set { this[this.tableProfiles.SmartLockSleepModeColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableProfiles.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableProfiles.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableProfiles.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableProfiles.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_Para1Null()
            {
                return this.IsNull(this.tableProfiles.CS_Para1Column);
            }

            public void SetCS_Para1Null()
            {
                this[this.tableProfiles.CS_Para1Column] = global::System.Convert.DBNull;
            }

            public bool IsCS_Para2Null()
            {
                return this.IsNull(this.tableProfiles.CS_Para2Column);
            }

            public void SetCS_Para2Null()
            {
                this[this.tableProfiles.CS_Para2Column] = global::System.Convert.DBNull;
            }

            public bool IsCS_Para2TeachNull()
            {
                return this.IsNull(this.tableProfiles.CS_Para2TeachColumn);
            }

            public void SetCS_Para2TeachNull()
            {
                this[this.tableProfiles.CS_Para2TeachColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_Para2TeachDateNull()
            {
                return this.IsNull(this.tableProfiles.CS_Para2TeachDateColumn);
            }

            public void SetCS_Para2TeachDateNull()
            {
                this[this.tableProfiles.CS_Para2TeachDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_DescriptionNull()
            {
                return this.IsNull(this.tableProfiles.CS_DescriptionColumn);
            }

            public void SetCS_DescriptionNull()
            {
                this[this.tableProfiles.CS_DescriptionColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_SetTextDescriptionNull()
            {
                return this.IsNull(this.tableProfiles.CS_SetTextDescriptionColumn);
            }

            public void SetCS_SetTextDescriptionNull()
            {
                this[this.tableProfiles.CS_SetTextDescriptionColumn] = global::System.Convert.DBNull;
            }

            public bool IsEv1IconOnNull()
            {
                return this.IsNull(this.tableProfiles.Ev1IconOnColumn);
            }

            public void SetEv1IconOnNull()
            {
                this[this.tableProfiles.Ev1IconOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsEv1IconOffNull()
            {
                return this.IsNull(this.tableProfiles.Ev1IconOffColumn);
            }

            public void SetEv1IconOffNull()
            {
                this[this.tableProfiles.Ev1IconOffColumn] = global::System.Convert.DBNull;
            }

            public bool IsEv2IconOnNull()
            {
                return this.IsNull(this.tableProfiles.Ev2IconOnColumn);
            }

            public void SetEv2IconOnNull()
            {
                this[this.tableProfiles.Ev2IconOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsEv2IconOffNull()
            {
                return this.IsNull(this.tableProfiles.Ev2IconOffColumn);
            }

            public void SetEv2IconOffNull()
            {
                this[this.tableProfiles.Ev2IconOffColumn] = global::System.Convert.DBNull;
            }

            public bool IsSmsChannel1Null()
            {
                return this.IsNull(this.tableProfiles.SmsChannel1Column);
            }

            public void SetSmsChannel1Null()
            {
                this[this.tableProfiles.SmsChannel1Column] = global::System.Convert.DBNull;
            }

            public bool IsSmsChannel2Null()
            {
                return this.IsNull(this.tableProfiles.SmsChannel2Column);
            }

            public void SetSmsChannel2Null()
            {
                this[this.tableProfiles.SmsChannel2Column] = global::System.Convert.DBNull;
            }

            public bool IsSmsChannel3Null()
            {
                return this.IsNull(this.tableProfiles.SmsChannel3Column);
            }

            public void SetSmsChannel3Null()
            {
                this[this.tableProfiles.SmsChannel3Column] = global::System.Convert.DBNull;
            }

            public bool IsSmsChannel4Null()
            {
                return this.IsNull(this.tableProfiles.SmsChannel4Column);
            }

            public void SetSmsChannel4Null()
            {
                this[this.tableProfiles.SmsChannel4Column] = global::System.Convert.DBNull;
            }

            public bool IsSmsChannel5Null()
            {
                return this.IsNull(this.tableProfiles.SmsChannel5Column);
            }

            public void SetSmsChannel5Null()
            {
                this[this.tableProfiles.SmsChannel5Column] = global::System.Convert.DBNull;
            }

            public bool IsSmsChannel6Null()
            {
                return this.IsNull(this.tableProfiles.SmsChannel6Column);
            }

            public void SetSmsChannel6Null()
            {
                this[this.tableProfiles.SmsChannel6Column] = global::System.Convert.DBNull;
            }

            public bool IsLastChangeTimeNull()
            {
                return this.IsNull(this.tableProfiles.LastChangeTimeColumn);
            }

            public void SetLastChangeTimeNull()
            {
                this[this.tableProfiles.LastChangeTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsEv1LogEntryNull()
            {
                return this.IsNull(this.tableProfiles.Ev1LogEntryColumn);
            }

            public void SetEv1LogEntryNull()
            {
                this[this.tableProfiles.Ev1LogEntryColumn] = global::System.Convert.DBNull;
            }

            public bool IsEv2LogEntryNull()
            {
                return this.IsNull(this.tableProfiles.Ev2LogEntryColumn);
            }

            public void SetEv2LogEntryNull()
            {
                this[this.tableProfiles.Ev2LogEntryColumn] = global::System.Convert.DBNull;
            }

            public bool IsXmlResultNull()
            {
                return this.IsNull(this.tableProfiles.XmlResultColumn);
            }

            public void SetXmlResultNull()
            {
                this[this.tableProfiles.XmlResultColumn] = global::System.Convert.DBNull;
            }

            public bool IsXmlModifiedNull()
            {
                return this.IsNull(this.tableProfiles.XmlModifiedColumn);
            }

            public void SetXmlModifiedNull()
            {
                this[this.tableProfiles.XmlModifiedColumn] = global::System.Convert.DBNull;
            }

            public bool IsXmlReadNull()
            {
                return this.IsNull(this.tableProfiles.XmlReadColumn);
            }

            public void SetXmlReadNull()
            {
                this[this.tableProfiles.XmlReadColumn] = global::System.Convert.DBNull;
            }

            public bool IsGsmPhoneHomeNull()
            {
                return this.IsNull(this.tableProfiles.GsmPhoneHomeColumn);
            }

            public void SetGsmPhoneHomeNull()
            {
                this[this.tableProfiles.GsmPhoneHomeColumn] = global::System.Convert.DBNull;
            }

            public bool IsGsmPermissionsNull()
            {
                return this.IsNull(this.tableProfiles.GsmPermissionsColumn);
            }

            public void SetGsmPermissionsNull()
            {
                this[this.tableProfiles.GsmPermissionsColumn] = global::System.Convert.DBNull;
            }

            public bool IsGsmSmsHomeNull()
            {
                return this.IsNull(this.tableProfiles.GsmSmsHomeColumn);
            }

            public void SetGsmSmsHomeNull()
            {
                this[this.tableProfiles.GsmSmsHomeColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_SetTextNull()
            {
                return this.IsNull(this.tableProfiles.CS_SetTextColumn);
            }

            public void SetCS_SetTextNull()
            {
                this[this.tableProfiles.CS_SetTextColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_MaxValuesNull()
            {
                return this.IsNull(this.tableProfiles.CS_MaxValuesColumn);
            }

            public void SetCS_MaxValuesNull()
            {
                this[this.tableProfiles.CS_MaxValuesColumn] = global::System.Convert.DBNull;
            }

            public bool IsEv1DescriptionNull()
            {
                return this.IsNull(this.tableProfiles.Ev1DescriptionColumn);
            }

            public void SetEv1DescriptionNull()
            {
                this[this.tableProfiles.Ev1DescriptionColumn] = global::System.Convert.DBNull;
            }

            public bool IsEv2DescriptionNull()
            {
                return this.IsNull(this.tableProfiles.Ev2DescriptionColumn);
            }

            public void SetEv2DescriptionNull()
            {
                this[this.tableProfiles.Ev2DescriptionColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table KpiProfiles.</summary>
        public partial class KpiProfilesDataTable : global::System.Data.TypedTableBase<KpiProfilesRow>
        {
            private global::System.Data.DataColumn columnProfileID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnParentGroup;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnProfileType;
            private global::System.Data.DataColumn columnPower;
            private global::System.Data.DataColumn columnLogin;
            private global::System.Data.DataColumn columnUsed;
            private global::System.Data.DataColumn columnBls;
            private global::System.Data.DataColumn columnTotal;
            private global::System.Data.DataColumn columnXmlResult;
            private global::System.Data.DataColumn columnXmlModified;
            private global::System.Data.DataColumn columnXmlRead;

            public KpiProfilesDataTable()
            {
                this.TableName = "KpiProfiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ProfileIDColumn => this.columnProfileID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ParentGroupColumn => this.columnParentGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn ProfileTypeColumn => this.columnProfileType;

            public global::System.Data.DataColumn PowerColumn => this.columnPower;

            public global::System.Data.DataColumn LoginColumn => this.columnLogin;

            public global::System.Data.DataColumn UsedColumn => this.columnUsed;

            public global::System.Data.DataColumn BlsColumn => this.columnBls;

            public global::System.Data.DataColumn TotalColumn => this.columnTotal;

            public global::System.Data.DataColumn XmlResultColumn => this.columnXmlResult;

            public global::System.Data.DataColumn XmlModifiedColumn => this.columnXmlModified;

            public global::System.Data.DataColumn XmlReadColumn => this.columnXmlRead;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public KpiProfilesRow this[int index] => (KpiProfilesRow)this.Rows[index];

            public event KpiProfilesRowChangeEventHandler KpiProfilesRowChanging;

            public event KpiProfilesRowChangeEventHandler KpiProfilesRowChanged;

            public event KpiProfilesRowChangeEventHandler KpiProfilesRowDeleting;

            public event KpiProfilesRowChangeEventHandler KpiProfilesRowDeleted;

            public void AddKpiProfilesRow(KpiProfilesRow row)
            {
                this.Rows.Add(row);
            }

            public KpiProfilesRow AddKpiProfilesRow(global::System.Guid ProfileID, string Name, byte[] Timestamp, global::System.Guid ParentGroup, global::System.Guid ParentScope, global::System.Guid Icon, string Description, bool IsValid, byte ProfileType, string Power, string Login, string Used, string Bls, string Total, string XmlResult, global::System.DateTime XmlModified, global::System.DateTime XmlRead)
            {
                KpiProfilesRow row = (KpiProfilesRow)this.NewRow();
                row.ItemArray = new object[] { ProfileID, Name, Timestamp, ParentGroup, ParentScope, Icon, Description, IsValid, ProfileType, Power, Login, Used, Bls, Total, XmlResult, XmlModified, XmlRead };
                this.Rows.Add(row);
                return row;
            }

            public KpiProfilesRow FindByProfileID(global::System.Guid ProfileID)
            {
                return (KpiProfilesRow)this.Rows.Find(new object[] { ProfileID });
            }

            public override global::System.Data.DataTable Clone()
            {
                KpiProfilesDataTable cln = (KpiProfilesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new KpiProfilesDataTable();
            }

            internal void InitVars()
            {
                this.columnProfileID = base.Columns["ProfileID"];
                this.columnName = base.Columns["Name"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnParentGroup = base.Columns["ParentGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIcon = base.Columns["Icon"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnProfileType = base.Columns["ProfileType"];
                this.columnPower = base.Columns["Power"];
                this.columnLogin = base.Columns["Login"];
                this.columnUsed = base.Columns["Used"];
                this.columnBls = base.Columns["Bls"];
                this.columnTotal = base.Columns["Total"];
                this.columnXmlResult = base.Columns["XmlResult"];
                this.columnXmlModified = base.Columns["XmlModified"];
                this.columnXmlRead = base.Columns["XmlRead"];
            }

            private void InitClass()
            {
                this.columnProfileID = new global::System.Data.DataColumn("ProfileID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnParentGroup = new global::System.Data.DataColumn("ParentGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnProfileType = new global::System.Data.DataColumn("ProfileType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileType);
                this.columnPower = new global::System.Data.DataColumn("Power", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPower);
                this.columnLogin = new global::System.Data.DataColumn("Login", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogin);
                this.columnUsed = new global::System.Data.DataColumn("Used", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsed);
                this.columnBls = new global::System.Data.DataColumn("Bls", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBls);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnXmlResult = new global::System.Data.DataColumn("XmlResult", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXmlResult);
                this.columnXmlModified = new global::System.Data.DataColumn("XmlModified", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXmlModified);
                this.columnXmlRead = new global::System.Data.DataColumn("XmlRead", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXmlRead);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnProfileID }, true));
                this.columnProfileID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnParentGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
                this.columnProfileType.AllowDBNull = false;
                this.columnPower.AllowDBNull = false;
                this.columnLogin.AllowDBNull = false;
                this.columnUsed.AllowDBNull = false;
                this.columnBls.AllowDBNull = false;
                this.columnTotal.AllowDBNull = false;
            }

            public KpiProfilesRow NewKpiProfilesRow()
            {
                return (KpiProfilesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new KpiProfilesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(KpiProfilesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.KpiProfilesRowChanged?.Invoke(this, new KpiProfilesRowChangeEvent((KpiProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.KpiProfilesRowChanging?.Invoke(this, new KpiProfilesRowChangeEvent((KpiProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.KpiProfilesRowDeleted?.Invoke(this, new KpiProfilesRowChangeEvent((KpiProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.KpiProfilesRowDeleting?.Invoke(this, new KpiProfilesRowChangeEvent((KpiProfilesRow)e.Row, e.Action));
            }

            public void RemoveKpiProfilesRow(KpiProfilesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void KpiProfilesRowChangeEventHandler(object sender, KpiProfilesRowChangeEvent e);

        public class KpiProfilesRowChangeEvent : global::System.EventArgs
        {
            public KpiProfilesRowChangeEvent(KpiProfilesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public KpiProfilesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of KpiProfiles.</summary>
        public partial class KpiProfilesRow : global::System.Data.DataRow
        {
            private KpiProfilesDataTable tableKpiProfiles;

            internal KpiProfilesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableKpiProfiles = (KpiProfilesDataTable)this.Table;
            }

            public global::System.Guid ProfileID
            {
                get { return (global::System.Guid)this[this.tableKpiProfiles.ProfileIDColumn]; }
                set { this[this.tableKpiProfiles.ProfileIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableKpiProfiles.NameColumn]; }
                set { this[this.tableKpiProfiles.NameColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableKpiProfiles.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'KpiProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableKpiProfiles.TimestampColumn] = value; }
            }

            public global::System.Guid ParentGroup
            {
                get { return (global::System.Guid)this[this.tableKpiProfiles.ParentGroupColumn]; }
                set { this[this.tableKpiProfiles.ParentGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableKpiProfiles.ParentScopeColumn]; }
                set { this[this.tableKpiProfiles.ParentScopeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableKpiProfiles.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'KpiProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableKpiProfiles.IconColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableKpiProfiles.DescriptionColumn]; }
                set { this[this.tableKpiProfiles.DescriptionColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableKpiProfiles.IsValidColumn]; }
                set { this[this.tableKpiProfiles.IsValidColumn] = value; }
            }

            public byte ProfileType
            {
                get { return (byte)this[this.tableKpiProfiles.ProfileTypeColumn]; }
                set { this[this.tableKpiProfiles.ProfileTypeColumn] = value; }
            }

            public string Power
            {
                get { return (string)this[this.tableKpiProfiles.PowerColumn]; }
                set { this[this.tableKpiProfiles.PowerColumn] = value; }
            }

            public string Login
            {
                get { return (string)this[this.tableKpiProfiles.LoginColumn]; }
                set { this[this.tableKpiProfiles.LoginColumn] = value; }
            }

            public string Used
            {
                get { return (string)this[this.tableKpiProfiles.UsedColumn]; }
                set { this[this.tableKpiProfiles.UsedColumn] = value; }
            }

            public string Bls
            {
                get { return (string)this[this.tableKpiProfiles.BlsColumn]; }
                set { this[this.tableKpiProfiles.BlsColumn] = value; }
            }

            public string Total
            {
                get { return (string)this[this.tableKpiProfiles.TotalColumn]; }
                set { this[this.tableKpiProfiles.TotalColumn] = value; }
            }

            public string XmlResult
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableKpiProfiles.XmlResultColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'XmlResult' in table 'KpiProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableKpiProfiles.XmlResultColumn] = value; }
            }

            public global::System.DateTime XmlModified
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableKpiProfiles.XmlModifiedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'XmlModified' in table 'KpiProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableKpiProfiles.XmlModifiedColumn] = value; }
            }

            public global::System.DateTime XmlRead
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableKpiProfiles.XmlReadColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'XmlRead' in table 'KpiProfiles' is DBNull.", e);
                    }
                }
                set { this[this.tableKpiProfiles.XmlReadColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableKpiProfiles.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableKpiProfiles.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableKpiProfiles.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableKpiProfiles.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsXmlResultNull()
            {
                return this.IsNull(this.tableKpiProfiles.XmlResultColumn);
            }

            public void SetXmlResultNull()
            {
                this[this.tableKpiProfiles.XmlResultColumn] = global::System.Convert.DBNull;
            }

            public bool IsXmlModifiedNull()
            {
                return this.IsNull(this.tableKpiProfiles.XmlModifiedColumn);
            }

            public void SetXmlModifiedNull()
            {
                this[this.tableKpiProfiles.XmlModifiedColumn] = global::System.Convert.DBNull;
            }

            public bool IsXmlReadNull()
            {
                return this.IsNull(this.tableKpiProfiles.XmlReadColumn);
            }

            public void SetXmlReadNull()
            {
                this[this.tableKpiProfiles.XmlReadColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table FiProfile.</summary>
        public partial class FiProfileDataTable : global::System.Data.TypedTableBase<FiProfileRow>
        {
            private global::System.Data.DataColumn columnProfileID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnParentGroup;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnProfileType;
            private global::System.Data.DataColumn columnUseCostPerLoginHour;
            private global::System.Data.DataColumn columnUseCostPerUsedHour;
            private global::System.Data.DataColumn columnUseProfitPerLoginHour;
            private global::System.Data.DataColumn columnUseProfitPerUsedHour;
            private global::System.Data.DataColumn columnCostPerLoginHour;
            private global::System.Data.DataColumn columnCostPerUsedHour;
            private global::System.Data.DataColumn columnProfitPerLoginHour;
            private global::System.Data.DataColumn columnProfitPerUsedHour;
            private global::System.Data.DataColumn columnCostTypeLoginHour;
            private global::System.Data.DataColumn columnCostTypeUsedHour;
            private global::System.Data.DataColumn columnProfitTypeLoginHour;
            private global::System.Data.DataColumn columnProfitTypeUsedHour;

            public FiProfileDataTable()
            {
                this.TableName = "FiProfile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ProfileIDColumn => this.columnProfileID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ParentGroupColumn => this.columnParentGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn ProfileTypeColumn => this.columnProfileType;

            public global::System.Data.DataColumn UseCostPerLoginHourColumn => this.columnUseCostPerLoginHour;

            public global::System.Data.DataColumn UseCostPerUsedHourColumn => this.columnUseCostPerUsedHour;

            public global::System.Data.DataColumn UseProfitPerLoginHourColumn => this.columnUseProfitPerLoginHour;

            public global::System.Data.DataColumn UseProfitPerUsedHourColumn => this.columnUseProfitPerUsedHour;

            public global::System.Data.DataColumn CostPerLoginHourColumn => this.columnCostPerLoginHour;

            public global::System.Data.DataColumn CostPerUsedHourColumn => this.columnCostPerUsedHour;

            public global::System.Data.DataColumn ProfitPerLoginHourColumn => this.columnProfitPerLoginHour;

            public global::System.Data.DataColumn ProfitPerUsedHourColumn => this.columnProfitPerUsedHour;

            public global::System.Data.DataColumn CostTypeLoginHourColumn => this.columnCostTypeLoginHour;

            public global::System.Data.DataColumn CostTypeUsedHourColumn => this.columnCostTypeUsedHour;

            public global::System.Data.DataColumn ProfitTypeLoginHourColumn => this.columnProfitTypeLoginHour;

            public global::System.Data.DataColumn ProfitTypeUsedHourColumn => this.columnProfitTypeUsedHour;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public FiProfileRow this[int index] => (FiProfileRow)this.Rows[index];

            public event FiProfileRowChangeEventHandler FiProfileRowChanging;

            public event FiProfileRowChangeEventHandler FiProfileRowChanged;

            public event FiProfileRowChangeEventHandler FiProfileRowDeleting;

            public event FiProfileRowChangeEventHandler FiProfileRowDeleted;

            public void AddFiProfileRow(FiProfileRow row)
            {
                this.Rows.Add(row);
            }

            public FiProfileRow AddFiProfileRow(global::System.Guid ProfileID, string Name, byte[] Timestamp, global::System.Guid ParentGroup, global::System.Guid ParentScope, global::System.Guid Icon, string Description, bool IsValid, byte ProfileType, bool UseCostPerLoginHour, bool UseCostPerUsedHour, bool UseProfitPerLoginHour, bool UseProfitPerUsedHour, decimal CostPerLoginHour, decimal CostPerUsedHour, decimal ProfitPerLoginHour, decimal ProfitPerUsedHour, int CostTypeLoginHour, int CostTypeUsedHour, int ProfitTypeLoginHour, int ProfitTypeUsedHour)
            {
                FiProfileRow row = (FiProfileRow)this.NewRow();
                row.ItemArray = new object[] { ProfileID, Name, Timestamp, ParentGroup, ParentScope, Icon, Description, IsValid, ProfileType, UseCostPerLoginHour, UseCostPerUsedHour, UseProfitPerLoginHour, UseProfitPerUsedHour, CostPerLoginHour, CostPerUsedHour, ProfitPerLoginHour, ProfitPerUsedHour, CostTypeLoginHour, CostTypeUsedHour, ProfitTypeLoginHour, ProfitTypeUsedHour };
                this.Rows.Add(row);
                return row;
            }

            public FiProfileRow FindByProfileID(global::System.Guid ProfileID)
            {
                return (FiProfileRow)this.Rows.Find(new object[] { ProfileID });
            }

            public override global::System.Data.DataTable Clone()
            {
                FiProfileDataTable cln = (FiProfileDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new FiProfileDataTable();
            }

            internal void InitVars()
            {
                this.columnProfileID = base.Columns["ProfileID"];
                this.columnName = base.Columns["Name"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnParentGroup = base.Columns["ParentGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIcon = base.Columns["Icon"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnProfileType = base.Columns["ProfileType"];
                this.columnUseCostPerLoginHour = base.Columns["UseCostPerLoginHour"];
                this.columnUseCostPerUsedHour = base.Columns["UseCostPerUsedHour"];
                this.columnUseProfitPerLoginHour = base.Columns["UseProfitPerLoginHour"];
                this.columnUseProfitPerUsedHour = base.Columns["UseProfitPerUsedHour"];
                this.columnCostPerLoginHour = base.Columns["CostPerLoginHour"];
                this.columnCostPerUsedHour = base.Columns["CostPerUsedHour"];
                this.columnProfitPerLoginHour = base.Columns["ProfitPerLoginHour"];
                this.columnProfitPerUsedHour = base.Columns["ProfitPerUsedHour"];
                this.columnCostTypeLoginHour = base.Columns["CostTypeLoginHour"];
                this.columnCostTypeUsedHour = base.Columns["CostTypeUsedHour"];
                this.columnProfitTypeLoginHour = base.Columns["ProfitTypeLoginHour"];
                this.columnProfitTypeUsedHour = base.Columns["ProfitTypeUsedHour"];
            }

            private void InitClass()
            {
                this.columnProfileID = new global::System.Data.DataColumn("ProfileID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnParentGroup = new global::System.Data.DataColumn("ParentGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnProfileType = new global::System.Data.DataColumn("ProfileType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileType);
                this.columnUseCostPerLoginHour = new global::System.Data.DataColumn("UseCostPerLoginHour", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseCostPerLoginHour);
                this.columnUseCostPerUsedHour = new global::System.Data.DataColumn("UseCostPerUsedHour", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseCostPerUsedHour);
                this.columnUseProfitPerLoginHour = new global::System.Data.DataColumn("UseProfitPerLoginHour", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseProfitPerLoginHour);
                this.columnUseProfitPerUsedHour = new global::System.Data.DataColumn("UseProfitPerUsedHour", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseProfitPerUsedHour);
                this.columnCostPerLoginHour = new global::System.Data.DataColumn("CostPerLoginHour", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostPerLoginHour);
                this.columnCostPerUsedHour = new global::System.Data.DataColumn("CostPerUsedHour", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostPerUsedHour);
                this.columnProfitPerLoginHour = new global::System.Data.DataColumn("ProfitPerLoginHour", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfitPerLoginHour);
                this.columnProfitPerUsedHour = new global::System.Data.DataColumn("ProfitPerUsedHour", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfitPerUsedHour);
                this.columnCostTypeLoginHour = new global::System.Data.DataColumn("CostTypeLoginHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostTypeLoginHour);
                this.columnCostTypeUsedHour = new global::System.Data.DataColumn("CostTypeUsedHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostTypeUsedHour);
                this.columnProfitTypeLoginHour = new global::System.Data.DataColumn("ProfitTypeLoginHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfitTypeLoginHour);
                this.columnProfitTypeUsedHour = new global::System.Data.DataColumn("ProfitTypeUsedHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfitTypeUsedHour);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnProfileID }, true));
                this.columnProfileID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnParentGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
                this.columnProfileType.AllowDBNull = false;
                this.columnUseCostPerLoginHour.AllowDBNull = false;
                this.columnUseCostPerUsedHour.AllowDBNull = false;
                this.columnUseProfitPerLoginHour.AllowDBNull = false;
                this.columnUseProfitPerUsedHour.AllowDBNull = false;
                this.columnCostPerLoginHour.AllowDBNull = false;
                this.columnCostPerUsedHour.AllowDBNull = false;
                this.columnProfitPerLoginHour.AllowDBNull = false;
                this.columnProfitPerUsedHour.AllowDBNull = false;
                this.columnCostTypeLoginHour.AllowDBNull = false;
                this.columnCostTypeUsedHour.AllowDBNull = false;
                this.columnProfitTypeLoginHour.AllowDBNull = false;
                this.columnProfitTypeUsedHour.AllowDBNull = false;
            }

            public FiProfileRow NewFiProfileRow()
            {
                return (FiProfileRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new FiProfileRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(FiProfileRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.FiProfileRowChanged?.Invoke(this, new FiProfileRowChangeEvent((FiProfileRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.FiProfileRowChanging?.Invoke(this, new FiProfileRowChangeEvent((FiProfileRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.FiProfileRowDeleted?.Invoke(this, new FiProfileRowChangeEvent((FiProfileRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.FiProfileRowDeleting?.Invoke(this, new FiProfileRowChangeEvent((FiProfileRow)e.Row, e.Action));
            }

            public void RemoveFiProfileRow(FiProfileRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void FiProfileRowChangeEventHandler(object sender, FiProfileRowChangeEvent e);

        public class FiProfileRowChangeEvent : global::System.EventArgs
        {
            public FiProfileRowChangeEvent(FiProfileRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public FiProfileRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of FiProfile.</summary>
        public partial class FiProfileRow : global::System.Data.DataRow
        {
            private FiProfileDataTable tableFiProfile;

            internal FiProfileRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableFiProfile = (FiProfileDataTable)this.Table;
            }

            public global::System.Guid ProfileID
            {
                get { return (global::System.Guid)this[this.tableFiProfile.ProfileIDColumn]; }
                set { this[this.tableFiProfile.ProfileIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableFiProfile.NameColumn]; }
                set { this[this.tableFiProfile.NameColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableFiProfile.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'FiProfile' is DBNull.", e);
                    }
                }
                set { this[this.tableFiProfile.TimestampColumn] = value; }
            }

            public global::System.Guid ParentGroup
            {
                get { return (global::System.Guid)this[this.tableFiProfile.ParentGroupColumn]; }
                set { this[this.tableFiProfile.ParentGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableFiProfile.ParentScopeColumn]; }
                set { this[this.tableFiProfile.ParentScopeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableFiProfile.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'FiProfile' is DBNull.", e);
                    }
                }
                set { this[this.tableFiProfile.IconColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableFiProfile.DescriptionColumn]; }
                set { this[this.tableFiProfile.DescriptionColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableFiProfile.IsValidColumn]; }
                set { this[this.tableFiProfile.IsValidColumn] = value; }
            }

            public byte ProfileType
            {
                get { return (byte)this[this.tableFiProfile.ProfileTypeColumn]; }
                set { this[this.tableFiProfile.ProfileTypeColumn] = value; }
            }

            public bool UseCostPerLoginHour
            {
                get { return (bool)this[this.tableFiProfile.UseCostPerLoginHourColumn]; }
                set { this[this.tableFiProfile.UseCostPerLoginHourColumn] = value; }
            }

            public bool UseCostPerUsedHour
            {
                get { return (bool)this[this.tableFiProfile.UseCostPerUsedHourColumn]; }
                set { this[this.tableFiProfile.UseCostPerUsedHourColumn] = value; }
            }

            public bool UseProfitPerLoginHour
            {
                get { return (bool)this[this.tableFiProfile.UseProfitPerLoginHourColumn]; }
                set { this[this.tableFiProfile.UseProfitPerLoginHourColumn] = value; }
            }

            public bool UseProfitPerUsedHour
            {
                get { return (bool)this[this.tableFiProfile.UseProfitPerUsedHourColumn]; }
                set { this[this.tableFiProfile.UseProfitPerUsedHourColumn] = value; }
            }

            public decimal CostPerLoginHour
            {
                get { return (decimal)this[this.tableFiProfile.CostPerLoginHourColumn]; }
                set { this[this.tableFiProfile.CostPerLoginHourColumn] = value; }
            }

            public decimal CostPerUsedHour
            {
                get { return (decimal)this[this.tableFiProfile.CostPerUsedHourColumn]; }
                set { this[this.tableFiProfile.CostPerUsedHourColumn] = value; }
            }

            public decimal ProfitPerLoginHour
            {
                get { return (decimal)this[this.tableFiProfile.ProfitPerLoginHourColumn]; }
                set { this[this.tableFiProfile.ProfitPerLoginHourColumn] = value; }
            }

            public decimal ProfitPerUsedHour
            {
                get { return (decimal)this[this.tableFiProfile.ProfitPerUsedHourColumn]; }
                set { this[this.tableFiProfile.ProfitPerUsedHourColumn] = value; }
            }

            public int CostTypeLoginHour
            {
                get { return (int)this[this.tableFiProfile.CostTypeLoginHourColumn]; }
                set { this[this.tableFiProfile.CostTypeLoginHourColumn] = value; }
            }

            public int CostTypeUsedHour
            {
                get { return (int)this[this.tableFiProfile.CostTypeUsedHourColumn]; }
                set { this[this.tableFiProfile.CostTypeUsedHourColumn] = value; }
            }

            public int ProfitTypeLoginHour
            {
                get { return (int)this[this.tableFiProfile.ProfitTypeLoginHourColumn]; }
                set { this[this.tableFiProfile.ProfitTypeLoginHourColumn] = value; }
            }

            public int ProfitTypeUsedHour
            {
                get { return (int)this[this.tableFiProfile.ProfitTypeUsedHourColumn]; }
                set { this[this.tableFiProfile.ProfitTypeUsedHourColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableFiProfile.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableFiProfile.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableFiProfile.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableFiProfile.IconColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table SmsActions.</summary>
        public partial class SmsActionsDataTable : global::System.Data.TypedTableBase<SmsActionsRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnProfile;
            private global::System.Data.DataColumn columnEventNumber;
            private global::System.Data.DataColumn columnDelay;
            private global::System.Data.DataColumn columnLatched;
            private global::System.Data.DataColumn columnCombinedWithSms6;
            private global::System.Data.DataColumn columnFallingEdge;
            private global::System.Data.DataColumn columnStartTime;
            private global::System.Data.DataColumn columnEndTime;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnSmsText;
            private global::System.Data.DataColumn columnPhoneNumbers;
            private global::System.Data.DataColumn columnSendToBase;
            private global::System.Data.DataColumn columnTextNumber;

            public SmsActionsDataTable()
            {
                this.TableName = "SmsActions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ProfileColumn => this.columnProfile;

            public global::System.Data.DataColumn EventNumberColumn => this.columnEventNumber;

            public global::System.Data.DataColumn DelayColumn => this.columnDelay;

            public global::System.Data.DataColumn LatchedColumn => this.columnLatched;

            public global::System.Data.DataColumn CombinedWithSms6Column => this.columnCombinedWithSms6;

            public global::System.Data.DataColumn FallingEdgeColumn => this.columnFallingEdge;

            public global::System.Data.DataColumn StartTimeColumn => this.columnStartTime;

            public global::System.Data.DataColumn EndTimeColumn => this.columnEndTime;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn SmsTextColumn => this.columnSmsText;

            public global::System.Data.DataColumn PhoneNumbersColumn => this.columnPhoneNumbers;

            public global::System.Data.DataColumn SendToBaseColumn => this.columnSendToBase;

            public global::System.Data.DataColumn TextNumberColumn => this.columnTextNumber;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public SmsActionsRow this[int index] => (SmsActionsRow)this.Rows[index];

            public event SmsActionsRowChangeEventHandler SmsActionsRowChanging;

            public event SmsActionsRowChangeEventHandler SmsActionsRowChanged;

            public event SmsActionsRowChangeEventHandler SmsActionsRowDeleting;

            public event SmsActionsRowChangeEventHandler SmsActionsRowDeleted;

            public void AddSmsActionsRow(SmsActionsRow row)
            {
                this.Rows.Add(row);
            }

            public SmsActionsRow AddSmsActionsRow(global::System.Guid ID, string Name, byte[] Timestamp, global::System.Guid Profile, short EventNumber, int Delay, bool Latched, bool CombinedWithSms6, bool FallingEdge, global::System.DateTime StartTime, global::System.DateTime EndTime, string Description, string SmsText, string PhoneNumbers, bool SendToBase, short TextNumber)
            {
                SmsActionsRow row = (SmsActionsRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Timestamp, Profile, EventNumber, Delay, Latched, CombinedWithSms6, FallingEdge, StartTime, EndTime, Description, SmsText, PhoneNumbers, SendToBase, TextNumber };
                this.Rows.Add(row);
                return row;
            }

            public SmsActionsRow FindByID(global::System.Guid ID)
            {
                return (SmsActionsRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                SmsActionsDataTable cln = (SmsActionsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new SmsActionsDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnProfile = base.Columns["Profile"];
                this.columnEventNumber = base.Columns["EventNumber"];
                this.columnDelay = base.Columns["Delay"];
                this.columnLatched = base.Columns["Latched"];
                this.columnCombinedWithSms6 = base.Columns["CombinedWithSms6"];
                this.columnFallingEdge = base.Columns["FallingEdge"];
                this.columnStartTime = base.Columns["StartTime"];
                this.columnEndTime = base.Columns["EndTime"];
                this.columnDescription = base.Columns["Description"];
                this.columnSmsText = base.Columns["SmsText"];
                this.columnPhoneNumbers = base.Columns["PhoneNumbers"];
                this.columnSendToBase = base.Columns["SendToBase"];
                this.columnTextNumber = base.Columns["TextNumber"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnProfile = new global::System.Data.DataColumn("Profile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfile);
                this.columnEventNumber = new global::System.Data.DataColumn("EventNumber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventNumber);
                this.columnDelay = new global::System.Data.DataColumn("Delay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelay);
                this.columnLatched = new global::System.Data.DataColumn("Latched", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLatched);
                this.columnCombinedWithSms6 = new global::System.Data.DataColumn("CombinedWithSms6", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCombinedWithSms6);
                this.columnFallingEdge = new global::System.Data.DataColumn("FallingEdge", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFallingEdge);
                this.columnStartTime = new global::System.Data.DataColumn("StartTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartTime);
                this.columnEndTime = new global::System.Data.DataColumn("EndTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndTime);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnSmsText = new global::System.Data.DataColumn("SmsText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmsText);
                this.columnPhoneNumbers = new global::System.Data.DataColumn("PhoneNumbers", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhoneNumbers);
                this.columnSendToBase = new global::System.Data.DataColumn("SendToBase", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSendToBase);
                this.columnTextNumber = new global::System.Data.DataColumn("TextNumber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextNumber);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnEventNumber.AllowDBNull = false;
                this.columnDelay.AllowDBNull = false;
                this.columnLatched.AllowDBNull = false;
                this.columnCombinedWithSms6.AllowDBNull = false;
                this.columnFallingEdge.AllowDBNull = false;
                this.columnStartTime.AllowDBNull = false;
                this.columnEndTime.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnSmsText.AllowDBNull = false;
                this.columnPhoneNumbers.AllowDBNull = false;
                this.columnSendToBase.AllowDBNull = false;
                this.columnTextNumber.AllowDBNull = false;
            }

            public SmsActionsRow NewSmsActionsRow()
            {
                return (SmsActionsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new SmsActionsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(SmsActionsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.SmsActionsRowChanged?.Invoke(this, new SmsActionsRowChangeEvent((SmsActionsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.SmsActionsRowChanging?.Invoke(this, new SmsActionsRowChangeEvent((SmsActionsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.SmsActionsRowDeleted?.Invoke(this, new SmsActionsRowChangeEvent((SmsActionsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.SmsActionsRowDeleting?.Invoke(this, new SmsActionsRowChangeEvent((SmsActionsRow)e.Row, e.Action));
            }

            public void RemoveSmsActionsRow(SmsActionsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void SmsActionsRowChangeEventHandler(object sender, SmsActionsRowChangeEvent e);

        public class SmsActionsRowChangeEvent : global::System.EventArgs
        {
            public SmsActionsRowChangeEvent(SmsActionsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public SmsActionsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of SmsActions.</summary>
        public partial class SmsActionsRow : global::System.Data.DataRow
        {
            private SmsActionsDataTable tableSmsActions;

            internal SmsActionsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableSmsActions = (SmsActionsDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableSmsActions.IDColumn]; }
                set { this[this.tableSmsActions.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableSmsActions.NameColumn]; }
                set { this[this.tableSmsActions.NameColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableSmsActions.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'SmsActions' is DBNull.", e);
                    }
                }
                set { this[this.tableSmsActions.TimestampColumn] = value; }
            }

            public global::System.Guid Profile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableSmsActions.ProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Profile' in table 'SmsActions' is DBNull.", e);
                    }
                }
                set { this[this.tableSmsActions.ProfileColumn] = value; }
            }

            public short EventNumber
            {
                get { return (short)this[this.tableSmsActions.EventNumberColumn]; }
                set { this[this.tableSmsActions.EventNumberColumn] = value; }
            }

            public int Delay
            {
                get { return (int)this[this.tableSmsActions.DelayColumn]; }
                set { this[this.tableSmsActions.DelayColumn] = value; }
            }

            public bool Latched
            {
                get { return (bool)this[this.tableSmsActions.LatchedColumn]; }
                set { this[this.tableSmsActions.LatchedColumn] = value; }
            }

            public bool CombinedWithSms6
            {
                get { return (bool)this[this.tableSmsActions.CombinedWithSms6Column]; }
                set { this[this.tableSmsActions.CombinedWithSms6Column] = value; }
            }

            public bool FallingEdge
            {
                get { return (bool)this[this.tableSmsActions.FallingEdgeColumn]; }
                set { this[this.tableSmsActions.FallingEdgeColumn] = value; }
            }

            public global::System.DateTime StartTime
            {
                get { return (global::System.DateTime)this[this.tableSmsActions.StartTimeColumn]; }
                set { this[this.tableSmsActions.StartTimeColumn] = value; }
            }

            public global::System.DateTime EndTime
            {
                get { return (global::System.DateTime)this[this.tableSmsActions.EndTimeColumn]; }
                set { this[this.tableSmsActions.EndTimeColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableSmsActions.DescriptionColumn]; }
                set { this[this.tableSmsActions.DescriptionColumn] = value; }
            }

            public string SmsText
            {
                get { return (string)this[this.tableSmsActions.SmsTextColumn]; }
                set { this[this.tableSmsActions.SmsTextColumn] = value; }
            }

            public string PhoneNumbers
            {
                get { return (string)this[this.tableSmsActions.PhoneNumbersColumn]; }
                set { this[this.tableSmsActions.PhoneNumbersColumn] = value; }
            }

            public bool SendToBase
            {
                get { return (bool)this[this.tableSmsActions.SendToBaseColumn]; }
                set { this[this.tableSmsActions.SendToBaseColumn] = value; }
            }

            public short TextNumber
            {
                get { return (short)this[this.tableSmsActions.TextNumberColumn]; }
                set { this[this.tableSmsActions.TextNumberColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableSmsActions.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableSmsActions.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsProfileNull()
            {
                return this.IsNull(this.tableSmsActions.ProfileColumn);
            }

            public void SetProfileNull()
            {
                this[this.tableSmsActions.ProfileColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table Users.</summary>
        public partial class UsersDataTable : global::System.Data.TypedTableBase<UsersRow>
        {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnLastname;
            private global::System.Data.DataColumn columnFirstname;
            private global::System.Data.DataColumn columnLocked;
            private global::System.Data.DataColumn columnIsUser;
            private global::System.Data.DataColumn columnIsGarage;
            private global::System.Data.DataColumn columnIsBattery;
            private global::System.Data.DataColumn columnExpirationDate;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnUserNr;
            private global::System.Data.DataColumn columnIsDeleted;
            private global::System.Data.DataColumn columnUserType;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnUserGroup;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnTransponder1;
            private global::System.Data.DataColumn columnTransponder2;
            private global::System.Data.DataColumn columnIsMaster;
            private global::System.Data.DataColumn columnIsSwUserApi;
            private global::System.Data.DataColumn columnIsSwUserSoftware;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnDeletionTime;
            private global::System.Data.DataColumn columnLanguage;
            private global::System.Data.DataColumn columnCreationTime;
            private global::System.Data.DataColumn columnLastChangeTime;
            private global::System.Data.DataColumn columnIsLowSpeed;
            private global::System.Data.DataColumn columnSwWinLogonName;
            private global::System.Data.DataColumn columnSwWinDomainName;
            private global::System.Data.DataColumn columnSwWinCrypt;
            private global::System.Data.DataColumn columnSwLoginLockedUntil;
            private global::System.Data.DataColumn columnSwForceChangePassword;
            private global::System.Data.DataColumn columnSwLoginCreatePasswordDate;
            private global::System.Data.DataColumn columnSwHideBackupWarning;
            private global::System.Data.DataColumn columnSwDisableAutoLogout;
            private global::System.Data.DataColumn columnNewUnconfigured;
            private global::System.Data.DataColumn columnServicePartner;
            private global::System.Data.DataColumn columnExpirationDate1;
            private global::System.Data.DataColumn columnAlarmProfileExpiration1;
            private global::System.Data.DataColumn columnExpirationParam2_1;
            private global::System.Data.DataColumn columnExpirationDate2;
            private global::System.Data.DataColumn columnAlarmProfileExpiration2;
            private global::System.Data.DataColumn columnExpirationParam2_2;
            private global::System.Data.DataColumn columnExpirationDate3;
            private global::System.Data.DataColumn columnAlarmProfileExpiration3;
            private global::System.Data.DataColumn columnExpirationParam2_3;
            private global::System.Data.DataColumn columnExpirationDate4;
            private global::System.Data.DataColumn columnAlarmProfileExpiration4;
            private global::System.Data.DataColumn columnExpirationParam2_4;
            private global::System.Data.DataColumn columnExpirationDate5;
            private global::System.Data.DataColumn columnAlarmProfileExpiration5;
            private global::System.Data.DataColumn columnExpirationParam2_5;
            private global::System.Data.DataColumn columnTransponder;
            private global::System.Data.DataColumn columnkey1;
            private global::System.Data.DataColumn columnkey2;
            private global::System.Data.DataColumn columnPkNumber;
            private global::System.Data.DataColumn columnDepartment;
            private global::System.Data.DataColumn columnCompany;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnDescription2;
            private global::System.Data.DataColumn columnEmail;
            private global::System.Data.DataColumn columnPhone;
            private global::System.Data.DataColumn columnMobilePhone;
            private global::System.Data.DataColumn columnU0;
            private global::System.Data.DataColumn columnU1;
            private global::System.Data.DataColumn columnU2;
            private global::System.Data.DataColumn columnU3;
            private global::System.Data.DataColumn columnU4;
            private global::System.Data.DataColumn columnU5;
            private global::System.Data.DataColumn columnU6;
            private global::System.Data.DataColumn columnU7;
            private global::System.Data.DataColumn columnU8;
            private global::System.Data.DataColumn columnU9;
            private global::System.Data.DataColumn columnU10;
            private global::System.Data.DataColumn columnU11;
            private global::System.Data.DataColumn columnU12;
            private global::System.Data.DataColumn columnU13;
            private global::System.Data.DataColumn columnU14;
            private global::System.Data.DataColumn columnU15;
            private global::System.Data.DataColumn columnU16;
            private global::System.Data.DataColumn columnU17;
            private global::System.Data.DataColumn columnU18;
            private global::System.Data.DataColumn columnU19;
            private global::System.Data.DataColumn columnU20;
            private global::System.Data.DataColumn columnU21;
            private global::System.Data.DataColumn columnU22;
            private global::System.Data.DataColumn columnU23;
            private global::System.Data.DataColumn columnU24;
            private global::System.Data.DataColumn columnU25;
            private global::System.Data.DataColumn columnU26;
            private global::System.Data.DataColumn columnU27;
            private global::System.Data.DataColumn columnU28;
            private global::System.Data.DataColumn columnU29;
            private global::System.Data.DataColumn columnAlarmProfileElektrolyt;
            private global::System.Data.DataColumn columnTransponderChangedUtc;
            private global::System.Data.DataColumn columnAllowEmailReset;
            private global::System.Data.DataColumn columnEmailValid;
            private global::System.Data.DataColumn columnHasPassword;
            private global::System.Data.DataColumn columnNotes;

            public UsersDataTable()
            {
                this.TableName = "Users";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn LastnameColumn => this.columnLastname;

            public global::System.Data.DataColumn FirstnameColumn => this.columnFirstname;

            public global::System.Data.DataColumn LockedColumn => this.columnLocked;

            public global::System.Data.DataColumn IsUserColumn => this.columnIsUser;

            public global::System.Data.DataColumn IsGarageColumn => this.columnIsGarage;

            public global::System.Data.DataColumn IsBatteryColumn => this.columnIsBattery;

            public global::System.Data.DataColumn ExpirationDateColumn => this.columnExpirationDate;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn UserNrColumn => this.columnUserNr;

            public global::System.Data.DataColumn IsDeletedColumn => this.columnIsDeleted;

            public global::System.Data.DataColumn UserTypeColumn => this.columnUserType;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn UserGroupColumn => this.columnUserGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn Transponder1Column => this.columnTransponder1;

            public global::System.Data.DataColumn Transponder2Column => this.columnTransponder2;

            public global::System.Data.DataColumn IsMasterColumn => this.columnIsMaster;

            public global::System.Data.DataColumn IsSwUserApiColumn => this.columnIsSwUserApi;

            public global::System.Data.DataColumn IsSwUserSoftwareColumn => this.columnIsSwUserSoftware;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn DeletionTimeColumn => this.columnDeletionTime;

            public global::System.Data.DataColumn LanguageColumn => this.columnLanguage;

            public global::System.Data.DataColumn CreationTimeColumn => this.columnCreationTime;

            public global::System.Data.DataColumn LastChangeTimeColumn => this.columnLastChangeTime;

            public global::System.Data.DataColumn IsLowSpeedColumn => this.columnIsLowSpeed;

            public global::System.Data.DataColumn SwWinLogonNameColumn => this.columnSwWinLogonName;

            public global::System.Data.DataColumn SwWinDomainNameColumn => this.columnSwWinDomainName;

            public global::System.Data.DataColumn SwWinCryptColumn => this.columnSwWinCrypt;

            public global::System.Data.DataColumn SwLoginLockedUntilColumn => this.columnSwLoginLockedUntil;

            public global::System.Data.DataColumn SwForceChangePasswordColumn => this.columnSwForceChangePassword;

            public global::System.Data.DataColumn SwLoginCreatePasswordDateColumn => this.columnSwLoginCreatePasswordDate;

            public global::System.Data.DataColumn SwHideBackupWarningColumn => this.columnSwHideBackupWarning;

            public global::System.Data.DataColumn SwDisableAutoLogoutColumn => this.columnSwDisableAutoLogout;

            public global::System.Data.DataColumn NewUnconfiguredColumn => this.columnNewUnconfigured;

            public global::System.Data.DataColumn ServicePartnerColumn => this.columnServicePartner;

            public global::System.Data.DataColumn ExpirationDate1Column => this.columnExpirationDate1;

            public global::System.Data.DataColumn AlarmProfileExpiration1Column => this.columnAlarmProfileExpiration1;

            public global::System.Data.DataColumn ExpirationParam2_1Column => this.columnExpirationParam2_1;

            public global::System.Data.DataColumn ExpirationDate2Column => this.columnExpirationDate2;

            public global::System.Data.DataColumn AlarmProfileExpiration2Column => this.columnAlarmProfileExpiration2;

            public global::System.Data.DataColumn ExpirationParam2_2Column => this.columnExpirationParam2_2;

            public global::System.Data.DataColumn ExpirationDate3Column => this.columnExpirationDate3;

            public global::System.Data.DataColumn AlarmProfileExpiration3Column => this.columnAlarmProfileExpiration3;

            public global::System.Data.DataColumn ExpirationParam2_3Column => this.columnExpirationParam2_3;

            public global::System.Data.DataColumn ExpirationDate4Column => this.columnExpirationDate4;

            public global::System.Data.DataColumn AlarmProfileExpiration4Column => this.columnAlarmProfileExpiration4;

            public global::System.Data.DataColumn ExpirationParam2_4Column => this.columnExpirationParam2_4;

            public global::System.Data.DataColumn ExpirationDate5Column => this.columnExpirationDate5;

            public global::System.Data.DataColumn AlarmProfileExpiration5Column => this.columnAlarmProfileExpiration5;

            public global::System.Data.DataColumn ExpirationParam2_5Column => this.columnExpirationParam2_5;

            public global::System.Data.DataColumn TransponderColumn => this.columnTransponder;

            public global::System.Data.DataColumn key1Column => this.columnkey1;

            public global::System.Data.DataColumn key2Column => this.columnkey2;

            public global::System.Data.DataColumn PkNumberColumn => this.columnPkNumber;

            public global::System.Data.DataColumn DepartmentColumn => this.columnDepartment;

            public global::System.Data.DataColumn CompanyColumn => this.columnCompany;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn Description2Column => this.columnDescription2;

            public global::System.Data.DataColumn EmailColumn => this.columnEmail;

            public global::System.Data.DataColumn PhoneColumn => this.columnPhone;

            public global::System.Data.DataColumn MobilePhoneColumn => this.columnMobilePhone;

            public global::System.Data.DataColumn U0Column => this.columnU0;

            public global::System.Data.DataColumn U1Column => this.columnU1;

            public global::System.Data.DataColumn U2Column => this.columnU2;

            public global::System.Data.DataColumn U3Column => this.columnU3;

            public global::System.Data.DataColumn U4Column => this.columnU4;

            public global::System.Data.DataColumn U5Column => this.columnU5;

            public global::System.Data.DataColumn U6Column => this.columnU6;

            public global::System.Data.DataColumn U7Column => this.columnU7;

            public global::System.Data.DataColumn U8Column => this.columnU8;

            public global::System.Data.DataColumn U9Column => this.columnU9;

            public global::System.Data.DataColumn U10Column => this.columnU10;

            public global::System.Data.DataColumn U11Column => this.columnU11;

            public global::System.Data.DataColumn U12Column => this.columnU12;

            public global::System.Data.DataColumn U13Column => this.columnU13;

            public global::System.Data.DataColumn U14Column => this.columnU14;

            public global::System.Data.DataColumn U15Column => this.columnU15;

            public global::System.Data.DataColumn U16Column => this.columnU16;

            public global::System.Data.DataColumn U17Column => this.columnU17;

            public global::System.Data.DataColumn U18Column => this.columnU18;

            public global::System.Data.DataColumn U19Column => this.columnU19;

            public global::System.Data.DataColumn U20Column => this.columnU20;

            public global::System.Data.DataColumn U21Column => this.columnU21;

            public global::System.Data.DataColumn U22Column => this.columnU22;

            public global::System.Data.DataColumn U23Column => this.columnU23;

            public global::System.Data.DataColumn U24Column => this.columnU24;

            public global::System.Data.DataColumn U25Column => this.columnU25;

            public global::System.Data.DataColumn U26Column => this.columnU26;

            public global::System.Data.DataColumn U27Column => this.columnU27;

            public global::System.Data.DataColumn U28Column => this.columnU28;

            public global::System.Data.DataColumn U29Column => this.columnU29;

            public global::System.Data.DataColumn AlarmProfileElektrolytColumn => this.columnAlarmProfileElektrolyt;

            public global::System.Data.DataColumn TransponderChangedUtcColumn => this.columnTransponderChangedUtc;

            public global::System.Data.DataColumn AllowEmailResetColumn => this.columnAllowEmailReset;

            public global::System.Data.DataColumn EmailValidColumn => this.columnEmailValid;

            public global::System.Data.DataColumn HasPasswordColumn => this.columnHasPassword;

            public global::System.Data.DataColumn NotesColumn => this.columnNotes;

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

            public UsersRow AddUsersRow(global::System.Guid UserID, string Lastname, string Firstname, bool Locked, bool IsUser, bool IsGarage, bool IsBattery, global::System.DateTime ExpirationDate, byte[] Timestamp, bool IsDeleted, byte UserType, global::System.Guid Icon, global::System.Guid UserGroup, global::System.Guid ParentScope, string Transponder1, string Transponder2, bool IsMaster, bool IsSwUserApi, bool IsSwUserSoftware, bool IsValid, global::System.DateTime DeletionTime, byte Language, global::System.DateTime CreationTime, global::System.DateTime LastChangeTime, bool IsLowSpeed, string SwWinLogonName, string SwWinDomainName, string SwWinCrypt, global::System.DateTime SwLoginLockedUntil, bool SwForceChangePassword, global::System.DateTime SwLoginCreatePasswordDate, bool SwHideBackupWarning, bool SwDisableAutoLogout, bool NewUnconfigured, global::System.Guid ServicePartner, global::System.DateTime ExpirationDate1, global::System.Guid AlarmProfileExpiration1, byte ExpirationParam2_1, global::System.DateTime ExpirationDate2, global::System.Guid AlarmProfileExpiration2, byte ExpirationParam2_2, global::System.DateTime ExpirationDate3, global::System.Guid AlarmProfileExpiration3, byte ExpirationParam2_3, global::System.DateTime ExpirationDate4, global::System.Guid AlarmProfileExpiration4, byte ExpirationParam2_4, global::System.DateTime ExpirationDate5, global::System.Guid AlarmProfileExpiration5, byte ExpirationParam2_5, long Transponder, byte[] key1, byte[] key2, string PkNumber, string Department, string Company, string Description, string Description2, string Email, string Phone, string MobilePhone, string U0, string U1, string U2, string U3, string U4, string U5, string U6, string U7, string U8, string U9, string U10, string U11, string U12, string U13, string U14, string U15, string U16, string U17, string U18, string U19, string U20, string U21, string U22, string U23, string U24, string U25, string U26, string U27, string U28, string U29, global::System.Guid AlarmProfileElektrolyt, global::System.DateTime TransponderChangedUtc, bool AllowEmailReset, bool EmailValid, bool HasPassword, string Notes)
            {
                UsersRow row = (UsersRow)this.NewRow();
                row.ItemArray = new object[] { UserID, Lastname, Firstname, Locked, IsUser, IsGarage, IsBattery, ExpirationDate, Timestamp, null, IsDeleted, UserType, Icon, UserGroup, ParentScope, Transponder1, Transponder2, IsMaster, IsSwUserApi, IsSwUserSoftware, IsValid, DeletionTime, Language, CreationTime, LastChangeTime, IsLowSpeed, SwWinLogonName, SwWinDomainName, SwWinCrypt, SwLoginLockedUntil, SwForceChangePassword, SwLoginCreatePasswordDate, SwHideBackupWarning, SwDisableAutoLogout, NewUnconfigured, ServicePartner, ExpirationDate1, AlarmProfileExpiration1, ExpirationParam2_1, ExpirationDate2, AlarmProfileExpiration2, ExpirationParam2_2, ExpirationDate3, AlarmProfileExpiration3, ExpirationParam2_3, ExpirationDate4, AlarmProfileExpiration4, ExpirationParam2_4, ExpirationDate5, AlarmProfileExpiration5, ExpirationParam2_5, Transponder, key1, key2, PkNumber, Department, Company, Description, Description2, Email, Phone, MobilePhone, U0, U1, U2, U3, U4, U5, U6, U7, U8, U9, U10, U11, U12, U13, U14, U15, U16, U17, U18, U19, U20, U21, U22, U23, U24, U25, U26, U27, U28, U29, AlarmProfileElektrolyt, TransponderChangedUtc, AllowEmailReset, EmailValid, HasPassword, Notes };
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
                this.columnLastname = base.Columns["Lastname"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLocked = base.Columns["Locked"];
                this.columnIsUser = base.Columns["IsUser"];
                this.columnIsGarage = base.Columns["IsGarage"];
                this.columnIsBattery = base.Columns["IsBattery"];
                this.columnExpirationDate = base.Columns["ExpirationDate"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnUserNr = base.Columns["UserNr"];
                this.columnIsDeleted = base.Columns["IsDeleted"];
                this.columnUserType = base.Columns["UserType"];
                this.columnIcon = base.Columns["Icon"];
                this.columnUserGroup = base.Columns["UserGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnTransponder1 = base.Columns["Transponder1"];
                this.columnTransponder2 = base.Columns["Transponder2"];
                this.columnIsMaster = base.Columns["IsMaster"];
                this.columnIsSwUserApi = base.Columns["IsSwUserApi"];
                this.columnIsSwUserSoftware = base.Columns["IsSwUserSoftware"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnDeletionTime = base.Columns["DeletionTime"];
                this.columnLanguage = base.Columns["Language"];
                this.columnCreationTime = base.Columns["CreationTime"];
                this.columnLastChangeTime = base.Columns["LastChangeTime"];
                this.columnIsLowSpeed = base.Columns["IsLowSpeed"];
                this.columnSwWinLogonName = base.Columns["SwWinLogonName"];
                this.columnSwWinDomainName = base.Columns["SwWinDomainName"];
                this.columnSwWinCrypt = base.Columns["SwWinCrypt"];
                this.columnSwLoginLockedUntil = base.Columns["SwLoginLockedUntil"];
                this.columnSwForceChangePassword = base.Columns["SwForceChangePassword"];
                this.columnSwLoginCreatePasswordDate = base.Columns["SwLoginCreatePasswordDate"];
                this.columnSwHideBackupWarning = base.Columns["SwHideBackupWarning"];
                this.columnSwDisableAutoLogout = base.Columns["SwDisableAutoLogout"];
                this.columnNewUnconfigured = base.Columns["NewUnconfigured"];
                this.columnServicePartner = base.Columns["ServicePartner"];
                this.columnExpirationDate1 = base.Columns["ExpirationDate1"];
                this.columnAlarmProfileExpiration1 = base.Columns["AlarmProfileExpiration1"];
                this.columnExpirationParam2_1 = base.Columns["ExpirationParam2_1"];
                this.columnExpirationDate2 = base.Columns["ExpirationDate2"];
                this.columnAlarmProfileExpiration2 = base.Columns["AlarmProfileExpiration2"];
                this.columnExpirationParam2_2 = base.Columns["ExpirationParam2_2"];
                this.columnExpirationDate3 = base.Columns["ExpirationDate3"];
                this.columnAlarmProfileExpiration3 = base.Columns["AlarmProfileExpiration3"];
                this.columnExpirationParam2_3 = base.Columns["ExpirationParam2_3"];
                this.columnExpirationDate4 = base.Columns["ExpirationDate4"];
                this.columnAlarmProfileExpiration4 = base.Columns["AlarmProfileExpiration4"];
                this.columnExpirationParam2_4 = base.Columns["ExpirationParam2_4"];
                this.columnExpirationDate5 = base.Columns["ExpirationDate5"];
                this.columnAlarmProfileExpiration5 = base.Columns["AlarmProfileExpiration5"];
                this.columnExpirationParam2_5 = base.Columns["ExpirationParam2_5"];
                this.columnTransponder = base.Columns["Transponder"];
                this.columnkey1 = base.Columns["key1"];
                this.columnkey2 = base.Columns["key2"];
                this.columnPkNumber = base.Columns["PkNumber"];
                this.columnDepartment = base.Columns["Department"];
                this.columnCompany = base.Columns["Company"];
                this.columnDescription = base.Columns["Description"];
                this.columnDescription2 = base.Columns["Description2"];
                this.columnEmail = base.Columns["Email"];
                this.columnPhone = base.Columns["Phone"];
                this.columnMobilePhone = base.Columns["MobilePhone"];
                this.columnU0 = base.Columns["U0"];
                this.columnU1 = base.Columns["U1"];
                this.columnU2 = base.Columns["U2"];
                this.columnU3 = base.Columns["U3"];
                this.columnU4 = base.Columns["U4"];
                this.columnU5 = base.Columns["U5"];
                this.columnU6 = base.Columns["U6"];
                this.columnU7 = base.Columns["U7"];
                this.columnU8 = base.Columns["U8"];
                this.columnU9 = base.Columns["U9"];
                this.columnU10 = base.Columns["U10"];
                this.columnU11 = base.Columns["U11"];
                this.columnU12 = base.Columns["U12"];
                this.columnU13 = base.Columns["U13"];
                this.columnU14 = base.Columns["U14"];
                this.columnU15 = base.Columns["U15"];
                this.columnU16 = base.Columns["U16"];
                this.columnU17 = base.Columns["U17"];
                this.columnU18 = base.Columns["U18"];
                this.columnU19 = base.Columns["U19"];
                this.columnU20 = base.Columns["U20"];
                this.columnU21 = base.Columns["U21"];
                this.columnU22 = base.Columns["U22"];
                this.columnU23 = base.Columns["U23"];
                this.columnU24 = base.Columns["U24"];
                this.columnU25 = base.Columns["U25"];
                this.columnU26 = base.Columns["U26"];
                this.columnU27 = base.Columns["U27"];
                this.columnU28 = base.Columns["U28"];
                this.columnU29 = base.Columns["U29"];
                this.columnAlarmProfileElektrolyt = base.Columns["AlarmProfileElektrolyt"];
                this.columnTransponderChangedUtc = base.Columns["TransponderChangedUtc"];
                this.columnAllowEmailReset = base.Columns["AllowEmailReset"];
                this.columnEmailValid = base.Columns["EmailValid"];
                this.columnHasPassword = base.Columns["HasPassword"];
                this.columnNotes = base.Columns["Notes"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLocked = new global::System.Data.DataColumn("Locked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocked);
                this.columnIsUser = new global::System.Data.DataColumn("IsUser", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsUser);
                this.columnIsGarage = new global::System.Data.DataColumn("IsGarage", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsGarage);
                this.columnIsBattery = new global::System.Data.DataColumn("IsBattery", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsBattery);
                this.columnExpirationDate = new global::System.Data.DataColumn("ExpirationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDate);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnUserNr = new global::System.Data.DataColumn("UserNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserNr);
                this.columnIsDeleted = new global::System.Data.DataColumn("IsDeleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDeleted);
                this.columnUserType = new global::System.Data.DataColumn("UserType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserType);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnUserGroup = new global::System.Data.DataColumn("UserGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnTransponder1 = new global::System.Data.DataColumn("Transponder1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponder1);
                this.columnTransponder2 = new global::System.Data.DataColumn("Transponder2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponder2);
                this.columnIsMaster = new global::System.Data.DataColumn("IsMaster", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsMaster);
                this.columnIsSwUserApi = new global::System.Data.DataColumn("IsSwUserApi", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSwUserApi);
                this.columnIsSwUserSoftware = new global::System.Data.DataColumn("IsSwUserSoftware", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSwUserSoftware);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnDeletionTime = new global::System.Data.DataColumn("DeletionTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeletionTime);
                this.columnLanguage = new global::System.Data.DataColumn("Language", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguage);
                this.columnCreationTime = new global::System.Data.DataColumn("CreationTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreationTime);
                this.columnLastChangeTime = new global::System.Data.DataColumn("LastChangeTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastChangeTime);
                this.columnIsLowSpeed = new global::System.Data.DataColumn("IsLowSpeed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsLowSpeed);
                this.columnSwWinLogonName = new global::System.Data.DataColumn("SwWinLogonName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwWinLogonName);
                this.columnSwWinDomainName = new global::System.Data.DataColumn("SwWinDomainName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwWinDomainName);
                this.columnSwWinCrypt = new global::System.Data.DataColumn("SwWinCrypt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwWinCrypt);
                this.columnSwLoginLockedUntil = new global::System.Data.DataColumn("SwLoginLockedUntil", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwLoginLockedUntil);
                this.columnSwForceChangePassword = new global::System.Data.DataColumn("SwForceChangePassword", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwForceChangePassword);
                this.columnSwLoginCreatePasswordDate = new global::System.Data.DataColumn("SwLoginCreatePasswordDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwLoginCreatePasswordDate);
                this.columnSwHideBackupWarning = new global::System.Data.DataColumn("SwHideBackupWarning", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwHideBackupWarning);
                this.columnSwDisableAutoLogout = new global::System.Data.DataColumn("SwDisableAutoLogout", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwDisableAutoLogout);
                this.columnNewUnconfigured = new global::System.Data.DataColumn("NewUnconfigured", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewUnconfigured);
                this.columnServicePartner = new global::System.Data.DataColumn("ServicePartner", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServicePartner);
                this.columnExpirationDate1 = new global::System.Data.DataColumn("ExpirationDate1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDate1);
                this.columnAlarmProfileExpiration1 = new global::System.Data.DataColumn("AlarmProfileExpiration1", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileExpiration1);
                this.columnExpirationParam2_1 = new global::System.Data.DataColumn("ExpirationParam2_1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationParam2_1);
                this.columnExpirationDate2 = new global::System.Data.DataColumn("ExpirationDate2", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDate2);
                this.columnAlarmProfileExpiration2 = new global::System.Data.DataColumn("AlarmProfileExpiration2", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileExpiration2);
                this.columnExpirationParam2_2 = new global::System.Data.DataColumn("ExpirationParam2_2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationParam2_2);
                this.columnExpirationDate3 = new global::System.Data.DataColumn("ExpirationDate3", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDate3);
                this.columnAlarmProfileExpiration3 = new global::System.Data.DataColumn("AlarmProfileExpiration3", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileExpiration3);
                this.columnExpirationParam2_3 = new global::System.Data.DataColumn("ExpirationParam2_3", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationParam2_3);
                this.columnExpirationDate4 = new global::System.Data.DataColumn("ExpirationDate4", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDate4);
                this.columnAlarmProfileExpiration4 = new global::System.Data.DataColumn("AlarmProfileExpiration4", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileExpiration4);
                this.columnExpirationParam2_4 = new global::System.Data.DataColumn("ExpirationParam2_4", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationParam2_4);
                this.columnExpirationDate5 = new global::System.Data.DataColumn("ExpirationDate5", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDate5);
                this.columnAlarmProfileExpiration5 = new global::System.Data.DataColumn("AlarmProfileExpiration5", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileExpiration5);
                this.columnExpirationParam2_5 = new global::System.Data.DataColumn("ExpirationParam2_5", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationParam2_5);
                this.columnTransponder = new global::System.Data.DataColumn("Transponder", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponder);
                this.columnkey1 = new global::System.Data.DataColumn("key1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey1);
                this.columnkey2 = new global::System.Data.DataColumn("key2", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey2);
                this.columnPkNumber = new global::System.Data.DataColumn("PkNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPkNumber);
                this.columnDepartment = new global::System.Data.DataColumn("Department", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartment);
                this.columnCompany = new global::System.Data.DataColumn("Company", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnDescription2 = new global::System.Data.DataColumn("Description2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription2);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnMobilePhone = new global::System.Data.DataColumn("MobilePhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMobilePhone);
                this.columnU0 = new global::System.Data.DataColumn("U0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU0);
                this.columnU1 = new global::System.Data.DataColumn("U1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU1);
                this.columnU2 = new global::System.Data.DataColumn("U2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU2);
                this.columnU3 = new global::System.Data.DataColumn("U3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU3);
                this.columnU4 = new global::System.Data.DataColumn("U4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU4);
                this.columnU5 = new global::System.Data.DataColumn("U5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU5);
                this.columnU6 = new global::System.Data.DataColumn("U6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU6);
                this.columnU7 = new global::System.Data.DataColumn("U7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU7);
                this.columnU8 = new global::System.Data.DataColumn("U8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU8);
                this.columnU9 = new global::System.Data.DataColumn("U9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU9);
                this.columnU10 = new global::System.Data.DataColumn("U10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU10);
                this.columnU11 = new global::System.Data.DataColumn("U11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU11);
                this.columnU12 = new global::System.Data.DataColumn("U12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU12);
                this.columnU13 = new global::System.Data.DataColumn("U13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU13);
                this.columnU14 = new global::System.Data.DataColumn("U14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU14);
                this.columnU15 = new global::System.Data.DataColumn("U15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU15);
                this.columnU16 = new global::System.Data.DataColumn("U16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU16);
                this.columnU17 = new global::System.Data.DataColumn("U17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU17);
                this.columnU18 = new global::System.Data.DataColumn("U18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU18);
                this.columnU19 = new global::System.Data.DataColumn("U19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU19);
                this.columnU20 = new global::System.Data.DataColumn("U20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU20);
                this.columnU21 = new global::System.Data.DataColumn("U21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU21);
                this.columnU22 = new global::System.Data.DataColumn("U22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU22);
                this.columnU23 = new global::System.Data.DataColumn("U23", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU23);
                this.columnU24 = new global::System.Data.DataColumn("U24", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU24);
                this.columnU25 = new global::System.Data.DataColumn("U25", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU25);
                this.columnU26 = new global::System.Data.DataColumn("U26", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU26);
                this.columnU27 = new global::System.Data.DataColumn("U27", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU27);
                this.columnU28 = new global::System.Data.DataColumn("U28", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU28);
                this.columnU29 = new global::System.Data.DataColumn("U29", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnU29);
                this.columnAlarmProfileElektrolyt = new global::System.Data.DataColumn("AlarmProfileElektrolyt", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileElektrolyt);
                this.columnTransponderChangedUtc = new global::System.Data.DataColumn("TransponderChangedUtc", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponderChangedUtc);
                this.columnAllowEmailReset = new global::System.Data.DataColumn("AllowEmailReset", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowEmailReset);
                this.columnEmailValid = new global::System.Data.DataColumn("EmailValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailValid);
                this.columnHasPassword = new global::System.Data.DataColumn("HasPassword", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasPassword);
                this.columnNotes = new global::System.Data.DataColumn("Notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID }, true));
                this.columnUserID.AllowDBNull = false;
                this.columnLastname.AllowDBNull = false;
                this.columnFirstname.AllowDBNull = false;
                this.columnLocked.AllowDBNull = false;
                this.columnIsUser.AllowDBNull = false;
                this.columnIsGarage.AllowDBNull = false;
                this.columnIsBattery.AllowDBNull = false;
                this.columnExpirationDate.AllowDBNull = false;
                this.columnUserNr.AllowDBNull = false;
                this.columnUserNr.AutoIncrement = true;
                this.columnUserNr.AutoIncrementSeed = -1;
                this.columnUserNr.AutoIncrementStep = -1;
                this.columnIsDeleted.AllowDBNull = false;
                this.columnUserType.AllowDBNull = false;
                this.columnUserGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsMaster.AllowDBNull = false;
                this.columnIsSwUserApi.AllowDBNull = false;
                this.columnIsSwUserSoftware.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
                this.columnCreationTime.AllowDBNull = false;
                this.columnIsLowSpeed.AllowDBNull = false;
                this.columnSwForceChangePassword.AllowDBNull = false;
                this.columnSwHideBackupWarning.AllowDBNull = false;
                this.columnSwDisableAutoLogout.AllowDBNull = false;
                this.columnNewUnconfigured.AllowDBNull = false;
                this.columnServicePartner.AllowDBNull = false;
                this.columnExpirationDate1.AllowDBNull = false;
                this.columnExpirationParam2_1.AllowDBNull = false;
                this.columnExpirationDate2.AllowDBNull = false;
                this.columnExpirationParam2_2.AllowDBNull = false;
                this.columnExpirationDate3.AllowDBNull = false;
                this.columnExpirationParam2_3.AllowDBNull = false;
                this.columnExpirationDate4.AllowDBNull = false;
                this.columnExpirationParam2_4.AllowDBNull = false;
                this.columnExpirationDate5.AllowDBNull = false;
                this.columnExpirationParam2_5.AllowDBNull = false;
                this.columnTransponder.AllowDBNull = false;
                this.columnAllowEmailReset.AllowDBNull = false;
                this.columnEmailValid.AllowDBNull = false;
                this.columnHasPassword.AllowDBNull = false;
                // The flags a new user starts without (the user import and the tree's new user leave them unset).
                this.columnIsSwUserApi.DefaultValue = false;
                this.columnIsSwUserSoftware.DefaultValue = false;
                this.columnSwForceChangePassword.DefaultValue = false;
                this.columnSwHideBackupWarning.DefaultValue = false;
                this.columnSwDisableAutoLogout.DefaultValue = false;
                this.columnNewUnconfigured.DefaultValue = false;
                this.columnHasPassword.DefaultValue = false;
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

            public bool Locked
            {
                get { return (bool)this[this.tableUsers.LockedColumn]; }
                set { this[this.tableUsers.LockedColumn] = value; }
            }

            public bool IsUser
            {
                get { return (bool)this[this.tableUsers.IsUserColumn]; }
                set { this[this.tableUsers.IsUserColumn] = value; }
            }

            public bool IsGarage
            {
                get { return (bool)this[this.tableUsers.IsGarageColumn]; }
                set { this[this.tableUsers.IsGarageColumn] = value; }
            }

            public bool IsBattery
            {
                get { return (bool)this[this.tableUsers.IsBatteryColumn]; }
                set { this[this.tableUsers.IsBatteryColumn] = value; }
            }

            public global::System.DateTime ExpirationDate
            {
                get { return (global::System.DateTime)this[this.tableUsers.ExpirationDateColumn]; }
                set { this[this.tableUsers.ExpirationDateColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableUsers.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.TimestampColumn] = value; }
            }

            public int UserNr
            {
                get { return (int)this[this.tableUsers.UserNrColumn]; }
                set { this[this.tableUsers.UserNrColumn] = value; }
            }

            public bool IsDeleted
            {
                get { return (bool)this[this.tableUsers.IsDeletedColumn]; }
                set { this[this.tableUsers.IsDeletedColumn] = value; }
            }

            public byte UserType
            {
                get { return (byte)this[this.tableUsers.UserTypeColumn]; }
                set { this[this.tableUsers.UserTypeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableUsers.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.IconColumn] = value; }
            }

            public global::System.Guid UserGroup
            {
                get { return (global::System.Guid)this[this.tableUsers.UserGroupColumn]; }
                set { this[this.tableUsers.UserGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableUsers.ParentScopeColumn]; }
                set { this[this.tableUsers.ParentScopeColumn] = value; }
            }

            public string Transponder1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.Transponder1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Transponder1' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.Transponder1Column] = value; }
            }

            public string Transponder2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.Transponder2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Transponder2' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.Transponder2Column] = value; }
            }

            public bool IsMaster
            {
                get { return (bool)this[this.tableUsers.IsMasterColumn]; }
                set { this[this.tableUsers.IsMasterColumn] = value; }
            }

            public bool IsSwUserApi
            {
                get { return (bool)this[this.tableUsers.IsSwUserApiColumn]; }
                set { this[this.tableUsers.IsSwUserApiColumn] = value; }
            }

            public bool IsSwUserSoftware
            {
                get { return (bool)this[this.tableUsers.IsSwUserSoftwareColumn]; }
                set { this[this.tableUsers.IsSwUserSoftwareColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableUsers.IsValidColumn]; }
                set { this[this.tableUsers.IsValidColumn] = value; }
            }

            public global::System.DateTime DeletionTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableUsers.DeletionTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DeletionTime' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.DeletionTimeColumn] = value; }
            }

            public byte Language
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableUsers.LanguageColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Language' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.LanguageColumn] = value; }
            }

            public global::System.DateTime CreationTime
            {
                get { return (global::System.DateTime)this[this.tableUsers.CreationTimeColumn]; }
                set { this[this.tableUsers.CreationTimeColumn] = value; }
            }

            public global::System.DateTime LastChangeTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableUsers.LastChangeTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastChangeTime' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.LastChangeTimeColumn] = value; }
            }

            public bool IsLowSpeed
            {
                get { return (bool)this[this.tableUsers.IsLowSpeedColumn]; }
                set { this[this.tableUsers.IsLowSpeedColumn] = value; }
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

            public bool SwHideBackupWarning
            {
                get { return (bool)this[this.tableUsers.SwHideBackupWarningColumn]; }
                set { this[this.tableUsers.SwHideBackupWarningColumn] = value; }
            }

            public bool SwDisableAutoLogout
            {
                get { return (bool)this[this.tableUsers.SwDisableAutoLogoutColumn]; }
                set { this[this.tableUsers.SwDisableAutoLogoutColumn] = value; }
            }

            public bool NewUnconfigured
            {
                get { return (bool)this[this.tableUsers.NewUnconfiguredColumn]; }
                set { this[this.tableUsers.NewUnconfiguredColumn] = value; }
            }

            public global::System.Guid ServicePartner
            {
                get { return (global::System.Guid)this[this.tableUsers.ServicePartnerColumn]; }
                set { this[this.tableUsers.ServicePartnerColumn] = value; }
            }

            public global::System.DateTime ExpirationDate1
            {
                get { return (global::System.DateTime)this[this.tableUsers.ExpirationDate1Column]; }
                set { this[this.tableUsers.ExpirationDate1Column] = value; }
            }

            public global::System.Guid AlarmProfileExpiration1
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableUsers.AlarmProfileExpiration1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileExpiration1' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.AlarmProfileExpiration1Column] = value; }
            }

            public byte ExpirationParam2_1
            {
                get { return (byte)this[this.tableUsers.ExpirationParam2_1Column]; }
                set { this[this.tableUsers.ExpirationParam2_1Column] = value; }
            }

            public global::System.DateTime ExpirationDate2
            {
                get { return (global::System.DateTime)this[this.tableUsers.ExpirationDate2Column]; }
                set { this[this.tableUsers.ExpirationDate2Column] = value; }
            }

            public global::System.Guid AlarmProfileExpiration2
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableUsers.AlarmProfileExpiration2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileExpiration2' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.AlarmProfileExpiration2Column] = value; }
            }

            public byte ExpirationParam2_2
            {
                get { return (byte)this[this.tableUsers.ExpirationParam2_2Column]; }
                set { this[this.tableUsers.ExpirationParam2_2Column] = value; }
            }

            public global::System.DateTime ExpirationDate3
            {
                get { return (global::System.DateTime)this[this.tableUsers.ExpirationDate3Column]; }
                set { this[this.tableUsers.ExpirationDate3Column] = value; }
            }

            public global::System.Guid AlarmProfileExpiration3
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableUsers.AlarmProfileExpiration3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileExpiration3' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.AlarmProfileExpiration3Column] = value; }
            }

            public byte ExpirationParam2_3
            {
                get { return (byte)this[this.tableUsers.ExpirationParam2_3Column]; }
                set { this[this.tableUsers.ExpirationParam2_3Column] = value; }
            }

            public global::System.DateTime ExpirationDate4
            {
                get { return (global::System.DateTime)this[this.tableUsers.ExpirationDate4Column]; }
                set { this[this.tableUsers.ExpirationDate4Column] = value; }
            }

            public global::System.Guid AlarmProfileExpiration4
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableUsers.AlarmProfileExpiration4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileExpiration4' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.AlarmProfileExpiration4Column] = value; }
            }

            public byte ExpirationParam2_4
            {
                get { return (byte)this[this.tableUsers.ExpirationParam2_4Column]; }
                set { this[this.tableUsers.ExpirationParam2_4Column] = value; }
            }

            public global::System.DateTime ExpirationDate5
            {
                get { return (global::System.DateTime)this[this.tableUsers.ExpirationDate5Column]; }
                set { this[this.tableUsers.ExpirationDate5Column] = value; }
            }

            public global::System.Guid AlarmProfileExpiration5
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableUsers.AlarmProfileExpiration5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileExpiration5' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.AlarmProfileExpiration5Column] = value; }
            }

            public byte ExpirationParam2_5
            {
                get { return (byte)this[this.tableUsers.ExpirationParam2_5Column]; }
                set { this[this.tableUsers.ExpirationParam2_5Column] = value; }
            }

            public long Transponder
            {
                get { return (long)this[this.tableUsers.TransponderColumn]; }
                set { this[this.tableUsers.TransponderColumn] = value; }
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

            public string PkNumber
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.PkNumberColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PkNumber' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.PkNumberColumn] = value; }
            }

            public string Department
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.DepartmentColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Department' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.DepartmentColumn] = value; }
            }

            public string Company
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.CompanyColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Company' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.CompanyColumn] = value; }
            }

            public string Description
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.DescriptionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Description' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.DescriptionColumn] = value; }
            }

            public string Description2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.Description2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Description2' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.Description2Column] = value; }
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

            public string Phone
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.PhoneColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Phone' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.PhoneColumn] = value; }
            }

            public string MobilePhone
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.MobilePhoneColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MobilePhone' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.MobilePhoneColumn] = value; }
            }

            public string U0
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U0Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U0' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U0Column] = value; }
            }

            public string U1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U1' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U1Column] = value; }
            }

            public string U2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U2' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U2Column] = value; }
            }

            public string U3
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U3' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U3Column] = value; }
            }

            public string U4
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U4' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U4Column] = value; }
            }

            public string U5
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U5' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U5Column] = value; }
            }

            public string U6
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U6' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U6Column] = value; }
            }

            public string U7
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U7' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U7Column] = value; }
            }

            public string U8
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U8Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U8' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U8Column] = value; }
            }

            public string U9
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U9Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U9' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U9Column] = value; }
            }

            public string U10
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U10Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U10' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U10Column] = value; }
            }

            public string U11
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U11Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U11' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U11Column] = value; }
            }

            public string U12
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U12Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U12' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U12Column] = value; }
            }

            public string U13
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U13Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U13' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U13Column] = value; }
            }

            public string U14
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U14Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U14' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U14Column] = value; }
            }

            public string U15
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U15Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U15' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U15Column] = value; }
            }

            public string U16
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U16Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U16' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U16Column] = value; }
            }

            public string U17
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U17Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U17' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U17Column] = value; }
            }

            public string U18
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U18Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U18' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U18Column] = value; }
            }

            public string U19
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U19Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U19' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U19Column] = value; }
            }

            public string U20
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U20Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U20' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U20Column] = value; }
            }

            public string U21
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U21Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U21' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U21Column] = value; }
            }

            public string U22
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U22Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U22' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U22Column] = value; }
            }

            public string U23
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U23Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U23' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U23Column] = value; }
            }

            public string U24
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U24Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U24' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U24Column] = value; }
            }

            public string U25
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U25Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U25' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U25Column] = value; }
            }

            public string U26
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U26Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U26' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U26Column] = value; }
            }

            public string U27
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U27Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U27' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U27Column] = value; }
            }

            public string U28
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U28Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U28' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U28Column] = value; }
            }

            public string U29
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.U29Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'U29' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.U29Column] = value; }
            }

            public global::System.Guid AlarmProfileElektrolyt
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableUsers.AlarmProfileElektrolytColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileElektrolyt' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.AlarmProfileElektrolytColumn] = value; }
            }

            public global::System.DateTime TransponderChangedUtc
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableUsers.TransponderChangedUtcColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TransponderChangedUtc' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.TransponderChangedUtcColumn] = value; }
            }

            public bool AllowEmailReset
            {
                get { return (bool)this[this.tableUsers.AllowEmailResetColumn]; }
                set { this[this.tableUsers.AllowEmailResetColumn] = value; }
            }

            public bool EmailValid
            {
                get { return (bool)this[this.tableUsers.EmailValidColumn]; }
                set { this[this.tableUsers.EmailValidColumn] = value; }
            }

            public bool HasPassword
            {
                get { return (bool)this[this.tableUsers.HasPasswordColumn]; }
                set { this[this.tableUsers.HasPasswordColumn] = value; }
            }

            public string Notes
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.NotesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Notes' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.NotesColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableUsers.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableUsers.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableUsers.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableUsers.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsTransponder1Null()
            {
                return this.IsNull(this.tableUsers.Transponder1Column);
            }

            public void SetTransponder1Null()
            {
                this[this.tableUsers.Transponder1Column] = global::System.Convert.DBNull;
            }

            public bool IsTransponder2Null()
            {
                return this.IsNull(this.tableUsers.Transponder2Column);
            }

            public void SetTransponder2Null()
            {
                this[this.tableUsers.Transponder2Column] = global::System.Convert.DBNull;
            }

            public bool IsDeletionTimeNull()
            {
                return this.IsNull(this.tableUsers.DeletionTimeColumn);
            }

            public void SetDeletionTimeNull()
            {
                this[this.tableUsers.DeletionTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLanguageNull()
            {
                return this.IsNull(this.tableUsers.LanguageColumn);
            }

            public void SetLanguageNull()
            {
                this[this.tableUsers.LanguageColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastChangeTimeNull()
            {
                return this.IsNull(this.tableUsers.LastChangeTimeColumn);
            }

            public void SetLastChangeTimeNull()
            {
                this[this.tableUsers.LastChangeTimeColumn] = global::System.Convert.DBNull;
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

            public bool IsSwWinCryptNull()
            {
                return this.IsNull(this.tableUsers.SwWinCryptColumn);
            }

            public void SetSwWinCryptNull()
            {
                this[this.tableUsers.SwWinCryptColumn] = global::System.Convert.DBNull;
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

            public bool IsAlarmProfileExpiration1Null()
            {
                return this.IsNull(this.tableUsers.AlarmProfileExpiration1Column);
            }

            public void SetAlarmProfileExpiration1Null()
            {
                this[this.tableUsers.AlarmProfileExpiration1Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileExpiration2Null()
            {
                return this.IsNull(this.tableUsers.AlarmProfileExpiration2Column);
            }

            public void SetAlarmProfileExpiration2Null()
            {
                this[this.tableUsers.AlarmProfileExpiration2Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileExpiration3Null()
            {
                return this.IsNull(this.tableUsers.AlarmProfileExpiration3Column);
            }

            public void SetAlarmProfileExpiration3Null()
            {
                this[this.tableUsers.AlarmProfileExpiration3Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileExpiration4Null()
            {
                return this.IsNull(this.tableUsers.AlarmProfileExpiration4Column);
            }

            public void SetAlarmProfileExpiration4Null()
            {
                this[this.tableUsers.AlarmProfileExpiration4Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileExpiration5Null()
            {
                return this.IsNull(this.tableUsers.AlarmProfileExpiration5Column);
            }

            public void SetAlarmProfileExpiration5Null()
            {
                this[this.tableUsers.AlarmProfileExpiration5Column] = global::System.Convert.DBNull;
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

            public bool IsPkNumberNull()
            {
                return this.IsNull(this.tableUsers.PkNumberColumn);
            }

            public void SetPkNumberNull()
            {
                this[this.tableUsers.PkNumberColumn] = global::System.Convert.DBNull;
            }

            public bool IsDepartmentNull()
            {
                return this.IsNull(this.tableUsers.DepartmentColumn);
            }

            public void SetDepartmentNull()
            {
                this[this.tableUsers.DepartmentColumn] = global::System.Convert.DBNull;
            }

            public bool IsCompanyNull()
            {
                return this.IsNull(this.tableUsers.CompanyColumn);
            }

            public void SetCompanyNull()
            {
                this[this.tableUsers.CompanyColumn] = global::System.Convert.DBNull;
            }

            public bool IsDescriptionNull()
            {
                return this.IsNull(this.tableUsers.DescriptionColumn);
            }

            public void SetDescriptionNull()
            {
                this[this.tableUsers.DescriptionColumn] = global::System.Convert.DBNull;
            }

            public bool IsDescription2Null()
            {
                return this.IsNull(this.tableUsers.Description2Column);
            }

            public void SetDescription2Null()
            {
                this[this.tableUsers.Description2Column] = global::System.Convert.DBNull;
            }

            public bool IsEmailNull()
            {
                return this.IsNull(this.tableUsers.EmailColumn);
            }

            public void SetEmailNull()
            {
                this[this.tableUsers.EmailColumn] = global::System.Convert.DBNull;
            }

            public bool IsPhoneNull()
            {
                return this.IsNull(this.tableUsers.PhoneColumn);
            }

            public void SetPhoneNull()
            {
                this[this.tableUsers.PhoneColumn] = global::System.Convert.DBNull;
            }

            public bool IsMobilePhoneNull()
            {
                return this.IsNull(this.tableUsers.MobilePhoneColumn);
            }

            public void SetMobilePhoneNull()
            {
                this[this.tableUsers.MobilePhoneColumn] = global::System.Convert.DBNull;
            }

            public bool IsU0Null()
            {
                return this.IsNull(this.tableUsers.U0Column);
            }

            public void SetU0Null()
            {
                this[this.tableUsers.U0Column] = global::System.Convert.DBNull;
            }

            public bool IsU1Null()
            {
                return this.IsNull(this.tableUsers.U1Column);
            }

            public void SetU1Null()
            {
                this[this.tableUsers.U1Column] = global::System.Convert.DBNull;
            }

            public bool IsU2Null()
            {
                return this.IsNull(this.tableUsers.U2Column);
            }

            public void SetU2Null()
            {
                this[this.tableUsers.U2Column] = global::System.Convert.DBNull;
            }

            public bool IsU3Null()
            {
                return this.IsNull(this.tableUsers.U3Column);
            }

            public void SetU3Null()
            {
                this[this.tableUsers.U3Column] = global::System.Convert.DBNull;
            }

            public bool IsU4Null()
            {
                return this.IsNull(this.tableUsers.U4Column);
            }

            public void SetU4Null()
            {
                this[this.tableUsers.U4Column] = global::System.Convert.DBNull;
            }

            public bool IsU5Null()
            {
                return this.IsNull(this.tableUsers.U5Column);
            }

            public void SetU5Null()
            {
                this[this.tableUsers.U5Column] = global::System.Convert.DBNull;
            }

            public bool IsU6Null()
            {
                return this.IsNull(this.tableUsers.U6Column);
            }

            public void SetU6Null()
            {
                this[this.tableUsers.U6Column] = global::System.Convert.DBNull;
            }

            public bool IsU7Null()
            {
                return this.IsNull(this.tableUsers.U7Column);
            }

            public void SetU7Null()
            {
                this[this.tableUsers.U7Column] = global::System.Convert.DBNull;
            }

            public bool IsU8Null()
            {
                return this.IsNull(this.tableUsers.U8Column);
            }

            public void SetU8Null()
            {
                this[this.tableUsers.U8Column] = global::System.Convert.DBNull;
            }

            public bool IsU9Null()
            {
                return this.IsNull(this.tableUsers.U9Column);
            }

            public void SetU9Null()
            {
                this[this.tableUsers.U9Column] = global::System.Convert.DBNull;
            }

            public bool IsU10Null()
            {
                return this.IsNull(this.tableUsers.U10Column);
            }

            public void SetU10Null()
            {
                this[this.tableUsers.U10Column] = global::System.Convert.DBNull;
            }

            public bool IsU11Null()
            {
                return this.IsNull(this.tableUsers.U11Column);
            }

            public void SetU11Null()
            {
                this[this.tableUsers.U11Column] = global::System.Convert.DBNull;
            }

            public bool IsU12Null()
            {
                return this.IsNull(this.tableUsers.U12Column);
            }

            public void SetU12Null()
            {
                this[this.tableUsers.U12Column] = global::System.Convert.DBNull;
            }

            public bool IsU13Null()
            {
                return this.IsNull(this.tableUsers.U13Column);
            }

            public void SetU13Null()
            {
                this[this.tableUsers.U13Column] = global::System.Convert.DBNull;
            }

            public bool IsU14Null()
            {
                return this.IsNull(this.tableUsers.U14Column);
            }

            public void SetU14Null()
            {
                this[this.tableUsers.U14Column] = global::System.Convert.DBNull;
            }

            public bool IsU15Null()
            {
                return this.IsNull(this.tableUsers.U15Column);
            }

            public void SetU15Null()
            {
                this[this.tableUsers.U15Column] = global::System.Convert.DBNull;
            }

            public bool IsU16Null()
            {
                return this.IsNull(this.tableUsers.U16Column);
            }

            public void SetU16Null()
            {
                this[this.tableUsers.U16Column] = global::System.Convert.DBNull;
            }

            public bool IsU17Null()
            {
                return this.IsNull(this.tableUsers.U17Column);
            }

            public void SetU17Null()
            {
                this[this.tableUsers.U17Column] = global::System.Convert.DBNull;
            }

            public bool IsU18Null()
            {
                return this.IsNull(this.tableUsers.U18Column);
            }

            public void SetU18Null()
            {
                this[this.tableUsers.U18Column] = global::System.Convert.DBNull;
            }

            public bool IsU19Null()
            {
                return this.IsNull(this.tableUsers.U19Column);
            }

            public void SetU19Null()
            {
                this[this.tableUsers.U19Column] = global::System.Convert.DBNull;
            }

            public bool IsU20Null()
            {
                return this.IsNull(this.tableUsers.U20Column);
            }

            public void SetU20Null()
            {
                this[this.tableUsers.U20Column] = global::System.Convert.DBNull;
            }

            public bool IsU21Null()
            {
                return this.IsNull(this.tableUsers.U21Column);
            }

            public void SetU21Null()
            {
                this[this.tableUsers.U21Column] = global::System.Convert.DBNull;
            }

            public bool IsU22Null()
            {
                return this.IsNull(this.tableUsers.U22Column);
            }

            public void SetU22Null()
            {
                this[this.tableUsers.U22Column] = global::System.Convert.DBNull;
            }

            public bool IsU23Null()
            {
                return this.IsNull(this.tableUsers.U23Column);
            }

            public void SetU23Null()
            {
                this[this.tableUsers.U23Column] = global::System.Convert.DBNull;
            }

            public bool IsU24Null()
            {
                return this.IsNull(this.tableUsers.U24Column);
            }

            public void SetU24Null()
            {
                this[this.tableUsers.U24Column] = global::System.Convert.DBNull;
            }

            public bool IsU25Null()
            {
                return this.IsNull(this.tableUsers.U25Column);
            }

            public void SetU25Null()
            {
                this[this.tableUsers.U25Column] = global::System.Convert.DBNull;
            }

            public bool IsU26Null()
            {
                return this.IsNull(this.tableUsers.U26Column);
            }

            public void SetU26Null()
            {
                this[this.tableUsers.U26Column] = global::System.Convert.DBNull;
            }

            public bool IsU27Null()
            {
                return this.IsNull(this.tableUsers.U27Column);
            }

            public void SetU27Null()
            {
                this[this.tableUsers.U27Column] = global::System.Convert.DBNull;
            }

            public bool IsU28Null()
            {
                return this.IsNull(this.tableUsers.U28Column);
            }

            public void SetU28Null()
            {
                this[this.tableUsers.U28Column] = global::System.Convert.DBNull;
            }

            public bool IsU29Null()
            {
                return this.IsNull(this.tableUsers.U29Column);
            }

            public void SetU29Null()
            {
                this[this.tableUsers.U29Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileElektrolytNull()
            {
                return this.IsNull(this.tableUsers.AlarmProfileElektrolytColumn);
            }

            public void SetAlarmProfileElektrolytNull()
            {
                this[this.tableUsers.AlarmProfileElektrolytColumn] = global::System.Convert.DBNull;
            }

            public bool IsTransponderChangedUtcNull()
            {
                return this.IsNull(this.tableUsers.TransponderChangedUtcColumn);
            }

            public void SetTransponderChangedUtcNull()
            {
                this[this.tableUsers.TransponderChangedUtcColumn] = global::System.Convert.DBNull;
            }

            public bool IsNotesNull()
            {
                return this.IsNull(this.tableUsers.NotesColumn);
            }

            public void SetNotesNull()
            {
                this[this.tableUsers.NotesColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table UserNrs.</summary>
        public partial class UserNrsDataTable : global::System.Data.TypedTableBase<UserNrsRow>
        {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnUserNr;
            private global::System.Data.DataColumn columnTimestamp;

            public UserNrsDataTable()
            {
                this.TableName = "UserNrs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn UserNrColumn => this.columnUserNr;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UserNrsRow this[int index] => (UserNrsRow)this.Rows[index];

            public event UserNrsRowChangeEventHandler UserNrsRowChanging;

            public event UserNrsRowChangeEventHandler UserNrsRowChanged;

            public event UserNrsRowChangeEventHandler UserNrsRowDeleting;

            public event UserNrsRowChangeEventHandler UserNrsRowDeleted;

            public void AddUserNrsRow(UserNrsRow row)
            {
                this.Rows.Add(row);
            }

            public UserNrsRow AddUserNrsRow(global::System.Guid UserID, int UserNr, byte[] Timestamp)
            {
                UserNrsRow row = (UserNrsRow)this.NewRow();
                row.ItemArray = new object[] { UserID, UserNr, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public UserNrsRow FindByUserID(global::System.Guid UserID)
            {
                return (UserNrsRow)this.Rows.Find(new object[] { UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UserNrsDataTable cln = (UserNrsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UserNrsDataTable();
            }

            internal void InitVars()
            {
                this.columnUserID = base.Columns["UserID"];
                this.columnUserNr = base.Columns["UserNr"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnUserNr = new global::System.Data.DataColumn("UserNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserNr);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID }, true));
                this.columnUserID.AllowDBNull = false;
                this.columnUserNr.AllowDBNull = false;
            }

            public UserNrsRow NewUserNrsRow()
            {
                return (UserNrsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UserNrsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UserNrsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UserNrsRowChanged?.Invoke(this, new UserNrsRowChangeEvent((UserNrsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UserNrsRowChanging?.Invoke(this, new UserNrsRowChangeEvent((UserNrsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UserNrsRowDeleted?.Invoke(this, new UserNrsRowChangeEvent((UserNrsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UserNrsRowDeleting?.Invoke(this, new UserNrsRowChangeEvent((UserNrsRow)e.Row, e.Action));
            }

            public void RemoveUserNrsRow(UserNrsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UserNrsRowChangeEventHandler(object sender, UserNrsRowChangeEvent e);

        public class UserNrsRowChangeEvent : global::System.EventArgs
        {
            public UserNrsRowChangeEvent(UserNrsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UserNrsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of UserNrs.</summary>
        public partial class UserNrsRow : global::System.Data.DataRow
        {
            private UserNrsDataTable tableUserNrs;

            internal UserNrsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableUserNrs = (UserNrsDataTable)this.Table;
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableUserNrs.UserIDColumn]; }
                set { this[this.tableUserNrs.UserIDColumn] = value; }
            }

            public int UserNr
            {
                get { return (int)this[this.tableUserNrs.UserNrColumn]; }
                set { this[this.tableUserNrs.UserNrColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableUserNrs.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'UserNrs' is DBNull.", e);
                    }
                }
                set { this[this.tableUserNrs.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableUserNrs.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableUserNrs.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table UserLinks.</summary>
        public partial class UserLinksDataTable : global::System.Data.TypedTableBase<UserLinksRow>
        {
            private global::System.Data.DataColumn columnUserLinkID;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnUserGroup;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnDelTime;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIsBattery;
            private global::System.Data.DataColumn columnIsUser;
            private global::System.Data.DataColumn columnIsSwUser;

            public UserLinksDataTable()
            {
                this.TableName = "UserLinks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserLinkIDColumn => this.columnUserLinkID;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn UserGroupColumn => this.columnUserGroup;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn DelTimeColumn => this.columnDelTime;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IsBatteryColumn => this.columnIsBattery;

            public global::System.Data.DataColumn IsUserColumn => this.columnIsUser;

            public global::System.Data.DataColumn IsSwUserColumn => this.columnIsSwUser;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UserLinksRow this[int index] => (UserLinksRow)this.Rows[index];

            public event UserLinksRowChangeEventHandler UserLinksRowChanging;

            public event UserLinksRowChangeEventHandler UserLinksRowChanged;

            public event UserLinksRowChangeEventHandler UserLinksRowDeleting;

            public event UserLinksRowChangeEventHandler UserLinksRowDeleted;

            public void AddUserLinksRow(UserLinksRow row)
            {
                this.Rows.Add(row);
            }

            public UserLinksRow AddUserLinksRow(global::System.Guid UserLinkID, global::System.Guid UserID, global::System.Guid UserGroup, bool Deleted, global::System.DateTime DelTime, byte[] Timestamp, global::System.Guid ParentScope, bool IsBattery, bool IsUser, bool IsSwUser)
            {
                UserLinksRow row = (UserLinksRow)this.NewRow();
                row.ItemArray = new object[] { UserLinkID, UserID, UserGroup, Deleted, DelTime, Timestamp, ParentScope, IsBattery, IsUser, IsSwUser };
                this.Rows.Add(row);
                return row;
            }

            public UserLinksRow FindByUserLinkID(global::System.Guid UserLinkID)
            {
                return (UserLinksRow)this.Rows.Find(new object[] { UserLinkID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UserLinksDataTable cln = (UserLinksDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UserLinksDataTable();
            }

            internal void InitVars()
            {
                this.columnUserLinkID = base.Columns["UserLinkID"];
                this.columnUserID = base.Columns["UserID"];
                this.columnUserGroup = base.Columns["UserGroup"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnDelTime = base.Columns["DelTime"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIsBattery = base.Columns["IsBattery"];
                this.columnIsUser = base.Columns["IsUser"];
                this.columnIsSwUser = base.Columns["IsSwUser"];
            }

            private void InitClass()
            {
                this.columnUserLinkID = new global::System.Data.DataColumn("UserLinkID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserLinkID);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnUserGroup = new global::System.Data.DataColumn("UserGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserGroup);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnDelTime = new global::System.Data.DataColumn("DelTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelTime);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIsBattery = new global::System.Data.DataColumn("IsBattery", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsBattery);
                this.columnIsUser = new global::System.Data.DataColumn("IsUser", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsUser);
                this.columnIsSwUser = new global::System.Data.DataColumn("IsSwUser", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSwUser);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserLinkID }, true));
                this.columnUserLinkID.AllowDBNull = false;
                this.columnUserID.AllowDBNull = false;
                this.columnUserGroup.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsBattery.AllowDBNull = false;
                this.columnIsUser.AllowDBNull = false;
                this.columnIsSwUser.AllowDBNull = false;
            }

            public UserLinksRow NewUserLinksRow()
            {
                return (UserLinksRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UserLinksRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UserLinksRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UserLinksRowChanged?.Invoke(this, new UserLinksRowChangeEvent((UserLinksRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UserLinksRowChanging?.Invoke(this, new UserLinksRowChangeEvent((UserLinksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UserLinksRowDeleted?.Invoke(this, new UserLinksRowChangeEvent((UserLinksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UserLinksRowDeleting?.Invoke(this, new UserLinksRowChangeEvent((UserLinksRow)e.Row, e.Action));
            }

            public void RemoveUserLinksRow(UserLinksRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UserLinksRowChangeEventHandler(object sender, UserLinksRowChangeEvent e);

        public class UserLinksRowChangeEvent : global::System.EventArgs
        {
            public UserLinksRowChangeEvent(UserLinksRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UserLinksRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of UserLinks.</summary>
        public partial class UserLinksRow : global::System.Data.DataRow
        {
            private UserLinksDataTable tableUserLinks;

            internal UserLinksRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableUserLinks = (UserLinksDataTable)this.Table;
            }

            public global::System.Guid UserLinkID
            {
                get { return (global::System.Guid)this[this.tableUserLinks.UserLinkIDColumn]; }
                set { this[this.tableUserLinks.UserLinkIDColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableUserLinks.UserIDColumn]; }
                set { this[this.tableUserLinks.UserIDColumn] = value; }
            }

            public global::System.Guid UserGroup
            {
                get { return (global::System.Guid)this[this.tableUserLinks.UserGroupColumn]; }
                set { this[this.tableUserLinks.UserGroupColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableUserLinks.DeletedColumn]; }
                set { this[this.tableUserLinks.DeletedColumn] = value; }
            }

            public global::System.DateTime DelTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableUserLinks.DelTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DelTime' in table 'UserLinks' is DBNull.", e);
                    }
                }
                set { this[this.tableUserLinks.DelTimeColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableUserLinks.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'UserLinks' is DBNull.", e);
                    }
                }
                set { this[this.tableUserLinks.TimestampColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableUserLinks.ParentScopeColumn]; }
                set { this[this.tableUserLinks.ParentScopeColumn] = value; }
            }

            public bool IsBattery
            {
                get { return (bool)this[this.tableUserLinks.IsBatteryColumn]; }
                set { this[this.tableUserLinks.IsBatteryColumn] = value; }
            }

            public bool IsUser
            {
                get { return (bool)this[this.tableUserLinks.IsUserColumn]; }
                set { this[this.tableUserLinks.IsUserColumn] = value; }
            }

            public bool IsSwUser
            {
                get { return (bool)this[this.tableUserLinks.IsSwUserColumn]; }
                set { this[this.tableUserLinks.IsSwUserColumn] = value; }
            }

            public bool IsDelTimeNull()
            {
                return this.IsNull(this.tableUserLinks.DelTimeColumn);
            }

            public void SetDelTimeNull()
            {
                this[this.tableUserLinks.DelTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableUserLinks.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableUserLinks.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table ProfileGroups.</summary>
        public partial class ProfileGroupsDataTable : global::System.Data.TypedTableBase<ProfileGroupsRow>
        {
            private global::System.Data.DataColumn columnGroupID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnParent;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnIsScope;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnProfileType;

            public ProfileGroupsDataTable()
            {
                this.TableName = "ProfileGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn GroupIDColumn => this.columnGroupID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ParentColumn => this.columnParent;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn IsScopeColumn => this.columnIsScope;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn ProfileTypeColumn => this.columnProfileType;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ProfileGroupsRow this[int index] => (ProfileGroupsRow)this.Rows[index];

            public event ProfileGroupsRowChangeEventHandler ProfileGroupsRowChanging;

            public event ProfileGroupsRowChangeEventHandler ProfileGroupsRowChanged;

            public event ProfileGroupsRowChangeEventHandler ProfileGroupsRowDeleting;

            public event ProfileGroupsRowChangeEventHandler ProfileGroupsRowDeleted;

            public void AddProfileGroupsRow(ProfileGroupsRow row)
            {
                this.Rows.Add(row);
            }

            public ProfileGroupsRow AddProfileGroupsRow(global::System.Guid GroupID, string Name, byte[] Timestamp, global::System.Guid Parent, global::System.Guid ParentScope, global::System.Guid Icon, bool IsScope, string Description, byte ProfileType)
            {
                ProfileGroupsRow row = (ProfileGroupsRow)this.NewRow();
                row.ItemArray = new object[] { GroupID, Name, Timestamp, Parent, ParentScope, Icon, IsScope, Description, ProfileType };
                this.Rows.Add(row);
                return row;
            }

            public ProfileGroupsRow FindByGroupID(global::System.Guid GroupID)
            {
                return (ProfileGroupsRow)this.Rows.Find(new object[] { GroupID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ProfileGroupsDataTable cln = (ProfileGroupsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ProfileGroupsDataTable();
            }

            internal void InitVars()
            {
                this.columnGroupID = base.Columns["GroupID"];
                this.columnName = base.Columns["Name"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnParent = base.Columns["Parent"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIcon = base.Columns["Icon"];
                this.columnIsScope = base.Columns["IsScope"];
                this.columnDescription = base.Columns["Description"];
                this.columnProfileType = base.Columns["ProfileType"];
            }

            private void InitClass()
            {
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnIsScope = new global::System.Data.DataColumn("IsScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsScope);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnProfileType = new global::System.Data.DataColumn("ProfileType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnGroupID }, true));
                this.columnGroupID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsScope.AllowDBNull = false;
                this.columnProfileType.AllowDBNull = false;
            }

            public ProfileGroupsRow NewProfileGroupsRow()
            {
                return (ProfileGroupsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ProfileGroupsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ProfileGroupsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ProfileGroupsRowChanged?.Invoke(this, new ProfileGroupsRowChangeEvent((ProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ProfileGroupsRowChanging?.Invoke(this, new ProfileGroupsRowChangeEvent((ProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ProfileGroupsRowDeleted?.Invoke(this, new ProfileGroupsRowChangeEvent((ProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ProfileGroupsRowDeleting?.Invoke(this, new ProfileGroupsRowChangeEvent((ProfileGroupsRow)e.Row, e.Action));
            }

            public void RemoveProfileGroupsRow(ProfileGroupsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ProfileGroupsRowChangeEventHandler(object sender, ProfileGroupsRowChangeEvent e);

        public class ProfileGroupsRowChangeEvent : global::System.EventArgs
        {
            public ProfileGroupsRowChangeEvent(ProfileGroupsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ProfileGroupsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ProfileGroups.</summary>
        public partial class ProfileGroupsRow : global::System.Data.DataRow
        {
            private ProfileGroupsDataTable tableProfileGroups;

            internal ProfileGroupsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableProfileGroups = (ProfileGroupsDataTable)this.Table;
            }

            public global::System.Guid GroupID
            {
                get { return (global::System.Guid)this[this.tableProfileGroups.GroupIDColumn]; }
                set { this[this.tableProfileGroups.GroupIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableProfileGroups.NameColumn]; }
                set { this[this.tableProfileGroups.NameColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableProfileGroups.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'ProfileGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableProfileGroups.TimestampColumn] = value; }
            }

            public global::System.Guid Parent
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfileGroups.ParentColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Parent' in table 'ProfileGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableProfileGroups.ParentColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableProfileGroups.ParentScopeColumn]; }
                set { this[this.tableProfileGroups.ParentScopeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableProfileGroups.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'ProfileGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableProfileGroups.IconColumn] = value; }
            }

            public bool IsScope
            {
                get { return (bool)this[this.tableProfileGroups.IsScopeColumn]; }
                set { this[this.tableProfileGroups.IsScopeColumn] = value; }
            }

            public string Description
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableProfileGroups.DescriptionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Description' in table 'ProfileGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableProfileGroups.DescriptionColumn] = value; }
            }

            public byte ProfileType
            {
                get { return (byte)this[this.tableProfileGroups.ProfileTypeColumn]; }
                set { this[this.tableProfileGroups.ProfileTypeColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableProfileGroups.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableProfileGroups.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsParentNull()
            {
                return this.IsNull(this.tableProfileGroups.ParentColumn);
            }

            public void SetParentNull()
            {
                this[this.tableProfileGroups.ParentColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableProfileGroups.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableProfileGroups.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsDescriptionNull()
            {
                return this.IsNull(this.tableProfileGroups.DescriptionColumn);
            }

            public void SetDescriptionNull()
            {
                this[this.tableProfileGroups.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table FiProfileGroups.</summary>
        public partial class FiProfileGroupsDataTable : global::System.Data.TypedTableBase<FiProfileGroupsRow>
        {
            private global::System.Data.DataColumn columnGroupID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnParent;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnIsScope;
            private global::System.Data.DataColumn columnDescription;

            public FiProfileGroupsDataTable()
            {
                this.TableName = "FiProfileGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn GroupIDColumn => this.columnGroupID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ParentColumn => this.columnParent;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn IsScopeColumn => this.columnIsScope;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public FiProfileGroupsRow this[int index] => (FiProfileGroupsRow)this.Rows[index];

            public event FiProfileGroupsRowChangeEventHandler FiProfileGroupsRowChanging;

            public event FiProfileGroupsRowChangeEventHandler FiProfileGroupsRowChanged;

            public event FiProfileGroupsRowChangeEventHandler FiProfileGroupsRowDeleting;

            public event FiProfileGroupsRowChangeEventHandler FiProfileGroupsRowDeleted;

            public void AddFiProfileGroupsRow(FiProfileGroupsRow row)
            {
                this.Rows.Add(row);
            }

            public FiProfileGroupsRow AddFiProfileGroupsRow(global::System.Guid GroupID, string Name, byte[] Timestamp, global::System.Guid Parent, global::System.Guid ParentScope, global::System.Guid Icon, bool IsScope, string Description)
            {
                FiProfileGroupsRow row = (FiProfileGroupsRow)this.NewRow();
                row.ItemArray = new object[] { GroupID, Name, Timestamp, Parent, ParentScope, Icon, IsScope, Description };
                this.Rows.Add(row);
                return row;
            }

            public FiProfileGroupsRow FindByGroupID(global::System.Guid GroupID)
            {
                return (FiProfileGroupsRow)this.Rows.Find(new object[] { GroupID });
            }

            public override global::System.Data.DataTable Clone()
            {
                FiProfileGroupsDataTable cln = (FiProfileGroupsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new FiProfileGroupsDataTable();
            }

            internal void InitVars()
            {
                this.columnGroupID = base.Columns["GroupID"];
                this.columnName = base.Columns["Name"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnParent = base.Columns["Parent"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIcon = base.Columns["Icon"];
                this.columnIsScope = base.Columns["IsScope"];
                this.columnDescription = base.Columns["Description"];
            }

            private void InitClass()
            {
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnIsScope = new global::System.Data.DataColumn("IsScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsScope);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnGroupID }, true));
                this.columnGroupID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsScope.AllowDBNull = false;
            }

            public FiProfileGroupsRow NewFiProfileGroupsRow()
            {
                return (FiProfileGroupsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new FiProfileGroupsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(FiProfileGroupsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.FiProfileGroupsRowChanged?.Invoke(this, new FiProfileGroupsRowChangeEvent((FiProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.FiProfileGroupsRowChanging?.Invoke(this, new FiProfileGroupsRowChangeEvent((FiProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.FiProfileGroupsRowDeleted?.Invoke(this, new FiProfileGroupsRowChangeEvent((FiProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.FiProfileGroupsRowDeleting?.Invoke(this, new FiProfileGroupsRowChangeEvent((FiProfileGroupsRow)e.Row, e.Action));
            }

            public void RemoveFiProfileGroupsRow(FiProfileGroupsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void FiProfileGroupsRowChangeEventHandler(object sender, FiProfileGroupsRowChangeEvent e);

        public class FiProfileGroupsRowChangeEvent : global::System.EventArgs
        {
            public FiProfileGroupsRowChangeEvent(FiProfileGroupsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public FiProfileGroupsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of FiProfileGroups.</summary>
        public partial class FiProfileGroupsRow : global::System.Data.DataRow
        {
            private FiProfileGroupsDataTable tableFiProfileGroups;

            internal FiProfileGroupsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableFiProfileGroups = (FiProfileGroupsDataTable)this.Table;
            }

            public global::System.Guid GroupID
            {
                get { return (global::System.Guid)this[this.tableFiProfileGroups.GroupIDColumn]; }
                set { this[this.tableFiProfileGroups.GroupIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableFiProfileGroups.NameColumn]; }
                set { this[this.tableFiProfileGroups.NameColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableFiProfileGroups.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'FiProfileGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableFiProfileGroups.TimestampColumn] = value; }
            }

            public global::System.Guid Parent
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableFiProfileGroups.ParentColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Parent' in table 'FiProfileGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableFiProfileGroups.ParentColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableFiProfileGroups.ParentScopeColumn]; }
                set { this[this.tableFiProfileGroups.ParentScopeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableFiProfileGroups.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'FiProfileGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableFiProfileGroups.IconColumn] = value; }
            }

            public bool IsScope
            {
                get { return (bool)this[this.tableFiProfileGroups.IsScopeColumn]; }
                set { this[this.tableFiProfileGroups.IsScopeColumn] = value; }
            }

            public string Description
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableFiProfileGroups.DescriptionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Description' in table 'FiProfileGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableFiProfileGroups.DescriptionColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableFiProfileGroups.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableFiProfileGroups.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsParentNull()
            {
                return this.IsNull(this.tableFiProfileGroups.ParentColumn);
            }

            public void SetParentNull()
            {
                this[this.tableFiProfileGroups.ParentColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableFiProfileGroups.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableFiProfileGroups.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsDescriptionNull()
            {
                return this.IsNull(this.tableFiProfileGroups.DescriptionColumn);
            }

            public void SetDescriptionNull()
            {
                this[this.tableFiProfileGroups.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table ShiftModels.</summary>
        public partial class ShiftModelsDataTable : global::System.Data.TypedTableBase<ShiftModelsRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnParentGroup;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnXmlResult;

            public ShiftModelsDataTable()
            {
                this.TableName = "ShiftModels";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ParentGroupColumn => this.columnParentGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn XmlResultColumn => this.columnXmlResult;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ShiftModelsRow this[int index] => (ShiftModelsRow)this.Rows[index];

            public event ShiftModelsRowChangeEventHandler ShiftModelsRowChanging;

            public event ShiftModelsRowChangeEventHandler ShiftModelsRowChanged;

            public event ShiftModelsRowChangeEventHandler ShiftModelsRowDeleting;

            public event ShiftModelsRowChangeEventHandler ShiftModelsRowDeleted;

            public void AddShiftModelsRow(ShiftModelsRow row)
            {
                this.Rows.Add(row);
            }

            public ShiftModelsRow AddShiftModelsRow(global::System.Guid ID, string Name, byte[] Timestamp, global::System.Guid ParentGroup, global::System.Guid ParentScope, global::System.Guid Icon, string Description, bool IsValid, string XmlResult)
            {
                ShiftModelsRow row = (ShiftModelsRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Timestamp, ParentGroup, ParentScope, Icon, Description, IsValid, XmlResult };
                this.Rows.Add(row);
                return row;
            }

            public ShiftModelsRow FindByID(global::System.Guid ID)
            {
                return (ShiftModelsRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ShiftModelsDataTable cln = (ShiftModelsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ShiftModelsDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnParentGroup = base.Columns["ParentGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIcon = base.Columns["Icon"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnXmlResult = base.Columns["XmlResult"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnParentGroup = new global::System.Data.DataColumn("ParentGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnXmlResult = new global::System.Data.DataColumn("XmlResult", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXmlResult);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnParentGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
            }

            public ShiftModelsRow NewShiftModelsRow()
            {
                return (ShiftModelsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ShiftModelsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ShiftModelsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ShiftModelsRowChanged?.Invoke(this, new ShiftModelsRowChangeEvent((ShiftModelsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ShiftModelsRowChanging?.Invoke(this, new ShiftModelsRowChangeEvent((ShiftModelsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ShiftModelsRowDeleted?.Invoke(this, new ShiftModelsRowChangeEvent((ShiftModelsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ShiftModelsRowDeleting?.Invoke(this, new ShiftModelsRowChangeEvent((ShiftModelsRow)e.Row, e.Action));
            }

            public void RemoveShiftModelsRow(ShiftModelsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ShiftModelsRowChangeEventHandler(object sender, ShiftModelsRowChangeEvent e);

        public class ShiftModelsRowChangeEvent : global::System.EventArgs
        {
            public ShiftModelsRowChangeEvent(ShiftModelsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ShiftModelsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ShiftModels.</summary>
        public partial class ShiftModelsRow : global::System.Data.DataRow
        {
            private ShiftModelsDataTable tableShiftModels;

            internal ShiftModelsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableShiftModels = (ShiftModelsDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableShiftModels.IDColumn]; }
                set { this[this.tableShiftModels.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableShiftModels.NameColumn]; }
                set { this[this.tableShiftModels.NameColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableShiftModels.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'ShiftModels' is DBNull.", e);
                    }
                }
                set { this[this.tableShiftModels.TimestampColumn] = value; }
            }

            public global::System.Guid ParentGroup
            {
                get { return (global::System.Guid)this[this.tableShiftModels.ParentGroupColumn]; }
                set { this[this.tableShiftModels.ParentGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableShiftModels.ParentScopeColumn]; }
                set { this[this.tableShiftModels.ParentScopeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableShiftModels.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'ShiftModels' is DBNull.", e);
                    }
                }
                set { this[this.tableShiftModels.IconColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableShiftModels.DescriptionColumn]; }
                set { this[this.tableShiftModels.DescriptionColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableShiftModels.IsValidColumn]; }
                set { this[this.tableShiftModels.IsValidColumn] = value; }
            }

            public string XmlResult
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableShiftModels.XmlResultColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'XmlResult' in table 'ShiftModels' is DBNull.", e);
                    }
                }
                set { this[this.tableShiftModels.XmlResultColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableShiftModels.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableShiftModels.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableShiftModels.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableShiftModels.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsXmlResultNull()
            {
                return this.IsNull(this.tableShiftModels.XmlResultColumn);
            }

            public void SetXmlResultNull()
            {
                this[this.tableShiftModels.XmlResultColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table Shift.</summary>
        public partial class ShiftDataTable : global::System.Data.TypedTableBase<ShiftRow>
        {
            private global::System.Data.DataColumn columnShiftModelID;
            private global::System.Data.DataColumn columnNr;
            private global::System.Data.DataColumn columnStartTimeQ;
            private global::System.Data.DataColumn columnEndTimeQ;
            private global::System.Data.DataColumn columnMonday;
            private global::System.Data.DataColumn columnTuesday;
            private global::System.Data.DataColumn columnWednesday;
            private global::System.Data.DataColumn columnThursday;
            private global::System.Data.DataColumn columnFriday;
            private global::System.Data.DataColumn columnSaturday;
            private global::System.Data.DataColumn columnSunday;
            private global::System.Data.DataColumn columnHolidayList;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnPauseTime;
            private global::System.Data.DataColumn columnIcon;

            public ShiftDataTable()
            {
                this.TableName = "Shift";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ShiftModelIDColumn => this.columnShiftModelID;

            public global::System.Data.DataColumn NrColumn => this.columnNr;

            public global::System.Data.DataColumn StartTimeQColumn => this.columnStartTimeQ;

            public global::System.Data.DataColumn EndTimeQColumn => this.columnEndTimeQ;

            public global::System.Data.DataColumn MondayColumn => this.columnMonday;

            public global::System.Data.DataColumn TuesdayColumn => this.columnTuesday;

            public global::System.Data.DataColumn WednesdayColumn => this.columnWednesday;

            public global::System.Data.DataColumn ThursdayColumn => this.columnThursday;

            public global::System.Data.DataColumn FridayColumn => this.columnFriday;

            public global::System.Data.DataColumn SaturdayColumn => this.columnSaturday;

            public global::System.Data.DataColumn SundayColumn => this.columnSunday;

            public global::System.Data.DataColumn HolidayListColumn => this.columnHolidayList;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn PauseTimeColumn => this.columnPauseTime;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ShiftRow this[int index] => (ShiftRow)this.Rows[index];

            public event ShiftRowChangeEventHandler ShiftRowChanging;

            public event ShiftRowChangeEventHandler ShiftRowChanged;

            public event ShiftRowChangeEventHandler ShiftRowDeleting;

            public event ShiftRowChangeEventHandler ShiftRowDeleted;

            public void AddShiftRow(ShiftRow row)
            {
                this.Rows.Add(row);
            }

            public ShiftRow AddShiftRow(global::System.Guid ShiftModelID, byte Nr, short StartTimeQ, short EndTimeQ, bool Monday, bool Tuesday, bool Wednesday, bool Thursday, bool Friday, bool Saturday, bool Sunday, global::System.Guid HolidayList, byte[] Timestamp, global::System.Guid ID, string Name, int PauseTime, global::System.Guid Icon)
            {
                ShiftRow row = (ShiftRow)this.NewRow();
                row.ItemArray = new object[] { ShiftModelID, Nr, StartTimeQ, EndTimeQ, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday, HolidayList, Timestamp, ID, Name, PauseTime, Icon };
                this.Rows.Add(row);
                return row;
            }

            public ShiftRow FindByShiftModelIDNr(global::System.Guid ShiftModelID, byte Nr)
            {
                return (ShiftRow)this.Rows.Find(new object[] { ShiftModelID, Nr });
            }

            public override global::System.Data.DataTable Clone()
            {
                ShiftDataTable cln = (ShiftDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ShiftDataTable();
            }

            internal void InitVars()
            {
                this.columnShiftModelID = base.Columns["ShiftModelID"];
                this.columnNr = base.Columns["Nr"];
                this.columnStartTimeQ = base.Columns["StartTimeQ"];
                this.columnEndTimeQ = base.Columns["EndTimeQ"];
                this.columnMonday = base.Columns["Monday"];
                this.columnTuesday = base.Columns["Tuesday"];
                this.columnWednesday = base.Columns["Wednesday"];
                this.columnThursday = base.Columns["Thursday"];
                this.columnFriday = base.Columns["Friday"];
                this.columnSaturday = base.Columns["Saturday"];
                this.columnSunday = base.Columns["Sunday"];
                this.columnHolidayList = base.Columns["HolidayList"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnPauseTime = base.Columns["PauseTime"];
                this.columnIcon = base.Columns["Icon"];
            }

            private void InitClass()
            {
                this.columnShiftModelID = new global::System.Data.DataColumn("ShiftModelID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftModelID);
                this.columnNr = new global::System.Data.DataColumn("Nr", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNr);
                this.columnStartTimeQ = new global::System.Data.DataColumn("StartTimeQ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartTimeQ);
                this.columnEndTimeQ = new global::System.Data.DataColumn("EndTimeQ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndTimeQ);
                this.columnMonday = new global::System.Data.DataColumn("Monday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonday);
                this.columnTuesday = new global::System.Data.DataColumn("Tuesday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTuesday);
                this.columnWednesday = new global::System.Data.DataColumn("Wednesday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWednesday);
                this.columnThursday = new global::System.Data.DataColumn("Thursday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThursday);
                this.columnFriday = new global::System.Data.DataColumn("Friday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFriday);
                this.columnSaturday = new global::System.Data.DataColumn("Saturday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaturday);
                this.columnSunday = new global::System.Data.DataColumn("Sunday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSunday);
                this.columnHolidayList = new global::System.Data.DataColumn("HolidayList", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolidayList);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnPauseTime = new global::System.Data.DataColumn("PauseTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPauseTime);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnShiftModelID, this.columnNr }, true));
                this.columnShiftModelID.AllowDBNull = false;
                this.columnNr.AllowDBNull = false;
                this.columnStartTimeQ.AllowDBNull = false;
                this.columnEndTimeQ.AllowDBNull = false;
                this.columnMonday.AllowDBNull = false;
                this.columnTuesday.AllowDBNull = false;
                this.columnWednesday.AllowDBNull = false;
                this.columnThursday.AllowDBNull = false;
                this.columnFriday.AllowDBNull = false;
                this.columnSaturday.AllowDBNull = false;
                this.columnSunday.AllowDBNull = false;
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnPauseTime.AllowDBNull = false;
            }

            public ShiftRow NewShiftRow()
            {
                return (ShiftRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ShiftRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ShiftRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ShiftRowChanged?.Invoke(this, new ShiftRowChangeEvent((ShiftRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ShiftRowChanging?.Invoke(this, new ShiftRowChangeEvent((ShiftRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ShiftRowDeleted?.Invoke(this, new ShiftRowChangeEvent((ShiftRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ShiftRowDeleting?.Invoke(this, new ShiftRowChangeEvent((ShiftRow)e.Row, e.Action));
            }

            public void RemoveShiftRow(ShiftRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ShiftRowChangeEventHandler(object sender, ShiftRowChangeEvent e);

        public class ShiftRowChangeEvent : global::System.EventArgs
        {
            public ShiftRowChangeEvent(ShiftRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ShiftRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Shift.</summary>
        public partial class ShiftRow : global::System.Data.DataRow
        {
            private ShiftDataTable tableShift;

            internal ShiftRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableShift = (ShiftDataTable)this.Table;
            }

            public global::System.Guid ShiftModelID
            {
                get { return (global::System.Guid)this[this.tableShift.ShiftModelIDColumn]; }
                set { this[this.tableShift.ShiftModelIDColumn] = value; }
            }

            public byte Nr
            {
                get { return (byte)this[this.tableShift.NrColumn]; }
                set { this[this.tableShift.NrColumn] = value; }
            }

            public short StartTimeQ
            {
                get { return (short)this[this.tableShift.StartTimeQColumn]; }
                set { this[this.tableShift.StartTimeQColumn] = value; }
            }

            public short EndTimeQ
            {
                get { return (short)this[this.tableShift.EndTimeQColumn]; }
                set { this[this.tableShift.EndTimeQColumn] = value; }
            }

            public bool Monday
            {
                get { return (bool)this[this.tableShift.MondayColumn]; }
                set { this[this.tableShift.MondayColumn] = value; }
            }

            public bool Tuesday
            {
                get { return (bool)this[this.tableShift.TuesdayColumn]; }
                set { this[this.tableShift.TuesdayColumn] = value; }
            }

            public bool Wednesday
            {
                get { return (bool)this[this.tableShift.WednesdayColumn]; }
                set { this[this.tableShift.WednesdayColumn] = value; }
            }

            public bool Thursday
            {
                get { return (bool)this[this.tableShift.ThursdayColumn]; }
                set { this[this.tableShift.ThursdayColumn] = value; }
            }

            public bool Friday
            {
                get { return (bool)this[this.tableShift.FridayColumn]; }
                set { this[this.tableShift.FridayColumn] = value; }
            }

            public bool Saturday
            {
                get { return (bool)this[this.tableShift.SaturdayColumn]; }
                set { this[this.tableShift.SaturdayColumn] = value; }
            }

            public bool Sunday
            {
                get { return (bool)this[this.tableShift.SundayColumn]; }
                set { this[this.tableShift.SundayColumn] = value; }
            }

            public global::System.Guid HolidayList
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableShift.HolidayListColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HolidayList' in table 'Shift' is DBNull.", e);
                    }
                }
                set { this[this.tableShift.HolidayListColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableShift.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'Shift' is DBNull.", e);
                    }
                }
                set { this[this.tableShift.TimestampColumn] = value; }
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableShift.IDColumn]; }
                set { this[this.tableShift.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableShift.NameColumn]; }
                set { this[this.tableShift.NameColumn] = value; }
            }

            public int PauseTime
            {
                get { return (int)this[this.tableShift.PauseTimeColumn]; }
                set { this[this.tableShift.PauseTimeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableShift.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'Shift' is DBNull.", e);
                    }
                }
                set { this[this.tableShift.IconColumn] = value; }
            }

            public bool IsHolidayListNull()
            {
                return this.IsNull(this.tableShift.HolidayListColumn);
            }

            public void SetHolidayListNull()
            {
                this[this.tableShift.HolidayListColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableShift.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableShift.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableShift.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableShift.IconColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table HolidayList.</summary>
        public partial class HolidayListDataTable : global::System.Data.TypedTableBase<HolidayListRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnParentGroup;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnXmlResult;

            public HolidayListDataTable()
            {
                this.TableName = "HolidayList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ParentGroupColumn => this.columnParentGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn XmlResultColumn => this.columnXmlResult;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public HolidayListRow this[int index] => (HolidayListRow)this.Rows[index];

            public event HolidayListRowChangeEventHandler HolidayListRowChanging;

            public event HolidayListRowChangeEventHandler HolidayListRowChanged;

            public event HolidayListRowChangeEventHandler HolidayListRowDeleting;

            public event HolidayListRowChangeEventHandler HolidayListRowDeleted;

            public void AddHolidayListRow(HolidayListRow row)
            {
                this.Rows.Add(row);
            }

            public HolidayListRow AddHolidayListRow(global::System.Guid ID, string Name, byte[] Timestamp, global::System.Guid ParentGroup, global::System.Guid ParentScope, global::System.Guid Icon, string Description, bool IsValid, string XmlResult)
            {
                HolidayListRow row = (HolidayListRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Timestamp, ParentGroup, ParentScope, Icon, Description, IsValid, XmlResult };
                this.Rows.Add(row);
                return row;
            }

            public HolidayListRow FindByID(global::System.Guid ID)
            {
                return (HolidayListRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                HolidayListDataTable cln = (HolidayListDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new HolidayListDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnParentGroup = base.Columns["ParentGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIcon = base.Columns["Icon"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnXmlResult = base.Columns["XmlResult"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnParentGroup = new global::System.Data.DataColumn("ParentGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnXmlResult = new global::System.Data.DataColumn("XmlResult", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnXmlResult);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnParentGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
            }

            public HolidayListRow NewHolidayListRow()
            {
                return (HolidayListRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new HolidayListRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(HolidayListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.HolidayListRowChanged?.Invoke(this, new HolidayListRowChangeEvent((HolidayListRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.HolidayListRowChanging?.Invoke(this, new HolidayListRowChangeEvent((HolidayListRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.HolidayListRowDeleted?.Invoke(this, new HolidayListRowChangeEvent((HolidayListRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.HolidayListRowDeleting?.Invoke(this, new HolidayListRowChangeEvent((HolidayListRow)e.Row, e.Action));
            }

            public void RemoveHolidayListRow(HolidayListRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void HolidayListRowChangeEventHandler(object sender, HolidayListRowChangeEvent e);

        public class HolidayListRowChangeEvent : global::System.EventArgs
        {
            public HolidayListRowChangeEvent(HolidayListRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public HolidayListRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of HolidayList.</summary>
        public partial class HolidayListRow : global::System.Data.DataRow
        {
            private HolidayListDataTable tableHolidayList;

            internal HolidayListRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableHolidayList = (HolidayListDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableHolidayList.IDColumn]; }
                set { this[this.tableHolidayList.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableHolidayList.NameColumn]; }
                set { this[this.tableHolidayList.NameColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableHolidayList.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'HolidayList' is DBNull.", e);
                    }
                }
                set { this[this.tableHolidayList.TimestampColumn] = value; }
            }

            public global::System.Guid ParentGroup
            {
                get { return (global::System.Guid)this[this.tableHolidayList.ParentGroupColumn]; }
                set { this[this.tableHolidayList.ParentGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableHolidayList.ParentScopeColumn]; }
                set { this[this.tableHolidayList.ParentScopeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableHolidayList.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'HolidayList' is DBNull.", e);
                    }
                }
                set { this[this.tableHolidayList.IconColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableHolidayList.DescriptionColumn]; }
                set { this[this.tableHolidayList.DescriptionColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableHolidayList.IsValidColumn]; }
                set { this[this.tableHolidayList.IsValidColumn] = value; }
            }

            public string XmlResult
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableHolidayList.XmlResultColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'XmlResult' in table 'HolidayList' is DBNull.", e);
                    }
                }
                set { this[this.tableHolidayList.XmlResultColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableHolidayList.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableHolidayList.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableHolidayList.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableHolidayList.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsXmlResultNull()
            {
                return this.IsNull(this.tableHolidayList.XmlResultColumn);
            }

            public void SetXmlResultNull()
            {
                this[this.tableHolidayList.XmlResultColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table Holidays.</summary>
        public partial class HolidaysDataTable : global::System.Data.TypedTableBase<HolidaysRow>
        {
            private global::System.Data.DataColumn columnHolidayListID;
            private global::System.Data.DataColumn columnDate;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnName;

            public HolidaysDataTable()
            {
                this.TableName = "Holidays";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn HolidayListIDColumn => this.columnHolidayListID;

            public global::System.Data.DataColumn DateColumn => this.columnDate;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public HolidaysRow this[int index] => (HolidaysRow)this.Rows[index];

            public event HolidaysRowChangeEventHandler HolidaysRowChanging;

            public event HolidaysRowChangeEventHandler HolidaysRowChanged;

            public event HolidaysRowChangeEventHandler HolidaysRowDeleting;

            public event HolidaysRowChangeEventHandler HolidaysRowDeleted;

            public void AddHolidaysRow(HolidaysRow row)
            {
                this.Rows.Add(row);
            }

            public HolidaysRow AddHolidaysRow(global::System.Guid HolidayListID, global::System.DateTime Date, byte[] Timestamp, string Name)
            {
                HolidaysRow row = (HolidaysRow)this.NewRow();
                row.ItemArray = new object[] { HolidayListID, Date, Timestamp, Name };
                this.Rows.Add(row);
                return row;
            }

            public HolidaysRow FindByHolidayListIDDate(global::System.Guid HolidayListID, global::System.DateTime Date)
            {
                return (HolidaysRow)this.Rows.Find(new object[] { HolidayListID, Date });
            }

            public override global::System.Data.DataTable Clone()
            {
                HolidaysDataTable cln = (HolidaysDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new HolidaysDataTable();
            }

            internal void InitVars()
            {
                this.columnHolidayListID = base.Columns["HolidayListID"];
                this.columnDate = base.Columns["Date"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass()
            {
                this.columnHolidayListID = new global::System.Data.DataColumn("HolidayListID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolidayListID);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnHolidayListID, this.columnDate }, true));
                this.columnHolidayListID.AllowDBNull = false;
                this.columnDate.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
            }

            public HolidaysRow NewHolidaysRow()
            {
                return (HolidaysRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new HolidaysRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(HolidaysRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.HolidaysRowChanged?.Invoke(this, new HolidaysRowChangeEvent((HolidaysRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.HolidaysRowChanging?.Invoke(this, new HolidaysRowChangeEvent((HolidaysRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.HolidaysRowDeleted?.Invoke(this, new HolidaysRowChangeEvent((HolidaysRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.HolidaysRowDeleting?.Invoke(this, new HolidaysRowChangeEvent((HolidaysRow)e.Row, e.Action));
            }

            public void RemoveHolidaysRow(HolidaysRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void HolidaysRowChangeEventHandler(object sender, HolidaysRowChangeEvent e);

        public class HolidaysRowChangeEvent : global::System.EventArgs
        {
            public HolidaysRowChangeEvent(HolidaysRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public HolidaysRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Holidays.</summary>
        public partial class HolidaysRow : global::System.Data.DataRow
        {
            private HolidaysDataTable tableHolidays;

            internal HolidaysRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableHolidays = (HolidaysDataTable)this.Table;
            }

            public global::System.Guid HolidayListID
            {
                get { return (global::System.Guid)this[this.tableHolidays.HolidayListIDColumn]; }
                set { this[this.tableHolidays.HolidayListIDColumn] = value; }
            }

            public global::System.DateTime Date
            {
                get { return (global::System.DateTime)this[this.tableHolidays.DateColumn]; }
                set { this[this.tableHolidays.DateColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableHolidays.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'Holidays' is DBNull.", e);
                    }
                }
                set { this[this.tableHolidays.TimestampColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableHolidays.NameColumn]; }
                set { this[this.tableHolidays.NameColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableHolidays.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableHolidays.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table ScopesReadonly.</summary>
        public partial class ScopesReadonlyDataTable : global::System.Data.TypedTableBase<ScopesReadonlyRow>
        {
            private global::System.Data.DataColumn columnScopeID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnParent;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnIsScope;
            private global::System.Data.DataColumn columnIsModulScope;
            private global::System.Data.DataColumn columnIsUserScope;
            private global::System.Data.DataColumn columnIsBatteryScope;
            private global::System.Data.DataColumn columnIsProfileScope;
            private global::System.Data.DataColumn columnIsAlarmProfileScope;
            private global::System.Data.DataColumn columnIsShiftScope;

            public ScopesReadonlyDataTable()
            {
                this.TableName = "ScopesReadonly";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ScopeIDColumn => this.columnScopeID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn ParentColumn => this.columnParent;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn IsScopeColumn => this.columnIsScope;

            public global::System.Data.DataColumn IsModulScopeColumn => this.columnIsModulScope;

            public global::System.Data.DataColumn IsUserScopeColumn => this.columnIsUserScope;

            public global::System.Data.DataColumn IsBatteryScopeColumn => this.columnIsBatteryScope;

            public global::System.Data.DataColumn IsProfileScopeColumn => this.columnIsProfileScope;

            public global::System.Data.DataColumn IsAlarmProfileScopeColumn => this.columnIsAlarmProfileScope;

            public global::System.Data.DataColumn IsShiftScopeColumn => this.columnIsShiftScope;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ScopesReadonlyRow this[int index] => (ScopesReadonlyRow)this.Rows[index];

            public event ScopesReadonlyRowChangeEventHandler ScopesReadonlyRowChanging;

            public event ScopesReadonlyRowChangeEventHandler ScopesReadonlyRowChanged;

            public event ScopesReadonlyRowChangeEventHandler ScopesReadonlyRowDeleting;

            public event ScopesReadonlyRowChangeEventHandler ScopesReadonlyRowDeleted;

            public void AddScopesReadonlyRow(ScopesReadonlyRow row)
            {
                this.Rows.Add(row);
            }

            public ScopesReadonlyRow AddScopesReadonlyRow(global::System.Guid ScopeID, string Name, byte[] Timestamp, global::System.Guid Icon, global::System.Guid Parent, global::System.Guid ParentScope, string Description, bool IsScope, bool IsModulScope, bool IsUserScope, bool IsBatteryScope, bool IsProfileScope, bool IsAlarmProfileScope, bool IsShiftScope)
            {
                ScopesReadonlyRow row = (ScopesReadonlyRow)this.NewRow();
                row.ItemArray = new object[] { ScopeID, Name, Timestamp, Icon, Parent, ParentScope, Description, IsScope, IsModulScope, IsUserScope, IsBatteryScope, IsProfileScope, IsAlarmProfileScope, IsShiftScope };
                this.Rows.Add(row);
                return row;
            }

            public ScopesReadonlyRow FindByScopeID(global::System.Guid ScopeID)
            {
                return (ScopesReadonlyRow)this.Rows.Find(new object[] { ScopeID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ScopesReadonlyDataTable cln = (ScopesReadonlyDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ScopesReadonlyDataTable();
            }

            internal void InitVars()
            {
                this.columnScopeID = base.Columns["ScopeID"];
                this.columnName = base.Columns["Name"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnIcon = base.Columns["Icon"];
                this.columnParent = base.Columns["Parent"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnDescription = base.Columns["Description"];
                this.columnIsScope = base.Columns["IsScope"];
                this.columnIsModulScope = base.Columns["IsModulScope"];
                this.columnIsUserScope = base.Columns["IsUserScope"];
                this.columnIsBatteryScope = base.Columns["IsBatteryScope"];
                this.columnIsProfileScope = base.Columns["IsProfileScope"];
                this.columnIsAlarmProfileScope = base.Columns["IsAlarmProfileScope"];
                this.columnIsShiftScope = base.Columns["IsShiftScope"];
            }

            private void InitClass()
            {
                this.columnScopeID = new global::System.Data.DataColumn("ScopeID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScopeID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnIsScope = new global::System.Data.DataColumn("IsScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsScope);
                this.columnIsModulScope = new global::System.Data.DataColumn("IsModulScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsModulScope);
                this.columnIsUserScope = new global::System.Data.DataColumn("IsUserScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsUserScope);
                this.columnIsBatteryScope = new global::System.Data.DataColumn("IsBatteryScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsBatteryScope);
                this.columnIsProfileScope = new global::System.Data.DataColumn("IsProfileScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsProfileScope);
                this.columnIsAlarmProfileScope = new global::System.Data.DataColumn("IsAlarmProfileScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsAlarmProfileScope);
                this.columnIsShiftScope = new global::System.Data.DataColumn("IsShiftScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsShiftScope);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnScopeID }, true));
                this.columnScopeID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsScope.AllowDBNull = false;
                this.columnIsModulScope.AllowDBNull = false;
                this.columnIsUserScope.AllowDBNull = false;
                this.columnIsBatteryScope.AllowDBNull = false;
                this.columnIsProfileScope.AllowDBNull = false;
                this.columnIsAlarmProfileScope.AllowDBNull = false;
                this.columnIsShiftScope.AllowDBNull = false;
            }

            public ScopesReadonlyRow NewScopesReadonlyRow()
            {
                return (ScopesReadonlyRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ScopesReadonlyRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ScopesReadonlyRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ScopesReadonlyRowChanged?.Invoke(this, new ScopesReadonlyRowChangeEvent((ScopesReadonlyRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ScopesReadonlyRowChanging?.Invoke(this, new ScopesReadonlyRowChangeEvent((ScopesReadonlyRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ScopesReadonlyRowDeleted?.Invoke(this, new ScopesReadonlyRowChangeEvent((ScopesReadonlyRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ScopesReadonlyRowDeleting?.Invoke(this, new ScopesReadonlyRowChangeEvent((ScopesReadonlyRow)e.Row, e.Action));
            }

            public void RemoveScopesReadonlyRow(ScopesReadonlyRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ScopesReadonlyRowChangeEventHandler(object sender, ScopesReadonlyRowChangeEvent e);

        public class ScopesReadonlyRowChangeEvent : global::System.EventArgs
        {
            public ScopesReadonlyRowChangeEvent(ScopesReadonlyRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ScopesReadonlyRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ScopesReadonly.</summary>
        public partial class ScopesReadonlyRow : global::System.Data.DataRow
        {
            private ScopesReadonlyDataTable tableScopesReadonly;

            internal ScopesReadonlyRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableScopesReadonly = (ScopesReadonlyDataTable)this.Table;
            }

            public global::System.Guid ScopeID
            {
                get { return (global::System.Guid)this[this.tableScopesReadonly.ScopeIDColumn]; }
                set { this[this.tableScopesReadonly.ScopeIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableScopesReadonly.NameColumn]; }
                set { this[this.tableScopesReadonly.NameColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableScopesReadonly.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'ScopesReadonly' is DBNull.", e);
                    }
                }
                set { this[this.tableScopesReadonly.TimestampColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableScopesReadonly.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'ScopesReadonly' is DBNull.", e);
                    }
                }
                set { this[this.tableScopesReadonly.IconColumn] = value; }
            }

            public global::System.Guid Parent
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableScopesReadonly.ParentColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Parent' in table 'ScopesReadonly' is DBNull.", e);
                    }
                }
                set { this[this.tableScopesReadonly.ParentColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableScopesReadonly.ParentScopeColumn]; }
                set { this[this.tableScopesReadonly.ParentScopeColumn] = value; }
            }

            public string Description
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableScopesReadonly.DescriptionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Description' in table 'ScopesReadonly' is DBNull.", e);
                    }
                }
                set { this[this.tableScopesReadonly.DescriptionColumn] = value; }
            }

            public bool IsScope
            {
                get { return (bool)this[this.tableScopesReadonly.IsScopeColumn]; }
                set { this[this.tableScopesReadonly.IsScopeColumn] = value; }
            }

            public bool IsModulScope
            {
                get { return (bool)this[this.tableScopesReadonly.IsModulScopeColumn]; }
                set { this[this.tableScopesReadonly.IsModulScopeColumn] = value; }
            }

            public bool IsUserScope
            {
                get { return (bool)this[this.tableScopesReadonly.IsUserScopeColumn]; }
                set { this[this.tableScopesReadonly.IsUserScopeColumn] = value; }
            }

            public bool IsBatteryScope
            {
                get { return (bool)this[this.tableScopesReadonly.IsBatteryScopeColumn]; }
                set { this[this.tableScopesReadonly.IsBatteryScopeColumn] = value; }
            }

            public bool IsProfileScope
            {
                get { return (bool)this[this.tableScopesReadonly.IsProfileScopeColumn]; }
                set { this[this.tableScopesReadonly.IsProfileScopeColumn] = value; }
            }

            public bool IsAlarmProfileScope
            {
                get { return (bool)this[this.tableScopesReadonly.IsAlarmProfileScopeColumn]; }
                set { this[this.tableScopesReadonly.IsAlarmProfileScopeColumn] = value; }
            }

            public bool IsShiftScope
            {
                get { return (bool)this[this.tableScopesReadonly.IsShiftScopeColumn]; }
                set { this[this.tableScopesReadonly.IsShiftScopeColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableScopesReadonly.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableScopesReadonly.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableScopesReadonly.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableScopesReadonly.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsParentNull()
            {
                return this.IsNull(this.tableScopesReadonly.ParentColumn);
            }

            public void SetParentNull()
            {
                this[this.tableScopesReadonly.ParentColumn] = global::System.Convert.DBNull;
            }

            public bool IsDescriptionNull()
            {
                return this.IsNull(this.tableScopesReadonly.DescriptionColumn);
            }

            public void SetDescriptionNull()
            {
                this[this.tableScopesReadonly.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table nmUserClass.</summary>
        public partial class nmUserClassDataTable : global::System.Data.TypedTableBase<nmUserClassRow>
        {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnModulClassID;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnAlarmProfile;
            private global::System.Data.DataColumn columnValidUntil;
            private global::System.Data.DataColumn columnAlarmState;
            private global::System.Data.DataColumn columnParam2;

            public nmUserClassDataTable()
            {
                this.TableName = "nmUserClass";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn ModulClassIDColumn => this.columnModulClassID;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn AlarmProfileColumn => this.columnAlarmProfile;

            public global::System.Data.DataColumn ValidUntilColumn => this.columnValidUntil;

            public global::System.Data.DataColumn AlarmStateColumn => this.columnAlarmState;

            public global::System.Data.DataColumn Param2Column => this.columnParam2;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public nmUserClassRow this[int index] => (nmUserClassRow)this.Rows[index];

            public event nmUserClassRowChangeEventHandler nmUserClassRowChanging;

            public event nmUserClassRowChangeEventHandler nmUserClassRowChanged;

            public event nmUserClassRowChangeEventHandler nmUserClassRowDeleting;

            public event nmUserClassRowChangeEventHandler nmUserClassRowDeleted;

            public void AddnmUserClassRow(nmUserClassRow row)
            {
                this.Rows.Add(row);
            }

            public nmUserClassRow AddnmUserClassRow(global::System.Guid UserID, global::System.Guid ModulClassID, byte[] Timestamp, global::System.Guid AlarmProfile, global::System.DateTime ValidUntil, byte AlarmState, byte Param2)
            {
                nmUserClassRow row = (nmUserClassRow)this.NewRow();
                row.ItemArray = new object[] { UserID, ModulClassID, Timestamp, AlarmProfile, ValidUntil, AlarmState, Param2 };
                this.Rows.Add(row);
                return row;
            }

            public nmUserClassRow FindByUserIDModulClassID(global::System.Guid UserID, global::System.Guid ModulClassID)
            {
                return (nmUserClassRow)this.Rows.Find(new object[] { UserID, ModulClassID });
            }

            public override global::System.Data.DataTable Clone()
            {
                nmUserClassDataTable cln = (nmUserClassDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new nmUserClassDataTable();
            }

            internal void InitVars()
            {
                this.columnUserID = base.Columns["UserID"];
                this.columnModulClassID = base.Columns["ModulClassID"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnAlarmProfile = base.Columns["AlarmProfile"];
                this.columnValidUntil = base.Columns["ValidUntil"];
                this.columnAlarmState = base.Columns["AlarmState"];
                this.columnParam2 = base.Columns["Param2"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnModulClassID = new global::System.Data.DataColumn("ModulClassID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulClassID);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnAlarmProfile = new global::System.Data.DataColumn("AlarmProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfile);
                this.columnValidUntil = new global::System.Data.DataColumn("ValidUntil", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValidUntil);
                this.columnAlarmState = new global::System.Data.DataColumn("AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmState);
                this.columnParam2 = new global::System.Data.DataColumn("Param2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam2);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID, this.columnModulClassID }, true));
                this.columnUserID.AllowDBNull = false;
                this.columnModulClassID.AllowDBNull = false;
            }

            public nmUserClassRow NewnmUserClassRow()
            {
                return (nmUserClassRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new nmUserClassRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(nmUserClassRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.nmUserClassRowChanged?.Invoke(this, new nmUserClassRowChangeEvent((nmUserClassRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.nmUserClassRowChanging?.Invoke(this, new nmUserClassRowChangeEvent((nmUserClassRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.nmUserClassRowDeleted?.Invoke(this, new nmUserClassRowChangeEvent((nmUserClassRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.nmUserClassRowDeleting?.Invoke(this, new nmUserClassRowChangeEvent((nmUserClassRow)e.Row, e.Action));
            }

            public void RemovenmUserClassRow(nmUserClassRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void nmUserClassRowChangeEventHandler(object sender, nmUserClassRowChangeEvent e);

        public class nmUserClassRowChangeEvent : global::System.EventArgs
        {
            public nmUserClassRowChangeEvent(nmUserClassRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public nmUserClassRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of nmUserClass.</summary>
        public partial class nmUserClassRow : global::System.Data.DataRow
        {
            private nmUserClassDataTable tablenmUserClass;

            internal nmUserClassRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablenmUserClass = (nmUserClassDataTable)this.Table;
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tablenmUserClass.UserIDColumn]; }
                set { this[this.tablenmUserClass.UserIDColumn] = value; }
            }

            public global::System.Guid ModulClassID
            {
                get { return (global::System.Guid)this[this.tablenmUserClass.ModulClassIDColumn]; }
                set { this[this.tablenmUserClass.ModulClassIDColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tablenmUserClass.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'nmUserClass' is DBNull.", e);
                    }
                }
                set { this[this.tablenmUserClass.TimestampColumn] = value; }
            }

            public global::System.Guid AlarmProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tablenmUserClass.AlarmProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfile' in table 'nmUserClass' is DBNull.", e);
                    }
                }
                set { this[this.tablenmUserClass.AlarmProfileColumn] = value; }
            }

            public global::System.DateTime ValidUntil
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tablenmUserClass.ValidUntilColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ValidUntil' in table 'nmUserClass' is DBNull.", e);
                    }
                }
                set { this[this.tablenmUserClass.ValidUntilColumn] = value; }
            }

            public byte AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tablenmUserClass.AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmState' in table 'nmUserClass' is DBNull.", e);
                    }
                }
                set { this[this.tablenmUserClass.AlarmStateColumn] = value; }
            }

            public byte Param2
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tablenmUserClass.Param2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Param2' in table 'nmUserClass' is DBNull.", e);
                    }
                }
                set { this[this.tablenmUserClass.Param2Column] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tablenmUserClass.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tablenmUserClass.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileNull()
            {
                return this.IsNull(this.tablenmUserClass.AlarmProfileColumn);
            }

            public void SetAlarmProfileNull()
            {
                this[this.tablenmUserClass.AlarmProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsValidUntilNull()
            {
                return this.IsNull(this.tablenmUserClass.ValidUntilColumn);
            }

            public void SetValidUntilNull()
            {
                this[this.tablenmUserClass.ValidUntilColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmStateNull()
            {
                return this.IsNull(this.tablenmUserClass.AlarmStateColumn);
            }

            public void SetAlarmStateNull()
            {
                this[this.tablenmUserClass.AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsParam2Null()
            {
                return this.IsNull(this.tablenmUserClass.Param2Column);
            }

            public void SetParam2Null()
            {
                this[this.tablenmUserClass.Param2Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table nmUserClassDeleted.</summary>
        public partial class nmUserClassDeletedDataTable : global::System.Data.TypedTableBase<nmUserClassDeletedRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnModulClassID;
            private global::System.Data.DataColumn columnDelTime;

            public nmUserClassDeletedDataTable()
            {
                this.TableName = "nmUserClassDeleted";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn ModulClassIDColumn => this.columnModulClassID;

            public global::System.Data.DataColumn DelTimeColumn => this.columnDelTime;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public nmUserClassDeletedRow this[int index] => (nmUserClassDeletedRow)this.Rows[index];

            public event nmUserClassDeletedRowChangeEventHandler nmUserClassDeletedRowChanging;

            public event nmUserClassDeletedRowChangeEventHandler nmUserClassDeletedRowChanged;

            public event nmUserClassDeletedRowChangeEventHandler nmUserClassDeletedRowDeleting;

            public event nmUserClassDeletedRowChangeEventHandler nmUserClassDeletedRowDeleted;

            public void AddnmUserClassDeletedRow(nmUserClassDeletedRow row)
            {
                this.Rows.Add(row);
            }

            public nmUserClassDeletedRow AddnmUserClassDeletedRow(global::System.Guid UserID, global::System.Guid ModulClassID, global::System.DateTime DelTime)
            {
                nmUserClassDeletedRow row = (nmUserClassDeletedRow)this.NewRow();
                row.ItemArray = new object[] { null, UserID, ModulClassID, DelTime };
                this.Rows.Add(row);
                return row;
            }

            public nmUserClassDeletedRow FindByID(long ID)
            {
                return (nmUserClassDeletedRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                nmUserClassDeletedDataTable cln = (nmUserClassDeletedDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new nmUserClassDeletedDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnUserID = base.Columns["UserID"];
                this.columnModulClassID = base.Columns["ModulClassID"];
                this.columnDelTime = base.Columns["DelTime"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnModulClassID = new global::System.Data.DataColumn("ModulClassID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulClassID);
                this.columnDelTime = new global::System.Data.DataColumn("DelTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnUserID.AllowDBNull = false;
                this.columnModulClassID.AllowDBNull = false;
                this.columnDelTime.AllowDBNull = false;
            }

            public nmUserClassDeletedRow NewnmUserClassDeletedRow()
            {
                return (nmUserClassDeletedRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new nmUserClassDeletedRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(nmUserClassDeletedRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.nmUserClassDeletedRowChanged?.Invoke(this, new nmUserClassDeletedRowChangeEvent((nmUserClassDeletedRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.nmUserClassDeletedRowChanging?.Invoke(this, new nmUserClassDeletedRowChangeEvent((nmUserClassDeletedRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.nmUserClassDeletedRowDeleted?.Invoke(this, new nmUserClassDeletedRowChangeEvent((nmUserClassDeletedRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.nmUserClassDeletedRowDeleting?.Invoke(this, new nmUserClassDeletedRowChangeEvent((nmUserClassDeletedRow)e.Row, e.Action));
            }

            public void RemovenmUserClassDeletedRow(nmUserClassDeletedRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void nmUserClassDeletedRowChangeEventHandler(object sender, nmUserClassDeletedRowChangeEvent e);

        public class nmUserClassDeletedRowChangeEvent : global::System.EventArgs
        {
            public nmUserClassDeletedRowChangeEvent(nmUserClassDeletedRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public nmUserClassDeletedRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of nmUserClassDeleted.</summary>
        public partial class nmUserClassDeletedRow : global::System.Data.DataRow
        {
            private nmUserClassDeletedDataTable tablenmUserClassDeleted;

            internal nmUserClassDeletedRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablenmUserClassDeleted = (nmUserClassDeletedDataTable)this.Table;
            }

            public long ID
            {
                get { return (long)this[this.tablenmUserClassDeleted.IDColumn]; }
                set { this[this.tablenmUserClassDeleted.IDColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tablenmUserClassDeleted.UserIDColumn]; }
                set { this[this.tablenmUserClassDeleted.UserIDColumn] = value; }
            }

            public global::System.Guid ModulClassID
            {
                get { return (global::System.Guid)this[this.tablenmUserClassDeleted.ModulClassIDColumn]; }
                set { this[this.tablenmUserClassDeleted.ModulClassIDColumn] = value; }
            }

            public global::System.DateTime DelTime
            {
                get { return (global::System.DateTime)this[this.tablenmUserClassDeleted.DelTimeColumn]; }
                set { this[this.tablenmUserClassDeleted.DelTimeColumn] = value; }
            }
        }

        /// <summary>The table TrainingEvents.</summary>
        public partial class TrainingEventsDataTable : global::System.Data.TypedTableBase<TrainingEventsRow>
        {
            private global::System.Data.DataColumn columnTrainingEventID;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnTrainingEventDate;
            private global::System.Data.DataColumn columnExpirationType;
            private global::System.Data.DataColumn columnExpirationDate;
            private global::System.Data.DataColumn columnTrainerLastChange;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnTrainerName;
            private global::System.Data.DataColumn columnTrainerTitle;
            private global::System.Data.DataColumn columnTrainerMail;
            private global::System.Data.DataColumn columnTrainerPhone;
            private global::System.Data.DataColumn columnNewExpirationDate;
            private global::System.Data.DataColumn columnPdfFormID;
            private global::System.Data.DataColumn columnLocation;

            public TrainingEventsDataTable()
            {
                this.TableName = "TrainingEvents";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn TrainingEventIDColumn => this.columnTrainingEventID;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TrainingEventDateColumn => this.columnTrainingEventDate;

            public global::System.Data.DataColumn ExpirationTypeColumn => this.columnExpirationType;

            public global::System.Data.DataColumn ExpirationDateColumn => this.columnExpirationDate;

            public global::System.Data.DataColumn TrainerLastChangeColumn => this.columnTrainerLastChange;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn TrainerNameColumn => this.columnTrainerName;

            public global::System.Data.DataColumn TrainerTitleColumn => this.columnTrainerTitle;

            public global::System.Data.DataColumn TrainerMailColumn => this.columnTrainerMail;

            public global::System.Data.DataColumn TrainerPhoneColumn => this.columnTrainerPhone;

            public global::System.Data.DataColumn NewExpirationDateColumn => this.columnNewExpirationDate;

            public global::System.Data.DataColumn PdfFormIDColumn => this.columnPdfFormID;

            public global::System.Data.DataColumn LocationColumn => this.columnLocation;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public TrainingEventsRow this[int index] => (TrainingEventsRow)this.Rows[index];

            public event TrainingEventsRowChangeEventHandler TrainingEventsRowChanging;

            public event TrainingEventsRowChangeEventHandler TrainingEventsRowChanged;

            public event TrainingEventsRowChangeEventHandler TrainingEventsRowDeleting;

            public event TrainingEventsRowChangeEventHandler TrainingEventsRowDeleted;

            public void AddTrainingEventsRow(TrainingEventsRow row)
            {
                this.Rows.Add(row);
            }

            public TrainingEventsRow AddTrainingEventsRow(global::System.Guid TrainingEventID, bool Deleted, byte[] Timestamp, global::System.Guid UserID, string Name, global::System.DateTime TrainingEventDate, global::System.Guid ExpirationType, global::System.DateTime ExpirationDate, global::System.DateTime TrainerLastChange, global::System.Guid Icon, global::System.Guid ParentScope, string TrainerName, string TrainerTitle, string TrainerMail, string TrainerPhone, global::System.DateTime NewExpirationDate, global::System.Guid PdfFormID, string Location)
            {
                TrainingEventsRow row = (TrainingEventsRow)this.NewRow();
                row.ItemArray = new object[] { TrainingEventID, Deleted, Timestamp, UserID, Name, TrainingEventDate, ExpirationType, ExpirationDate, TrainerLastChange, Icon, ParentScope, TrainerName, TrainerTitle, TrainerMail, TrainerPhone, NewExpirationDate, PdfFormID, Location };
                this.Rows.Add(row);
                return row;
            }

            public TrainingEventsRow FindByTrainingEventID(global::System.Guid TrainingEventID)
            {
                return (TrainingEventsRow)this.Rows.Find(new object[] { TrainingEventID });
            }

            public override global::System.Data.DataTable Clone()
            {
                TrainingEventsDataTable cln = (TrainingEventsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new TrainingEventsDataTable();
            }

            internal void InitVars()
            {
                this.columnTrainingEventID = base.Columns["TrainingEventID"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnUserID = base.Columns["UserID"];
                this.columnName = base.Columns["Name"];
                this.columnTrainingEventDate = base.Columns["TrainingEventDate"];
                this.columnExpirationType = base.Columns["ExpirationType"];
                this.columnExpirationDate = base.Columns["ExpirationDate"];
                this.columnTrainerLastChange = base.Columns["TrainerLastChange"];
                this.columnIcon = base.Columns["Icon"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnTrainerName = base.Columns["TrainerName"];
                this.columnTrainerTitle = base.Columns["TrainerTitle"];
                this.columnTrainerMail = base.Columns["TrainerMail"];
                this.columnTrainerPhone = base.Columns["TrainerPhone"];
                this.columnNewExpirationDate = base.Columns["NewExpirationDate"];
                this.columnPdfFormID = base.Columns["PdfFormID"];
                this.columnLocation = base.Columns["Location"];
            }

            private void InitClass()
            {
                this.columnTrainingEventID = new global::System.Data.DataColumn("TrainingEventID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainingEventID);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTrainingEventDate = new global::System.Data.DataColumn("TrainingEventDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainingEventDate);
                this.columnExpirationType = new global::System.Data.DataColumn("ExpirationType", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationType);
                this.columnExpirationDate = new global::System.Data.DataColumn("ExpirationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDate);
                this.columnTrainerLastChange = new global::System.Data.DataColumn("TrainerLastChange", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainerLastChange);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnTrainerName = new global::System.Data.DataColumn("TrainerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainerName);
                this.columnTrainerTitle = new global::System.Data.DataColumn("TrainerTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainerTitle);
                this.columnTrainerMail = new global::System.Data.DataColumn("TrainerMail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainerMail);
                this.columnTrainerPhone = new global::System.Data.DataColumn("TrainerPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrainerPhone);
                this.columnNewExpirationDate = new global::System.Data.DataColumn("NewExpirationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewExpirationDate);
                this.columnPdfFormID = new global::System.Data.DataColumn("PdfFormID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPdfFormID);
                this.columnLocation = new global::System.Data.DataColumn("Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocation);
                // The icon and name under which the trace log and the documents look an event up.
                base.Columns.Add(new global::System.Data.DataColumn("TrainingEventIcon", typeof(global::System.Guid), "Icon"));
                base.Columns.Add(new global::System.Data.DataColumn("TrainingEventName", typeof(string), "Name"));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnTrainingEventID }, true));
                this.columnTrainingEventID.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnUserID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnTrainingEventDate.AllowDBNull = false;
                this.columnExpirationType.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
            }

            public TrainingEventsRow NewTrainingEventsRow()
            {
                return (TrainingEventsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new TrainingEventsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(TrainingEventsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.TrainingEventsRowChanged?.Invoke(this, new TrainingEventsRowChangeEvent((TrainingEventsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.TrainingEventsRowChanging?.Invoke(this, new TrainingEventsRowChangeEvent((TrainingEventsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.TrainingEventsRowDeleted?.Invoke(this, new TrainingEventsRowChangeEvent((TrainingEventsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.TrainingEventsRowDeleting?.Invoke(this, new TrainingEventsRowChangeEvent((TrainingEventsRow)e.Row, e.Action));
            }

            public void RemoveTrainingEventsRow(TrainingEventsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void TrainingEventsRowChangeEventHandler(object sender, TrainingEventsRowChangeEvent e);

        public class TrainingEventsRowChangeEvent : global::System.EventArgs
        {
            public TrainingEventsRowChangeEvent(TrainingEventsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public TrainingEventsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of TrainingEvents.</summary>
        public partial class TrainingEventsRow : global::System.Data.DataRow
        {
            private TrainingEventsDataTable tableTrainingEvents;

            internal TrainingEventsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableTrainingEvents = (TrainingEventsDataTable)this.Table;
            }

            public global::System.Guid TrainingEventID
            {
                get { return (global::System.Guid)this[this.tableTrainingEvents.TrainingEventIDColumn]; }
                set { this[this.tableTrainingEvents.TrainingEventIDColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableTrainingEvents.DeletedColumn]; }
                set { this[this.tableTrainingEvents.DeletedColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableTrainingEvents.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'TrainingEvents' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEvents.TimestampColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableTrainingEvents.UserIDColumn]; }
                set { this[this.tableTrainingEvents.UserIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableTrainingEvents.NameColumn]; }
                set { this[this.tableTrainingEvents.NameColumn] = value; }
            }

            public global::System.DateTime TrainingEventDate
            {
                get { return (global::System.DateTime)this[this.tableTrainingEvents.TrainingEventDateColumn]; }
                set { this[this.tableTrainingEvents.TrainingEventDateColumn] = value; }
            }

            public global::System.Guid ExpirationType
            {
                get { return (global::System.Guid)this[this.tableTrainingEvents.ExpirationTypeColumn]; }
                set { this[this.tableTrainingEvents.ExpirationTypeColumn] = value; }
            }

            public global::System.DateTime ExpirationDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableTrainingEvents.ExpirationDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ExpirationDate' in table 'TrainingEvents' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEvents.ExpirationDateColumn] = value; }
            }

            public global::System.DateTime TrainerLastChange
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableTrainingEvents.TrainerLastChangeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainerLastChange' in table 'TrainingEvents' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEvents.TrainerLastChangeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableTrainingEvents.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'TrainingEvents' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEvents.IconColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableTrainingEvents.ParentScopeColumn]; }
                set { this[this.tableTrainingEvents.ParentScopeColumn] = value; }
            }

            public string TrainerName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableTrainingEvents.TrainerNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainerName' in table 'TrainingEvents' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEvents.TrainerNameColumn] = value; }
            }

            public string TrainerTitle
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableTrainingEvents.TrainerTitleColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainerTitle' in table 'TrainingEvents' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEvents.TrainerTitleColumn] = value; }
            }

            public string TrainerMail
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableTrainingEvents.TrainerMailColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainerMail' in table 'TrainingEvents' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEvents.TrainerMailColumn] = value; }
            }

            public string TrainerPhone
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableTrainingEvents.TrainerPhoneColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TrainerPhone' in table 'TrainingEvents' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEvents.TrainerPhoneColumn] = value; }
            }

            public global::System.DateTime NewExpirationDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableTrainingEvents.NewExpirationDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NewExpirationDate' in table 'TrainingEvents' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEvents.NewExpirationDateColumn] = value; }
            }

            public global::System.Guid PdfFormID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableTrainingEvents.PdfFormIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PdfFormID' in table 'TrainingEvents' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEvents.PdfFormIDColumn] = value; }
            }

            public string Location
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableTrainingEvents.LocationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Location' in table 'TrainingEvents' is DBNull.", e);
                    }
                }
                set { this[this.tableTrainingEvents.LocationColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableTrainingEvents.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableTrainingEvents.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsExpirationDateNull()
            {
                return this.IsNull(this.tableTrainingEvents.ExpirationDateColumn);
            }

            public void SetExpirationDateNull()
            {
                this[this.tableTrainingEvents.ExpirationDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainerLastChangeNull()
            {
                return this.IsNull(this.tableTrainingEvents.TrainerLastChangeColumn);
            }

            public void SetTrainerLastChangeNull()
            {
                this[this.tableTrainingEvents.TrainerLastChangeColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableTrainingEvents.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableTrainingEvents.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainerNameNull()
            {
                return this.IsNull(this.tableTrainingEvents.TrainerNameColumn);
            }

            public void SetTrainerNameNull()
            {
                this[this.tableTrainingEvents.TrainerNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainerTitleNull()
            {
                return this.IsNull(this.tableTrainingEvents.TrainerTitleColumn);
            }

            public void SetTrainerTitleNull()
            {
                this[this.tableTrainingEvents.TrainerTitleColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainerMailNull()
            {
                return this.IsNull(this.tableTrainingEvents.TrainerMailColumn);
            }

            public void SetTrainerMailNull()
            {
                this[this.tableTrainingEvents.TrainerMailColumn] = global::System.Convert.DBNull;
            }

            public bool IsTrainerPhoneNull()
            {
                return this.IsNull(this.tableTrainingEvents.TrainerPhoneColumn);
            }

            public void SetTrainerPhoneNull()
            {
                this[this.tableTrainingEvents.TrainerPhoneColumn] = global::System.Convert.DBNull;
            }

            public bool IsNewExpirationDateNull()
            {
                return this.IsNull(this.tableTrainingEvents.NewExpirationDateColumn);
            }

            public void SetNewExpirationDateNull()
            {
                this[this.tableTrainingEvents.NewExpirationDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsPdfFormIDNull()
            {
                return this.IsNull(this.tableTrainingEvents.PdfFormIDColumn);
            }

            public void SetPdfFormIDNull()
            {
                this[this.tableTrainingEvents.PdfFormIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsLocationNull()
            {
                return this.IsNull(this.tableTrainingEvents.LocationColumn);
            }

            public void SetLocationNull()
            {
                this[this.tableTrainingEvents.LocationColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table Locations.</summary>
        public partial class LocationsDataTable : global::System.Data.TypedTableBase<LocationsRow>
        {
            private global::System.Data.DataColumn columnLocationID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnParentGroup;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnCreationTime;
            private global::System.Data.DataColumn columnLastChangeTime;
            private global::System.Data.DataColumn columnDelTime;
            private global::System.Data.DataColumn columnNotes;

            public LocationsDataTable()
            {
                this.TableName = "Locations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn LocationIDColumn => this.columnLocationID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ParentGroupColumn => this.columnParentGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn CreationTimeColumn => this.columnCreationTime;

            public global::System.Data.DataColumn LastChangeTimeColumn => this.columnLastChangeTime;

            public global::System.Data.DataColumn DelTimeColumn => this.columnDelTime;

            public global::System.Data.DataColumn NotesColumn => this.columnNotes;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public LocationsRow this[int index] => (LocationsRow)this.Rows[index];

            public event LocationsRowChangeEventHandler LocationsRowChanging;

            public event LocationsRowChangeEventHandler LocationsRowChanged;

            public event LocationsRowChangeEventHandler LocationsRowDeleting;

            public event LocationsRowChangeEventHandler LocationsRowDeleted;

            public void AddLocationsRow(LocationsRow row)
            {
                this.Rows.Add(row);
            }

            public LocationsRow AddLocationsRow(global::System.Guid LocationID, string Name, bool Deleted, byte[] Timestamp, global::System.Guid ParentGroup, global::System.Guid ParentScope, global::System.Guid Icon, bool IsValid, string Description, global::System.DateTime CreationTime, global::System.DateTime LastChangeTime, global::System.DateTime DelTime, string Notes)
            {
                LocationsRow row = (LocationsRow)this.NewRow();
                row.ItemArray = new object[] { LocationID, Name, Deleted, Timestamp, ParentGroup, ParentScope, Icon, IsValid, Description, CreationTime, LastChangeTime, DelTime, Notes };
                this.Rows.Add(row);
                return row;
            }

            public LocationsRow FindByLocationID(global::System.Guid LocationID)
            {
                return (LocationsRow)this.Rows.Find(new object[] { LocationID });
            }

            public override global::System.Data.DataTable Clone()
            {
                LocationsDataTable cln = (LocationsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new LocationsDataTable();
            }

            internal void InitVars()
            {
                this.columnLocationID = base.Columns["LocationID"];
                this.columnName = base.Columns["Name"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnParentGroup = base.Columns["ParentGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIcon = base.Columns["Icon"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnDescription = base.Columns["Description"];
                this.columnCreationTime = base.Columns["CreationTime"];
                this.columnLastChangeTime = base.Columns["LastChangeTime"];
                this.columnDelTime = base.Columns["DelTime"];
                this.columnNotes = base.Columns["Notes"];
            }

            private void InitClass()
            {
                this.columnLocationID = new global::System.Data.DataColumn("LocationID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnParentGroup = new global::System.Data.DataColumn("ParentGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCreationTime = new global::System.Data.DataColumn("CreationTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreationTime);
                this.columnLastChangeTime = new global::System.Data.DataColumn("LastChangeTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastChangeTime);
                this.columnDelTime = new global::System.Data.DataColumn("DelTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelTime);
                this.columnNotes = new global::System.Data.DataColumn("Notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnLocationID }, true));
                this.columnLocationID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnParentGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnCreationTime.AllowDBNull = false;
            }

            public LocationsRow NewLocationsRow()
            {
                return (LocationsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new LocationsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(LocationsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.LocationsRowChanged?.Invoke(this, new LocationsRowChangeEvent((LocationsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.LocationsRowChanging?.Invoke(this, new LocationsRowChangeEvent((LocationsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.LocationsRowDeleted?.Invoke(this, new LocationsRowChangeEvent((LocationsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.LocationsRowDeleting?.Invoke(this, new LocationsRowChangeEvent((LocationsRow)e.Row, e.Action));
            }

            public void RemoveLocationsRow(LocationsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void LocationsRowChangeEventHandler(object sender, LocationsRowChangeEvent e);

        public class LocationsRowChangeEvent : global::System.EventArgs
        {
            public LocationsRowChangeEvent(LocationsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public LocationsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Locations.</summary>
        public partial class LocationsRow : global::System.Data.DataRow
        {
            private LocationsDataTable tableLocations;

            internal LocationsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableLocations = (LocationsDataTable)this.Table;
            }

            public global::System.Guid LocationID
            {
                get { return (global::System.Guid)this[this.tableLocations.LocationIDColumn]; }
                set { this[this.tableLocations.LocationIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableLocations.NameColumn]; }
                set { this[this.tableLocations.NameColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableLocations.DeletedColumn]; }
                set { this[this.tableLocations.DeletedColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableLocations.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'Locations' is DBNull.", e);
                    }
                }
                set { this[this.tableLocations.TimestampColumn] = value; }
            }

            public global::System.Guid ParentGroup
            {
                get { return (global::System.Guid)this[this.tableLocations.ParentGroupColumn]; }
                set { this[this.tableLocations.ParentGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableLocations.ParentScopeColumn]; }
                set { this[this.tableLocations.ParentScopeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableLocations.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'Locations' is DBNull.", e);
                    }
                }
                set { this[this.tableLocations.IconColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableLocations.IsValidColumn]; }
                set { this[this.tableLocations.IsValidColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[this.tableLocations.DescriptionColumn]; }
                set { this[this.tableLocations.DescriptionColumn] = value; }
            }

            public global::System.DateTime CreationTime
            {
                get { return (global::System.DateTime)this[this.tableLocations.CreationTimeColumn]; }
                set { this[this.tableLocations.CreationTimeColumn] = value; }
            }

            public global::System.DateTime LastChangeTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableLocations.LastChangeTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastChangeTime' in table 'Locations' is DBNull.", e);
                    }
                }
                set { this[this.tableLocations.LastChangeTimeColumn] = value; }
            }

            public global::System.DateTime DelTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableLocations.DelTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DelTime' in table 'Locations' is DBNull.", e);
                    }
                }
                set { this[this.tableLocations.DelTimeColumn] = value; }
            }

            public string Notes
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableLocations.NotesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Notes' in table 'Locations' is DBNull.", e);
                    }
                }
                set { this[this.tableLocations.NotesColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableLocations.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableLocations.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableLocations.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableLocations.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastChangeTimeNull()
            {
                return this.IsNull(this.tableLocations.LastChangeTimeColumn);
            }

            public void SetLastChangeTimeNull()
            {
                this[this.tableLocations.LastChangeTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsDelTimeNull()
            {
                return this.IsNull(this.tableLocations.DelTimeColumn);
            }

            public void SetDelTimeNull()
            {
                this[this.tableLocations.DelTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNotesNull()
            {
                return this.IsNull(this.tableLocations.NotesColumn);
            }

            public void SetNotesNull()
            {
                this[this.tableLocations.NotesColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table LocationGroups.</summary>
        public partial class LocationGroupsDataTable : global::System.Data.TypedTableBase<LocationGroupsRow>
        {
            private global::System.Data.DataColumn columnGroupID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnDelTime;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnParent;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnIsScope;
            private global::System.Data.DataColumn columnIsValid;

            public LocationGroupsDataTable()
            {
                this.TableName = "LocationGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn GroupIDColumn => this.columnGroupID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn DelTimeColumn => this.columnDelTime;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ParentColumn => this.columnParent;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn IsScopeColumn => this.columnIsScope;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public LocationGroupsRow this[int index] => (LocationGroupsRow)this.Rows[index];

            public event LocationGroupsRowChangeEventHandler LocationGroupsRowChanging;

            public event LocationGroupsRowChangeEventHandler LocationGroupsRowChanged;

            public event LocationGroupsRowChangeEventHandler LocationGroupsRowDeleting;

            public event LocationGroupsRowChangeEventHandler LocationGroupsRowDeleted;

            public void AddLocationGroupsRow(LocationGroupsRow row)
            {
                this.Rows.Add(row);
            }

            public LocationGroupsRow AddLocationGroupsRow(global::System.Guid GroupID, string Name, bool Deleted, global::System.DateTime DelTime, byte[] Timestamp, global::System.Guid Parent, global::System.Guid ParentScope, global::System.Guid Icon, bool IsScope, bool IsValid)
            {
                LocationGroupsRow row = (LocationGroupsRow)this.NewRow();
                row.ItemArray = new object[] { GroupID, Name, Deleted, DelTime, Timestamp, Parent, ParentScope, Icon, IsScope, IsValid };
                this.Rows.Add(row);
                return row;
            }

            public LocationGroupsRow FindByGroupID(global::System.Guid GroupID)
            {
                return (LocationGroupsRow)this.Rows.Find(new object[] { GroupID });
            }

            public override global::System.Data.DataTable Clone()
            {
                LocationGroupsDataTable cln = (LocationGroupsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new LocationGroupsDataTable();
            }

            internal void InitVars()
            {
                this.columnGroupID = base.Columns["GroupID"];
                this.columnName = base.Columns["Name"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnDelTime = base.Columns["DelTime"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnParent = base.Columns["Parent"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIcon = base.Columns["Icon"];
                this.columnIsScope = base.Columns["IsScope"];
                this.columnIsValid = base.Columns["IsValid"];
            }

            private void InitClass()
            {
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnDelTime = new global::System.Data.DataColumn("DelTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelTime);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnIsScope = new global::System.Data.DataColumn("IsScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsScope);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnGroupID }, true));
                this.columnGroupID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsScope.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
            }

            public LocationGroupsRow NewLocationGroupsRow()
            {
                return (LocationGroupsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new LocationGroupsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(LocationGroupsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.LocationGroupsRowChanged?.Invoke(this, new LocationGroupsRowChangeEvent((LocationGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.LocationGroupsRowChanging?.Invoke(this, new LocationGroupsRowChangeEvent((LocationGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.LocationGroupsRowDeleted?.Invoke(this, new LocationGroupsRowChangeEvent((LocationGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.LocationGroupsRowDeleting?.Invoke(this, new LocationGroupsRowChangeEvent((LocationGroupsRow)e.Row, e.Action));
            }

            public void RemoveLocationGroupsRow(LocationGroupsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void LocationGroupsRowChangeEventHandler(object sender, LocationGroupsRowChangeEvent e);

        public class LocationGroupsRowChangeEvent : global::System.EventArgs
        {
            public LocationGroupsRowChangeEvent(LocationGroupsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public LocationGroupsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of LocationGroups.</summary>
        public partial class LocationGroupsRow : global::System.Data.DataRow
        {
            private LocationGroupsDataTable tableLocationGroups;

            internal LocationGroupsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableLocationGroups = (LocationGroupsDataTable)this.Table;
            }

            public global::System.Guid GroupID
            {
                get { return (global::System.Guid)this[this.tableLocationGroups.GroupIDColumn]; }
                set { this[this.tableLocationGroups.GroupIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableLocationGroups.NameColumn]; }
                set { this[this.tableLocationGroups.NameColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableLocationGroups.DeletedColumn]; }
                set { this[this.tableLocationGroups.DeletedColumn] = value; }
            }

            public global::System.DateTime DelTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableLocationGroups.DelTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DelTime' in table 'LocationGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableLocationGroups.DelTimeColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableLocationGroups.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'LocationGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableLocationGroups.TimestampColumn] = value; }
            }

            public global::System.Guid Parent
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableLocationGroups.ParentColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Parent' in table 'LocationGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableLocationGroups.ParentColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableLocationGroups.ParentScopeColumn]; }
                set { this[this.tableLocationGroups.ParentScopeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableLocationGroups.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'LocationGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableLocationGroups.IconColumn] = value; }
            }

            public bool IsScope
            {
                get { return (bool)this[this.tableLocationGroups.IsScopeColumn]; }
                set { this[this.tableLocationGroups.IsScopeColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableLocationGroups.IsValidColumn]; }
                set { this[this.tableLocationGroups.IsValidColumn] = value; }
            }

            public bool IsDelTimeNull()
            {
                return this.IsNull(this.tableLocationGroups.DelTimeColumn);
            }

            public void SetDelTimeNull()
            {
                this[this.tableLocationGroups.DelTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableLocationGroups.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableLocationGroups.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsParentNull()
            {
                return this.IsNull(this.tableLocationGroups.ParentColumn);
            }

            public void SetParentNull()
            {
                this[this.tableLocationGroups.ParentColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableLocationGroups.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableLocationGroups.IconColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table nmLocationMac.</summary>
        public partial class nmLocationMacDataTable : global::System.Data.TypedTableBase<nmLocationMacRow>
        {
            private global::System.Data.DataColumn columnLocationID;
            private global::System.Data.DataColumn columnMacNr;
            private global::System.Data.DataColumn columnFromDateDay;
            private global::System.Data.DataColumn columnFromDateSec;
            private global::System.Data.DataColumn columnToDateDay;
            private global::System.Data.DataColumn columnToDateSec;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnAdded;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnDelTime;
            private global::System.Data.DataColumn columnFromDate;
            private global::System.Data.DataColumn columnToDate;

            public nmLocationMacDataTable()
            {
                this.TableName = "nmLocationMac";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn LocationIDColumn => this.columnLocationID;

            public global::System.Data.DataColumn MacNrColumn => this.columnMacNr;

            public global::System.Data.DataColumn FromDateDayColumn => this.columnFromDateDay;

            public global::System.Data.DataColumn FromDateSecColumn => this.columnFromDateSec;

            public global::System.Data.DataColumn ToDateDayColumn => this.columnToDateDay;

            public global::System.Data.DataColumn ToDateSecColumn => this.columnToDateSec;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn AddedColumn => this.columnAdded;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn DelTimeColumn => this.columnDelTime;

            public global::System.Data.DataColumn FromDateColumn => this.columnFromDate;

            public global::System.Data.DataColumn ToDateColumn => this.columnToDate;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public nmLocationMacRow this[int index] => (nmLocationMacRow)this.Rows[index];

            public event nmLocationMacRowChangeEventHandler nmLocationMacRowChanging;

            public event nmLocationMacRowChangeEventHandler nmLocationMacRowChanged;

            public event nmLocationMacRowChangeEventHandler nmLocationMacRowDeleting;

            public event nmLocationMacRowChangeEventHandler nmLocationMacRowDeleted;

            public void AddnmLocationMacRow(nmLocationMacRow row)
            {
                this.Rows.Add(row);
            }

            public nmLocationMacRow AddnmLocationMacRow(global::System.Guid LocationID, int MacNr, short FromDateDay, int FromDateSec, short ToDateDay, int ToDateSec, byte[] Timestamp, global::System.DateTime Added, bool Deleted, global::System.DateTime DelTime, global::System.DateTime FromDate, global::System.DateTime ToDate)
            {
                nmLocationMacRow row = (nmLocationMacRow)this.NewRow();
                row.ItemArray = new object[] { LocationID, MacNr, FromDateDay, FromDateSec, ToDateDay, ToDateSec, Timestamp, Added, Deleted, DelTime, FromDate, ToDate };
                this.Rows.Add(row);
                return row;
            }

            public nmLocationMacRow FindByLocationIDMacNrFromDateDay(global::System.Guid LocationID, int MacNr, short FromDateDay)
            {
                return (nmLocationMacRow)this.Rows.Find(new object[] { LocationID, MacNr, FromDateDay });
            }

            public override global::System.Data.DataTable Clone()
            {
                nmLocationMacDataTable cln = (nmLocationMacDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new nmLocationMacDataTable();
            }

            internal void InitVars()
            {
                this.columnLocationID = base.Columns["LocationID"];
                this.columnMacNr = base.Columns["MacNr"];
                this.columnFromDateDay = base.Columns["FromDateDay"];
                this.columnFromDateSec = base.Columns["FromDateSec"];
                this.columnToDateDay = base.Columns["ToDateDay"];
                this.columnToDateSec = base.Columns["ToDateSec"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnAdded = base.Columns["Added"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnDelTime = base.Columns["DelTime"];
                this.columnFromDate = base.Columns["FromDate"];
                this.columnToDate = base.Columns["ToDate"];
            }

            private void InitClass()
            {
                this.columnLocationID = new global::System.Data.DataColumn("LocationID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationID);
                this.columnMacNr = new global::System.Data.DataColumn("MacNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMacNr);
                this.columnFromDateDay = new global::System.Data.DataColumn("FromDateDay", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromDateDay);
                this.columnFromDateSec = new global::System.Data.DataColumn("FromDateSec", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromDateSec);
                this.columnToDateDay = new global::System.Data.DataColumn("ToDateDay", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToDateDay);
                this.columnToDateSec = new global::System.Data.DataColumn("ToDateSec", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToDateSec);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnAdded = new global::System.Data.DataColumn("Added", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdded);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnDelTime = new global::System.Data.DataColumn("DelTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelTime);
                this.columnFromDate = new global::System.Data.DataColumn("FromDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromDate);
                this.columnToDate = new global::System.Data.DataColumn("ToDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToDate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnLocationID, this.columnMacNr, this.columnFromDateDay }, true));
                this.columnLocationID.AllowDBNull = false;
                this.columnMacNr.AllowDBNull = false;
                this.columnFromDateDay.AllowDBNull = false;
                this.columnFromDateSec.AllowDBNull = false;
                this.columnToDateDay.AllowDBNull = false;
                this.columnToDateSec.AllowDBNull = false;
                this.columnAdded.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnFromDate.AllowDBNull = false;
                this.columnToDate.AllowDBNull = false;
            }

            public nmLocationMacRow NewnmLocationMacRow()
            {
                return (nmLocationMacRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new nmLocationMacRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(nmLocationMacRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.nmLocationMacRowChanged?.Invoke(this, new nmLocationMacRowChangeEvent((nmLocationMacRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.nmLocationMacRowChanging?.Invoke(this, new nmLocationMacRowChangeEvent((nmLocationMacRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.nmLocationMacRowDeleted?.Invoke(this, new nmLocationMacRowChangeEvent((nmLocationMacRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.nmLocationMacRowDeleting?.Invoke(this, new nmLocationMacRowChangeEvent((nmLocationMacRow)e.Row, e.Action));
            }

            public void RemovenmLocationMacRow(nmLocationMacRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void nmLocationMacRowChangeEventHandler(object sender, nmLocationMacRowChangeEvent e);

        public class nmLocationMacRowChangeEvent : global::System.EventArgs
        {
            public nmLocationMacRowChangeEvent(nmLocationMacRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public nmLocationMacRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of nmLocationMac.</summary>
        public partial class nmLocationMacRow : global::System.Data.DataRow
        {
            private nmLocationMacDataTable tablenmLocationMac;

            internal nmLocationMacRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablenmLocationMac = (nmLocationMacDataTable)this.Table;
            }

            public global::System.Guid LocationID
            {
                get { return (global::System.Guid)this[this.tablenmLocationMac.LocationIDColumn]; }
                set { this[this.tablenmLocationMac.LocationIDColumn] = value; }
            }

            public int MacNr
            {
                get { return (int)this[this.tablenmLocationMac.MacNrColumn]; }
                set { this[this.tablenmLocationMac.MacNrColumn] = value; }
            }

            public short FromDateDay
            {
                get { return (short)this[this.tablenmLocationMac.FromDateDayColumn]; }
                set { this[this.tablenmLocationMac.FromDateDayColumn] = value; }
            }

            public int FromDateSec
            {
                get { return (int)this[this.tablenmLocationMac.FromDateSecColumn]; }
                set { this[this.tablenmLocationMac.FromDateSecColumn] = value; }
            }

            public short ToDateDay
            {
                get { return (short)this[this.tablenmLocationMac.ToDateDayColumn]; }
                set { this[this.tablenmLocationMac.ToDateDayColumn] = value; }
            }

            public int ToDateSec
            {
                get { return (int)this[this.tablenmLocationMac.ToDateSecColumn]; }
                set { this[this.tablenmLocationMac.ToDateSecColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tablenmLocationMac.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'nmLocationMac' is DBNull.", e);
                    }
                }
                set { this[this.tablenmLocationMac.TimestampColumn] = value; }
            }

            public global::System.DateTime Added
            {
                get { return (global::System.DateTime)this[this.tablenmLocationMac.AddedColumn]; }
                set { this[this.tablenmLocationMac.AddedColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tablenmLocationMac.DeletedColumn]; }
                set { this[this.tablenmLocationMac.DeletedColumn] = value; }
            }

            public global::System.DateTime DelTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tablenmLocationMac.DelTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DelTime' in table 'nmLocationMac' is DBNull.", e);
                    }
                }
                set { this[this.tablenmLocationMac.DelTimeColumn] = value; }
            }

            public global::System.DateTime FromDate
            {
                get { return (global::System.DateTime)this[this.tablenmLocationMac.FromDateColumn]; }
                set { this[this.tablenmLocationMac.FromDateColumn] = value; }
            }

            public global::System.DateTime ToDate
            {
                get { return (global::System.DateTime)this[this.tablenmLocationMac.ToDateColumn]; }
                set { this[this.tablenmLocationMac.ToDateColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tablenmLocationMac.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tablenmLocationMac.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsDelTimeNull()
            {
                return this.IsNull(this.tablenmLocationMac.DelTimeColumn);
            }

            public void SetDelTimeNull()
            {
                this[this.tablenmLocationMac.DelTimeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DgSwAdminReadonly.</summary>
        public partial class DgSwAdminReadonlyDataTable : global::System.Data.TypedTableBase<DgSwAdminReadonlyRow>
        {
            private global::System.Data.DataColumn columnSwAdminID;
            private global::System.Data.DataColumn columnTimestamp;

            public DgSwAdminReadonlyDataTable()
            {
                this.TableName = "DgSwAdminReadonly";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn SwAdminIDColumn => this.columnSwAdminID;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DgSwAdminReadonlyRow this[int index] => (DgSwAdminReadonlyRow)this.Rows[index];

            public event DgSwAdminReadonlyRowChangeEventHandler DgSwAdminReadonlyRowChanging;

            public event DgSwAdminReadonlyRowChangeEventHandler DgSwAdminReadonlyRowChanged;

            public event DgSwAdminReadonlyRowChangeEventHandler DgSwAdminReadonlyRowDeleting;

            public event DgSwAdminReadonlyRowChangeEventHandler DgSwAdminReadonlyRowDeleted;

            public void AddDgSwAdminReadonlyRow(DgSwAdminReadonlyRow row)
            {
                this.Rows.Add(row);
            }

            public DgSwAdminReadonlyRow AddDgSwAdminReadonlyRow(global::System.Guid SwAdminID, byte[] Timestamp)
            {
                DgSwAdminReadonlyRow row = (DgSwAdminReadonlyRow)this.NewRow();
                row.ItemArray = new object[] { SwAdminID, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DgSwAdminReadonlyRow FindBySwAdminID(global::System.Guid SwAdminID)
            {
                return (DgSwAdminReadonlyRow)this.Rows.Find(new object[] { SwAdminID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DgSwAdminReadonlyDataTable cln = (DgSwAdminReadonlyDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DgSwAdminReadonlyDataTable();
            }

            internal void InitVars()
            {
                this.columnSwAdminID = base.Columns["SwAdminID"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnSwAdminID = new global::System.Data.DataColumn("SwAdminID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwAdminID);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnSwAdminID }, true));
                this.columnSwAdminID.AllowDBNull = false;
            }

            public DgSwAdminReadonlyRow NewDgSwAdminReadonlyRow()
            {
                return (DgSwAdminReadonlyRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DgSwAdminReadonlyRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DgSwAdminReadonlyRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DgSwAdminReadonlyRowChanged?.Invoke(this, new DgSwAdminReadonlyRowChangeEvent((DgSwAdminReadonlyRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DgSwAdminReadonlyRowChanging?.Invoke(this, new DgSwAdminReadonlyRowChangeEvent((DgSwAdminReadonlyRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DgSwAdminReadonlyRowDeleted?.Invoke(this, new DgSwAdminReadonlyRowChangeEvent((DgSwAdminReadonlyRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DgSwAdminReadonlyRowDeleting?.Invoke(this, new DgSwAdminReadonlyRowChangeEvent((DgSwAdminReadonlyRow)e.Row, e.Action));
            }

            public void RemoveDgSwAdminReadonlyRow(DgSwAdminReadonlyRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DgSwAdminReadonlyRowChangeEventHandler(object sender, DgSwAdminReadonlyRowChangeEvent e);

        public class DgSwAdminReadonlyRowChangeEvent : global::System.EventArgs
        {
            public DgSwAdminReadonlyRowChangeEvent(DgSwAdminReadonlyRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DgSwAdminReadonlyRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DgSwAdminReadonly.</summary>
        public partial class DgSwAdminReadonlyRow : global::System.Data.DataRow
        {
            private DgSwAdminReadonlyDataTable tableDgSwAdminReadonly;

            internal DgSwAdminReadonlyRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDgSwAdminReadonly = (DgSwAdminReadonlyDataTable)this.Table;
            }

            public global::System.Guid SwAdminID
            {
                get { return (global::System.Guid)this[this.tableDgSwAdminReadonly.SwAdminIDColumn]; }
                set { this[this.tableDgSwAdminReadonly.SwAdminIDColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDgSwAdminReadonly.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DgSwAdminReadonly' is DBNull.", e);
                    }
                }
                set { this[this.tableDgSwAdminReadonly.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDgSwAdminReadonly.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDgSwAdminReadonly.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
