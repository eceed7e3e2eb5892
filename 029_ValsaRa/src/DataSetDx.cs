namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDx: its tables and typed rows.</summary>
    public partial class DataSetDx : global::System.Data.DataSet
    {
        private DxModulesStateDataTable tableDxModulesState;
        private ModulesDataTable tableModules;
        private ProfilesDataTable tableProfiles;
        private DxModulesStateUvvDataTable tableDxModulesStateUvv;
        private DxModulesStateBtrDataTable tableDxModulesStateBtr;
        private DxModulesStateUvvCalcDataTable tableDxModulesStateUvvCalc;
        private DxModulesStateBtrCalcDataTable tableDxModulesStateBtrCalc;
        private DxSessionsDataTable tableDxSessions;
        private DxNmSessionIntDataTable tableDxNmSessionInt;
        private DxLogDataTable tableDxLog;
        private DxLogLiteDataTable tableDxLogLite;
        private DxLogImagesDataTable tableDxLogImages;
        private DxBtrDataTable tableDxBtr;
        private DxModulRtcDataTable tableDxModulRtc;
        private DxUsersStateDataTable tableDxUsersState;
        private nmModulUserRedundantDataTable tablenmModulUserRedundant;
        private UserLinkDrivingRightsDataTable tableUserLinkDrivingRights;
        private ModulLinkDrivingRightsDataTable tableModulLinkDrivingRights;
        private nmApiModulUserViewDataTable tablenmApiModulUserView;
        private DxModulesStateIDDataTable tableDxModulesStateID;
        private DxPushCrashDataTable tableDxPushCrash;
        private DxMirrorLockDataTable tableDxMirrorLock;
        private DxMirrorCellsDataTable tableDxMirrorCells;
        private DbModulCellsDataTable tableDbModulCells;

        public DataSetDx()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DxModulesStateDataTable DxModulesState => this.tableDxModulesState;

        [global::System.ComponentModel.Browsable(false)]
        public ModulesDataTable Modules => this.tableModules;

        [global::System.ComponentModel.Browsable(false)]
        public ProfilesDataTable Profiles => this.tableProfiles;

        [global::System.ComponentModel.Browsable(false)]
        public DxModulesStateUvvDataTable DxModulesStateUvv => this.tableDxModulesStateUvv;

        [global::System.ComponentModel.Browsable(false)]
        public DxModulesStateBtrDataTable DxModulesStateBtr => this.tableDxModulesStateBtr;

        [global::System.ComponentModel.Browsable(false)]
        public DxModulesStateUvvCalcDataTable DxModulesStateUvvCalc => this.tableDxModulesStateUvvCalc;

        [global::System.ComponentModel.Browsable(false)]
        public DxModulesStateBtrCalcDataTable DxModulesStateBtrCalc => this.tableDxModulesStateBtrCalc;

        [global::System.ComponentModel.Browsable(false)]
        public DxSessionsDataTable DxSessions => this.tableDxSessions;

        [global::System.ComponentModel.Browsable(false)]
        public DxNmSessionIntDataTable DxNmSessionInt => this.tableDxNmSessionInt;

        [global::System.ComponentModel.Browsable(false)]
        public DxLogDataTable DxLog => this.tableDxLog;

        [global::System.ComponentModel.Browsable(false)]
        public DxLogLiteDataTable DxLogLite => this.tableDxLogLite;

        [global::System.ComponentModel.Browsable(false)]
        public DxLogImagesDataTable DxLogImages => this.tableDxLogImages;

        [global::System.ComponentModel.Browsable(false)]
        public DxBtrDataTable DxBtr => this.tableDxBtr;

        [global::System.ComponentModel.Browsable(false)]
        public DxModulRtcDataTable DxModulRtc => this.tableDxModulRtc;

        [global::System.ComponentModel.Browsable(false)]
        public DxUsersStateDataTable DxUsersState => this.tableDxUsersState;

        [global::System.ComponentModel.Browsable(false)]
        public nmModulUserRedundantDataTable nmModulUserRedundant => this.tablenmModulUserRedundant;

        [global::System.ComponentModel.Browsable(false)]
        public UserLinkDrivingRightsDataTable UserLinkDrivingRights => this.tableUserLinkDrivingRights;

        [global::System.ComponentModel.Browsable(false)]
        public ModulLinkDrivingRightsDataTable ModulLinkDrivingRights => this.tableModulLinkDrivingRights;

        [global::System.ComponentModel.Browsable(false)]
        public nmApiModulUserViewDataTable nmApiModulUserView => this.tablenmApiModulUserView;

        [global::System.ComponentModel.Browsable(false)]
        public DxModulesStateIDDataTable DxModulesStateID => this.tableDxModulesStateID;

        [global::System.ComponentModel.Browsable(false)]
        public DxPushCrashDataTable DxPushCrash => this.tableDxPushCrash;

        [global::System.ComponentModel.Browsable(false)]
        public DxMirrorLockDataTable DxMirrorLock => this.tableDxMirrorLock;

        [global::System.ComponentModel.Browsable(false)]
        public DxMirrorCellsDataTable DxMirrorCells => this.tableDxMirrorCells;

        [global::System.ComponentModel.Browsable(false)]
        public DbModulCellsDataTable DbModulCells => this.tableDbModulCells;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDx cln = (DataSetDx)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDxModulesState = (DxModulesStateDataTable)base.Tables["DxModulesState"];
            if (this.tableDxModulesState != null) this.tableDxModulesState.InitVars();
            this.tableModules = (ModulesDataTable)base.Tables["Modules"];
            if (this.tableModules != null) this.tableModules.InitVars();
            this.tableProfiles = (ProfilesDataTable)base.Tables["Profiles"];
            if (this.tableProfiles != null) this.tableProfiles.InitVars();
            this.tableDxModulesStateUvv = (DxModulesStateUvvDataTable)base.Tables["DxModulesStateUvv"];
            if (this.tableDxModulesStateUvv != null) this.tableDxModulesStateUvv.InitVars();
            this.tableDxModulesStateBtr = (DxModulesStateBtrDataTable)base.Tables["DxModulesStateBtr"];
            if (this.tableDxModulesStateBtr != null) this.tableDxModulesStateBtr.InitVars();
            this.tableDxModulesStateUvvCalc = (DxModulesStateUvvCalcDataTable)base.Tables["DxModulesStateUvvCalc"];
            if (this.tableDxModulesStateUvvCalc != null) this.tableDxModulesStateUvvCalc.InitVars();
            this.tableDxModulesStateBtrCalc = (DxModulesStateBtrCalcDataTable)base.Tables["DxModulesStateBtrCalc"];
            if (this.tableDxModulesStateBtrCalc != null) this.tableDxModulesStateBtrCalc.InitVars();
            this.tableDxSessions = (DxSessionsDataTable)base.Tables["DxSessions"];
            if (this.tableDxSessions != null) this.tableDxSessions.InitVars();
            this.tableDxNmSessionInt = (DxNmSessionIntDataTable)base.Tables["DxNmSessionInt"];
            if (this.tableDxNmSessionInt != null) this.tableDxNmSessionInt.InitVars();
            this.tableDxLog = (DxLogDataTable)base.Tables["DxLog"];
            if (this.tableDxLog != null) this.tableDxLog.InitVars();
            this.tableDxLogLite = (DxLogLiteDataTable)base.Tables["DxLogLite"];
            if (this.tableDxLogLite != null) this.tableDxLogLite.InitVars();
            this.tableDxLogImages = (DxLogImagesDataTable)base.Tables["DxLogImages"];
            if (this.tableDxLogImages != null) this.tableDxLogImages.InitVars();
            this.tableDxBtr = (DxBtrDataTable)base.Tables["DxBtr"];
            if (this.tableDxBtr != null) this.tableDxBtr.InitVars();
            this.tableDxModulRtc = (DxModulRtcDataTable)base.Tables["DxModulRtc"];
            if (this.tableDxModulRtc != null) this.tableDxModulRtc.InitVars();
            this.tableDxUsersState = (DxUsersStateDataTable)base.Tables["DxUsersState"];
            if (this.tableDxUsersState != null) this.tableDxUsersState.InitVars();
            this.tablenmModulUserRedundant = (nmModulUserRedundantDataTable)base.Tables["nmModulUserRedundant"];
            if (this.tablenmModulUserRedundant != null) this.tablenmModulUserRedundant.InitVars();
            this.tableUserLinkDrivingRights = (UserLinkDrivingRightsDataTable)base.Tables["UserLinkDrivingRights"];
            if (this.tableUserLinkDrivingRights != null) this.tableUserLinkDrivingRights.InitVars();
            this.tableModulLinkDrivingRights = (ModulLinkDrivingRightsDataTable)base.Tables["ModulLinkDrivingRights"];
            if (this.tableModulLinkDrivingRights != null) this.tableModulLinkDrivingRights.InitVars();
            this.tablenmApiModulUserView = (nmApiModulUserViewDataTable)base.Tables["nmApiModulUserView"];
            if (this.tablenmApiModulUserView != null) this.tablenmApiModulUserView.InitVars();
            this.tableDxModulesStateID = (DxModulesStateIDDataTable)base.Tables["DxModulesStateID"];
            if (this.tableDxModulesStateID != null) this.tableDxModulesStateID.InitVars();
            this.tableDxPushCrash = (DxPushCrashDataTable)base.Tables["DxPushCrash"];
            if (this.tableDxPushCrash != null) this.tableDxPushCrash.InitVars();
            this.tableDxMirrorLock = (DxMirrorLockDataTable)base.Tables["DxMirrorLock"];
            if (this.tableDxMirrorLock != null) this.tableDxMirrorLock.InitVars();
            this.tableDxMirrorCells = (DxMirrorCellsDataTable)base.Tables["DxMirrorCells"];
            if (this.tableDxMirrorCells != null) this.tableDxMirrorCells.InitVars();
            this.tableDbModulCells = (DbModulCellsDataTable)base.Tables["DbModulCells"];
            if (this.tableDbModulCells != null) this.tableDbModulCells.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDx";
            this.EnforceConstraints = true;
            this.tableDxModulesState = new DxModulesStateDataTable();
            base.Tables.Add(this.tableDxModulesState);
            this.tableModules = new ModulesDataTable();
            base.Tables.Add(this.tableModules);
            this.tableProfiles = new ProfilesDataTable();
            base.Tables.Add(this.tableProfiles);
            this.tableDxModulesStateUvv = new DxModulesStateUvvDataTable();
            base.Tables.Add(this.tableDxModulesStateUvv);
            this.tableDxModulesStateBtr = new DxModulesStateBtrDataTable();
            base.Tables.Add(this.tableDxModulesStateBtr);
            this.tableDxModulesStateUvvCalc = new DxModulesStateUvvCalcDataTable();
            base.Tables.Add(this.tableDxModulesStateUvvCalc);
            this.tableDxModulesStateBtrCalc = new DxModulesStateBtrCalcDataTable();
            base.Tables.Add(this.tableDxModulesStateBtrCalc);
            this.tableDxSessions = new DxSessionsDataTable();
            base.Tables.Add(this.tableDxSessions);
            this.tableDxNmSessionInt = new DxNmSessionIntDataTable();
            base.Tables.Add(this.tableDxNmSessionInt);
            this.tableDxLog = new DxLogDataTable();
            base.Tables.Add(this.tableDxLog);
            this.tableDxLogLite = new DxLogLiteDataTable();
            base.Tables.Add(this.tableDxLogLite);
            this.tableDxLogImages = new DxLogImagesDataTable();
            base.Tables.Add(this.tableDxLogImages);
            this.tableDxBtr = new DxBtrDataTable();
            base.Tables.Add(this.tableDxBtr);
            this.tableDxModulRtc = new DxModulRtcDataTable();
            base.Tables.Add(this.tableDxModulRtc);
            this.tableDxUsersState = new DxUsersStateDataTable();
            base.Tables.Add(this.tableDxUsersState);
            this.tablenmModulUserRedundant = new nmModulUserRedundantDataTable();
            base.Tables.Add(this.tablenmModulUserRedundant);
            this.tableUserLinkDrivingRights = new UserLinkDrivingRightsDataTable();
            base.Tables.Add(this.tableUserLinkDrivingRights);
            this.tableModulLinkDrivingRights = new ModulLinkDrivingRightsDataTable();
            base.Tables.Add(this.tableModulLinkDrivingRights);
            this.tablenmApiModulUserView = new nmApiModulUserViewDataTable();
            base.Tables.Add(this.tablenmApiModulUserView);
            this.tableDxModulesStateID = new DxModulesStateIDDataTable();
            base.Tables.Add(this.tableDxModulesStateID);
            this.tableDxPushCrash = new DxPushCrashDataTable();
            base.Tables.Add(this.tableDxPushCrash);
            this.tableDxMirrorLock = new DxMirrorLockDataTable();
            base.Tables.Add(this.tableDxMirrorLock);
            this.tableDxMirrorCells = new DxMirrorCellsDataTable();
            base.Tables.Add(this.tableDxMirrorCells);
            this.tableDbModulCells = new DbModulCellsDataTable();
            base.Tables.Add(this.tableDbModulCells);
        }

        /// <summary>The table DxModulesState.</summary>
        public partial class DxModulesStateDataTable : global::System.Data.TypedTableBase<DxModulesStateRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnTimeStamp;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnHybridID;
            private global::System.Data.DataColumn columnHybridType;
            private global::System.Data.DataColumn columnHybridVersion;
            private global::System.Data.DataColumn columnHybridMemSize;
            private global::System.Data.DataColumn columnDeviceType;
            private global::System.Data.DataColumn columnDeviceVersion;
            private global::System.Data.DataColumn columnLastLogTime;
            private global::System.Data.DataColumn columnLastLogEntryTime;
            private global::System.Data.DataColumn columnLastLogEntryValue;
            private global::System.Data.DataColumn columnLastLogEntryPosition;
            private global::System.Data.DataColumn columnLastBtrTime;
            private global::System.Data.DataColumn columnLastStatusTime;
            private global::System.Data.DataColumn columnLastPositionTime;
            private global::System.Data.DataColumn columnLastDockTime;
            private global::System.Data.DataColumn columnLastBtrCounter;
            private global::System.Data.DataColumn columnLastEffCounter;
            private global::System.Data.DataColumn columnLastPosition;
            private global::System.Data.DataColumn columnLastDock;
            private global::System.Data.DataColumn columnDocked;
            private global::System.Data.DataColumn columnLastRunningUpdate;
            private global::System.Data.DataColumn columnLastFinishedUpdate;
            private global::System.Data.DataColumn columnHybridTimeDiff;
            private global::System.Data.DataColumn columnLastBtrLogEntryTime;
            private global::System.Data.DataColumn columnLastBtrLogEntryValue;
            private global::System.Data.DataColumn columnLastBtrLogEntryPosition;
            private global::System.Data.DataColumn columnLastStateLogEntryTime;
            private global::System.Data.DataColumn columnLastStateLogEntryValue;
            private global::System.Data.DataColumn columnLastStateLogEntryPosition;
            private global::System.Data.DataColumn columnActualDbID;
            private global::System.Data.DataColumn columnOldActualDbID;
            private global::System.Data.DataColumn columnRelBtrAlarmTime;
            private global::System.Data.DataColumn columnRelEffAlarmTime;
            private global::System.Data.DataColumn columnRelBtrAlarmState;
            private global::System.Data.DataColumn columnRelEffAlarmState;
            private global::System.Data.DataColumn columnHybridEEPromReadError;
            private global::System.Data.DataColumn columnHybridWatchDogError;
            private global::System.Data.DataColumn columnHybridReadErrorWithRelais;
            private global::System.Data.DataColumn columnHybridReadErrorWithoutRelais;
            private global::System.Data.DataColumn columnEvent1AlarmTime;
            private global::System.Data.DataColumn columnEvent2AlarmTime;
            private global::System.Data.DataColumn columnEvent1AlarmState;
            private global::System.Data.DataColumn columnEvent2AlarmState;
            private global::System.Data.DataColumn columnHwClockAlarmTime;
            private global::System.Data.DataColumn columnHwClockAlarmState;
            private global::System.Data.DataColumn columnCrashAlarmTime;
            private global::System.Data.DataColumn columnCrashAlarmState;
            private global::System.Data.DataColumn columnLastRelBtr;
            private global::System.Data.DataColumn columnLastRelEff;
            private global::System.Data.DataColumn columnRelBtrLimit;
            private global::System.Data.DataColumn columnRelEffLimit;
            private global::System.Data.DataColumn columnHwClockLimit;
            private global::System.Data.DataColumn columnLastFullLogEntryTime;
            private global::System.Data.DataColumn columnLastFullLogEntryValue;
            private global::System.Data.DataColumn columnLastFullLogEntryPosition;
            private global::System.Data.DataColumn columnLastFullLogCsEntryTime;
            private global::System.Data.DataColumn columnCS_TeachRunning;
            private global::System.Data.DataColumn columnCS_TeachStartTime;
            private global::System.Data.DataColumn columnCS_LastTeachDate;
            private global::System.Data.DataColumn columnCS_LastTeachProfile;
            private global::System.Data.DataColumn columnCS_LastMessageDate;
            private global::System.Data.DataColumn columnCS_LastMessage;
            private global::System.Data.DataColumn columnDeviceVersionLong;
            private global::System.Data.DataColumn columnHW_RepairMode;
            private global::System.Data.DataColumn columnHW_BatteryState;
            private global::System.Data.DataColumn columnHW_UvvState;
            private global::System.Data.DataColumn columnHW_BtrAlarmState;
            private global::System.Data.DataColumn columnHW_EffAlarmState;
            private global::System.Data.DataColumn columnHW_State;
            private global::System.Data.DataColumn columnHW_StateD2;
            private global::System.Data.DataColumn columnHW_StateD6;
            private global::System.Data.DataColumn columnHW_StateD7;
            private global::System.Data.DataColumn columnLastDriver;
            private global::System.Data.DataColumn columnLastDriverPosition;
            private global::System.Data.DataColumn columnLastDriverValidDate;
            private global::System.Data.DataColumn columnLastDriverValid;
            private global::System.Data.DataColumn columnLastPositionX;
            private global::System.Data.DataColumn columnLastIPAddress;
            private global::System.Data.DataColumn columnRunningProgCount;
            private global::System.Data.DataColumn columnRunningInfoCount;
            private global::System.Data.DataColumn columnLastProgOrderTime;
            private global::System.Data.DataColumn columnLastInfoOrderTime;
            private global::System.Data.DataColumn columnLastPowerOn;
            private global::System.Data.DataColumn columnLastBattery;
            private global::System.Data.DataColumn columnLastPowerOffDuration;
            private global::System.Data.DataColumn columnLastUser;
            private global::System.Data.DataColumn columnLastUserLogin;
            private global::System.Data.DataColumn columnLastUserLogoff;
            private global::System.Data.DataColumn columnLastCrash;
            private global::System.Data.DataColumn columnLastCrashCauser;
            private global::System.Data.DataColumn columnLastCrashPosition;
            private global::System.Data.DataColumn columnLastCrashLevel;
            private global::System.Data.DataColumn columnLastCrashStrength;
            private global::System.Data.DataColumn columnLastCrashDuration;
            private global::System.Data.DataColumn columnLastCrashMicLevel;
            private global::System.Data.DataColumn columnLastCrashMicStrength;
            private global::System.Data.DataColumn columnLastCrashAction;
            private global::System.Data.DataColumn columnLastCrashReset;
            private global::System.Data.DataColumn columnLastCrashResetCauser;
            private global::System.Data.DataColumn columnLastGarageOn;
            private global::System.Data.DataColumn columnLastGarageOnCauser;
            private global::System.Data.DataColumn columnLastGarageOff;
            private global::System.Data.DataColumn columnLastGarageOffCauser;
            private global::System.Data.DataColumn columnLastBatteryInvalid;
            private global::System.Data.DataColumn columnGarageAlarmTime;
            private global::System.Data.DataColumn columnGarageAlarmState;
            private global::System.Data.DataColumn columnBatLoadAlarmTime;
            private global::System.Data.DataColumn columnBatLoadAlarmState;
            private global::System.Data.DataColumn columnBatChangeAlarmTime;
            private global::System.Data.DataColumn columnBatChangeAlarmState;
            private global::System.Data.DataColumn columnWorkloadPowerAlarmTime;
            private global::System.Data.DataColumn columnWorkloadPowerAlarmState;
            private global::System.Data.DataColumn columnWorkloadLoginAlarmTime;
            private global::System.Data.DataColumn columnWorkloadLoginAlarmState;
            private global::System.Data.DataColumn columnWorkloadEffAlarmTime;
            private global::System.Data.DataColumn columnWorkloadEffAlarmState;
            private global::System.Data.DataColumn columnLastBatteryOffDuration;
            private global::System.Data.DataColumn columnLastWorkloadPower;
            private global::System.Data.DataColumn columnLastWorkloadLogin;
            private global::System.Data.DataColumn columnLastWorkloadEff;
            private global::System.Data.DataColumn columnLastSignalStrength;
            private global::System.Data.DataColumn columnDate2010Count;
            private global::System.Data.DataColumn columnLastDate2012Count;
            private global::System.Data.DataColumn columnFutureDateCount;
            private global::System.Data.DataColumn columnLastFutureDateCount;
            private global::System.Data.DataColumn columnPastDateCount;
            private global::System.Data.DataColumn columnLastPastDateCount;
            private global::System.Data.DataColumn columnGPSAlarmTime;
            private global::System.Data.DataColumn columnGPSAlarmState;
            private global::System.Data.DataColumn columnStateAlarmTime;
            private global::System.Data.DataColumn columnStateAlarmState;
            private global::System.Data.DataColumn columnLongPowerAlarmTime;
            private global::System.Data.DataColumn columnLongPowerAlarmState;
            private global::System.Data.DataColumn columnSelroniaDeviceType;
            private global::System.Data.DataColumn columnLastFriendlyName;
            private global::System.Data.DataColumn columnElektrolytAlarmTime;
            private global::System.Data.DataColumn columnElektrolytAlarmState;
            private global::System.Data.DataColumn columnDepartureControlAlarmTime;
            private global::System.Data.DataColumn columnDepartureControlAlarmState;
            private global::System.Data.DataColumn columnLastMacAddress;
            private global::System.Data.DataColumn columnHW_ActivePassive;
            private global::System.Data.DataColumn columnHW_VDI;
            private global::System.Data.DataColumn columnLastCrashPositionX;
            private global::System.Data.DataColumn columnLastDiagnosisTime;
            private global::System.Data.DataColumn columnLastDiagnosisState;
            private global::System.Data.DataColumn columnLastAccessPointMac;
            private global::System.Data.DataColumn columnLoadSensorBatteryCapacity;
            private global::System.Data.DataColumn columnLoadSensorBytteryCapacityAlarmTime;
            private global::System.Data.DataColumn columnLoadSensorBytteryCapacityAlarmState;
            private global::System.Data.DataColumn columnPreInitDbID;
            private global::System.Data.DataColumn columnPreInitBtr;
            private global::System.Data.DataColumn columnPreInitEff;
            private global::System.Data.DataColumn columnPreInitFirstLogTime;
            private global::System.Data.DataColumn columnPreInitFirstLogValue;
            private global::System.Data.DataColumn columnPreInitFirstLogPos;
            private global::System.Data.DataColumn columnPreInitOldHybridID;
            private global::System.Data.DataColumn columnPreInitOldDbID;
            private global::System.Data.DataColumn columnPreInitOldLastLogTime;
            private global::System.Data.DataColumn columnPreInitOldLastLogValue;
            private global::System.Data.DataColumn columnPreInitOldLastLogPos;
            private global::System.Data.DataColumn columnPreInitFirstPowerOn;
            private global::System.Data.DataColumn columnPreInitFirstPowerOnPos;
            private global::System.Data.DataColumn columnPreInitSetBtr;
            private global::System.Data.DataColumn columnPreInitSetEff;
            private global::System.Data.DataColumn columnHybridBatUtcDate;
            private global::System.Data.DataColumn columnHybridBatType;
            private global::System.Data.DataColumn columnHybridBatAlarmTime;
            private global::System.Data.DataColumn columnHybridBatAlarmState;
            private global::System.Data.DataColumn columnCrashSensorError;
            private global::System.Data.DataColumn columnRelBtrLimit2;
            private global::System.Data.DataColumn columnRelEffLimit2;
            private global::System.Data.DataColumn columnLongLoginAlarmTime;
            private global::System.Data.DataColumn columnLongLoginAlarmState;
            private global::System.Data.DataColumn columnElsBlsChanged;
            private global::System.Data.DataColumn columnDepartureControlChanged;
            private global::System.Data.DataColumn columnLastHybridTime;
            private global::System.Data.DataColumn columnLastLogin;
            private global::System.Data.DataColumn columnLastMonthUsedQuality;
            private global::System.Data.DataColumn columnLastMonthUsedEx;
            private global::System.Data.DataColumn columnMonthBeforeLastUsedQuality;
            private global::System.Data.DataColumn columnMonthBeforeLastUsedEx;
            private global::System.Data.DataColumn columnManagerId;
            private global::System.Data.DataColumn columnModularProPassword;
            private global::System.Data.DataColumn columnHybridSubVersion;
            private global::System.Data.DataColumn columnHwSerialNumber;

            public DxModulesStateDataTable()
            {
                this.TableName = "DxModulesState";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn TimeStampColumn => this.columnTimeStamp;

            public global::System.Data.DataColumn StateColumn => this.columnState;

            public global::System.Data.DataColumn HybridIDColumn => this.columnHybridID;

            public global::System.Data.DataColumn HybridTypeColumn => this.columnHybridType;

            public global::System.Data.DataColumn HybridVersionColumn => this.columnHybridVersion;

            public global::System.Data.DataColumn HybridMemSizeColumn => this.columnHybridMemSize;

            public global::System.Data.DataColumn DeviceTypeColumn => this.columnDeviceType;

            public global::System.Data.DataColumn DeviceVersionColumn => this.columnDeviceVersion;

            public global::System.Data.DataColumn LastLogTimeColumn => this.columnLastLogTime;

            public global::System.Data.DataColumn LastLogEntryTimeColumn => this.columnLastLogEntryTime;

            public global::System.Data.DataColumn LastLogEntryValueColumn => this.columnLastLogEntryValue;

            public global::System.Data.DataColumn LastLogEntryPositionColumn => this.columnLastLogEntryPosition;

            public global::System.Data.DataColumn LastBtrTimeColumn => this.columnLastBtrTime;

            public global::System.Data.DataColumn LastStatusTimeColumn => this.columnLastStatusTime;

            public global::System.Data.DataColumn LastPositionTimeColumn => this.columnLastPositionTime;

            public global::System.Data.DataColumn LastDockTimeColumn => this.columnLastDockTime;

            public global::System.Data.DataColumn LastBtrCounterColumn => this.columnLastBtrCounter;

            public global::System.Data.DataColumn LastEffCounterColumn => this.columnLastEffCounter;

            public global::System.Data.DataColumn LastPositionColumn => this.columnLastPosition;

            public global::System.Data.DataColumn LastDockColumn => this.columnLastDock;

            public global::System.Data.DataColumn DockedColumn => this.columnDocked;

            public global::System.Data.DataColumn LastRunningUpdateColumn => this.columnLastRunningUpdate;

            public global::System.Data.DataColumn LastFinishedUpdateColumn => this.columnLastFinishedUpdate;

            public global::System.Data.DataColumn HybridTimeDiffColumn => this.columnHybridTimeDiff;

            public global::System.Data.DataColumn LastBtrLogEntryTimeColumn => this.columnLastBtrLogEntryTime;

            public global::System.Data.DataColumn LastBtrLogEntryValueColumn => this.columnLastBtrLogEntryValue;

            public global::System.Data.DataColumn LastBtrLogEntryPositionColumn => this.columnLastBtrLogEntryPosition;

            public global::System.Data.DataColumn LastStateLogEntryTimeColumn => this.columnLastStateLogEntryTime;

            public global::System.Data.DataColumn LastStateLogEntryValueColumn => this.columnLastStateLogEntryValue;

            public global::System.Data.DataColumn LastStateLogEntryPositionColumn => this.columnLastStateLogEntryPosition;

            public global::System.Data.DataColumn ActualDbIDColumn => this.columnActualDbID;

            public global::System.Data.DataColumn OldActualDbIDColumn => this.columnOldActualDbID;

            public global::System.Data.DataColumn RelBtrAlarmTimeColumn => this.columnRelBtrAlarmTime;

            public global::System.Data.DataColumn RelEffAlarmTimeColumn => this.columnRelEffAlarmTime;

            public global::System.Data.DataColumn RelBtrAlarmStateColumn => this.columnRelBtrAlarmState;

            public global::System.Data.DataColumn RelEffAlarmStateColumn => this.columnRelEffAlarmState;

            public global::System.Data.DataColumn HybridEEPromReadErrorColumn => this.columnHybridEEPromReadError;

            public global::System.Data.DataColumn HybridWatchDogErrorColumn => this.columnHybridWatchDogError;

            public global::System.Data.DataColumn HybridReadErrorWithRelaisColumn => this.columnHybridReadErrorWithRelais;

            public global::System.Data.DataColumn HybridReadErrorWithoutRelaisColumn => this.columnHybridReadErrorWithoutRelais;

            public global::System.Data.DataColumn Event1AlarmTimeColumn => this.columnEvent1AlarmTime;

            public global::System.Data.DataColumn Event2AlarmTimeColumn => this.columnEvent2AlarmTime;

            public global::System.Data.DataColumn Event1AlarmStateColumn => this.columnEvent1AlarmState;

            public global::System.Data.DataColumn Event2AlarmStateColumn => this.columnEvent2AlarmState;

            public global::System.Data.DataColumn HwClockAlarmTimeColumn => this.columnHwClockAlarmTime;

            public global::System.Data.DataColumn HwClockAlarmStateColumn => this.columnHwClockAlarmState;

            public global::System.Data.DataColumn CrashAlarmTimeColumn => this.columnCrashAlarmTime;

            public global::System.Data.DataColumn CrashAlarmStateColumn => this.columnCrashAlarmState;

            public global::System.Data.DataColumn LastRelBtrColumn => this.columnLastRelBtr;

            public global::System.Data.DataColumn LastRelEffColumn => this.columnLastRelEff;

            public global::System.Data.DataColumn RelBtrLimitColumn => this.columnRelBtrLimit;

            public global::System.Data.DataColumn RelEffLimitColumn => this.columnRelEffLimit;

            public global::System.Data.DataColumn HwClockLimitColumn => this.columnHwClockLimit;

            public global::System.Data.DataColumn LastFullLogEntryTimeColumn => this.columnLastFullLogEntryTime;

            public global::System.Data.DataColumn LastFullLogEntryValueColumn => this.columnLastFullLogEntryValue;

            public global::System.Data.DataColumn LastFullLogEntryPositionColumn => this.columnLastFullLogEntryPosition;

            public global::System.Data.DataColumn LastFullLogCsEntryTimeColumn => this.columnLastFullLogCsEntryTime;

            public global::System.Data.DataColumn CS_TeachRunningColumn => this.columnCS_TeachRunning;

            public global::System.Data.DataColumn CS_TeachStartTimeColumn => this.columnCS_TeachStartTime;

            public global::System.Data.DataColumn CS_LastTeachDateColumn => this.columnCS_LastTeachDate;

            public global::System.Data.DataColumn CS_LastTeachProfileColumn => this.columnCS_LastTeachProfile;

            public global::System.Data.DataColumn CS_LastMessageDateColumn => this.columnCS_LastMessageDate;

            public global::System.Data.DataColumn CS_LastMessageColumn => this.columnCS_LastMessage;

            public global::System.Data.DataColumn DeviceVersionLongColumn => this.columnDeviceVersionLong;

            public global::System.Data.DataColumn HW_RepairModeColumn => this.columnHW_RepairMode;

            public global::System.Data.DataColumn HW_BatteryStateColumn => this.columnHW_BatteryState;

            public global::System.Data.DataColumn HW_UvvStateColumn => this.columnHW_UvvState;

            public global::System.Data.DataColumn HW_BtrAlarmStateColumn => this.columnHW_BtrAlarmState;

            public global::System.Data.DataColumn HW_EffAlarmStateColumn => this.columnHW_EffAlarmState;

            public global::System.Data.DataColumn HW_StateColumn => this.columnHW_State;

            public global::System.Data.DataColumn HW_StateD2Column => this.columnHW_StateD2;

            public global::System.Data.DataColumn HW_StateD6Column => this.columnHW_StateD6;

            public global::System.Data.DataColumn HW_StateD7Column => this.columnHW_StateD7;

            public global::System.Data.DataColumn LastDriverColumn => this.columnLastDriver;

            public global::System.Data.DataColumn LastDriverPositionColumn => this.columnLastDriverPosition;

            public global::System.Data.DataColumn LastDriverValidDateColumn => this.columnLastDriverValidDate;

            public global::System.Data.DataColumn LastDriverValidColumn => this.columnLastDriverValid;

            public global::System.Data.DataColumn LastPositionXColumn => this.columnLastPositionX;

            public global::System.Data.DataColumn LastIPAddressColumn => this.columnLastIPAddress;

            public global::System.Data.DataColumn RunningProgCountColumn => this.columnRunningProgCount;

            public global::System.Data.DataColumn RunningInfoCountColumn => this.columnRunningInfoCount;

            public global::System.Data.DataColumn LastProgOrderTimeColumn => this.columnLastProgOrderTime;

            public global::System.Data.DataColumn LastInfoOrderTimeColumn => this.columnLastInfoOrderTime;

            public global::System.Data.DataColumn LastPowerOnColumn => this.columnLastPowerOn;

            public global::System.Data.DataColumn LastBatteryColumn => this.columnLastBattery;

            public global::System.Data.DataColumn LastPowerOffDurationColumn => this.columnLastPowerOffDuration;

            public global::System.Data.DataColumn LastUserColumn => this.columnLastUser;

            public global::System.Data.DataColumn LastUserLoginColumn => this.columnLastUserLogin;

            public global::System.Data.DataColumn LastUserLogoffColumn => this.columnLastUserLogoff;

            public global::System.Data.DataColumn LastCrashColumn => this.columnLastCrash;

            public global::System.Data.DataColumn LastCrashCauserColumn => this.columnLastCrashCauser;

            public global::System.Data.DataColumn LastCrashPositionColumn => this.columnLastCrashPosition;

            public global::System.Data.DataColumn LastCrashLevelColumn => this.columnLastCrashLevel;

            public global::System.Data.DataColumn LastCrashStrengthColumn => this.columnLastCrashStrength;

            public global::System.Data.DataColumn LastCrashDurationColumn => this.columnLastCrashDuration;

            public global::System.Data.DataColumn LastCrashMicLevelColumn => this.columnLastCrashMicLevel;

            public global::System.Data.DataColumn LastCrashMicStrengthColumn => this.columnLastCrashMicStrength;

            public global::System.Data.DataColumn LastCrashActionColumn => this.columnLastCrashAction;

            public global::System.Data.DataColumn LastCrashResetColumn => this.columnLastCrashReset;

            public global::System.Data.DataColumn LastCrashResetCauserColumn => this.columnLastCrashResetCauser;

            public global::System.Data.DataColumn LastGarageOnColumn => this.columnLastGarageOn;

            public global::System.Data.DataColumn LastGarageOnCauserColumn => this.columnLastGarageOnCauser;

            public global::System.Data.DataColumn LastGarageOffColumn => this.columnLastGarageOff;

            public global::System.Data.DataColumn LastGarageOffCauserColumn => this.columnLastGarageOffCauser;

            public global::System.Data.DataColumn LastBatteryInvalidColumn => this.columnLastBatteryInvalid;

            public global::System.Data.DataColumn GarageAlarmTimeColumn => this.columnGarageAlarmTime;

            public global::System.Data.DataColumn GarageAlarmStateColumn => this.columnGarageAlarmState;

            public global::System.Data.DataColumn BatLoadAlarmTimeColumn => this.columnBatLoadAlarmTime;

            public global::System.Data.DataColumn BatLoadAlarmStateColumn => this.columnBatLoadAlarmState;

            public global::System.Data.DataColumn BatChangeAlarmTimeColumn => this.columnBatChangeAlarmTime;

            public global::System.Data.DataColumn BatChangeAlarmStateColumn => this.columnBatChangeAlarmState;

            public global::System.Data.DataColumn WorkloadPowerAlarmTimeColumn => this.columnWorkloadPowerAlarmTime;

            public global::System.Data.DataColumn WorkloadPowerAlarmStateColumn => this.columnWorkloadPowerAlarmState;

            public global::System.Data.DataColumn WorkloadLoginAlarmTimeColumn => this.columnWorkloadLoginAlarmTime;

            public global::System.Data.DataColumn WorkloadLoginAlarmStateColumn => this.columnWorkloadLoginAlarmState;

            public global::System.Data.DataColumn WorkloadEffAlarmTimeColumn => this.columnWorkloadEffAlarmTime;

            public global::System.Data.DataColumn WorkloadEffAlarmStateColumn => this.columnWorkloadEffAlarmState;

            public global::System.Data.DataColumn LastBatteryOffDurationColumn => this.columnLastBatteryOffDuration;

            public global::System.Data.DataColumn LastWorkloadPowerColumn => this.columnLastWorkloadPower;

            public global::System.Data.DataColumn LastWorkloadLoginColumn => this.columnLastWorkloadLogin;

            public global::System.Data.DataColumn LastWorkloadEffColumn => this.columnLastWorkloadEff;

            public global::System.Data.DataColumn LastSignalStrengthColumn => this.columnLastSignalStrength;

            public global::System.Data.DataColumn Date2010CountColumn => this.columnDate2010Count;

            public global::System.Data.DataColumn LastDate2012CountColumn => this.columnLastDate2012Count;

            public global::System.Data.DataColumn FutureDateCountColumn => this.columnFutureDateCount;

            public global::System.Data.DataColumn LastFutureDateCountColumn => this.columnLastFutureDateCount;

            public global::System.Data.DataColumn PastDateCountColumn => this.columnPastDateCount;

            public global::System.Data.DataColumn LastPastDateCountColumn => this.columnLastPastDateCount;

            public global::System.Data.DataColumn GPSAlarmTimeColumn => this.columnGPSAlarmTime;

            public global::System.Data.DataColumn GPSAlarmStateColumn => this.columnGPSAlarmState;

            public global::System.Data.DataColumn StateAlarmTimeColumn => this.columnStateAlarmTime;

            public global::System.Data.DataColumn StateAlarmStateColumn => this.columnStateAlarmState;

            public global::System.Data.DataColumn LongPowerAlarmTimeColumn => this.columnLongPowerAlarmTime;

            public global::System.Data.DataColumn LongPowerAlarmStateColumn => this.columnLongPowerAlarmState;

            public global::System.Data.DataColumn SelroniaDeviceTypeColumn => this.columnSelroniaDeviceType;

            public global::System.Data.DataColumn LastFriendlyNameColumn => this.columnLastFriendlyName;

            public global::System.Data.DataColumn ElektrolytAlarmTimeColumn => this.columnElektrolytAlarmTime;

            public global::System.Data.DataColumn ElektrolytAlarmStateColumn => this.columnElektrolytAlarmState;

            public global::System.Data.DataColumn DepartureControlAlarmTimeColumn => this.columnDepartureControlAlarmTime;

            public global::System.Data.DataColumn DepartureControlAlarmStateColumn => this.columnDepartureControlAlarmState;

            public global::System.Data.DataColumn LastMacAddressColumn => this.columnLastMacAddress;

            public global::System.Data.DataColumn HW_ActivePassiveColumn => this.columnHW_ActivePassive;

            public global::System.Data.DataColumn HW_VDIColumn => this.columnHW_VDI;

            public global::System.Data.DataColumn LastCrashPositionXColumn => this.columnLastCrashPositionX;

            public global::System.Data.DataColumn LastDiagnosisTimeColumn => this.columnLastDiagnosisTime;

            public global::System.Data.DataColumn LastDiagnosisStateColumn => this.columnLastDiagnosisState;

            public global::System.Data.DataColumn LastAccessPointMacColumn => this.columnLastAccessPointMac;

            public global::System.Data.DataColumn LoadSensorBatteryCapacityColumn => this.columnLoadSensorBatteryCapacity;

            public global::System.Data.DataColumn LoadSensorBytteryCapacityAlarmTimeColumn => this.columnLoadSensorBytteryCapacityAlarmTime;

            public global::System.Data.DataColumn LoadSensorBytteryCapacityAlarmStateColumn => this.columnLoadSensorBytteryCapacityAlarmState;

            public global::System.Data.DataColumn PreInitDbIDColumn => this.columnPreInitDbID;

            public global::System.Data.DataColumn PreInitBtrColumn => this.columnPreInitBtr;

            public global::System.Data.DataColumn PreInitEffColumn => this.columnPreInitEff;

            public global::System.Data.DataColumn PreInitFirstLogTimeColumn => this.columnPreInitFirstLogTime;

            public global::System.Data.DataColumn PreInitFirstLogValueColumn => this.columnPreInitFirstLogValue;

            public global::System.Data.DataColumn PreInitFirstLogPosColumn => this.columnPreInitFirstLogPos;

            public global::System.Data.DataColumn PreInitOldHybridIDColumn => this.columnPreInitOldHybridID;

            public global::System.Data.DataColumn PreInitOldDbIDColumn => this.columnPreInitOldDbID;

            public global::System.Data.DataColumn PreInitOldLastLogTimeColumn => this.columnPreInitOldLastLogTime;

            public global::System.Data.DataColumn PreInitOldLastLogValueColumn => this.columnPreInitOldLastLogValue;

            public global::System.Data.DataColumn PreInitOldLastLogPosColumn => this.columnPreInitOldLastLogPos;

            public global::System.Data.DataColumn PreInitFirstPowerOnColumn => this.columnPreInitFirstPowerOn;

            public global::System.Data.DataColumn PreInitFirstPowerOnPosColumn => this.columnPreInitFirstPowerOnPos;

            public global::System.Data.DataColumn PreInitSetBtrColumn => this.columnPreInitSetBtr;

            public global::System.Data.DataColumn PreInitSetEffColumn => this.columnPreInitSetEff;

            public global::System.Data.DataColumn HybridBatUtcDateColumn => this.columnHybridBatUtcDate;

            public global::System.Data.DataColumn HybridBatTypeColumn => this.columnHybridBatType;

            public global::System.Data.DataColumn HybridBatAlarmTimeColumn => this.columnHybridBatAlarmTime;

            public global::System.Data.DataColumn HybridBatAlarmStateColumn => this.columnHybridBatAlarmState;

            public global::System.Data.DataColumn CrashSensorErrorColumn => this.columnCrashSensorError;

            public global::System.Data.DataColumn RelBtrLimit2Column => this.columnRelBtrLimit2;

            public global::System.Data.DataColumn RelEffLimit2Column => this.columnRelEffLimit2;

            public global::System.Data.DataColumn LongLoginAlarmTimeColumn => this.columnLongLoginAlarmTime;

            public global::System.Data.DataColumn LongLoginAlarmStateColumn => this.columnLongLoginAlarmState;

            public global::System.Data.DataColumn ElsBlsChangedColumn => this.columnElsBlsChanged;

            public global::System.Data.DataColumn DepartureControlChangedColumn => this.columnDepartureControlChanged;

            public global::System.Data.DataColumn LastHybridTimeColumn => this.columnLastHybridTime;

            public global::System.Data.DataColumn LastLoginColumn => this.columnLastLogin;

            public global::System.Data.DataColumn LastMonthUsedQualityColumn => this.columnLastMonthUsedQuality;

            public global::System.Data.DataColumn LastMonthUsedExColumn => this.columnLastMonthUsedEx;

            public global::System.Data.DataColumn MonthBeforeLastUsedQualityColumn => this.columnMonthBeforeLastUsedQuality;

            public global::System.Data.DataColumn MonthBeforeLastUsedExColumn => this.columnMonthBeforeLastUsedEx;

            public global::System.Data.DataColumn ManagerIdColumn => this.columnManagerId;

            public global::System.Data.DataColumn ModularProPasswordColumn => this.columnModularProPassword;

            public global::System.Data.DataColumn HybridSubVersionColumn => this.columnHybridSubVersion;

            public global::System.Data.DataColumn HwSerialNumberColumn => this.columnHwSerialNumber;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxModulesStateRow this[int index] => (DxModulesStateRow)this.Rows[index];

            public event DxModulesStateRowChangeEventHandler DxModulesStateRowChanging;

            public event DxModulesStateRowChangeEventHandler DxModulesStateRowChanged;

            public event DxModulesStateRowChangeEventHandler DxModulesStateRowDeleting;

            public event DxModulesStateRowChangeEventHandler DxModulesStateRowDeleted;

            public void AddDxModulesStateRow(DxModulesStateRow row)
            {
                this.Rows.Add(row);
            }

            public DxModulesStateRow AddDxModulesStateRow(global::System.Guid ModulID, byte[] TimeStamp, int State, int HybridID, int HybridType, int HybridVersion, int HybridMemSize, int DeviceType, string DeviceVersion, global::System.DateTime LastLogTime, global::System.DateTime LastLogEntryTime, long LastLogEntryValue, int LastLogEntryPosition, global::System.DateTime LastBtrTime, global::System.DateTime LastStatusTime, global::System.DateTime LastPositionTime, global::System.DateTime LastDockTime, long LastBtrCounter, long LastEffCounter, string LastPosition, int LastDock, int Docked, int LastRunningUpdate, int LastFinishedUpdate, long HybridTimeDiff, global::System.DateTime LastBtrLogEntryTime, long LastBtrLogEntryValue, int LastBtrLogEntryPosition, global::System.DateTime LastStateLogEntryTime, long LastStateLogEntryValue, int LastStateLogEntryPosition, int ActualDbID, int OldActualDbID, global::System.DateTime RelBtrAlarmTime, global::System.DateTime RelEffAlarmTime, byte RelBtrAlarmState, byte RelEffAlarmState, int HybridEEPromReadError, int HybridWatchDogError, int HybridReadErrorWithRelais, int HybridReadErrorWithoutRelais, global::System.DateTime Event1AlarmTime, global::System.DateTime Event2AlarmTime, byte Event1AlarmState, byte Event2AlarmState, global::System.DateTime HwClockAlarmTime, byte HwClockAlarmState, global::System.DateTime CrashAlarmTime, byte CrashAlarmState, long LastRelBtr, long LastRelEff, long RelBtrLimit, long RelEffLimit, int HwClockLimit, global::System.DateTime LastFullLogEntryTime, long LastFullLogEntryValue, int LastFullLogEntryPosition, global::System.DateTime LastFullLogCsEntryTime, bool CS_TeachRunning, global::System.DateTime CS_TeachStartTime, global::System.DateTime CS_LastTeachDate, string CS_LastTeachProfile, global::System.DateTime CS_LastMessageDate, string CS_LastMessage, string DeviceVersionLong, bool HW_RepairMode, byte HW_BatteryState, byte HW_UvvState, byte HW_BtrAlarmState, byte HW_EffAlarmState, byte HW_State, byte HW_StateD2, byte HW_StateD6, byte HW_StateD7, global::System.Guid LastDriver, string LastDriverPosition, global::System.DateTime LastDriverValidDate, bool LastDriverValid, string LastPositionX, string LastIPAddress, int RunningProgCount, int RunningInfoCount, global::System.DateTime LastProgOrderTime, global::System.DateTime LastInfoOrderTime, global::System.DateTime LastPowerOn, global::System.Guid LastBattery, int LastPowerOffDuration, global::System.Guid LastUser, global::System.DateTime LastUserLogin, global::System.DateTime LastUserLogoff, global::System.DateTime LastCrash, global::System.Guid LastCrashCauser, string LastCrashPosition, byte LastCrashLevel, int LastCrashStrength, int LastCrashDuration, byte LastCrashMicLevel, int LastCrashMicStrength, byte LastCrashAction, global::System.DateTime LastCrashReset, global::System.Guid LastCrashResetCauser, global::System.DateTime LastGarageOn, global::System.Guid LastGarageOnCauser, global::System.DateTime LastGarageOff, global::System.Guid LastGarageOffCauser, bool LastBatteryInvalid, global::System.DateTime GarageAlarmTime, byte GarageAlarmState, global::System.DateTime BatLoadAlarmTime, byte BatLoadAlarmState, global::System.DateTime BatChangeAlarmTime, byte BatChangeAlarmState, global::System.DateTime WorkloadPowerAlarmTime, byte WorkloadPowerAlarmState, global::System.DateTime WorkloadLoginAlarmTime, byte WorkloadLoginAlarmState, global::System.DateTime WorkloadEffAlarmTime, byte WorkloadEffAlarmState, int LastBatteryOffDuration, long LastWorkloadPower, long LastWorkloadLogin, long LastWorkloadEff, int LastSignalStrength, int Date2010Count, global::System.DateTime LastDate2012Count, int FutureDateCount, global::System.DateTime LastFutureDateCount, int PastDateCount, global::System.DateTime LastPastDateCount, global::System.DateTime GPSAlarmTime, byte GPSAlarmState, global::System.DateTime StateAlarmTime, byte StateAlarmState, global::System.DateTime LongPowerAlarmTime, byte LongPowerAlarmState, string SelroniaDeviceType, string LastFriendlyName, global::System.DateTime ElektrolytAlarmTime, byte ElektrolytAlarmState, global::System.DateTime DepartureControlAlarmTime, byte DepartureControlAlarmState, string LastMacAddress, byte HW_ActivePassive, byte HW_VDI, byte[] LastCrashPositionX, global::System.DateTime LastDiagnosisTime, int LastDiagnosisState, long LastAccessPointMac, byte LoadSensorBatteryCapacity, global::System.DateTime LoadSensorBytteryCapacityAlarmTime, byte LoadSensorBytteryCapacityAlarmState, int PreInitDbID, long PreInitBtr, long PreInitEff, global::System.DateTime PreInitFirstLogTime, long PreInitFirstLogValue, int PreInitFirstLogPos, int PreInitOldHybridID, int PreInitOldDbID, global::System.DateTime PreInitOldLastLogTime, long PreInitOldLastLogValue, int PreInitOldLastLogPos, global::System.DateTime PreInitFirstPowerOn, int PreInitFirstPowerOnPos, long PreInitSetBtr, long PreInitSetEff, global::System.DateTime HybridBatUtcDate, byte HybridBatType, global::System.DateTime HybridBatAlarmTime, byte HybridBatAlarmState, bool CrashSensorError, long RelBtrLimit2, long RelEffLimit2, global::System.DateTime LongLoginAlarmTime, byte LongLoginAlarmState, bool ElsBlsChanged, bool DepartureControlChanged, global::System.DateTime LastHybridTime, global::System.DateTime LastLogin, int LastMonthUsedQuality, long LastMonthUsedEx, int MonthBeforeLastUsedQuality, long MonthBeforeLastUsedEx, global::System.Guid ManagerId, string ModularProPassword, int HybridSubVersion, int HwSerialNumber)
            {
                DxModulesStateRow row = (DxModulesStateRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, TimeStamp, State, HybridID, HybridType, HybridVersion, HybridMemSize, DeviceType, DeviceVersion, LastLogTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, LastBtrTime, LastStatusTime, LastPositionTime, LastDockTime, LastBtrCounter, LastEffCounter, LastPosition, LastDock, Docked, LastRunningUpdate, LastFinishedUpdate, HybridTimeDiff, LastBtrLogEntryTime, LastBtrLogEntryValue, LastBtrLogEntryPosition, LastStateLogEntryTime, LastStateLogEntryValue, LastStateLogEntryPosition, ActualDbID, OldActualDbID, RelBtrAlarmTime, RelEffAlarmTime, RelBtrAlarmState, RelEffAlarmState, HybridEEPromReadError, HybridWatchDogError, HybridReadErrorWithRelais, HybridReadErrorWithoutRelais, Event1AlarmTime, Event2AlarmTime, Event1AlarmState, Event2AlarmState, HwClockAlarmTime, HwClockAlarmState, CrashAlarmTime, CrashAlarmState, LastRelBtr, LastRelEff, RelBtrLimit, RelEffLimit, HwClockLimit, LastFullLogEntryTime, LastFullLogEntryValue, LastFullLogEntryPosition, LastFullLogCsEntryTime, CS_TeachRunning, CS_TeachStartTime, CS_LastTeachDate, CS_LastTeachProfile, CS_LastMessageDate, CS_LastMessage, DeviceVersionLong, HW_RepairMode, HW_BatteryState, HW_UvvState, HW_BtrAlarmState, HW_EffAlarmState, HW_State, HW_StateD2, HW_StateD6, HW_StateD7, LastDriver, LastDriverPosition, LastDriverValidDate, LastDriverValid, LastPositionX, LastIPAddress, RunningProgCount, RunningInfoCount, LastProgOrderTime, LastInfoOrderTime, LastPowerOn, LastBattery, LastPowerOffDuration, LastUser, LastUserLogin, LastUserLogoff, LastCrash, LastCrashCauser, LastCrashPosition, LastCrashLevel, LastCrashStrength, LastCrashDuration, LastCrashMicLevel, LastCrashMicStrength, LastCrashAction, LastCrashReset, LastCrashResetCauser, LastGarageOn, LastGarageOnCauser, LastGarageOff, LastGarageOffCauser, LastBatteryInvalid, GarageAlarmTime, GarageAlarmState, BatLoadAlarmTime, BatLoadAlarmState, BatChangeAlarmTime, BatChangeAlarmState, WorkloadPowerAlarmTime, WorkloadPowerAlarmState, WorkloadLoginAlarmTime, WorkloadLoginAlarmState, WorkloadEffAlarmTime, WorkloadEffAlarmState, LastBatteryOffDuration, LastWorkloadPower, LastWorkloadLogin, LastWorkloadEff, LastSignalStrength, Date2010Count, LastDate2012Count, FutureDateCount, LastFutureDateCount, PastDateCount, LastPastDateCount, GPSAlarmTime, GPSAlarmState, StateAlarmTime, StateAlarmState, LongPowerAlarmTime, LongPowerAlarmState, SelroniaDeviceType, LastFriendlyName, ElektrolytAlarmTime, ElektrolytAlarmState, DepartureControlAlarmTime, DepartureControlAlarmState, LastMacAddress, HW_ActivePassive, HW_VDI, LastCrashPositionX, LastDiagnosisTime, LastDiagnosisState, LastAccessPointMac, LoadSensorBatteryCapacity, LoadSensorBytteryCapacityAlarmTime, LoadSensorBytteryCapacityAlarmState, PreInitDbID, PreInitBtr, PreInitEff, PreInitFirstLogTime, PreInitFirstLogValue, PreInitFirstLogPos, PreInitOldHybridID, PreInitOldDbID, PreInitOldLastLogTime, PreInitOldLastLogValue, PreInitOldLastLogPos, PreInitFirstPowerOn, PreInitFirstPowerOnPos, PreInitSetBtr, PreInitSetEff, HybridBatUtcDate, HybridBatType, HybridBatAlarmTime, HybridBatAlarmState, CrashSensorError, RelBtrLimit2, RelEffLimit2, LongLoginAlarmTime, LongLoginAlarmState, ElsBlsChanged, DepartureControlChanged, LastHybridTime, LastLogin, LastMonthUsedQuality, LastMonthUsedEx, MonthBeforeLastUsedQuality, MonthBeforeLastUsedEx, ManagerId, ModularProPassword, HybridSubVersion, HwSerialNumber };
                this.Rows.Add(row);
                return row;
            }

            public DxModulesStateRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxModulesStateRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxModulesStateDataTable cln = (DxModulesStateDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxModulesStateDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnTimeStamp = base.Columns["TimeStamp"];
                this.columnState = base.Columns["State"];
                this.columnHybridID = base.Columns["HybridID"];
                this.columnHybridType = base.Columns["HybridType"];
                this.columnHybridVersion = base.Columns["HybridVersion"];
                this.columnHybridMemSize = base.Columns["HybridMemSize"];
                this.columnDeviceType = base.Columns["DeviceType"];
                this.columnDeviceVersion = base.Columns["DeviceVersion"];
                this.columnLastLogTime = base.Columns["LastLogTime"];
                this.columnLastLogEntryTime = base.Columns["LastLogEntryTime"];
                this.columnLastLogEntryValue = base.Columns["LastLogEntryValue"];
                this.columnLastLogEntryPosition = base.Columns["LastLogEntryPosition"];
                this.columnLastBtrTime = base.Columns["LastBtrTime"];
                this.columnLastStatusTime = base.Columns["LastStatusTime"];
                this.columnLastPositionTime = base.Columns["LastPositionTime"];
                this.columnLastDockTime = base.Columns["LastDockTime"];
                this.columnLastBtrCounter = base.Columns["LastBtrCounter"];
                this.columnLastEffCounter = base.Columns["LastEffCounter"];
                this.columnLastPosition = base.Columns["LastPosition"];
                this.columnLastDock = base.Columns["LastDock"];
                this.columnDocked = base.Columns["Docked"];
                this.columnLastRunningUpdate = base.Columns["LastRunningUpdate"];
                this.columnLastFinishedUpdate = base.Columns["LastFinishedUpdate"];
                this.columnHybridTimeDiff = base.Columns["HybridTimeDiff"];
                this.columnLastBtrLogEntryTime = base.Columns["LastBtrLogEntryTime"];
                this.columnLastBtrLogEntryValue = base.Columns["LastBtrLogEntryValue"];
                this.columnLastBtrLogEntryPosition = base.Columns["LastBtrLogEntryPosition"];
                this.columnLastStateLogEntryTime = base.Columns["LastStateLogEntryTime"];
                this.columnLastStateLogEntryValue = base.Columns["LastStateLogEntryValue"];
                this.columnLastStateLogEntryPosition = base.Columns["LastStateLogEntryPosition"];
                this.columnActualDbID = base.Columns["ActualDbID"];
                this.columnOldActualDbID = base.Columns["OldActualDbID"];
                this.columnRelBtrAlarmTime = base.Columns["RelBtrAlarmTime"];
                this.columnRelEffAlarmTime = base.Columns["RelEffAlarmTime"];
                this.columnRelBtrAlarmState = base.Columns["RelBtrAlarmState"];
                this.columnRelEffAlarmState = base.Columns["RelEffAlarmState"];
                this.columnHybridEEPromReadError = base.Columns["HybridEEPromReadError"];
                this.columnHybridWatchDogError = base.Columns["HybridWatchDogError"];
                this.columnHybridReadErrorWithRelais = base.Columns["HybridReadErrorWithRelais"];
                this.columnHybridReadErrorWithoutRelais = base.Columns["HybridReadErrorWithoutRelais"];
                this.columnEvent1AlarmTime = base.Columns["Event1AlarmTime"];
                this.columnEvent2AlarmTime = base.Columns["Event2AlarmTime"];
                this.columnEvent1AlarmState = base.Columns["Event1AlarmState"];
                this.columnEvent2AlarmState = base.Columns["Event2AlarmState"];
                this.columnHwClockAlarmTime = base.Columns["HwClockAlarmTime"];
                this.columnHwClockAlarmState = base.Columns["HwClockAlarmState"];
                this.columnCrashAlarmTime = base.Columns["CrashAlarmTime"];
                this.columnCrashAlarmState = base.Columns["CrashAlarmState"];
                this.columnLastRelBtr = base.Columns["LastRelBtr"];
                this.columnLastRelEff = base.Columns["LastRelEff"];
                this.columnRelBtrLimit = base.Columns["RelBtrLimit"];
                this.columnRelEffLimit = base.Columns["RelEffLimit"];
                this.columnHwClockLimit = base.Columns["HwClockLimit"];
                this.columnLastFullLogEntryTime = base.Columns["LastFullLogEntryTime"];
                this.columnLastFullLogEntryValue = base.Columns["LastFullLogEntryValue"];
                this.columnLastFullLogEntryPosition = base.Columns["LastFullLogEntryPosition"];
                this.columnLastFullLogCsEntryTime = base.Columns["LastFullLogCsEntryTime"];
                this.columnCS_TeachRunning = base.Columns["CS_TeachRunning"];
                this.columnCS_TeachStartTime = base.Columns["CS_TeachStartTime"];
                this.columnCS_LastTeachDate = base.Columns["CS_LastTeachDate"];
                this.columnCS_LastTeachProfile = base.Columns["CS_LastTeachProfile"];
                this.columnCS_LastMessageDate = base.Columns["CS_LastMessageDate"];
                this.columnCS_LastMessage = base.Columns["CS_LastMessage"];
                this.columnDeviceVersionLong = base.Columns["DeviceVersionLong"];
                this.columnHW_RepairMode = base.Columns["HW_RepairMode"];
                this.columnHW_BatteryState = base.Columns["HW_BatteryState"];
                this.columnHW_UvvState = base.Columns["HW_UvvState"];
                this.columnHW_BtrAlarmState = base.Columns["HW_BtrAlarmState"];
                this.columnHW_EffAlarmState = base.Columns["HW_EffAlarmState"];
                this.columnHW_State = base.Columns["HW_State"];
                this.columnHW_StateD2 = base.Columns["HW_StateD2"];
                this.columnHW_StateD6 = base.Columns["HW_StateD6"];
                this.columnHW_StateD7 = base.Columns["HW_StateD7"];
                this.columnLastDriver = base.Columns["LastDriver"];
                this.columnLastDriverPosition = base.Columns["LastDriverPosition"];
                this.columnLastDriverValidDate = base.Columns["LastDriverValidDate"];
                this.columnLastDriverValid = base.Columns["LastDriverValid"];
                this.columnLastPositionX = base.Columns["LastPositionX"];
                this.columnLastIPAddress = base.Columns["LastIPAddress"];
                this.columnRunningProgCount = base.Columns["RunningProgCount"];
                this.columnRunningInfoCount = base.Columns["RunningInfoCount"];
                this.columnLastProgOrderTime = base.Columns["LastProgOrderTime"];
                this.columnLastInfoOrderTime = base.Columns["LastInfoOrderTime"];
                this.columnLastPowerOn = base.Columns["LastPowerOn"];
                this.columnLastBattery = base.Columns["LastBattery"];
                this.columnLastPowerOffDuration = base.Columns["LastPowerOffDuration"];
                this.columnLastUser = base.Columns["LastUser"];
                this.columnLastUserLogin = base.Columns["LastUserLogin"];
                this.columnLastUserLogoff = base.Columns["LastUserLogoff"];
                this.columnLastCrash = base.Columns["LastCrash"];
                this.columnLastCrashCauser = base.Columns["LastCrashCauser"];
                this.columnLastCrashPosition = base.Columns["LastCrashPosition"];
                this.columnLastCrashLevel = base.Columns["LastCrashLevel"];
                this.columnLastCrashStrength = base.Columns["LastCrashStrength"];
                this.columnLastCrashDuration = base.Columns["LastCrashDuration"];
                this.columnLastCrashMicLevel = base.Columns["LastCrashMicLevel"];
                this.columnLastCrashMicStrength = base.Columns["LastCrashMicStrength"];
                this.columnLastCrashAction = base.Columns["LastCrashAction"];
                this.columnLastCrashReset = base.Columns["LastCrashReset"];
                this.columnLastCrashResetCauser = base.Columns["LastCrashResetCauser"];
                this.columnLastGarageOn = base.Columns["LastGarageOn"];
                this.columnLastGarageOnCauser = base.Columns["LastGarageOnCauser"];
                this.columnLastGarageOff = base.Columns["LastGarageOff"];
                this.columnLastGarageOffCauser = base.Columns["LastGarageOffCauser"];
                this.columnLastBatteryInvalid = base.Columns["LastBatteryInvalid"];
                this.columnGarageAlarmTime = base.Columns["GarageAlarmTime"];
                this.columnGarageAlarmState = base.Columns["GarageAlarmState"];
                this.columnBatLoadAlarmTime = base.Columns["BatLoadAlarmTime"];
                this.columnBatLoadAlarmState = base.Columns["BatLoadAlarmState"];
                this.columnBatChangeAlarmTime = base.Columns["BatChangeAlarmTime"];
                this.columnBatChangeAlarmState = base.Columns["BatChangeAlarmState"];
                this.columnWorkloadPowerAlarmTime = base.Columns["WorkloadPowerAlarmTime"];
                this.columnWorkloadPowerAlarmState = base.Columns["WorkloadPowerAlarmState"];
                this.columnWorkloadLoginAlarmTime = base.Columns["WorkloadLoginAlarmTime"];
                this.columnWorkloadLoginAlarmState = base.Columns["WorkloadLoginAlarmState"];
                this.columnWorkloadEffAlarmTime = base.Columns["WorkloadEffAlarmTime"];
                this.columnWorkloadEffAlarmState = base.Columns["WorkloadEffAlarmState"];
                this.columnLastBatteryOffDuration = base.Columns["LastBatteryOffDuration"];
                this.columnLastWorkloadPower = base.Columns["LastWorkloadPower"];
                this.columnLastWorkloadLogin = base.Columns["LastWorkloadLogin"];
                this.columnLastWorkloadEff = base.Columns["LastWorkloadEff"];
                this.columnLastSignalStrength = base.Columns["LastSignalStrength"];
                this.columnDate2010Count = base.Columns["Date2010Count"];
                this.columnLastDate2012Count = base.Columns["LastDate2012Count"];
                this.columnFutureDateCount = base.Columns["FutureDateCount"];
                this.columnLastFutureDateCount = base.Columns["LastFutureDateCount"];
                this.columnPastDateCount = base.Columns["PastDateCount"];
                this.columnLastPastDateCount = base.Columns["LastPastDateCount"];
                this.columnGPSAlarmTime = base.Columns["GPSAlarmTime"];
                this.columnGPSAlarmState = base.Columns["GPSAlarmState"];
                this.columnStateAlarmTime = base.Columns["StateAlarmTime"];
                this.columnStateAlarmState = base.Columns["StateAlarmState"];
                this.columnLongPowerAlarmTime = base.Columns["LongPowerAlarmTime"];
                this.columnLongPowerAlarmState = base.Columns["LongPowerAlarmState"];
                this.columnSelroniaDeviceType = base.Columns["SelroniaDeviceType"];
                this.columnLastFriendlyName = base.Columns["LastFriendlyName"];
                this.columnElektrolytAlarmTime = base.Columns["ElektrolytAlarmTime"];
                this.columnElektrolytAlarmState = base.Columns["ElektrolytAlarmState"];
                this.columnDepartureControlAlarmTime = base.Columns["DepartureControlAlarmTime"];
                this.columnDepartureControlAlarmState = base.Columns["DepartureControlAlarmState"];
                this.columnLastMacAddress = base.Columns["LastMacAddress"];
                this.columnHW_ActivePassive = base.Columns["HW_ActivePassive"];
                this.columnHW_VDI = base.Columns["HW_VDI"];
                this.columnLastCrashPositionX = base.Columns["LastCrashPositionX"];
                this.columnLastDiagnosisTime = base.Columns["LastDiagnosisTime"];
                this.columnLastDiagnosisState = base.Columns["LastDiagnosisState"];
                this.columnLastAccessPointMac = base.Columns["LastAccessPointMac"];
                this.columnLoadSensorBatteryCapacity = base.Columns["LoadSensorBatteryCapacity"];
                this.columnLoadSensorBytteryCapacityAlarmTime = base.Columns["LoadSensorBytteryCapacityAlarmTime"];
                this.columnLoadSensorBytteryCapacityAlarmState = base.Columns["LoadSensorBytteryCapacityAlarmState"];
                this.columnPreInitDbID = base.Columns["PreInitDbID"];
                this.columnPreInitBtr = base.Columns["PreInitBtr"];
                this.columnPreInitEff = base.Columns["PreInitEff"];
                this.columnPreInitFirstLogTime = base.Columns["PreInitFirstLogTime"];
                this.columnPreInitFirstLogValue = base.Columns["PreInitFirstLogValue"];
                this.columnPreInitFirstLogPos = base.Columns["PreInitFirstLogPos"];
                this.columnPreInitOldHybridID = base.Columns["PreInitOldHybridID"];
                this.columnPreInitOldDbID = base.Columns["PreInitOldDbID"];
                this.columnPreInitOldLastLogTime = base.Columns["PreInitOldLastLogTime"];
                this.columnPreInitOldLastLogValue = base.Columns["PreInitOldLastLogValue"];
                this.columnPreInitOldLastLogPos = base.Columns["PreInitOldLastLogPos"];
                this.columnPreInitFirstPowerOn = base.Columns["PreInitFirstPowerOn"];
                this.columnPreInitFirstPowerOnPos = base.Columns["PreInitFirstPowerOnPos"];
                this.columnPreInitSetBtr = base.Columns["PreInitSetBtr"];
                this.columnPreInitSetEff = base.Columns["PreInitSetEff"];
                this.columnHybridBatUtcDate = base.Columns["HybridBatUtcDate"];
                this.columnHybridBatType = base.Columns["HybridBatType"];
                this.columnHybridBatAlarmTime = base.Columns["HybridBatAlarmTime"];
                this.columnHybridBatAlarmState = base.Columns["HybridBatAlarmState"];
                this.columnCrashSensorError = base.Columns["CrashSensorError"];
                this.columnRelBtrLimit2 = base.Columns["RelBtrLimit2"];
                this.columnRelEffLimit2 = base.Columns["RelEffLimit2"];
                this.columnLongLoginAlarmTime = base.Columns["LongLoginAlarmTime"];
                this.columnLongLoginAlarmState = base.Columns["LongLoginAlarmState"];
                this.columnElsBlsChanged = base.Columns["ElsBlsChanged"];
                this.columnDepartureControlChanged = base.Columns["DepartureControlChanged"];
                this.columnLastHybridTime = base.Columns["LastHybridTime"];
                this.columnLastLogin = base.Columns["LastLogin"];
                this.columnLastMonthUsedQuality = base.Columns["LastMonthUsedQuality"];
                this.columnLastMonthUsedEx = base.Columns["LastMonthUsedEx"];
                this.columnMonthBeforeLastUsedQuality = base.Columns["MonthBeforeLastUsedQuality"];
                this.columnMonthBeforeLastUsedEx = base.Columns["MonthBeforeLastUsedEx"];
                this.columnManagerId = base.Columns["ManagerId"];
                this.columnModularProPassword = base.Columns["ModularProPassword"];
                this.columnHybridSubVersion = base.Columns["HybridSubVersion"];
                this.columnHwSerialNumber = base.Columns["HwSerialNumber"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnTimeStamp = new global::System.Data.DataColumn("TimeStamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeStamp);
                this.columnState = new global::System.Data.DataColumn("State", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnHybridID = new global::System.Data.DataColumn("HybridID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridID);
                this.columnHybridType = new global::System.Data.DataColumn("HybridType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridType);
                this.columnHybridVersion = new global::System.Data.DataColumn("HybridVersion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridVersion);
                this.columnHybridMemSize = new global::System.Data.DataColumn("HybridMemSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridMemSize);
                this.columnDeviceType = new global::System.Data.DataColumn("DeviceType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceType);
                this.columnDeviceVersion = new global::System.Data.DataColumn("DeviceVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceVersion);
                this.columnLastLogTime = new global::System.Data.DataColumn("LastLogTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastLogTime);
                this.columnLastLogEntryTime = new global::System.Data.DataColumn("LastLogEntryTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastLogEntryTime);
                this.columnLastLogEntryValue = new global::System.Data.DataColumn("LastLogEntryValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastLogEntryValue);
                this.columnLastLogEntryPosition = new global::System.Data.DataColumn("LastLogEntryPosition", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastLogEntryPosition);
                this.columnLastBtrTime = new global::System.Data.DataColumn("LastBtrTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastBtrTime);
                this.columnLastStatusTime = new global::System.Data.DataColumn("LastStatusTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastStatusTime);
                this.columnLastPositionTime = new global::System.Data.DataColumn("LastPositionTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastPositionTime);
                this.columnLastDockTime = new global::System.Data.DataColumn("LastDockTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDockTime);
                this.columnLastBtrCounter = new global::System.Data.DataColumn("LastBtrCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastBtrCounter);
                this.columnLastEffCounter = new global::System.Data.DataColumn("LastEffCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastEffCounter);
                this.columnLastPosition = new global::System.Data.DataColumn("LastPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastPosition);
                this.columnLastDock = new global::System.Data.DataColumn("LastDock", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDock);
                this.columnDocked = new global::System.Data.DataColumn("Docked", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocked);
                this.columnLastRunningUpdate = new global::System.Data.DataColumn("LastRunningUpdate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastRunningUpdate);
                this.columnLastFinishedUpdate = new global::System.Data.DataColumn("LastFinishedUpdate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastFinishedUpdate);
                this.columnHybridTimeDiff = new global::System.Data.DataColumn("HybridTimeDiff", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridTimeDiff);
                this.columnLastBtrLogEntryTime = new global::System.Data.DataColumn("LastBtrLogEntryTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastBtrLogEntryTime);
                this.columnLastBtrLogEntryValue = new global::System.Data.DataColumn("LastBtrLogEntryValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastBtrLogEntryValue);
                this.columnLastBtrLogEntryPosition = new global::System.Data.DataColumn("LastBtrLogEntryPosition", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastBtrLogEntryPosition);
                this.columnLastStateLogEntryTime = new global::System.Data.DataColumn("LastStateLogEntryTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastStateLogEntryTime);
                this.columnLastStateLogEntryValue = new global::System.Data.DataColumn("LastStateLogEntryValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastStateLogEntryValue);
                this.columnLastStateLogEntryPosition = new global::System.Data.DataColumn("LastStateLogEntryPosition", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastStateLogEntryPosition);
                this.columnActualDbID = new global::System.Data.DataColumn("ActualDbID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActualDbID);
                this.columnOldActualDbID = new global::System.Data.DataColumn("OldActualDbID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldActualDbID);
                this.columnRelBtrAlarmTime = new global::System.Data.DataColumn("RelBtrAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelBtrAlarmTime);
                this.columnRelEffAlarmTime = new global::System.Data.DataColumn("RelEffAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelEffAlarmTime);
                this.columnRelBtrAlarmState = new global::System.Data.DataColumn("RelBtrAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelBtrAlarmState);
                this.columnRelEffAlarmState = new global::System.Data.DataColumn("RelEffAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelEffAlarmState);
                this.columnHybridEEPromReadError = new global::System.Data.DataColumn("HybridEEPromReadError", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridEEPromReadError);
                this.columnHybridWatchDogError = new global::System.Data.DataColumn("HybridWatchDogError", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridWatchDogError);
                this.columnHybridReadErrorWithRelais = new global::System.Data.DataColumn("HybridReadErrorWithRelais", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridReadErrorWithRelais);
                this.columnHybridReadErrorWithoutRelais = new global::System.Data.DataColumn("HybridReadErrorWithoutRelais", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridReadErrorWithoutRelais);
                this.columnEvent1AlarmTime = new global::System.Data.DataColumn("Event1AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1AlarmTime);
                this.columnEvent2AlarmTime = new global::System.Data.DataColumn("Event2AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2AlarmTime);
                this.columnEvent1AlarmState = new global::System.Data.DataColumn("Event1AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1AlarmState);
                this.columnEvent2AlarmState = new global::System.Data.DataColumn("Event2AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2AlarmState);
                this.columnHwClockAlarmTime = new global::System.Data.DataColumn("HwClockAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHwClockAlarmTime);
                this.columnHwClockAlarmState = new global::System.Data.DataColumn("HwClockAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHwClockAlarmState);
                this.columnCrashAlarmTime = new global::System.Data.DataColumn("CrashAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashAlarmTime);
                this.columnCrashAlarmState = new global::System.Data.DataColumn("CrashAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashAlarmState);
                this.columnLastRelBtr = new global::System.Data.DataColumn("LastRelBtr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastRelBtr);
                this.columnLastRelEff = new global::System.Data.DataColumn("LastRelEff", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastRelEff);
                this.columnRelBtrLimit = new global::System.Data.DataColumn("RelBtrLimit", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelBtrLimit);
                this.columnRelEffLimit = new global::System.Data.DataColumn("RelEffLimit", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelEffLimit);
                this.columnHwClockLimit = new global::System.Data.DataColumn("HwClockLimit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHwClockLimit);
                this.columnLastFullLogEntryTime = new global::System.Data.DataColumn("LastFullLogEntryTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastFullLogEntryTime);
                this.columnLastFullLogEntryValue = new global::System.Data.DataColumn("LastFullLogEntryValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastFullLogEntryValue);
                this.columnLastFullLogEntryPosition = new global::System.Data.DataColumn("LastFullLogEntryPosition", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastFullLogEntryPosition);
                this.columnLastFullLogCsEntryTime = new global::System.Data.DataColumn("LastFullLogCsEntryTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastFullLogCsEntryTime);
                this.columnCS_TeachRunning = new global::System.Data.DataColumn("CS_TeachRunning", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_TeachRunning);
                this.columnCS_TeachStartTime = new global::System.Data.DataColumn("CS_TeachStartTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_TeachStartTime);
                this.columnCS_LastTeachDate = new global::System.Data.DataColumn("CS_LastTeachDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_LastTeachDate);
                this.columnCS_LastTeachProfile = new global::System.Data.DataColumn("CS_LastTeachProfile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_LastTeachProfile);
                this.columnCS_LastMessageDate = new global::System.Data.DataColumn("CS_LastMessageDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_LastMessageDate);
                this.columnCS_LastMessage = new global::System.Data.DataColumn("CS_LastMessage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_LastMessage);
                this.columnDeviceVersionLong = new global::System.Data.DataColumn("DeviceVersionLong", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceVersionLong);
                this.columnHW_RepairMode = new global::System.Data.DataColumn("HW_RepairMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_RepairMode);
                this.columnHW_BatteryState = new global::System.Data.DataColumn("HW_BatteryState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_BatteryState);
                this.columnHW_UvvState = new global::System.Data.DataColumn("HW_UvvState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_UvvState);
                this.columnHW_BtrAlarmState = new global::System.Data.DataColumn("HW_BtrAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_BtrAlarmState);
                this.columnHW_EffAlarmState = new global::System.Data.DataColumn("HW_EffAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_EffAlarmState);
                this.columnHW_State = new global::System.Data.DataColumn("HW_State", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_State);
                this.columnHW_StateD2 = new global::System.Data.DataColumn("HW_StateD2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_StateD2);
                this.columnHW_StateD6 = new global::System.Data.DataColumn("HW_StateD6", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_StateD6);
                this.columnHW_StateD7 = new global::System.Data.DataColumn("HW_StateD7", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_StateD7);
                this.columnLastDriver = new global::System.Data.DataColumn("LastDriver", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDriver);
                this.columnLastDriverPosition = new global::System.Data.DataColumn("LastDriverPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDriverPosition);
                this.columnLastDriverValidDate = new global::System.Data.DataColumn("LastDriverValidDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDriverValidDate);
                this.columnLastDriverValid = new global::System.Data.DataColumn("LastDriverValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDriverValid);
                this.columnLastPositionX = new global::System.Data.DataColumn("LastPositionX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastPositionX);
                this.columnLastIPAddress = new global::System.Data.DataColumn("LastIPAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastIPAddress);
                this.columnRunningProgCount = new global::System.Data.DataColumn("RunningProgCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunningProgCount);
                this.columnRunningInfoCount = new global::System.Data.DataColumn("RunningInfoCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunningInfoCount);
                this.columnLastProgOrderTime = new global::System.Data.DataColumn("LastProgOrderTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastProgOrderTime);
                this.columnLastInfoOrderTime = new global::System.Data.DataColumn("LastInfoOrderTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastInfoOrderTime);
                this.columnLastPowerOn = new global::System.Data.DataColumn("LastPowerOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastPowerOn);
                this.columnLastBattery = new global::System.Data.DataColumn("LastBattery", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastBattery);
                this.columnLastPowerOffDuration = new global::System.Data.DataColumn("LastPowerOffDuration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastPowerOffDuration);
                this.columnLastUser = new global::System.Data.DataColumn("LastUser", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUser);
                this.columnLastUserLogin = new global::System.Data.DataColumn("LastUserLogin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUserLogin);
                this.columnLastUserLogoff = new global::System.Data.DataColumn("LastUserLogoff", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUserLogoff);
                this.columnLastCrash = new global::System.Data.DataColumn("LastCrash", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrash);
                this.columnLastCrashCauser = new global::System.Data.DataColumn("LastCrashCauser", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashCauser);
                this.columnLastCrashPosition = new global::System.Data.DataColumn("LastCrashPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashPosition);
                this.columnLastCrashLevel = new global::System.Data.DataColumn("LastCrashLevel", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashLevel);
                this.columnLastCrashStrength = new global::System.Data.DataColumn("LastCrashStrength", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashStrength);
                this.columnLastCrashDuration = new global::System.Data.DataColumn("LastCrashDuration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashDuration);
                this.columnLastCrashMicLevel = new global::System.Data.DataColumn("LastCrashMicLevel", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashMicLevel);
                this.columnLastCrashMicStrength = new global::System.Data.DataColumn("LastCrashMicStrength", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashMicStrength);
                this.columnLastCrashAction = new global::System.Data.DataColumn("LastCrashAction", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashAction);
                this.columnLastCrashReset = new global::System.Data.DataColumn("LastCrashReset", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashReset);
                this.columnLastCrashResetCauser = new global::System.Data.DataColumn("LastCrashResetCauser", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashResetCauser);
                this.columnLastGarageOn = new global::System.Data.DataColumn("LastGarageOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastGarageOn);
                this.columnLastGarageOnCauser = new global::System.Data.DataColumn("LastGarageOnCauser", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastGarageOnCauser);
                this.columnLastGarageOff = new global::System.Data.DataColumn("LastGarageOff", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastGarageOff);
                this.columnLastGarageOffCauser = new global::System.Data.DataColumn("LastGarageOffCauser", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastGarageOffCauser);
                this.columnLastBatteryInvalid = new global::System.Data.DataColumn("LastBatteryInvalid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastBatteryInvalid);
                this.columnGarageAlarmTime = new global::System.Data.DataColumn("GarageAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageAlarmTime);
                this.columnGarageAlarmState = new global::System.Data.DataColumn("GarageAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageAlarmState);
                this.columnBatLoadAlarmTime = new global::System.Data.DataColumn("BatLoadAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatLoadAlarmTime);
                this.columnBatLoadAlarmState = new global::System.Data.DataColumn("BatLoadAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatLoadAlarmState);
                this.columnBatChangeAlarmTime = new global::System.Data.DataColumn("BatChangeAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatChangeAlarmTime);
                this.columnBatChangeAlarmState = new global::System.Data.DataColumn("BatChangeAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatChangeAlarmState);
                this.columnWorkloadPowerAlarmTime = new global::System.Data.DataColumn("WorkloadPowerAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkloadPowerAlarmTime);
                this.columnWorkloadPowerAlarmState = new global::System.Data.DataColumn("WorkloadPowerAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkloadPowerAlarmState);
                this.columnWorkloadLoginAlarmTime = new global::System.Data.DataColumn("WorkloadLoginAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkloadLoginAlarmTime);
                this.columnWorkloadLoginAlarmState = new global::System.Data.DataColumn("WorkloadLoginAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkloadLoginAlarmState);
                this.columnWorkloadEffAlarmTime = new global::System.Data.DataColumn("WorkloadEffAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkloadEffAlarmTime);
                this.columnWorkloadEffAlarmState = new global::System.Data.DataColumn("WorkloadEffAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkloadEffAlarmState);
                this.columnLastBatteryOffDuration = new global::System.Data.DataColumn("LastBatteryOffDuration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastBatteryOffDuration);
                this.columnLastWorkloadPower = new global::System.Data.DataColumn("LastWorkloadPower", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastWorkloadPower);
                this.columnLastWorkloadLogin = new global::System.Data.DataColumn("LastWorkloadLogin", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastWorkloadLogin);
                this.columnLastWorkloadEff = new global::System.Data.DataColumn("LastWorkloadEff", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastWorkloadEff);
                this.columnLastSignalStrength = new global::System.Data.DataColumn("LastSignalStrength", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastSignalStrength);
                this.columnDate2010Count = new global::System.Data.DataColumn("Date2010Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate2010Count);
                this.columnLastDate2012Count = new global::System.Data.DataColumn("LastDate2012Count", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDate2012Count);
                this.columnFutureDateCount = new global::System.Data.DataColumn("FutureDateCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFutureDateCount);
                this.columnLastFutureDateCount = new global::System.Data.DataColumn("LastFutureDateCount", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastFutureDateCount);
                this.columnPastDateCount = new global::System.Data.DataColumn("PastDateCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPastDateCount);
                this.columnLastPastDateCount = new global::System.Data.DataColumn("LastPastDateCount", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastPastDateCount);
                this.columnGPSAlarmTime = new global::System.Data.DataColumn("GPSAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPSAlarmTime);
                this.columnGPSAlarmState = new global::System.Data.DataColumn("GPSAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPSAlarmState);
                this.columnStateAlarmTime = new global::System.Data.DataColumn("StateAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStateAlarmTime);
                this.columnStateAlarmState = new global::System.Data.DataColumn("StateAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStateAlarmState);
                this.columnLongPowerAlarmTime = new global::System.Data.DataColumn("LongPowerAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLongPowerAlarmTime);
                this.columnLongPowerAlarmState = new global::System.Data.DataColumn("LongPowerAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLongPowerAlarmState);
                this.columnSelroniaDeviceType = new global::System.Data.DataColumn("SelroniaDeviceType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelroniaDeviceType);
                this.columnLastFriendlyName = new global::System.Data.DataColumn("LastFriendlyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastFriendlyName);
                this.columnElektrolytAlarmTime = new global::System.Data.DataColumn("ElektrolytAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytAlarmTime);
                this.columnElektrolytAlarmState = new global::System.Data.DataColumn("ElektrolytAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytAlarmState);
                this.columnDepartureControlAlarmTime = new global::System.Data.DataColumn("DepartureControlAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartureControlAlarmTime);
                this.columnDepartureControlAlarmState = new global::System.Data.DataColumn("DepartureControlAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartureControlAlarmState);
                this.columnLastMacAddress = new global::System.Data.DataColumn("LastMacAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastMacAddress);
                this.columnHW_ActivePassive = new global::System.Data.DataColumn("HW_ActivePassive", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_ActivePassive);
                this.columnHW_VDI = new global::System.Data.DataColumn("HW_VDI", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHW_VDI);
                this.columnLastCrashPositionX = new global::System.Data.DataColumn("LastCrashPositionX", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashPositionX);
                this.columnLastDiagnosisTime = new global::System.Data.DataColumn("LastDiagnosisTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDiagnosisTime);
                this.columnLastDiagnosisState = new global::System.Data.DataColumn("LastDiagnosisState", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDiagnosisState);
                this.columnLastAccessPointMac = new global::System.Data.DataColumn("LastAccessPointMac", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastAccessPointMac);
                this.columnLoadSensorBatteryCapacity = new global::System.Data.DataColumn("LoadSensorBatteryCapacity", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadSensorBatteryCapacity);
                this.columnLoadSensorBytteryCapacityAlarmTime = new global::System.Data.DataColumn("LoadSensorBytteryCapacityAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadSensorBytteryCapacityAlarmTime);
                this.columnLoadSensorBytteryCapacityAlarmState = new global::System.Data.DataColumn("LoadSensorBytteryCapacityAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadSensorBytteryCapacityAlarmState);
                this.columnPreInitDbID = new global::System.Data.DataColumn("PreInitDbID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitDbID);
                this.columnPreInitBtr = new global::System.Data.DataColumn("PreInitBtr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitBtr);
                this.columnPreInitEff = new global::System.Data.DataColumn("PreInitEff", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitEff);
                this.columnPreInitFirstLogTime = new global::System.Data.DataColumn("PreInitFirstLogTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitFirstLogTime);
                this.columnPreInitFirstLogValue = new global::System.Data.DataColumn("PreInitFirstLogValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitFirstLogValue);
                this.columnPreInitFirstLogPos = new global::System.Data.DataColumn("PreInitFirstLogPos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitFirstLogPos);
                this.columnPreInitOldHybridID = new global::System.Data.DataColumn("PreInitOldHybridID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitOldHybridID);
                this.columnPreInitOldDbID = new global::System.Data.DataColumn("PreInitOldDbID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitOldDbID);
                this.columnPreInitOldLastLogTime = new global::System.Data.DataColumn("PreInitOldLastLogTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitOldLastLogTime);
                this.columnPreInitOldLastLogValue = new global::System.Data.DataColumn("PreInitOldLastLogValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitOldLastLogValue);
                this.columnPreInitOldLastLogPos = new global::System.Data.DataColumn("PreInitOldLastLogPos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitOldLastLogPos);
                this.columnPreInitFirstPowerOn = new global::System.Data.DataColumn("PreInitFirstPowerOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitFirstPowerOn);
                this.columnPreInitFirstPowerOnPos = new global::System.Data.DataColumn("PreInitFirstPowerOnPos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitFirstPowerOnPos);
                this.columnPreInitSetBtr = new global::System.Data.DataColumn("PreInitSetBtr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitSetBtr);
                this.columnPreInitSetEff = new global::System.Data.DataColumn("PreInitSetEff", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreInitSetEff);
                this.columnHybridBatUtcDate = new global::System.Data.DataColumn("HybridBatUtcDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridBatUtcDate);
                this.columnHybridBatType = new global::System.Data.DataColumn("HybridBatType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridBatType);
                this.columnHybridBatAlarmTime = new global::System.Data.DataColumn("HybridBatAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridBatAlarmTime);
                this.columnHybridBatAlarmState = new global::System.Data.DataColumn("HybridBatAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridBatAlarmState);
                this.columnCrashSensorError = new global::System.Data.DataColumn("CrashSensorError", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashSensorError);
                this.columnRelBtrLimit2 = new global::System.Data.DataColumn("RelBtrLimit2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelBtrLimit2);
                this.columnRelEffLimit2 = new global::System.Data.DataColumn("RelEffLimit2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelEffLimit2);
                this.columnLongLoginAlarmTime = new global::System.Data.DataColumn("LongLoginAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLongLoginAlarmTime);
                this.columnLongLoginAlarmState = new global::System.Data.DataColumn("LongLoginAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLongLoginAlarmState);
                this.columnElsBlsChanged = new global::System.Data.DataColumn("ElsBlsChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElsBlsChanged);
                this.columnDepartureControlChanged = new global::System.Data.DataColumn("DepartureControlChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartureControlChanged);
                this.columnLastHybridTime = new global::System.Data.DataColumn("LastHybridTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastHybridTime);
                this.columnLastLogin = new global::System.Data.DataColumn("LastLogin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastLogin);
                this.columnLastMonthUsedQuality = new global::System.Data.DataColumn("LastMonthUsedQuality", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastMonthUsedQuality);
                this.columnLastMonthUsedEx = new global::System.Data.DataColumn("LastMonthUsedEx", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastMonthUsedEx);
                this.columnMonthBeforeLastUsedQuality = new global::System.Data.DataColumn("MonthBeforeLastUsedQuality", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonthBeforeLastUsedQuality);
                this.columnMonthBeforeLastUsedEx = new global::System.Data.DataColumn("MonthBeforeLastUsedEx", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonthBeforeLastUsedEx);
                this.columnManagerId = new global::System.Data.DataColumn("ManagerId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManagerId);
                this.columnModularProPassword = new global::System.Data.DataColumn("ModularProPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModularProPassword);
                this.columnHybridSubVersion = new global::System.Data.DataColumn("HybridSubVersion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridSubVersion);
                this.columnHwSerialNumber = new global::System.Data.DataColumn("HwSerialNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHwSerialNumber);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnState.AllowDBNull = false;
                this.columnLastBtrLogEntryTime.AllowDBNull = false;
                this.columnLastBtrLogEntryValue.AllowDBNull = false;
                this.columnLastBtrLogEntryPosition.AllowDBNull = false;
                this.columnLastStateLogEntryTime.AllowDBNull = false;
                this.columnLastStateLogEntryValue.AllowDBNull = false;
                this.columnLastStateLogEntryPosition.AllowDBNull = false;
                this.columnActualDbID.AllowDBNull = false;
                this.columnOldActualDbID.AllowDBNull = false;
                this.columnRelBtrAlarmTime.AllowDBNull = false;
                this.columnRelEffAlarmTime.AllowDBNull = false;
                this.columnRelBtrAlarmState.AllowDBNull = false;
                this.columnRelEffAlarmState.AllowDBNull = false;
                this.columnHybridEEPromReadError.AllowDBNull = false;
                this.columnHybridWatchDogError.AllowDBNull = false;
                this.columnHybridReadErrorWithRelais.AllowDBNull = false;
                this.columnHybridReadErrorWithoutRelais.AllowDBNull = false;
                this.columnEvent1AlarmTime.AllowDBNull = false;
                this.columnEvent2AlarmTime.AllowDBNull = false;
                this.columnEvent1AlarmState.AllowDBNull = false;
                this.columnEvent2AlarmState.AllowDBNull = false;
                this.columnHwClockAlarmTime.AllowDBNull = false;
                this.columnHwClockAlarmState.AllowDBNull = false;
                this.columnCrashAlarmTime.AllowDBNull = false;
                this.columnCrashAlarmState.AllowDBNull = false;
                this.columnLastRelBtr.AllowDBNull = false;
                this.columnLastRelEff.AllowDBNull = false;
                this.columnLastFullLogEntryTime.AllowDBNull = false;
                this.columnLastFullLogEntryValue.AllowDBNull = false;
                this.columnLastFullLogEntryPosition.AllowDBNull = false;
                this.columnLastFullLogCsEntryTime.AllowDBNull = false;
                this.columnLastDriver.AllowDBNull = false;
                this.columnLastDriverValidDate.AllowDBNull = false;
                this.columnLastDriverValid.AllowDBNull = false;
                this.columnGarageAlarmTime.AllowDBNull = false;
                this.columnGarageAlarmState.AllowDBNull = false;
                this.columnBatLoadAlarmTime.AllowDBNull = false;
                this.columnBatLoadAlarmState.AllowDBNull = false;
                this.columnBatChangeAlarmTime.AllowDBNull = false;
                this.columnBatChangeAlarmState.AllowDBNull = false;
                this.columnWorkloadPowerAlarmTime.AllowDBNull = false;
                this.columnWorkloadPowerAlarmState.AllowDBNull = false;
                this.columnWorkloadLoginAlarmTime.AllowDBNull = false;
                this.columnWorkloadLoginAlarmState.AllowDBNull = false;
                this.columnWorkloadEffAlarmTime.AllowDBNull = false;
                this.columnWorkloadEffAlarmState.AllowDBNull = false;
                this.columnGPSAlarmTime.AllowDBNull = false;
                this.columnGPSAlarmState.AllowDBNull = false;
                this.columnStateAlarmTime.AllowDBNull = false;
                this.columnStateAlarmState.AllowDBNull = false;
                this.columnLongPowerAlarmTime.AllowDBNull = false;
                this.columnLongPowerAlarmState.AllowDBNull = false;
                this.columnSelroniaDeviceType.AllowDBNull = false;
                this.columnElektrolytAlarmTime.AllowDBNull = false;
                this.columnElektrolytAlarmState.AllowDBNull = false;
                this.columnDepartureControlAlarmTime.AllowDBNull = false;
                this.columnDepartureControlAlarmState.AllowDBNull = false;
                this.columnLoadSensorBytteryCapacityAlarmTime.AllowDBNull = false;
                this.columnLoadSensorBytteryCapacityAlarmState.AllowDBNull = false;
                this.columnHybridBatUtcDate.AllowDBNull = false;
                this.columnHybridBatType.AllowDBNull = false;
                this.columnHybridBatAlarmTime.AllowDBNull = false;
                this.columnHybridBatAlarmState.AllowDBNull = false;
                this.columnCrashSensorError.AllowDBNull = false;
            }

            public DxModulesStateRow NewDxModulesStateRow()
            {
                return (DxModulesStateRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxModulesStateRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxModulesStateRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxModulesStateRowChanged?.Invoke(this, new DxModulesStateRowChangeEvent((DxModulesStateRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxModulesStateRowChanging?.Invoke(this, new DxModulesStateRowChangeEvent((DxModulesStateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxModulesStateRowDeleted?.Invoke(this, new DxModulesStateRowChangeEvent((DxModulesStateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxModulesStateRowDeleting?.Invoke(this, new DxModulesStateRowChangeEvent((DxModulesStateRow)e.Row, e.Action));
            }

            public void RemoveDxModulesStateRow(DxModulesStateRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxModulesStateRowChangeEventHandler(object sender, DxModulesStateRowChangeEvent e);

        public class DxModulesStateRowChangeEvent : global::System.EventArgs
        {
            public DxModulesStateRowChangeEvent(DxModulesStateRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxModulesStateRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxModulesState.</summary>
        public partial class DxModulesStateRow : global::System.Data.DataRow
        {
            private DxModulesStateDataTable tableDxModulesState;

            internal DxModulesStateRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxModulesState = (DxModulesStateDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxModulesState.ModulIDColumn]; }
                set { this[this.tableDxModulesState.ModulIDColumn] = value; }
            }

            public byte[] TimeStamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxModulesState.TimeStampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TimeStamp' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.TimeStampColumn] = value; }
            }

            public int State
            {
                get { return (int)this[this.tableDxModulesState.StateColumn]; }
                set { this[this.tableDxModulesState.StateColumn] = value; }
            }

            public int HybridID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.HybridIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridID' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HybridIDColumn] = value; }
            }

            public int HybridType
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.HybridTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridType' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HybridTypeColumn] = value; }
            }

            public int HybridVersion
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.HybridVersionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridVersion' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HybridVersionColumn] = value; }
            }

            public int HybridMemSize
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.HybridMemSizeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridMemSize' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HybridMemSizeColumn] = value; }
            }

            public int DeviceType
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.DeviceTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DeviceType' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.DeviceTypeColumn] = value; }
            }

            public string DeviceVersion
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxModulesState.DeviceVersionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DeviceVersion' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.DeviceVersionColumn] = value; }
            }

            public global::System.DateTime LastLogTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastLogTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastLogTimeColumn] = value; }
            }

            public global::System.DateTime LastLogEntryTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastLogEntryTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogEntryTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastLogEntryTimeColumn] = value; }
            }

            public long LastLogEntryValue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.LastLogEntryValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogEntryValue' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastLogEntryValueColumn] = value; }
            }

            public int LastLogEntryPosition
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.LastLogEntryPositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogEntryPosition' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastLogEntryPositionColumn] = value; }
            }

            public global::System.DateTime LastBtrTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastBtrTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBtrTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastBtrTimeColumn] = value; }
            }

            public global::System.DateTime LastStatusTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastStatusTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastStatusTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastStatusTimeColumn] = value; }
            }

            public global::System.DateTime LastPositionTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastPositionTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPositionTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastPositionTimeColumn] = value; }
            }

            public global::System.DateTime LastDockTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastDockTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDockTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastDockTimeColumn] = value; }
            }

            public long LastBtrCounter
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.LastBtrCounterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBtrCounter' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastBtrCounterColumn] = value; }
            }

            public long LastEffCounter
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.LastEffCounterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastEffCounter' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastEffCounterColumn] = value; }
            }

            public string LastPosition
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxModulesState.LastPositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPosition' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastPositionColumn] = value; }
            }

            public int LastDock
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.LastDockColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDock' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastDockColumn] = value; }
            }

            public int Docked
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.DockedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Docked' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.DockedColumn] = value; }
            }

            public int LastRunningUpdate
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.LastRunningUpdateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastRunningUpdate' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastRunningUpdateColumn] = value; }
            }

            public int LastFinishedUpdate
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.LastFinishedUpdateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastFinishedUpdate' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastFinishedUpdateColumn] = value; }
            }

            public long HybridTimeDiff
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.HybridTimeDiffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridTimeDiff' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HybridTimeDiffColumn] = value; }
            }

            public global::System.DateTime LastBtrLogEntryTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.LastBtrLogEntryTimeColumn]; }
                set { this[this.tableDxModulesState.LastBtrLogEntryTimeColumn] = value; }
            }

            public long LastBtrLogEntryValue
            {
                get { return (long)this[this.tableDxModulesState.LastBtrLogEntryValueColumn]; }
                set { this[this.tableDxModulesState.LastBtrLogEntryValueColumn] = value; }
            }

            public int LastBtrLogEntryPosition
            {
                get { return (int)this[this.tableDxModulesState.LastBtrLogEntryPositionColumn]; }
                set { this[this.tableDxModulesState.LastBtrLogEntryPositionColumn] = value; }
            }

            public global::System.DateTime LastStateLogEntryTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.LastStateLogEntryTimeColumn]; }
                set { this[this.tableDxModulesState.LastStateLogEntryTimeColumn] = value; }
            }

            public long LastStateLogEntryValue
            {
                get { return (long)this[this.tableDxModulesState.LastStateLogEntryValueColumn]; }
                set { this[this.tableDxModulesState.LastStateLogEntryValueColumn] = value; }
            }

            public int LastStateLogEntryPosition
            {
                get { return (int)this[this.tableDxModulesState.LastStateLogEntryPositionColumn]; }
                set { this[this.tableDxModulesState.LastStateLogEntryPositionColumn] = value; }
            }

            public int ActualDbID
            {
                get { return (int)this[this.tableDxModulesState.ActualDbIDColumn]; }
                set { this[this.tableDxModulesState.ActualDbIDColumn] = value; }
            }

            public int OldActualDbID
            {
                get { return (int)this[this.tableDxModulesState.OldActualDbIDColumn]; }
                set { this[this.tableDxModulesState.OldActualDbIDColumn] = value; }
            }

            public global::System.DateTime RelBtrAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.RelBtrAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.RelBtrAlarmTimeColumn] = value; }
            }

            public global::System.DateTime RelEffAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.RelEffAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.RelEffAlarmTimeColumn] = value; }
            }

            public byte RelBtrAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.RelBtrAlarmStateColumn]; }
                set { this[this.tableDxModulesState.RelBtrAlarmStateColumn] = value; }
            }

            public byte RelEffAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.RelEffAlarmStateColumn]; }
                set { this[this.tableDxModulesState.RelEffAlarmStateColumn] = value; }
            }

            public int HybridEEPromReadError
            {
                get { return (int)this[this.tableDxModulesState.HybridEEPromReadErrorColumn]; }
                set { this[this.tableDxModulesState.HybridEEPromReadErrorColumn] = value; }
            }

            public int HybridWatchDogError
            {
                get { return (int)this[this.tableDxModulesState.HybridWatchDogErrorColumn]; }
                set { this[this.tableDxModulesState.HybridWatchDogErrorColumn] = value; }
            }

            public int HybridReadErrorWithRelais
            {
                get { return (int)this[this.tableDxModulesState.HybridReadErrorWithRelaisColumn]; }
                set { this[this.tableDxModulesState.HybridReadErrorWithRelaisColumn] = value; }
            }

            public int HybridReadErrorWithoutRelais
            {
                get { return (int)this[this.tableDxModulesState.HybridReadErrorWithoutRelaisColumn]; }
                set { this[this.tableDxModulesState.HybridReadErrorWithoutRelaisColumn] = value; }
            }

            public global::System.DateTime Event1AlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.Event1AlarmTimeColumn]; }
                set { this[this.tableDxModulesState.Event1AlarmTimeColumn] = value; }
            }

            public global::System.DateTime Event2AlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.Event2AlarmTimeColumn]; }
                set { this[this.tableDxModulesState.Event2AlarmTimeColumn] = value; }
            }

            public byte Event1AlarmState
            {
                get { return (byte)this[this.tableDxModulesState.Event1AlarmStateColumn]; }
                set { this[this.tableDxModulesState.Event1AlarmStateColumn] = value; }
            }

            public byte Event2AlarmState
            {
                get { return (byte)this[this.tableDxModulesState.Event2AlarmStateColumn]; }
                set { this[this.tableDxModulesState.Event2AlarmStateColumn] = value; }
            }

            public global::System.DateTime HwClockAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.HwClockAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.HwClockAlarmTimeColumn] = value; }
            }

            public byte HwClockAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.HwClockAlarmStateColumn]; }
                set { this[this.tableDxModulesState.HwClockAlarmStateColumn] = value; }
            }

            public global::System.DateTime CrashAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.CrashAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.CrashAlarmTimeColumn] = value; }
            }

            public byte CrashAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.CrashAlarmStateColumn]; }
                set { this[this.tableDxModulesState.CrashAlarmStateColumn] = value; }
            }

            public long LastRelBtr
            {
                get { return (long)this[this.tableDxModulesState.LastRelBtrColumn]; }
                set { this[this.tableDxModulesState.LastRelBtrColumn] = value; }
            }

            public long LastRelEff
            {
                get { return (long)this[this.tableDxModulesState.LastRelEffColumn]; }
                set { this[this.tableDxModulesState.LastRelEffColumn] = value; }
            }

            public long RelBtrLimit
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.RelBtrLimitColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelBtrLimit' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.RelBtrLimitColumn] = value; }
            }

            public long RelEffLimit
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.RelEffLimitColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelEffLimit' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.RelEffLimitColumn] = value; }
            }

            public int HwClockLimit
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.HwClockLimitColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HwClockLimit' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HwClockLimitColumn] = value; }
            }

            public global::System.DateTime LastFullLogEntryTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.LastFullLogEntryTimeColumn]; }
                set { this[this.tableDxModulesState.LastFullLogEntryTimeColumn] = value; }
            }

            public long LastFullLogEntryValue
            {
                get { return (long)this[this.tableDxModulesState.LastFullLogEntryValueColumn]; }
                set { this[this.tableDxModulesState.LastFullLogEntryValueColumn] = value; }
            }

            public int LastFullLogEntryPosition
            {
                get { return (int)this[this.tableDxModulesState.LastFullLogEntryPositionColumn]; }
                set { this[this.tableDxModulesState.LastFullLogEntryPositionColumn] = value; }
            }

            public global::System.DateTime LastFullLogCsEntryTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.LastFullLogCsEntryTimeColumn]; }
                set { this[this.tableDxModulesState.LastFullLogCsEntryTimeColumn] = value; }
            }

            public bool CS_TeachRunning
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxModulesState.CS_TeachRunningColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_TeachRunning' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.CS_TeachRunningColumn] = value; }
            }

            public global::System.DateTime CS_TeachStartTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.CS_TeachStartTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_TeachStartTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.CS_TeachStartTimeColumn] = value; }
            }

            public global::System.DateTime CS_LastTeachDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.CS_LastTeachDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_LastTeachDate' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.CS_LastTeachDateColumn] = value; }
            }

            public string CS_LastTeachProfile
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxModulesState.CS_LastTeachProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_LastTeachProfile' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.CS_LastTeachProfileColumn] = value; }
            }

            public global::System.DateTime CS_LastMessageDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.CS_LastMessageDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_LastMessageDate' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.CS_LastMessageDateColumn] = value; }
            }

            public string CS_LastMessage
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxModulesState.CS_LastMessageColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_LastMessage' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.CS_LastMessageColumn] = value; }
            }

            public string DeviceVersionLong
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxModulesState.DeviceVersionLongColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DeviceVersionLong' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.DeviceVersionLongColumn] = value; }
            }

            public bool HW_RepairMode
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxModulesState.HW_RepairModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_RepairMode' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_RepairModeColumn] = value; }
            }

            public byte HW_BatteryState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_BatteryStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_BatteryState' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_BatteryStateColumn] = value; }
            }

            public byte HW_UvvState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_UvvStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_UvvState' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_UvvStateColumn] = value; }
            }

            public byte HW_BtrAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_BtrAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_BtrAlarmState' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_BtrAlarmStateColumn] = value; }
            }

            public byte HW_EffAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_EffAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_EffAlarmState' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_EffAlarmStateColumn] = value; }
            }

            public byte HW_State
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_StateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_State' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_StateColumn] = value; }
            }

            public byte HW_StateD2
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_StateD2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_StateD2' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_StateD2Column] = value; }
            }

            public byte HW_StateD6
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_StateD6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_StateD6' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_StateD6Column] = value; }
            }

            public byte HW_StateD7
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_StateD7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_StateD7' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_StateD7Column] = value; }
            }

            public global::System.Guid LastDriver
            {
                get { return (global::System.Guid)this[this.tableDxModulesState.LastDriverColumn]; }
                set { this[this.tableDxModulesState.LastDriverColumn] = value; }
            }

            public string LastDriverPosition
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxModulesState.LastDriverPositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDriverPosition' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastDriverPositionColumn] = value; }
            }

            public global::System.DateTime LastDriverValidDate
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.LastDriverValidDateColumn]; }
                set { this[this.tableDxModulesState.LastDriverValidDateColumn] = value; }
            }

            public bool LastDriverValid
            {
                get { return (bool)this[this.tableDxModulesState.LastDriverValidColumn]; }
                set { this[this.tableDxModulesState.LastDriverValidColumn] = value; }
            }

            public string LastPositionX
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxModulesState.LastPositionXColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPositionX' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastPositionXColumn] = value; }
            }

            public string LastIPAddress
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxModulesState.LastIPAddressColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastIPAddress' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastIPAddressColumn] = value; }
            }

            public int RunningProgCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.RunningProgCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RunningProgCount' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.RunningProgCountColumn] = value; }
            }

            public int RunningInfoCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.RunningInfoCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RunningInfoCount' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.RunningInfoCountColumn] = value; }
            }

            public global::System.DateTime LastProgOrderTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastProgOrderTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastProgOrderTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastProgOrderTimeColumn] = value; }
            }

            public global::System.DateTime LastInfoOrderTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastInfoOrderTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastInfoOrderTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastInfoOrderTimeColumn] = value; }
            }

            public global::System.DateTime LastPowerOn
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastPowerOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPowerOn' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastPowerOnColumn] = value; }
            }

            public global::System.Guid LastBattery
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesState.LastBatteryColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBattery' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastBatteryColumn] = value; }
            }

            public int LastPowerOffDuration
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.LastPowerOffDurationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPowerOffDuration' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastPowerOffDurationColumn] = value; }
            }

            public global::System.Guid LastUser
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesState.LastUserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastUser' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastUserColumn] = value; }
            }

            public global::System.DateTime LastUserLogin
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastUserLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastUserLogin' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastUserLoginColumn] = value; }
            }

            public global::System.DateTime LastUserLogoff
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastUserLogoffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastUserLogoff' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastUserLogoffColumn] = value; }
            }

            public global::System.DateTime LastCrash
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastCrashColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrash' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastCrashColumn] = value; }
            }

            public global::System.Guid LastCrashCauser
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesState.LastCrashCauserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashCauser' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastCrashCauserColumn] = value; }
            }

            public string LastCrashPosition
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxModulesState.LastCrashPositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashPosition' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastCrashPositionColumn] = value; }
            }

            public byte LastCrashLevel
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.LastCrashLevelColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashLevel' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastCrashLevelColumn] = value; }
            }

            public int LastCrashStrength
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.LastCrashStrengthColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashStrength' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastCrashStrengthColumn] = value; }
            }

            public int LastCrashDuration
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.LastCrashDurationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashDuration' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastCrashDurationColumn] = value; }
            }

            public byte LastCrashMicLevel
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.LastCrashMicLevelColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashMicLevel' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastCrashMicLevelColumn] = value; }
            }

            public int LastCrashMicStrength
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.LastCrashMicStrengthColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashMicStrength' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastCrashMicStrengthColumn] = value; }
            }

            public byte LastCrashAction
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.LastCrashActionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashAction' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastCrashActionColumn] = value; }
            }

            public global::System.DateTime LastCrashReset
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastCrashResetColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashReset' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastCrashResetColumn] = value; }
            }

            public global::System.Guid LastCrashResetCauser
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesState.LastCrashResetCauserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashResetCauser' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastCrashResetCauserColumn] = value; }
            }

            public global::System.DateTime LastGarageOn
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastGarageOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastGarageOn' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastGarageOnColumn] = value; }
            }

            public global::System.Guid LastGarageOnCauser
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesState.LastGarageOnCauserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastGarageOnCauser' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastGarageOnCauserColumn] = value; }
            }

            public global::System.DateTime LastGarageOff
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastGarageOffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastGarageOff' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastGarageOffColumn] = value; }
            }

            public global::System.Guid LastGarageOffCauser
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesState.LastGarageOffCauserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastGarageOffCauser' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastGarageOffCauserColumn] = value; }
            }

            public bool LastBatteryInvalid
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxModulesState.LastBatteryInvalidColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBatteryInvalid' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastBatteryInvalidColumn] = value; }
            }

            public global::System.DateTime GarageAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.GarageAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.GarageAlarmTimeColumn] = value; }
            }

            public byte GarageAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.GarageAlarmStateColumn]; }
                set { this[this.tableDxModulesState.GarageAlarmStateColumn] = value; }
            }

            public global::System.DateTime BatLoadAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.BatLoadAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.BatLoadAlarmTimeColumn] = value; }
            }

            public byte BatLoadAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.BatLoadAlarmStateColumn]; }
                set { this[this.tableDxModulesState.BatLoadAlarmStateColumn] = value; }
            }

            public global::System.DateTime BatChangeAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.BatChangeAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.BatChangeAlarmTimeColumn] = value; }
            }

            public byte BatChangeAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.BatChangeAlarmStateColumn]; }
                set { this[this.tableDxModulesState.BatChangeAlarmStateColumn] = value; }
            }

            public global::System.DateTime WorkloadPowerAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.WorkloadPowerAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.WorkloadPowerAlarmTimeColumn] = value; }
            }

            public byte WorkloadPowerAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.WorkloadPowerAlarmStateColumn]; }
                set { this[this.tableDxModulesState.WorkloadPowerAlarmStateColumn] = value; }
            }

            public global::System.DateTime WorkloadLoginAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.WorkloadLoginAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.WorkloadLoginAlarmTimeColumn] = value; }
            }

            public byte WorkloadLoginAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.WorkloadLoginAlarmStateColumn]; }
                set { this[this.tableDxModulesState.WorkloadLoginAlarmStateColumn] = value; }
            }

            public global::System.DateTime WorkloadEffAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.WorkloadEffAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.WorkloadEffAlarmTimeColumn] = value; }
            }

            public byte WorkloadEffAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.WorkloadEffAlarmStateColumn]; }
                set { this[this.tableDxModulesState.WorkloadEffAlarmStateColumn] = value; }
            }

            public int LastBatteryOffDuration
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.LastBatteryOffDurationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBatteryOffDuration' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastBatteryOffDurationColumn] = value; }
            }

            public long LastWorkloadPower
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.LastWorkloadPowerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastWorkloadPower' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastWorkloadPowerColumn] = value; }
            }

            public long LastWorkloadLogin
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.LastWorkloadLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastWorkloadLogin' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastWorkloadLoginColumn] = value; }
            }

            public long LastWorkloadEff
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.LastWorkloadEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastWorkloadEff' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastWorkloadEffColumn] = value; }
            }

            public int LastSignalStrength
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.LastSignalStrengthColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastSignalStrength' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastSignalStrengthColumn] = value; }
            }

            public int Date2010Count
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.Date2010CountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Date2010Count' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.Date2010CountColumn] = value; }
            }

            public global::System.DateTime LastDate2012Count
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastDate2012CountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDate2012Count' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastDate2012CountColumn] = value; }
            }

            public int FutureDateCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.FutureDateCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FutureDateCount' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.FutureDateCountColumn] = value; }
            }

            public global::System.DateTime LastFutureDateCount
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastFutureDateCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastFutureDateCount' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastFutureDateCountColumn] = value; }
            }

            public int PastDateCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.PastDateCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PastDateCount' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PastDateCountColumn] = value; }
            }

            public global::System.DateTime LastPastDateCount
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastPastDateCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPastDateCount' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastPastDateCountColumn] = value; }
            }

            public global::System.DateTime GPSAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.GPSAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.GPSAlarmTimeColumn] = value; }
            }

            public byte GPSAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.GPSAlarmStateColumn]; }
                set { this[this.tableDxModulesState.GPSAlarmStateColumn] = value; }
            }

            public global::System.DateTime StateAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.StateAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.StateAlarmTimeColumn] = value; }
            }

            public byte StateAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.StateAlarmStateColumn]; }
                set { this[this.tableDxModulesState.StateAlarmStateColumn] = value; }
            }

            public global::System.DateTime LongPowerAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.LongPowerAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.LongPowerAlarmTimeColumn] = value; }
            }

            public byte LongPowerAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.LongPowerAlarmStateColumn]; }
                set { this[this.tableDxModulesState.LongPowerAlarmStateColumn] = value; }
            }

            public string SelroniaDeviceType
            {
                get { return (string)this[this.tableDxModulesState.SelroniaDeviceTypeColumn]; }
                set { this[this.tableDxModulesState.SelroniaDeviceTypeColumn] = value; }
            }

            public string LastFriendlyName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxModulesState.LastFriendlyNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastFriendlyName' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastFriendlyNameColumn] = value; }
            }

            public global::System.DateTime ElektrolytAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.ElektrolytAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.ElektrolytAlarmTimeColumn] = value; }
            }

            public byte ElektrolytAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.ElektrolytAlarmStateColumn]; }
                set { this[this.tableDxModulesState.ElektrolytAlarmStateColumn] = value; }
            }

            public global::System.DateTime DepartureControlAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.DepartureControlAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.DepartureControlAlarmTimeColumn] = value; }
            }

            public byte DepartureControlAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.DepartureControlAlarmStateColumn]; }
                set { this[this.tableDxModulesState.DepartureControlAlarmStateColumn] = value; }
            }

            public string LastMacAddress
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxModulesState.LastMacAddressColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastMacAddress' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastMacAddressColumn] = value; }
            }

            public byte HW_ActivePassive
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_ActivePassiveColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_ActivePassive' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_ActivePassiveColumn] = value; }
            }

            public byte HW_VDI
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.HW_VDIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_VDI' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HW_VDIColumn] = value; }
            }

            public byte[] LastCrashPositionX
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxModulesState.LastCrashPositionXColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashPositionX' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastCrashPositionXColumn] = value; }
            }

            public global::System.DateTime LastDiagnosisTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastDiagnosisTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDiagnosisTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastDiagnosisTimeColumn] = value; }
            }

            public int LastDiagnosisState
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.LastDiagnosisStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDiagnosisState' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastDiagnosisStateColumn] = value; }
            }

            public long LastAccessPointMac
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.LastAccessPointMacColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastAccessPointMac' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastAccessPointMacColumn] = value; }
            }

            public byte LoadSensorBatteryCapacity
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.LoadSensorBatteryCapacityColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoadSensorBatteryCapacity' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LoadSensorBatteryCapacityColumn] = value; }
            }

            public global::System.DateTime LoadSensorBytteryCapacityAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.LoadSensorBytteryCapacityAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.LoadSensorBytteryCapacityAlarmTimeColumn] = value; }
            }

            public byte LoadSensorBytteryCapacityAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.LoadSensorBytteryCapacityAlarmStateColumn]; }
                set { this[this.tableDxModulesState.LoadSensorBytteryCapacityAlarmStateColumn] = value; }
            }

            public int PreInitDbID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.PreInitDbIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitDbID' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitDbIDColumn] = value; }
            }

            public long PreInitBtr
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.PreInitBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitBtr' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitBtrColumn] = value; }
            }

            public long PreInitEff
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.PreInitEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitEff' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitEffColumn] = value; }
            }

            public global::System.DateTime PreInitFirstLogTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.PreInitFirstLogTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitFirstLogTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitFirstLogTimeColumn] = value; }
            }

            public long PreInitFirstLogValue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.PreInitFirstLogValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitFirstLogValue' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitFirstLogValueColumn] = value; }
            }

            public int PreInitFirstLogPos
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.PreInitFirstLogPosColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitFirstLogPos' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitFirstLogPosColumn] = value; }
            }

            public int PreInitOldHybridID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.PreInitOldHybridIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitOldHybridID' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitOldHybridIDColumn] = value; }
            }

            public int PreInitOldDbID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.PreInitOldDbIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitOldDbID' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitOldDbIDColumn] = value; }
            }

            public global::System.DateTime PreInitOldLastLogTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.PreInitOldLastLogTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitOldLastLogTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitOldLastLogTimeColumn] = value; }
            }

            public long PreInitOldLastLogValue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.PreInitOldLastLogValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitOldLastLogValue' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitOldLastLogValueColumn] = value; }
            }

            public int PreInitOldLastLogPos
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.PreInitOldLastLogPosColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitOldLastLogPos' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitOldLastLogPosColumn] = value; }
            }

            public global::System.DateTime PreInitFirstPowerOn
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.PreInitFirstPowerOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitFirstPowerOn' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitFirstPowerOnColumn] = value; }
            }

            public int PreInitFirstPowerOnPos
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.PreInitFirstPowerOnPosColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitFirstPowerOnPos' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitFirstPowerOnPosColumn] = value; }
            }

            public long PreInitSetBtr
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.PreInitSetBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitSetBtr' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitSetBtrColumn] = value; }
            }

            public long PreInitSetEff
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.PreInitSetEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitSetEff' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.PreInitSetEffColumn] = value; }
            }

            public global::System.DateTime HybridBatUtcDate
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.HybridBatUtcDateColumn]; }
                set { this[this.tableDxModulesState.HybridBatUtcDateColumn] = value; }
            }

            public byte HybridBatType
            {
                get { return (byte)this[this.tableDxModulesState.HybridBatTypeColumn]; }
                set { this[this.tableDxModulesState.HybridBatTypeColumn] = value; }
            }

            public global::System.DateTime HybridBatAlarmTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesState.HybridBatAlarmTimeColumn]; }
                set { this[this.tableDxModulesState.HybridBatAlarmTimeColumn] = value; }
            }

            public byte HybridBatAlarmState
            {
                get { return (byte)this[this.tableDxModulesState.HybridBatAlarmStateColumn]; }
                set { this[this.tableDxModulesState.HybridBatAlarmStateColumn] = value; }
            }

            public bool CrashSensorError
            {
                get { return (bool)this[this.tableDxModulesState.CrashSensorErrorColumn]; }
                set { this[this.tableDxModulesState.CrashSensorErrorColumn] = value; }
            }

            public long RelBtrLimit2
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.RelBtrLimit2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelBtrLimit2' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.RelBtrLimit2Column] = value; }
            }

            public long RelEffLimit2
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.RelEffLimit2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelEffLimit2' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.RelEffLimit2Column] = value; }
            }

            public global::System.DateTime LongLoginAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LongLoginAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LongLoginAlarmTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LongLoginAlarmTimeColumn] = value; }
            }

            public byte LongLoginAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesState.LongLoginAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LongLoginAlarmState' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LongLoginAlarmStateColumn] = value; }
            }

            public bool ElsBlsChanged
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxModulesState.ElsBlsChangedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ElsBlsChanged' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.ElsBlsChangedColumn] = value; }
            }

            public bool DepartureControlChanged
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxModulesState.DepartureControlChangedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DepartureControlChanged' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.DepartureControlChangedColumn] = value; }
            }

            public global::System.DateTime LastHybridTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastHybridTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastHybridTime' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastHybridTimeColumn] = value; }
            }

            public global::System.DateTime LastLogin
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesState.LastLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogin' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastLoginColumn] = value; }
            }

            public int LastMonthUsedQuality
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.LastMonthUsedQualityColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastMonthUsedQuality' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastMonthUsedQualityColumn] = value; }
            }

            public long LastMonthUsedEx
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.LastMonthUsedExColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastMonthUsedEx' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.LastMonthUsedExColumn] = value; }
            }

            public int MonthBeforeLastUsedQuality
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.MonthBeforeLastUsedQualityColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MonthBeforeLastUsedQuality' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.MonthBeforeLastUsedQualityColumn] = value; }
            }

            public long MonthBeforeLastUsedEx
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesState.MonthBeforeLastUsedExColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MonthBeforeLastUsedEx' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.MonthBeforeLastUsedExColumn] = value; }
            }

            public global::System.Guid ManagerId
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesState.ManagerIdColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ManagerId' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.ManagerIdColumn] = value; }
            }

            public string ModularProPassword
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxModulesState.ModularProPasswordColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModularProPassword' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.ModularProPasswordColumn] = value; }
            }

            public int HybridSubVersion
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.HybridSubVersionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridSubVersion' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HybridSubVersionColumn] = value; }
            }

            public int HwSerialNumber
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesState.HwSerialNumberColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HwSerialNumber' in table 'DxModulesState' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesState.HwSerialNumberColumn] = value; }
            }

            public bool IsTimeStampNull()
            {
                return this.IsNull(this.tableDxModulesState.TimeStampColumn);
            }

            public void SetTimeStampNull()
            {
                this[this.tableDxModulesState.TimeStampColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridIDNull()
            {
                return this.IsNull(this.tableDxModulesState.HybridIDColumn);
            }

            public void SetHybridIDNull()
            {
                this[this.tableDxModulesState.HybridIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridTypeNull()
            {
                return this.IsNull(this.tableDxModulesState.HybridTypeColumn);
            }

            public void SetHybridTypeNull()
            {
                this[this.tableDxModulesState.HybridTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridVersionNull()
            {
                return this.IsNull(this.tableDxModulesState.HybridVersionColumn);
            }

            public void SetHybridVersionNull()
            {
                this[this.tableDxModulesState.HybridVersionColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridMemSizeNull()
            {
                return this.IsNull(this.tableDxModulesState.HybridMemSizeColumn);
            }

            public void SetHybridMemSizeNull()
            {
                this[this.tableDxModulesState.HybridMemSizeColumn] = global::System.Convert.DBNull;
            }

            public bool IsDeviceTypeNull()
            {
                return this.IsNull(this.tableDxModulesState.DeviceTypeColumn);
            }

            public void SetDeviceTypeNull()
            {
                this[this.tableDxModulesState.DeviceTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsDeviceVersionNull()
            {
                return this.IsNull(this.tableDxModulesState.DeviceVersionColumn);
            }

            public void SetDeviceVersionNull()
            {
                this[this.tableDxModulesState.DeviceVersionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLogTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.LastLogTimeColumn);
            }

            public void SetLastLogTimeNull()
            {
                this[this.tableDxModulesState.LastLogTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLogEntryTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.LastLogEntryTimeColumn);
            }

            public void SetLastLogEntryTimeNull()
            {
                this[this.tableDxModulesState.LastLogEntryTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLogEntryValueNull()
            {
                return this.IsNull(this.tableDxModulesState.LastLogEntryValueColumn);
            }

            public void SetLastLogEntryValueNull()
            {
                this[this.tableDxModulesState.LastLogEntryValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLogEntryPositionNull()
            {
                return this.IsNull(this.tableDxModulesState.LastLogEntryPositionColumn);
            }

            public void SetLastLogEntryPositionNull()
            {
                this[this.tableDxModulesState.LastLogEntryPositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBtrTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.LastBtrTimeColumn);
            }

            public void SetLastBtrTimeNull()
            {
                this[this.tableDxModulesState.LastBtrTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastStatusTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.LastStatusTimeColumn);
            }

            public void SetLastStatusTimeNull()
            {
                this[this.tableDxModulesState.LastStatusTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPositionTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.LastPositionTimeColumn);
            }

            public void SetLastPositionTimeNull()
            {
                this[this.tableDxModulesState.LastPositionTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDockTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.LastDockTimeColumn);
            }

            public void SetLastDockTimeNull()
            {
                this[this.tableDxModulesState.LastDockTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBtrCounterNull()
            {
                return this.IsNull(this.tableDxModulesState.LastBtrCounterColumn);
            }

            public void SetLastBtrCounterNull()
            {
                this[this.tableDxModulesState.LastBtrCounterColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastEffCounterNull()
            {
                return this.IsNull(this.tableDxModulesState.LastEffCounterColumn);
            }

            public void SetLastEffCounterNull()
            {
                this[this.tableDxModulesState.LastEffCounterColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPositionNull()
            {
                return this.IsNull(this.tableDxModulesState.LastPositionColumn);
            }

            public void SetLastPositionNull()
            {
                this[this.tableDxModulesState.LastPositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDockNull()
            {
                return this.IsNull(this.tableDxModulesState.LastDockColumn);
            }

            public void SetLastDockNull()
            {
                this[this.tableDxModulesState.LastDockColumn] = global::System.Convert.DBNull;
            }

            public bool IsDockedNull()
            {
                return this.IsNull(this.tableDxModulesState.DockedColumn);
            }

            public void SetDockedNull()
            {
                this[this.tableDxModulesState.DockedColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastRunningUpdateNull()
            {
                return this.IsNull(this.tableDxModulesState.LastRunningUpdateColumn);
            }

            public void SetLastRunningUpdateNull()
            {
                this[this.tableDxModulesState.LastRunningUpdateColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastFinishedUpdateNull()
            {
                return this.IsNull(this.tableDxModulesState.LastFinishedUpdateColumn);
            }

            public void SetLastFinishedUpdateNull()
            {
                this[this.tableDxModulesState.LastFinishedUpdateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridTimeDiffNull()
            {
                return this.IsNull(this.tableDxModulesState.HybridTimeDiffColumn);
            }

            public void SetHybridTimeDiffNull()
            {
                this[this.tableDxModulesState.HybridTimeDiffColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelBtrLimitNull()
            {
                return this.IsNull(this.tableDxModulesState.RelBtrLimitColumn);
            }

            public void SetRelBtrLimitNull()
            {
                this[this.tableDxModulesState.RelBtrLimitColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelEffLimitNull()
            {
                return this.IsNull(this.tableDxModulesState.RelEffLimitColumn);
            }

            public void SetRelEffLimitNull()
            {
                this[this.tableDxModulesState.RelEffLimitColumn] = global::System.Convert.DBNull;
            }

            public bool IsHwClockLimitNull()
            {
                return this.IsNull(this.tableDxModulesState.HwClockLimitColumn);
            }

            public void SetHwClockLimitNull()
            {
                this[this.tableDxModulesState.HwClockLimitColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_TeachRunningNull()
            {
                return this.IsNull(this.tableDxModulesState.CS_TeachRunningColumn);
            }

            public void SetCS_TeachRunningNull()
            {
                this[this.tableDxModulesState.CS_TeachRunningColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_TeachStartTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.CS_TeachStartTimeColumn);
            }

            public void SetCS_TeachStartTimeNull()
            {
                this[this.tableDxModulesState.CS_TeachStartTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_LastTeachDateNull()
            {
                return this.IsNull(this.tableDxModulesState.CS_LastTeachDateColumn);
            }

            public void SetCS_LastTeachDateNull()
            {
                this[this.tableDxModulesState.CS_LastTeachDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_LastTeachProfileNull()
            {
                return this.IsNull(this.tableDxModulesState.CS_LastTeachProfileColumn);
            }

            public void SetCS_LastTeachProfileNull()
            {
                this[this.tableDxModulesState.CS_LastTeachProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_LastMessageDateNull()
            {
                return this.IsNull(this.tableDxModulesState.CS_LastMessageDateColumn);
            }

            public void SetCS_LastMessageDateNull()
            {
                this[this.tableDxModulesState.CS_LastMessageDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_LastMessageNull()
            {
                return this.IsNull(this.tableDxModulesState.CS_LastMessageColumn);
            }

            public void SetCS_LastMessageNull()
            {
                this[this.tableDxModulesState.CS_LastMessageColumn] = global::System.Convert.DBNull;
            }

            public bool IsDeviceVersionLongNull()
            {
                return this.IsNull(this.tableDxModulesState.DeviceVersionLongColumn);
            }

            public void SetDeviceVersionLongNull()
            {
                this[this.tableDxModulesState.DeviceVersionLongColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_RepairModeNull()
            {
                return this.IsNull(this.tableDxModulesState.HW_RepairModeColumn);
            }

            public void SetHW_RepairModeNull()
            {
                this[this.tableDxModulesState.HW_RepairModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_BatteryStateNull()
            {
                return this.IsNull(this.tableDxModulesState.HW_BatteryStateColumn);
            }

            public void SetHW_BatteryStateNull()
            {
                this[this.tableDxModulesState.HW_BatteryStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_UvvStateNull()
            {
                return this.IsNull(this.tableDxModulesState.HW_UvvStateColumn);
            }

            public void SetHW_UvvStateNull()
            {
                this[this.tableDxModulesState.HW_UvvStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_BtrAlarmStateNull()
            {
                return this.IsNull(this.tableDxModulesState.HW_BtrAlarmStateColumn);
            }

            public void SetHW_BtrAlarmStateNull()
            {
                this[this.tableDxModulesState.HW_BtrAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_EffAlarmStateNull()
            {
                return this.IsNull(this.tableDxModulesState.HW_EffAlarmStateColumn);
            }

            public void SetHW_EffAlarmStateNull()
            {
                this[this.tableDxModulesState.HW_EffAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_StateNull()
            {
                return this.IsNull(this.tableDxModulesState.HW_StateColumn);
            }

            public void SetHW_StateNull()
            {
                this[this.tableDxModulesState.HW_StateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_StateD2Null()
            {
                return this.IsNull(this.tableDxModulesState.HW_StateD2Column);
            }

            public void SetHW_StateD2Null()
            {
                this[this.tableDxModulesState.HW_StateD2Column] = global::System.Convert.DBNull;
            }

            public bool IsHW_StateD6Null()
            {
                return this.IsNull(this.tableDxModulesState.HW_StateD6Column);
            }

            public void SetHW_StateD6Null()
            {
                this[this.tableDxModulesState.HW_StateD6Column] = global::System.Convert.DBNull;
            }

            public bool IsHW_StateD7Null()
            {
                return this.IsNull(this.tableDxModulesState.HW_StateD7Column);
            }

            public void SetHW_StateD7Null()
            {
                this[this.tableDxModulesState.HW_StateD7Column] = global::System.Convert.DBNull;
            }

            public bool IsLastDriverPositionNull()
            {
                return this.IsNull(this.tableDxModulesState.LastDriverPositionColumn);
            }

            public void SetLastDriverPositionNull()
            {
                this[this.tableDxModulesState.LastDriverPositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPositionXNull()
            {
                return this.IsNull(this.tableDxModulesState.LastPositionXColumn);
            }

            public void SetLastPositionXNull()
            {
                this[this.tableDxModulesState.LastPositionXColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastIPAddressNull()
            {
                return this.IsNull(this.tableDxModulesState.LastIPAddressColumn);
            }

            public void SetLastIPAddressNull()
            {
                this[this.tableDxModulesState.LastIPAddressColumn] = global::System.Convert.DBNull;
            }

            public bool IsRunningProgCountNull()
            {
                return this.IsNull(this.tableDxModulesState.RunningProgCountColumn);
            }

            public void SetRunningProgCountNull()
            {
                this[this.tableDxModulesState.RunningProgCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsRunningInfoCountNull()
            {
                return this.IsNull(this.tableDxModulesState.RunningInfoCountColumn);
            }

            public void SetRunningInfoCountNull()
            {
                this[this.tableDxModulesState.RunningInfoCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastProgOrderTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.LastProgOrderTimeColumn);
            }

            public void SetLastProgOrderTimeNull()
            {
                this[this.tableDxModulesState.LastProgOrderTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastInfoOrderTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.LastInfoOrderTimeColumn);
            }

            public void SetLastInfoOrderTimeNull()
            {
                this[this.tableDxModulesState.LastInfoOrderTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPowerOnNull()
            {
                return this.IsNull(this.tableDxModulesState.LastPowerOnColumn);
            }

            public void SetLastPowerOnNull()
            {
                this[this.tableDxModulesState.LastPowerOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBatteryNull()
            {
                return this.IsNull(this.tableDxModulesState.LastBatteryColumn);
            }

            public void SetLastBatteryNull()
            {
                this[this.tableDxModulesState.LastBatteryColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPowerOffDurationNull()
            {
                return this.IsNull(this.tableDxModulesState.LastPowerOffDurationColumn);
            }

            public void SetLastPowerOffDurationNull()
            {
                this[this.tableDxModulesState.LastPowerOffDurationColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastUserNull()
            {
                return this.IsNull(this.tableDxModulesState.LastUserColumn);
            }

            public void SetLastUserNull()
            {
                this[this.tableDxModulesState.LastUserColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastUserLoginNull()
            {
                return this.IsNull(this.tableDxModulesState.LastUserLoginColumn);
            }

            public void SetLastUserLoginNull()
            {
                this[this.tableDxModulesState.LastUserLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastUserLogoffNull()
            {
                return this.IsNull(this.tableDxModulesState.LastUserLogoffColumn);
            }

            public void SetLastUserLogoffNull()
            {
                this[this.tableDxModulesState.LastUserLogoffColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashNull()
            {
                return this.IsNull(this.tableDxModulesState.LastCrashColumn);
            }

            public void SetLastCrashNull()
            {
                this[this.tableDxModulesState.LastCrashColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashCauserNull()
            {
                return this.IsNull(this.tableDxModulesState.LastCrashCauserColumn);
            }

            public void SetLastCrashCauserNull()
            {
                this[this.tableDxModulesState.LastCrashCauserColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashPositionNull()
            {
                return this.IsNull(this.tableDxModulesState.LastCrashPositionColumn);
            }

            public void SetLastCrashPositionNull()
            {
                this[this.tableDxModulesState.LastCrashPositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashLevelNull()
            {
                return this.IsNull(this.tableDxModulesState.LastCrashLevelColumn);
            }

            public void SetLastCrashLevelNull()
            {
                this[this.tableDxModulesState.LastCrashLevelColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashStrengthNull()
            {
                return this.IsNull(this.tableDxModulesState.LastCrashStrengthColumn);
            }

            public void SetLastCrashStrengthNull()
            {
                this[this.tableDxModulesState.LastCrashStrengthColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashDurationNull()
            {
                return this.IsNull(this.tableDxModulesState.LastCrashDurationColumn);
            }

            public void SetLastCrashDurationNull()
            {
                this[this.tableDxModulesState.LastCrashDurationColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashMicLevelNull()
            {
                return this.IsNull(this.tableDxModulesState.LastCrashMicLevelColumn);
            }

            public void SetLastCrashMicLevelNull()
            {
                this[this.tableDxModulesState.LastCrashMicLevelColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashMicStrengthNull()
            {
                return this.IsNull(this.tableDxModulesState.LastCrashMicStrengthColumn);
            }

            public void SetLastCrashMicStrengthNull()
            {
                this[this.tableDxModulesState.LastCrashMicStrengthColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashActionNull()
            {
                return this.IsNull(this.tableDxModulesState.LastCrashActionColumn);
            }

            public void SetLastCrashActionNull()
            {
                this[this.tableDxModulesState.LastCrashActionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashResetNull()
            {
                return this.IsNull(this.tableDxModulesState.LastCrashResetColumn);
            }

            public void SetLastCrashResetNull()
            {
                this[this.tableDxModulesState.LastCrashResetColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashResetCauserNull()
            {
                return this.IsNull(this.tableDxModulesState.LastCrashResetCauserColumn);
            }

            public void SetLastCrashResetCauserNull()
            {
                this[this.tableDxModulesState.LastCrashResetCauserColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastGarageOnNull()
            {
                return this.IsNull(this.tableDxModulesState.LastGarageOnColumn);
            }

            public void SetLastGarageOnNull()
            {
                this[this.tableDxModulesState.LastGarageOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastGarageOnCauserNull()
            {
                return this.IsNull(this.tableDxModulesState.LastGarageOnCauserColumn);
            }

            public void SetLastGarageOnCauserNull()
            {
                this[this.tableDxModulesState.LastGarageOnCauserColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastGarageOffNull()
            {
                return this.IsNull(this.tableDxModulesState.LastGarageOffColumn);
            }

            public void SetLastGarageOffNull()
            {
                this[this.tableDxModulesState.LastGarageOffColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastGarageOffCauserNull()
            {
                return this.IsNull(this.tableDxModulesState.LastGarageOffCauserColumn);
            }

            public void SetLastGarageOffCauserNull()
            {
                this[this.tableDxModulesState.LastGarageOffCauserColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBatteryInvalidNull()
            {
                return this.IsNull(this.tableDxModulesState.LastBatteryInvalidColumn);
            }

            public void SetLastBatteryInvalidNull()
            {
                this[this.tableDxModulesState.LastBatteryInvalidColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBatteryOffDurationNull()
            {
                return this.IsNull(this.tableDxModulesState.LastBatteryOffDurationColumn);
            }

            public void SetLastBatteryOffDurationNull()
            {
                this[this.tableDxModulesState.LastBatteryOffDurationColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastWorkloadPowerNull()
            {
                return this.IsNull(this.tableDxModulesState.LastWorkloadPowerColumn);
            }

            public void SetLastWorkloadPowerNull()
            {
                this[this.tableDxModulesState.LastWorkloadPowerColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastWorkloadLoginNull()
            {
                return this.IsNull(this.tableDxModulesState.LastWorkloadLoginColumn);
            }

            public void SetLastWorkloadLoginNull()
            {
                this[this.tableDxModulesState.LastWorkloadLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastWorkloadEffNull()
            {
                return this.IsNull(this.tableDxModulesState.LastWorkloadEffColumn);
            }

            public void SetLastWorkloadEffNull()
            {
                this[this.tableDxModulesState.LastWorkloadEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastSignalStrengthNull()
            {
                return this.IsNull(this.tableDxModulesState.LastSignalStrengthColumn);
            }

            public void SetLastSignalStrengthNull()
            {
                this[this.tableDxModulesState.LastSignalStrengthColumn] = global::System.Convert.DBNull;
            }

            public bool IsDate2010CountNull()
            {
                return this.IsNull(this.tableDxModulesState.Date2010CountColumn);
            }

            public void SetDate2010CountNull()
            {
                this[this.tableDxModulesState.Date2010CountColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDate2012CountNull()
            {
                return this.IsNull(this.tableDxModulesState.LastDate2012CountColumn);
            }

            public void SetLastDate2012CountNull()
            {
                this[this.tableDxModulesState.LastDate2012CountColumn] = global::System.Convert.DBNull;
            }

            public bool IsFutureDateCountNull()
            {
                return this.IsNull(this.tableDxModulesState.FutureDateCountColumn);
            }

            public void SetFutureDateCountNull()
            {
                this[this.tableDxModulesState.FutureDateCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastFutureDateCountNull()
            {
                return this.IsNull(this.tableDxModulesState.LastFutureDateCountColumn);
            }

            public void SetLastFutureDateCountNull()
            {
                this[this.tableDxModulesState.LastFutureDateCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsPastDateCountNull()
            {
                return this.IsNull(this.tableDxModulesState.PastDateCountColumn);
            }

            public void SetPastDateCountNull()
            {
                this[this.tableDxModulesState.PastDateCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPastDateCountNull()
            {
                return this.IsNull(this.tableDxModulesState.LastPastDateCountColumn);
            }

            public void SetLastPastDateCountNull()
            {
                this[this.tableDxModulesState.LastPastDateCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastFriendlyNameNull()
            {
                return this.IsNull(this.tableDxModulesState.LastFriendlyNameColumn);
            }

            public void SetLastFriendlyNameNull()
            {
                this[this.tableDxModulesState.LastFriendlyNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastMacAddressNull()
            {
                return this.IsNull(this.tableDxModulesState.LastMacAddressColumn);
            }

            public void SetLastMacAddressNull()
            {
                this[this.tableDxModulesState.LastMacAddressColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_ActivePassiveNull()
            {
                return this.IsNull(this.tableDxModulesState.HW_ActivePassiveColumn);
            }

            public void SetHW_ActivePassiveNull()
            {
                this[this.tableDxModulesState.HW_ActivePassiveColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_VDINull()
            {
                return this.IsNull(this.tableDxModulesState.HW_VDIColumn);
            }

            public void SetHW_VDINull()
            {
                this[this.tableDxModulesState.HW_VDIColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashPositionXNull()
            {
                return this.IsNull(this.tableDxModulesState.LastCrashPositionXColumn);
            }

            public void SetLastCrashPositionXNull()
            {
                this[this.tableDxModulesState.LastCrashPositionXColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDiagnosisTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.LastDiagnosisTimeColumn);
            }

            public void SetLastDiagnosisTimeNull()
            {
                this[this.tableDxModulesState.LastDiagnosisTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDiagnosisStateNull()
            {
                return this.IsNull(this.tableDxModulesState.LastDiagnosisStateColumn);
            }

            public void SetLastDiagnosisStateNull()
            {
                this[this.tableDxModulesState.LastDiagnosisStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastAccessPointMacNull()
            {
                return this.IsNull(this.tableDxModulesState.LastAccessPointMacColumn);
            }

            public void SetLastAccessPointMacNull()
            {
                this[this.tableDxModulesState.LastAccessPointMacColumn] = global::System.Convert.DBNull;
            }

            public bool IsLoadSensorBatteryCapacityNull()
            {
                return this.IsNull(this.tableDxModulesState.LoadSensorBatteryCapacityColumn);
            }

            public void SetLoadSensorBatteryCapacityNull()
            {
                this[this.tableDxModulesState.LoadSensorBatteryCapacityColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitDbIDNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitDbIDColumn);
            }

            public void SetPreInitDbIDNull()
            {
                this[this.tableDxModulesState.PreInitDbIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitBtrNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitBtrColumn);
            }

            public void SetPreInitBtrNull()
            {
                this[this.tableDxModulesState.PreInitBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitEffNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitEffColumn);
            }

            public void SetPreInitEffNull()
            {
                this[this.tableDxModulesState.PreInitEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitFirstLogTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitFirstLogTimeColumn);
            }

            public void SetPreInitFirstLogTimeNull()
            {
                this[this.tableDxModulesState.PreInitFirstLogTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitFirstLogValueNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitFirstLogValueColumn);
            }

            public void SetPreInitFirstLogValueNull()
            {
                this[this.tableDxModulesState.PreInitFirstLogValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitFirstLogPosNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitFirstLogPosColumn);
            }

            public void SetPreInitFirstLogPosNull()
            {
                this[this.tableDxModulesState.PreInitFirstLogPosColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitOldHybridIDNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitOldHybridIDColumn);
            }

            public void SetPreInitOldHybridIDNull()
            {
                this[this.tableDxModulesState.PreInitOldHybridIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitOldDbIDNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitOldDbIDColumn);
            }

            public void SetPreInitOldDbIDNull()
            {
                this[this.tableDxModulesState.PreInitOldDbIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitOldLastLogTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitOldLastLogTimeColumn);
            }

            public void SetPreInitOldLastLogTimeNull()
            {
                this[this.tableDxModulesState.PreInitOldLastLogTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitOldLastLogValueNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitOldLastLogValueColumn);
            }

            public void SetPreInitOldLastLogValueNull()
            {
                this[this.tableDxModulesState.PreInitOldLastLogValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitOldLastLogPosNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitOldLastLogPosColumn);
            }

            public void SetPreInitOldLastLogPosNull()
            {
                this[this.tableDxModulesState.PreInitOldLastLogPosColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitFirstPowerOnNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitFirstPowerOnColumn);
            }

            public void SetPreInitFirstPowerOnNull()
            {
                this[this.tableDxModulesState.PreInitFirstPowerOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitFirstPowerOnPosNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitFirstPowerOnPosColumn);
            }

            public void SetPreInitFirstPowerOnPosNull()
            {
                this[this.tableDxModulesState.PreInitFirstPowerOnPosColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitSetBtrNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitSetBtrColumn);
            }

            public void SetPreInitSetBtrNull()
            {
                this[this.tableDxModulesState.PreInitSetBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitSetEffNull()
            {
                return this.IsNull(this.tableDxModulesState.PreInitSetEffColumn);
            }

            public void SetPreInitSetEffNull()
            {
                this[this.tableDxModulesState.PreInitSetEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelBtrLimit2Null()
            {
                return this.IsNull(this.tableDxModulesState.RelBtrLimit2Column);
            }

            public void SetRelBtrLimit2Null()
            {
                this[this.tableDxModulesState.RelBtrLimit2Column] = global::System.Convert.DBNull;
            }

            public bool IsRelEffLimit2Null()
            {
                return this.IsNull(this.tableDxModulesState.RelEffLimit2Column);
            }

            public void SetRelEffLimit2Null()
            {
                this[this.tableDxModulesState.RelEffLimit2Column] = global::System.Convert.DBNull;
            }

            public bool IsLongLoginAlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.LongLoginAlarmTimeColumn);
            }

            public void SetLongLoginAlarmTimeNull()
            {
                this[this.tableDxModulesState.LongLoginAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLongLoginAlarmStateNull()
            {
                return this.IsNull(this.tableDxModulesState.LongLoginAlarmStateColumn);
            }

            public void SetLongLoginAlarmStateNull()
            {
                this[this.tableDxModulesState.LongLoginAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsElsBlsChangedNull()
            {
                return this.IsNull(this.tableDxModulesState.ElsBlsChangedColumn);
            }

            public void SetElsBlsChangedNull()
            {
                this[this.tableDxModulesState.ElsBlsChangedColumn] = global::System.Convert.DBNull;
            }

            public bool IsDepartureControlChangedNull()
            {
                return this.IsNull(this.tableDxModulesState.DepartureControlChangedColumn);
            }

            public void SetDepartureControlChangedNull()
            {
                this[this.tableDxModulesState.DepartureControlChangedColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastHybridTimeNull()
            {
                return this.IsNull(this.tableDxModulesState.LastHybridTimeColumn);
            }

            public void SetLastHybridTimeNull()
            {
                this[this.tableDxModulesState.LastHybridTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLoginNull()
            {
                return this.IsNull(this.tableDxModulesState.LastLoginColumn);
            }

            public void SetLastLoginNull()
            {
                this[this.tableDxModulesState.LastLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastMonthUsedQualityNull()
            {
                return this.IsNull(this.tableDxModulesState.LastMonthUsedQualityColumn);
            }

            public void SetLastMonthUsedQualityNull()
            {
                this[this.tableDxModulesState.LastMonthUsedQualityColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastMonthUsedExNull()
            {
                return this.IsNull(this.tableDxModulesState.LastMonthUsedExColumn);
            }

            public void SetLastMonthUsedExNull()
            {
                this[this.tableDxModulesState.LastMonthUsedExColumn] = global::System.Convert.DBNull;
            }

            public bool IsMonthBeforeLastUsedQualityNull()
            {
                return this.IsNull(this.tableDxModulesState.MonthBeforeLastUsedQualityColumn);
            }

            public void SetMonthBeforeLastUsedQualityNull()
            {
                this[this.tableDxModulesState.MonthBeforeLastUsedQualityColumn] = global::System.Convert.DBNull;
            }

            public bool IsMonthBeforeLastUsedExNull()
            {
                return this.IsNull(this.tableDxModulesState.MonthBeforeLastUsedExColumn);
            }

            public void SetMonthBeforeLastUsedExNull()
            {
                this[this.tableDxModulesState.MonthBeforeLastUsedExColumn] = global::System.Convert.DBNull;
            }

            public bool IsManagerIdNull()
            {
                return this.IsNull(this.tableDxModulesState.ManagerIdColumn);
            }

            public void SetManagerIdNull()
            {
                this[this.tableDxModulesState.ManagerIdColumn] = global::System.Convert.DBNull;
            }

            public bool IsModularProPasswordNull()
            {
                return this.IsNull(this.tableDxModulesState.ModularProPasswordColumn);
            }

            public void SetModularProPasswordNull()
            {
                this[this.tableDxModulesState.ModularProPasswordColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridSubVersionNull()
            {
                return this.IsNull(this.tableDxModulesState.HybridSubVersionColumn);
            }

            public void SetHybridSubVersionNull()
            {
                this[this.tableDxModulesState.HybridSubVersionColumn] = global::System.Convert.DBNull;
            }

            public bool IsHwSerialNumberNull()
            {
                return this.IsNull(this.tableDxModulesState.HwSerialNumberColumn);
            }

            public void SetHwSerialNumberNull()
            {
                this[this.tableDxModulesState.HwSerialNumberColumn] = global::System.Convert.DBNull;
            }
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

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnCreationTime = new global::System.Data.DataColumn("CreationTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreationTime);
                this.columnLastChangeTime = new global::System.Data.DataColumn("LastChangeTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastChangeTime);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnModulGroup = new global::System.Data.DataColumn("ModulGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulGroup);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnOptionalConnector = new global::System.Data.DataColumn("OptionalConnector", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOptionalConnector);
                this.columnProfile = new global::System.Data.DataColumn("Profile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfile);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnNotes = new global::System.Data.DataColumn("Notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
                this.columnM0 = new global::System.Data.DataColumn("M0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM0);
                this.columnM1 = new global::System.Data.DataColumn("M1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM1);
                this.columnM2 = new global::System.Data.DataColumn("M2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM2);
                this.columnM3 = new global::System.Data.DataColumn("M3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM3);
                this.columnM4 = new global::System.Data.DataColumn("M4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM4);
                this.columnM5 = new global::System.Data.DataColumn("M5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM5);
                this.columnM6 = new global::System.Data.DataColumn("M6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM6);
                this.columnM7 = new global::System.Data.DataColumn("M7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM7);
                this.columnM8 = new global::System.Data.DataColumn("M8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM8);
                this.columnM9 = new global::System.Data.DataColumn("M9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM9);
                this.columnM10 = new global::System.Data.DataColumn("M10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM10);
                this.columnM11 = new global::System.Data.DataColumn("M11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM11);
                this.columnM12 = new global::System.Data.DataColumn("M12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM12);
                this.columnM13 = new global::System.Data.DataColumn("M13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM13);
                this.columnM14 = new global::System.Data.DataColumn("M14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM14);
                this.columnAlarmProfileCrash = new global::System.Data.DataColumn("AlarmProfileCrash", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileCrash);
                this.columnAlarmProfileEvent1 = new global::System.Data.DataColumn("AlarmProfileEvent1", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileEvent1);
                this.columnAlarmProfileEvent2 = new global::System.Data.DataColumn("AlarmProfileEvent2", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileEvent2);
                this.columnAlarmProfileRelBtr = new global::System.Data.DataColumn("AlarmProfileRelBtr", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileRelBtr);
                this.columnAlarmProfileRelEff = new global::System.Data.DataColumn("AlarmProfileRelEff", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileRelEff);
                this.columnAlarmProfileHwClock = new global::System.Data.DataColumn("AlarmProfileHwClock", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileHwClock);
                this.columnAlarmProfileUvv1 = new global::System.Data.DataColumn("AlarmProfileUvv1", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv1);
                this.columnAlarmProfileUvv2 = new global::System.Data.DataColumn("AlarmProfileUvv2", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv2);
                this.columnAlarmProfileUvv3 = new global::System.Data.DataColumn("AlarmProfileUvv3", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv3);
                this.columnAlarmProfileUvv4 = new global::System.Data.DataColumn("AlarmProfileUvv4", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv4);
                this.columnAlarmProfileUvv5 = new global::System.Data.DataColumn("AlarmProfileUvv5", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv5);
                this.columnAlarmProfileUvv6 = new global::System.Data.DataColumn("AlarmProfileUvv6", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv6);
                this.columnAlarmProfileUvv7 = new global::System.Data.DataColumn("AlarmProfileUvv7", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv7);
                this.columnAlarmProfileUvv8 = new global::System.Data.DataColumn("AlarmProfileUvv8", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv8);
                this.columnAlarmProfileUvv9 = new global::System.Data.DataColumn("AlarmProfileUvv9", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv9);
                this.columnAlarmProfileUvv10 = new global::System.Data.DataColumn("AlarmProfileUvv10", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv10);
                this.columnLocked = new global::System.Data.DataColumn("Locked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocked);
                this.columnM15 = new global::System.Data.DataColumn("M15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM15);
                this.columnM16 = new global::System.Data.DataColumn("M16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM16);
                this.columnM17 = new global::System.Data.DataColumn("M17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM17);
                this.columnM18 = new global::System.Data.DataColumn("M18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM18);
                this.columnM19 = new global::System.Data.DataColumn("M19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM19);
                this.columnM20 = new global::System.Data.DataColumn("M20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM20);
                this.columnM21 = new global::System.Data.DataColumn("M21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM21);
                this.columnM22 = new global::System.Data.DataColumn("M22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM22);
                this.columnM23 = new global::System.Data.DataColumn("M23", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM23);
                this.columnM24 = new global::System.Data.DataColumn("M24", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM24);
                this.columnM25 = new global::System.Data.DataColumn("M25", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM25);
                this.columnM26 = new global::System.Data.DataColumn("M26", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM26);
                this.columnM27 = new global::System.Data.DataColumn("M27", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM27);
                this.columnM28 = new global::System.Data.DataColumn("M28", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM28);
                this.columnM29 = new global::System.Data.DataColumn("M29", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM29);
                this.columnManufacturer = new global::System.Data.DataColumn("Manufacturer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManufacturer);
                this.columnModel = new global::System.Data.DataColumn("Model", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModel);
                this.columnInternalNumber = new global::System.Data.DataColumn("InternalNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInternalNumber);
                this.columnSerialNumber = new global::System.Data.DataColumn("SerialNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNumber);
                this.columnLiftPole = new global::System.Data.DataColumn("LiftPole", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLiftPole);
                this.columnForkRake = new global::System.Data.DataColumn("ForkRake", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForkRake);
                this.columnAccessoryEquipment = new global::System.Data.DataColumn("AccessoryEquipment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessoryEquipment);
                this.columnTireFront = new global::System.Data.DataColumn("TireFront", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTireFront);
                this.columnTireRear = new global::System.Data.DataColumn("TireRear", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTireRear);
                this.columnDriveType = new global::System.Data.DataColumn("DriveType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriveType);
                this.columnShiftModel = new global::System.Data.DataColumn("ShiftModel", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftModel);
                this.columnModulClass = new global::System.Data.DataColumn("ModulClass", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulClass);
                this.columnAlarmProfileGarage = new global::System.Data.DataColumn("AlarmProfileGarage", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileGarage);
                this.columnAlarmProfileBatLoad = new global::System.Data.DataColumn("AlarmProfileBatLoad", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBatLoad);
                this.columnAlarmProfileBatChange = new global::System.Data.DataColumn("AlarmProfileBatChange", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBatChange);
                this.columnAlarmProfileWorkloadPower = new global::System.Data.DataColumn("AlarmProfileWorkloadPower", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileWorkloadPower);
                this.columnAlarmProfileWorkloadLogin = new global::System.Data.DataColumn("AlarmProfileWorkloadLogin", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileWorkloadLogin);
                this.columnAlarmProfileWorkloadEff = new global::System.Data.DataColumn("AlarmProfileWorkloadEff", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileWorkloadEff);
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnSmartLockV2Snr = new global::System.Data.DataColumn("SmartLockV2Snr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmartLockV2Snr);
                this.columnFinanceProfile = new global::System.Data.DataColumn("FinanceProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinanceProfile);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnAlarmProfileBtr1 = new global::System.Data.DataColumn("AlarmProfileBtr1", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr1);
                this.columnAlarmProfileBtr2 = new global::System.Data.DataColumn("AlarmProfileBtr2", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr2);
                this.columnAlarmProfileBtr3 = new global::System.Data.DataColumn("AlarmProfileBtr3", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr3);
                this.columnAlarmProfileBtr4 = new global::System.Data.DataColumn("AlarmProfileBtr4", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr4);
                this.columnAlarmProfileBtr5 = new global::System.Data.DataColumn("AlarmProfileBtr5", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr5);
                this.columnAlarmProfileBtr6 = new global::System.Data.DataColumn("AlarmProfileBtr6", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr6);
                this.columnAlarmProfileBtr7 = new global::System.Data.DataColumn("AlarmProfileBtr7", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr7);
                this.columnAlarmProfileBtr8 = new global::System.Data.DataColumn("AlarmProfileBtr8", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr8);
                this.columnAlarmProfileBtr9 = new global::System.Data.DataColumn("AlarmProfileBtr9", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr9);
                this.columnAlarmProfileBtr10 = new global::System.Data.DataColumn("AlarmProfileBtr10", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileBtr10);
                this.columnAlarmProfileGPS = new global::System.Data.DataColumn("AlarmProfileGPS", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileGPS);
                this.columnAlarmProfileState = new global::System.Data.DataColumn("AlarmProfileState", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileState);
                this.columnAlarmProfileLongPower = new global::System.Data.DataColumn("AlarmProfileLongPower", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileLongPower);
                this.columnAlarmProfileFinanceMonthBtr = new global::System.Data.DataColumn("AlarmProfileFinanceMonthBtr", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceMonthBtr);
                this.columnAlarmProfileFinanceMonthEff = new global::System.Data.DataColumn("AlarmProfileFinanceMonthEff", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceMonthEff);
                this.columnAlarmProfileFinanceAvgBtr = new global::System.Data.DataColumn("AlarmProfileFinanceAvgBtr", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceAvgBtr);
                this.columnAlarmProfileFinanceAvgEff = new global::System.Data.DataColumn("AlarmProfileFinanceAvgEff", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceAvgEff);
                this.columnAlarmProfileFinanceMonth = new global::System.Data.DataColumn("AlarmProfileFinanceMonth", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceMonth);
                this.columnAlarmProfileFinanceTotal = new global::System.Data.DataColumn("AlarmProfileFinanceTotal", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceTotal);
                this.columnAlarmProfileFinanceAvg = new global::System.Data.DataColumn("AlarmProfileFinanceAvg", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileFinanceAvg);
                this.columnDepartureControlList = new global::System.Data.DataColumn("DepartureControlList", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartureControlList);
                this.columnAlarmProfileElektrolyt = new global::System.Data.DataColumn("AlarmProfileElektrolyt", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileElektrolyt);
                this.columnAlarmProfileDepartureControl = new global::System.Data.DataColumn("AlarmProfileDepartureControl", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileDepartureControl);
                this.columnCrashProfile = new global::System.Data.DataColumn("CrashProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashProfile);
                this.columnCrashValue1 = new global::System.Data.DataColumn("CrashValue1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashValue1);
                this.columnCrashValue2 = new global::System.Data.DataColumn("CrashValue2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashValue2);
                this.columnCrashValue3 = new global::System.Data.DataColumn("CrashValue3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashValue3);
                this.columnCrashMicValue1 = new global::System.Data.DataColumn("CrashMicValue1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashMicValue1);
                this.columnCrashMicValue2 = new global::System.Data.DataColumn("CrashMicValue2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashMicValue2);
                this.columnCrashMicValue3 = new global::System.Data.DataColumn("CrashMicValue3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashMicValue3);
                this.columnVDIMode = new global::System.Data.DataColumn("VDIMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVDIMode);
                this.columnBattery1 = new global::System.Data.DataColumn("Battery1", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBattery1);
                this.columnBattery2 = new global::System.Data.DataColumn("Battery2", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBattery2);
                this.columnBattery3 = new global::System.Data.DataColumn("Battery3", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBattery3);
                this.columnLoadSensor = new global::System.Data.DataColumn("LoadSensor", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadSensor);
                this.columnLoadSensorThreshold = new global::System.Data.DataColumn("LoadSensorThreshold", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadSensorThreshold);
                this.columnAlarmProfileLoadSensorBattery = new global::System.Data.DataColumn("AlarmProfileLoadSensorBattery", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileLoadSensorBattery);
                this.columnAlarmProfileHybridBat = new global::System.Data.DataColumn("AlarmProfileHybridBat", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileHybridBat);
                this.columnDisconnected = new global::System.Data.DataColumn("Disconnected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisconnected);
                this.columnServicePartner = new global::System.Data.DataColumn("ServicePartner", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServicePartner);
                this.columnM30 = new global::System.Data.DataColumn("M30", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM30);
                this.columnM31 = new global::System.Data.DataColumn("M31", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM31);
                this.columnM32 = new global::System.Data.DataColumn("M32", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM32);
                this.columnM33 = new global::System.Data.DataColumn("M33", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM33);
                this.columnM34 = new global::System.Data.DataColumn("M34", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM34);
                this.columnM35 = new global::System.Data.DataColumn("M35", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM35);
                this.columnM36 = new global::System.Data.DataColumn("M36", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM36);
                this.columnM37 = new global::System.Data.DataColumn("M37", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM37);
                this.columnM38 = new global::System.Data.DataColumn("M38", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM38);
                this.columnM39 = new global::System.Data.DataColumn("M39", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM39);
                this.columnM40 = new global::System.Data.DataColumn("M40", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM40);
                this.columnM41 = new global::System.Data.DataColumn("M41", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM41);
                this.columnM42 = new global::System.Data.DataColumn("M42", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM42);
                this.columnM43 = new global::System.Data.DataColumn("M43", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM43);
                this.columnM44 = new global::System.Data.DataColumn("M44", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM44);
                this.columnM45 = new global::System.Data.DataColumn("M45", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM45);
                this.columnM46 = new global::System.Data.DataColumn("M46", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM46);
                this.columnM47 = new global::System.Data.DataColumn("M47", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM47);
                this.columnM48 = new global::System.Data.DataColumn("M48", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM48);
                this.columnM49 = new global::System.Data.DataColumn("M49", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM49);
                this.columnM50 = new global::System.Data.DataColumn("M50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM50);
                this.columnM51 = new global::System.Data.DataColumn("M51", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM51);
                this.columnM52 = new global::System.Data.DataColumn("M52", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM52);
                this.columnM53 = new global::System.Data.DataColumn("M53", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM53);
                this.columnM54 = new global::System.Data.DataColumn("M54", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM54);
                this.columnM55 = new global::System.Data.DataColumn("M55", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM55);
                this.columnM56 = new global::System.Data.DataColumn("M56", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM56);
                this.columnM57 = new global::System.Data.DataColumn("M57", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM57);
                this.columnM58 = new global::System.Data.DataColumn("M58", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM58);
                this.columnM59 = new global::System.Data.DataColumn("M59", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnM59);
                this.columnKpiProfile = new global::System.Data.DataColumn("KpiProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiProfile);
                this.columnAlarmProfileUvv11 = new global::System.Data.DataColumn("AlarmProfileUvv11", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv11);
                this.columnAlarmProfileUvv12 = new global::System.Data.DataColumn("AlarmProfileUvv12", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv12);
                this.columnAlarmProfileUvv13 = new global::System.Data.DataColumn("AlarmProfileUvv13", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv13);
                this.columnAlarmProfileUvv14 = new global::System.Data.DataColumn("AlarmProfileUvv14", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv14);
                this.columnAlarmProfileUvv15 = new global::System.Data.DataColumn("AlarmProfileUvv15", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv15);
                this.columnAlarmProfileUvv16 = new global::System.Data.DataColumn("AlarmProfileUvv16", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv16);
                this.columnAlarmProfileUvv17 = new global::System.Data.DataColumn("AlarmProfileUvv17", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv17);
                this.columnAlarmProfileUvv18 = new global::System.Data.DataColumn("AlarmProfileUvv18", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv18);
                this.columnAlarmProfileUvv19 = new global::System.Data.DataColumn("AlarmProfileUvv19", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv19);
                this.columnAlarmProfileUvv20 = new global::System.Data.DataColumn("AlarmProfileUvv20", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileUvv20);
                this.columnKpiLoadType = new global::System.Data.DataColumn("KpiLoadType", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiLoadType);
                this.columnKpiLoginType = new global::System.Data.DataColumn("KpiLoginType", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiLoginType);
                this.columnAlarmProfileKpiPower = new global::System.Data.DataColumn("AlarmProfileKpiPower", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileKpiPower);
                this.columnAlarmProfileKpiLogin = new global::System.Data.DataColumn("AlarmProfileKpiLogin", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileKpiLogin);
                this.columnAlarmProfileKpiUsed = new global::System.Data.DataColumn("AlarmProfileKpiUsed", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileKpiUsed);
                this.columnAlarmProfileKpiBls = new global::System.Data.DataColumn("AlarmProfileKpiBls", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileKpiBls);
                this.columnAlarmProfileKpiTotal = new global::System.Data.DataColumn("AlarmProfileKpiTotal", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileKpiTotal);
                this.columnAlarmProfileLongLogin = new global::System.Data.DataColumn("AlarmProfileLongLogin", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileLongLogin);
                this.columnCO2Factor = new global::System.Data.DataColumn("CO2Factor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO2Factor);
                this.columnNewUnconfigured = new global::System.Data.DataColumn("NewUnconfigured", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewUnconfigured);
                this.columnBuiltYear = new global::System.Data.DataColumn("BuiltYear", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuiltYear);
                this.columnAlarmProfileCrashCountI = new global::System.Data.DataColumn("AlarmProfileCrashCountI", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileCrashCountI);
                this.columnAlarmProfileCrashCountII = new global::System.Data.DataColumn("AlarmProfileCrashCountII", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileCrashCountII);
                this.columnAlarmProfileCrashCountIII = new global::System.Data.DataColumn("AlarmProfileCrashCountIII", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileCrashCountIII);
                this.columnAlarmProfileRelCrashCountI = new global::System.Data.DataColumn("AlarmProfileRelCrashCountI", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileRelCrashCountI);
                this.columnAlarmProfileRelCrashCountII = new global::System.Data.DataColumn("AlarmProfileRelCrashCountII", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileRelCrashCountII);
                this.columnAlarmProfileRelCrashCountIII = new global::System.Data.DataColumn("AlarmProfileRelCrashCountIII", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileRelCrashCountIII);
                this.columnLastProfile = new global::System.Data.DataColumn("LastProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastProfile);
                this.columnLastCrashProfile = new global::System.Data.DataColumn("LastCrashProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashProfile);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
                this.columnCreationTime.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnAddress.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
                this.columnDescription.AllowDBNull = false;
                this.columnModulGroup.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnOptionalConnector.AllowDBNull = false;
                this.columnNotes.AllowDBNull = false;
                this.columnM0.AllowDBNull = false;
                this.columnM1.AllowDBNull = false;
                this.columnM2.AllowDBNull = false;
                this.columnM3.AllowDBNull = false;
                this.columnM4.AllowDBNull = false;
                this.columnM5.AllowDBNull = false;
                this.columnM6.AllowDBNull = false;
                this.columnM7.AllowDBNull = false;
                this.columnM8.AllowDBNull = false;
                this.columnM9.AllowDBNull = false;
                this.columnM10.AllowDBNull = false;
                this.columnM11.AllowDBNull = false;
                this.columnM12.AllowDBNull = false;
                this.columnM13.AllowDBNull = false;
                this.columnM14.AllowDBNull = false;
                this.columnLocked.AllowDBNull = false;
                this.columnM15.AllowDBNull = false;
                this.columnM16.AllowDBNull = false;
                this.columnM17.AllowDBNull = false;
                this.columnM18.AllowDBNull = false;
                this.columnM19.AllowDBNull = false;
                this.columnM20.AllowDBNull = false;
                this.columnM21.AllowDBNull = false;
                this.columnM22.AllowDBNull = false;
                this.columnM23.AllowDBNull = false;
                this.columnM24.AllowDBNull = false;
                this.columnM25.AllowDBNull = false;
                this.columnM26.AllowDBNull = false;
                this.columnM27.AllowDBNull = false;
                this.columnM28.AllowDBNull = false;
                this.columnM29.AllowDBNull = false;
                this.columnManufacturer.AllowDBNull = false;
                this.columnModel.AllowDBNull = false;
                this.columnInternalNumber.AllowDBNull = false;
                this.columnSerialNumber.AllowDBNull = false;
                this.columnLiftPole.AllowDBNull = false;
                this.columnForkRake.AllowDBNull = false;
                this.columnAccessoryEquipment.AllowDBNull = false;
                this.columnTireFront.AllowDBNull = false;
                this.columnTireRear.AllowDBNull = false;
                this.columnDriveType.AllowDBNull = false;
                this.columnShiftModel.AllowDBNull = false;
                this.columnModulClass.AllowDBNull = false;
                this.columnModulNr.AllowDBNull = false;
                this.columnModulNr.AutoIncrement = true;
                this.columnModulNr.AutoIncrementSeed = -1;
                this.columnModulNr.AutoIncrementStep = -1;
                this.columnParentScope.AllowDBNull = false;
                this.columnDepartureControlList.AllowDBNull = false;
                this.columnCrashProfile.AllowDBNull = false;
                this.columnCrashValue1.AllowDBNull = false;
                this.columnCrashValue2.AllowDBNull = false;
                this.columnCrashValue3.AllowDBNull = false;
                this.columnCrashMicValue1.AllowDBNull = false;
                this.columnCrashMicValue2.AllowDBNull = false;
                this.columnCrashMicValue3.AllowDBNull = false;
                this.columnVDIMode.AllowDBNull = false;
                this.columnBattery1.AllowDBNull = false;
                this.columnBattery2.AllowDBNull = false;
                this.columnBattery3.AllowDBNull = false;
                this.columnLoadSensor.AllowDBNull = false;
                this.columnLoadSensorThreshold.AllowDBNull = false;
                this.columnDisconnected.AllowDBNull = false;
                this.columnServicePartner.AllowDBNull = false;
                this.columnM30.AllowDBNull = false;
                this.columnM31.AllowDBNull = false;
                this.columnM32.AllowDBNull = false;
                this.columnM33.AllowDBNull = false;
                this.columnM34.AllowDBNull = false;
                this.columnM35.AllowDBNull = false;
                this.columnM36.AllowDBNull = false;
                this.columnM37.AllowDBNull = false;
                this.columnM38.AllowDBNull = false;
                this.columnM39.AllowDBNull = false;
                this.columnM40.AllowDBNull = false;
                this.columnM41.AllowDBNull = false;
                this.columnM42.AllowDBNull = false;
                this.columnM43.AllowDBNull = false;
                this.columnM44.AllowDBNull = false;
                this.columnM45.AllowDBNull = false;
                this.columnM46.AllowDBNull = false;
                this.columnM47.AllowDBNull = false;
                this.columnM48.AllowDBNull = false;
                this.columnM49.AllowDBNull = false;
                this.columnM50.AllowDBNull = false;
                this.columnM51.AllowDBNull = false;
                this.columnM52.AllowDBNull = false;
                this.columnM53.AllowDBNull = false;
                this.columnM54.AllowDBNull = false;
                this.columnM55.AllowDBNull = false;
                this.columnM56.AllowDBNull = false;
                this.columnM57.AllowDBNull = false;
                this.columnM58.AllowDBNull = false;
                this.columnM59.AllowDBNull = false;
                this.columnNewUnconfigured.AllowDBNull = false;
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

            public bool IsKpiLoadTypeNull()
            {
                return this.IsNull(this.tableModules.KpiLoadTypeColumn);
            }

            public void SetKpiLoadTypeNull()
            {
                this[this.tableModules.KpiLoadTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiLoginTypeNull()
            {
                return this.IsNull(this.tableModules.KpiLoginTypeColumn);
            }

            public void SetKpiLoginTypeNull()
            {
                this[this.tableModules.KpiLoginTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileKpiPowerNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileKpiPowerColumn);
            }

            public void SetAlarmProfileKpiPowerNull()
            {
                this[this.tableModules.AlarmProfileKpiPowerColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileKpiLoginNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileKpiLoginColumn);
            }

            public void SetAlarmProfileKpiLoginNull()
            {
                this[this.tableModules.AlarmProfileKpiLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileKpiUsedNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileKpiUsedColumn);
            }

            public void SetAlarmProfileKpiUsedNull()
            {
                this[this.tableModules.AlarmProfileKpiUsedColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileKpiBlsNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileKpiBlsColumn);
            }

            public void SetAlarmProfileKpiBlsNull()
            {
                this[this.tableModules.AlarmProfileKpiBlsColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileKpiTotalNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileKpiTotalColumn);
            }

            public void SetAlarmProfileKpiTotalNull()
            {
                this[this.tableModules.AlarmProfileKpiTotalColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileLongLoginNull()
            {
                return this.IsNull(this.tableModules.AlarmProfileLongLoginColumn);
            }

            public void SetAlarmProfileLongLoginNull()
            {
                this[this.tableModules.AlarmProfileLongLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsCO2FactorNull()
            {
                return this.IsNull(this.tableModules.CO2FactorColumn);
            }

            public void SetCO2FactorNull()
            {
                this[this.tableModules.CO2FactorColumn] = global::System.Convert.DBNull;
            }

            public bool IsBuiltYearNull()
            {
                return this.IsNull(this.tableModules.BuiltYearColumn);
            }

            public void SetBuiltYearNull()
            {
                this[this.tableModules.BuiltYearColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileCrashCountINull()
            {
                return this.IsNull(this.tableModules.AlarmProfileCrashCountIColumn);
            }

            public void SetAlarmProfileCrashCountINull()
            {
                this[this.tableModules.AlarmProfileCrashCountIColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileCrashCountIINull()
            {
                return this.IsNull(this.tableModules.AlarmProfileCrashCountIIColumn);
            }

            public void SetAlarmProfileCrashCountIINull()
            {
                this[this.tableModules.AlarmProfileCrashCountIIColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileCrashCountIIINull()
            {
                return this.IsNull(this.tableModules.AlarmProfileCrashCountIIIColumn);
            }

            public void SetAlarmProfileCrashCountIIINull()
            {
                this[this.tableModules.AlarmProfileCrashCountIIIColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileRelCrashCountINull()
            {
                return this.IsNull(this.tableModules.AlarmProfileRelCrashCountIColumn);
            }

            public void SetAlarmProfileRelCrashCountINull()
            {
                this[this.tableModules.AlarmProfileRelCrashCountIColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileRelCrashCountIINull()
            {
                return this.IsNull(this.tableModules.AlarmProfileRelCrashCountIIColumn);
            }

            public void SetAlarmProfileRelCrashCountIINull()
            {
                this[this.tableModules.AlarmProfileRelCrashCountIIColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileRelCrashCountIIINull()
            {
                return this.IsNull(this.tableModules.AlarmProfileRelCrashCountIIIColumn);
            }

            public void SetAlarmProfileRelCrashCountIIINull()
            {
                this[this.tableModules.AlarmProfileRelCrashCountIIIColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastProfileNull()
            {
                return this.IsNull(this.tableModules.LastProfileColumn);
            }

            public void SetLastProfileNull()
            {
                this[this.tableModules.LastProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashProfileNull()
            {
                return this.IsNull(this.tableModules.LastCrashProfileColumn);
            }

            public void SetLastCrashProfileNull()
            {
                this[this.tableModules.LastCrashProfileColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table Profiles.</summary>
        public partial class ProfilesDataTable : global::System.Data.TypedTableBase<ProfilesRow>
        {
            private global::System.Data.DataColumn columnProfileID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnUserCount;
            private global::System.Data.DataColumn columnLogCount;
            private global::System.Data.DataColumn columnLockWithCrash;
            private global::System.Data.DataColumn columnCS_SetText;
            private global::System.Data.DataColumn columnCS_Para1;
            private global::System.Data.DataColumn columnCS_Para2;
            private global::System.Data.DataColumn columnPassiveCrash;
            private global::System.Data.DataColumn columnR2ActiveFlash;
            private global::System.Data.DataColumn columnR2PassiveFlash;
            private global::System.Data.DataColumn columnLoadSensorMode;
            private global::System.Data.DataColumn columnCrashCV1;
            private global::System.Data.DataColumn columnCrashCV2;
            private global::System.Data.DataColumn columnCrashCV3;

            public ProfilesDataTable()
            {
                this.TableName = "Profiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ProfileIDColumn => this.columnProfileID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn UserCountColumn => this.columnUserCount;

            public global::System.Data.DataColumn LogCountColumn => this.columnLogCount;

            public global::System.Data.DataColumn LockWithCrashColumn => this.columnLockWithCrash;

            public global::System.Data.DataColumn CS_SetTextColumn => this.columnCS_SetText;

            public global::System.Data.DataColumn CS_Para1Column => this.columnCS_Para1;

            public global::System.Data.DataColumn CS_Para2Column => this.columnCS_Para2;

            public global::System.Data.DataColumn PassiveCrashColumn => this.columnPassiveCrash;

            public global::System.Data.DataColumn R2ActiveFlashColumn => this.columnR2ActiveFlash;

            public global::System.Data.DataColumn R2PassiveFlashColumn => this.columnR2PassiveFlash;

            public global::System.Data.DataColumn LoadSensorModeColumn => this.columnLoadSensorMode;

            public global::System.Data.DataColumn CrashCV1Column => this.columnCrashCV1;

            public global::System.Data.DataColumn CrashCV2Column => this.columnCrashCV2;

            public global::System.Data.DataColumn CrashCV3Column => this.columnCrashCV3;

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

            public ProfilesRow AddProfilesRow(global::System.Guid ProfileID, string Name, int ModulType, int UserCount, int LogCount, bool LockWithCrash, string CS_SetText, string CS_Para1, string CS_Para2, bool PassiveCrash, bool R2ActiveFlash, bool R2PassiveFlash, byte LoadSensorMode, byte CrashCV1, byte CrashCV2, byte CrashCV3)
            {
                ProfilesRow row = (ProfilesRow)this.NewRow();
                row.ItemArray = new object[] { ProfileID, Name, ModulType, UserCount, LogCount, LockWithCrash, CS_SetText, CS_Para1, CS_Para2, PassiveCrash, R2ActiveFlash, R2PassiveFlash, LoadSensorMode, CrashCV1, CrashCV2, CrashCV3 };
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
                this.columnModulType = base.Columns["ModulType"];
                this.columnUserCount = base.Columns["UserCount"];
                this.columnLogCount = base.Columns["LogCount"];
                this.columnLockWithCrash = base.Columns["LockWithCrash"];
                this.columnCS_SetText = base.Columns["CS_SetText"];
                this.columnCS_Para1 = base.Columns["CS_Para1"];
                this.columnCS_Para2 = base.Columns["CS_Para2"];
                this.columnPassiveCrash = base.Columns["PassiveCrash"];
                this.columnR2ActiveFlash = base.Columns["R2ActiveFlash"];
                this.columnR2PassiveFlash = base.Columns["R2PassiveFlash"];
                this.columnLoadSensorMode = base.Columns["LoadSensorMode"];
                this.columnCrashCV1 = base.Columns["CrashCV1"];
                this.columnCrashCV2 = base.Columns["CrashCV2"];
                this.columnCrashCV3 = base.Columns["CrashCV3"];
            }

            private void InitClass()
            {
                this.columnProfileID = new global::System.Data.DataColumn("ProfileID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnUserCount = new global::System.Data.DataColumn("UserCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserCount);
                this.columnLogCount = new global::System.Data.DataColumn("LogCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogCount);
                this.columnLockWithCrash = new global::System.Data.DataColumn("LockWithCrash", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLockWithCrash);
                this.columnCS_SetText = new global::System.Data.DataColumn("CS_SetText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_SetText);
                this.columnCS_Para1 = new global::System.Data.DataColumn("CS_Para1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_Para1);
                this.columnCS_Para2 = new global::System.Data.DataColumn("CS_Para2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS_Para2);
                this.columnPassiveCrash = new global::System.Data.DataColumn("PassiveCrash", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassiveCrash);
                this.columnR2ActiveFlash = new global::System.Data.DataColumn("R2ActiveFlash", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR2ActiveFlash);
                this.columnR2PassiveFlash = new global::System.Data.DataColumn("R2PassiveFlash", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnR2PassiveFlash);
                this.columnLoadSensorMode = new global::System.Data.DataColumn("LoadSensorMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadSensorMode);
                this.columnCrashCV1 = new global::System.Data.DataColumn("CrashCV1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCV1);
                this.columnCrashCV2 = new global::System.Data.DataColumn("CrashCV2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCV2);
                this.columnCrashCV3 = new global::System.Data.DataColumn("CrashCV3", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCV3);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnProfileID }, true));
                this.columnProfileID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnUserCount.AllowDBNull = false;
                this.columnLogCount.AllowDBNull = false;
                this.columnLockWithCrash.AllowDBNull = false;
                this.columnPassiveCrash.AllowDBNull = false;
                this.columnR2ActiveFlash.AllowDBNull = false;
                this.columnR2PassiveFlash.AllowDBNull = false;
                this.columnLoadSensorMode.AllowDBNull = false;
                this.columnCrashCV1.AllowDBNull = false;
                this.columnCrashCV2.AllowDBNull = false;
                this.columnCrashCV3.AllowDBNull = false;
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

            public int ModulType
            {
                get { return (int)this[this.tableProfiles.ModulTypeColumn]; }
                set { this[this.tableProfiles.ModulTypeColumn] = value; }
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

            public bool LockWithCrash
            {
                get { return (bool)this[this.tableProfiles.LockWithCrashColumn]; }
                set { this[this.tableProfiles.LockWithCrashColumn] = value; }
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

            public bool PassiveCrash
            {
                get { return (bool)this[this.tableProfiles.PassiveCrashColumn]; }
                set { this[this.tableProfiles.PassiveCrashColumn] = value; }
            }

            public bool R2ActiveFlash
            {
                get { return (bool)this[this.tableProfiles.R2ActiveFlashColumn]; }
                set { this[this.tableProfiles.R2ActiveFlashColumn] = value; }
            }

            public bool R2PassiveFlash
            {
                get { return (bool)this[this.tableProfiles.R2PassiveFlashColumn]; }
                set { this[this.tableProfiles.R2PassiveFlashColumn] = value; }
            }

            public byte LoadSensorMode
            {
                get { return (byte)this[this.tableProfiles.LoadSensorModeColumn]; }
                set { this[this.tableProfiles.LoadSensorModeColumn] = value; }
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

            public bool IsCS_SetTextNull()
            {
                return this.IsNull(this.tableProfiles.CS_SetTextColumn);
            }

            public void SetCS_SetTextNull()
            {
                this[this.tableProfiles.CS_SetTextColumn] = global::System.Convert.DBNull;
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
        }

        /// <summary>The table DxModulesStateUvv.</summary>
        public partial class DxModulesStateUvvDataTable : global::System.Data.TypedTableBase<DxModulesStateUvvRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnNextUvv1Alarm;
            private global::System.Data.DataColumn columnUvv1AlarmState;
            private global::System.Data.DataColumn columnUvv1AlarmTime;
            private global::System.Data.DataColumn columnNextUvv2Alarm;
            private global::System.Data.DataColumn columnUvv2AlarmState;
            private global::System.Data.DataColumn columnUvv2AlarmTime;
            private global::System.Data.DataColumn columnNextUvv3Alarm;
            private global::System.Data.DataColumn columnUvv3AlarmState;
            private global::System.Data.DataColumn columnUvv3AlarmTime;
            private global::System.Data.DataColumn columnNextUvv4Alarm;
            private global::System.Data.DataColumn columnUvv4AlarmState;
            private global::System.Data.DataColumn columnUvv4AlarmTime;
            private global::System.Data.DataColumn columnNextUvv5Alarm;
            private global::System.Data.DataColumn columnUvv5AlarmState;
            private global::System.Data.DataColumn columnUvv5AlarmTime;
            private global::System.Data.DataColumn columnNextUvv6Alarm;
            private global::System.Data.DataColumn columnUvv6AlarmState;
            private global::System.Data.DataColumn columnUvv6AlarmTime;
            private global::System.Data.DataColumn columnNextUvv7Alarm;
            private global::System.Data.DataColumn columnUvv7AlarmState;
            private global::System.Data.DataColumn columnUvv7AlarmTime;
            private global::System.Data.DataColumn columnNextUvv8Alarm;
            private global::System.Data.DataColumn columnUvv8AlarmState;
            private global::System.Data.DataColumn columnUvv8AlarmTime;
            private global::System.Data.DataColumn columnNextUvv9Alarm;
            private global::System.Data.DataColumn columnUvv9AlarmState;
            private global::System.Data.DataColumn columnUvv9AlarmTime;
            private global::System.Data.DataColumn columnNextUvv10Alarm;
            private global::System.Data.DataColumn columnUvv10AlarmState;
            private global::System.Data.DataColumn columnUvv10AlarmTime;
            private global::System.Data.DataColumn columnNextUvv11Alarm;
            private global::System.Data.DataColumn columnUvv11AlarmState;
            private global::System.Data.DataColumn columnUvv11AlarmTime;
            private global::System.Data.DataColumn columnNextUvv12Alarm;
            private global::System.Data.DataColumn columnUvv12AlarmState;
            private global::System.Data.DataColumn columnUvv12AlarmTime;
            private global::System.Data.DataColumn columnNextUvv13Alarm;
            private global::System.Data.DataColumn columnUvv13AlarmState;
            private global::System.Data.DataColumn columnUvv13AlarmTime;
            private global::System.Data.DataColumn columnNextUvv14Alarm;
            private global::System.Data.DataColumn columnUvv14AlarmState;
            private global::System.Data.DataColumn columnUvv14AlarmTime;
            private global::System.Data.DataColumn columnNextUvv15Alarm;
            private global::System.Data.DataColumn columnUvv15AlarmState;
            private global::System.Data.DataColumn columnUvv15AlarmTime;
            private global::System.Data.DataColumn columnNextUvv16Alarm;
            private global::System.Data.DataColumn columnUvv16AlarmState;
            private global::System.Data.DataColumn columnUvv16AlarmTime;
            private global::System.Data.DataColumn columnNextUvv17Alarm;
            private global::System.Data.DataColumn columnUvv17AlarmState;
            private global::System.Data.DataColumn columnUvv17AlarmTime;
            private global::System.Data.DataColumn columnNextUvv18Alarm;
            private global::System.Data.DataColumn columnUvv18AlarmState;
            private global::System.Data.DataColumn columnUvv18AlarmTime;
            private global::System.Data.DataColumn columnNextUvv19Alarm;
            private global::System.Data.DataColumn columnUvv19AlarmState;
            private global::System.Data.DataColumn columnUvv19AlarmTime;
            private global::System.Data.DataColumn columnNextUvv20Alarm;
            private global::System.Data.DataColumn columnUvv20AlarmState;
            private global::System.Data.DataColumn columnUvv20AlarmTime;

            public DxModulesStateUvvDataTable()
            {
                this.TableName = "DxModulesStateUvv";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn NextUvv1AlarmColumn => this.columnNextUvv1Alarm;

            public global::System.Data.DataColumn Uvv1AlarmStateColumn => this.columnUvv1AlarmState;

            public global::System.Data.DataColumn Uvv1AlarmTimeColumn => this.columnUvv1AlarmTime;

            public global::System.Data.DataColumn NextUvv2AlarmColumn => this.columnNextUvv2Alarm;

            public global::System.Data.DataColumn Uvv2AlarmStateColumn => this.columnUvv2AlarmState;

            public global::System.Data.DataColumn Uvv2AlarmTimeColumn => this.columnUvv2AlarmTime;

            public global::System.Data.DataColumn NextUvv3AlarmColumn => this.columnNextUvv3Alarm;

            public global::System.Data.DataColumn Uvv3AlarmStateColumn => this.columnUvv3AlarmState;

            public global::System.Data.DataColumn Uvv3AlarmTimeColumn => this.columnUvv3AlarmTime;

            public global::System.Data.DataColumn NextUvv4AlarmColumn => this.columnNextUvv4Alarm;

            public global::System.Data.DataColumn Uvv4AlarmStateColumn => this.columnUvv4AlarmState;

            public global::System.Data.DataColumn Uvv4AlarmTimeColumn => this.columnUvv4AlarmTime;

            public global::System.Data.DataColumn NextUvv5AlarmColumn => this.columnNextUvv5Alarm;

            public global::System.Data.DataColumn Uvv5AlarmStateColumn => this.columnUvv5AlarmState;

            public global::System.Data.DataColumn Uvv5AlarmTimeColumn => this.columnUvv5AlarmTime;

            public global::System.Data.DataColumn NextUvv6AlarmColumn => this.columnNextUvv6Alarm;

            public global::System.Data.DataColumn Uvv6AlarmStateColumn => this.columnUvv6AlarmState;

            public global::System.Data.DataColumn Uvv6AlarmTimeColumn => this.columnUvv6AlarmTime;

            public global::System.Data.DataColumn NextUvv7AlarmColumn => this.columnNextUvv7Alarm;

            public global::System.Data.DataColumn Uvv7AlarmStateColumn => this.columnUvv7AlarmState;

            public global::System.Data.DataColumn Uvv7AlarmTimeColumn => this.columnUvv7AlarmTime;

            public global::System.Data.DataColumn NextUvv8AlarmColumn => this.columnNextUvv8Alarm;

            public global::System.Data.DataColumn Uvv8AlarmStateColumn => this.columnUvv8AlarmState;

            public global::System.Data.DataColumn Uvv8AlarmTimeColumn => this.columnUvv8AlarmTime;

            public global::System.Data.DataColumn NextUvv9AlarmColumn => this.columnNextUvv9Alarm;

            public global::System.Data.DataColumn Uvv9AlarmStateColumn => this.columnUvv9AlarmState;

            public global::System.Data.DataColumn Uvv9AlarmTimeColumn => this.columnUvv9AlarmTime;

            public global::System.Data.DataColumn NextUvv10AlarmColumn => this.columnNextUvv10Alarm;

            public global::System.Data.DataColumn Uvv10AlarmStateColumn => this.columnUvv10AlarmState;

            public global::System.Data.DataColumn Uvv10AlarmTimeColumn => this.columnUvv10AlarmTime;

            public global::System.Data.DataColumn NextUvv11AlarmColumn => this.columnNextUvv11Alarm;

            public global::System.Data.DataColumn Uvv11AlarmStateColumn => this.columnUvv11AlarmState;

            public global::System.Data.DataColumn Uvv11AlarmTimeColumn => this.columnUvv11AlarmTime;

            public global::System.Data.DataColumn NextUvv12AlarmColumn => this.columnNextUvv12Alarm;

            public global::System.Data.DataColumn Uvv12AlarmStateColumn => this.columnUvv12AlarmState;

            public global::System.Data.DataColumn Uvv12AlarmTimeColumn => this.columnUvv12AlarmTime;

            public global::System.Data.DataColumn NextUvv13AlarmColumn => this.columnNextUvv13Alarm;

            public global::System.Data.DataColumn Uvv13AlarmStateColumn => this.columnUvv13AlarmState;

            public global::System.Data.DataColumn Uvv13AlarmTimeColumn => this.columnUvv13AlarmTime;

            public global::System.Data.DataColumn NextUvv14AlarmColumn => this.columnNextUvv14Alarm;

            public global::System.Data.DataColumn Uvv14AlarmStateColumn => this.columnUvv14AlarmState;

            public global::System.Data.DataColumn Uvv14AlarmTimeColumn => this.columnUvv14AlarmTime;

            public global::System.Data.DataColumn NextUvv15AlarmColumn => this.columnNextUvv15Alarm;

            public global::System.Data.DataColumn Uvv15AlarmStateColumn => this.columnUvv15AlarmState;

            public global::System.Data.DataColumn Uvv15AlarmTimeColumn => this.columnUvv15AlarmTime;

            public global::System.Data.DataColumn NextUvv16AlarmColumn => this.columnNextUvv16Alarm;

            public global::System.Data.DataColumn Uvv16AlarmStateColumn => this.columnUvv16AlarmState;

            public global::System.Data.DataColumn Uvv16AlarmTimeColumn => this.columnUvv16AlarmTime;

            public global::System.Data.DataColumn NextUvv17AlarmColumn => this.columnNextUvv17Alarm;

            public global::System.Data.DataColumn Uvv17AlarmStateColumn => this.columnUvv17AlarmState;

            public global::System.Data.DataColumn Uvv17AlarmTimeColumn => this.columnUvv17AlarmTime;

            public global::System.Data.DataColumn NextUvv18AlarmColumn => this.columnNextUvv18Alarm;

            public global::System.Data.DataColumn Uvv18AlarmStateColumn => this.columnUvv18AlarmState;

            public global::System.Data.DataColumn Uvv18AlarmTimeColumn => this.columnUvv18AlarmTime;

            public global::System.Data.DataColumn NextUvv19AlarmColumn => this.columnNextUvv19Alarm;

            public global::System.Data.DataColumn Uvv19AlarmStateColumn => this.columnUvv19AlarmState;

            public global::System.Data.DataColumn Uvv19AlarmTimeColumn => this.columnUvv19AlarmTime;

            public global::System.Data.DataColumn NextUvv20AlarmColumn => this.columnNextUvv20Alarm;

            public global::System.Data.DataColumn Uvv20AlarmStateColumn => this.columnUvv20AlarmState;

            public global::System.Data.DataColumn Uvv20AlarmTimeColumn => this.columnUvv20AlarmTime;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxModulesStateUvvRow this[int index] => (DxModulesStateUvvRow)this.Rows[index];

            public event DxModulesStateUvvRowChangeEventHandler DxModulesStateUvvRowChanging;

            public event DxModulesStateUvvRowChangeEventHandler DxModulesStateUvvRowChanged;

            public event DxModulesStateUvvRowChangeEventHandler DxModulesStateUvvRowDeleting;

            public event DxModulesStateUvvRowChangeEventHandler DxModulesStateUvvRowDeleted;

            public void AddDxModulesStateUvvRow(DxModulesStateUvvRow row)
            {
                this.Rows.Add(row);
            }

            public DxModulesStateUvvRow AddDxModulesStateUvvRow(global::System.Guid ModulID, global::System.DateTime NextUvv1Alarm, byte Uvv1AlarmState, global::System.DateTime Uvv1AlarmTime, global::System.DateTime NextUvv2Alarm, byte Uvv2AlarmState, global::System.DateTime Uvv2AlarmTime, global::System.DateTime NextUvv3Alarm, byte Uvv3AlarmState, global::System.DateTime Uvv3AlarmTime, global::System.DateTime NextUvv4Alarm, byte Uvv4AlarmState, global::System.DateTime Uvv4AlarmTime, global::System.DateTime NextUvv5Alarm, byte Uvv5AlarmState, global::System.DateTime Uvv5AlarmTime, global::System.DateTime NextUvv6Alarm, byte Uvv6AlarmState, global::System.DateTime Uvv6AlarmTime, global::System.DateTime NextUvv7Alarm, byte Uvv7AlarmState, global::System.DateTime Uvv7AlarmTime, global::System.DateTime NextUvv8Alarm, byte Uvv8AlarmState, global::System.DateTime Uvv8AlarmTime, global::System.DateTime NextUvv9Alarm, byte Uvv9AlarmState, global::System.DateTime Uvv9AlarmTime, global::System.DateTime NextUvv10Alarm, byte Uvv10AlarmState, global::System.DateTime Uvv10AlarmTime, global::System.DateTime NextUvv11Alarm, byte Uvv11AlarmState, global::System.DateTime Uvv11AlarmTime, global::System.DateTime NextUvv12Alarm, byte Uvv12AlarmState, global::System.DateTime Uvv12AlarmTime, global::System.DateTime NextUvv13Alarm, byte Uvv13AlarmState, global::System.DateTime Uvv13AlarmTime, global::System.DateTime NextUvv14Alarm, byte Uvv14AlarmState, global::System.DateTime Uvv14AlarmTime, global::System.DateTime NextUvv15Alarm, byte Uvv15AlarmState, global::System.DateTime Uvv15AlarmTime, global::System.DateTime NextUvv16Alarm, byte Uvv16AlarmState, global::System.DateTime Uvv16AlarmTime, global::System.DateTime NextUvv17Alarm, byte Uvv17AlarmState, global::System.DateTime Uvv17AlarmTime, global::System.DateTime NextUvv18Alarm, byte Uvv18AlarmState, global::System.DateTime Uvv18AlarmTime, global::System.DateTime NextUvv19Alarm, byte Uvv19AlarmState, global::System.DateTime Uvv19AlarmTime, global::System.DateTime NextUvv20Alarm, byte Uvv20AlarmState, global::System.DateTime Uvv20AlarmTime)
            {
                DxModulesStateUvvRow row = (DxModulesStateUvvRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, NextUvv1Alarm, Uvv1AlarmState, Uvv1AlarmTime, NextUvv2Alarm, Uvv2AlarmState, Uvv2AlarmTime, NextUvv3Alarm, Uvv3AlarmState, Uvv3AlarmTime, NextUvv4Alarm, Uvv4AlarmState, Uvv4AlarmTime, NextUvv5Alarm, Uvv5AlarmState, Uvv5AlarmTime, NextUvv6Alarm, Uvv6AlarmState, Uvv6AlarmTime, NextUvv7Alarm, Uvv7AlarmState, Uvv7AlarmTime, NextUvv8Alarm, Uvv8AlarmState, Uvv8AlarmTime, NextUvv9Alarm, Uvv9AlarmState, Uvv9AlarmTime, NextUvv10Alarm, Uvv10AlarmState, Uvv10AlarmTime, NextUvv11Alarm, Uvv11AlarmState, Uvv11AlarmTime, NextUvv12Alarm, Uvv12AlarmState, Uvv12AlarmTime, NextUvv13Alarm, Uvv13AlarmState, Uvv13AlarmTime, NextUvv14Alarm, Uvv14AlarmState, Uvv14AlarmTime, NextUvv15Alarm, Uvv15AlarmState, Uvv15AlarmTime, NextUvv16Alarm, Uvv16AlarmState, Uvv16AlarmTime, NextUvv17Alarm, Uvv17AlarmState, Uvv17AlarmTime, NextUvv18Alarm, Uvv18AlarmState, Uvv18AlarmTime, NextUvv19Alarm, Uvv19AlarmState, Uvv19AlarmTime, NextUvv20Alarm, Uvv20AlarmState, Uvv20AlarmTime };
                this.Rows.Add(row);
                return row;
            }

            public DxModulesStateUvvRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxModulesStateUvvRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxModulesStateUvvDataTable cln = (DxModulesStateUvvDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxModulesStateUvvDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnNextUvv1Alarm = base.Columns["NextUvv1Alarm"];
                this.columnUvv1AlarmState = base.Columns["Uvv1AlarmState"];
                this.columnUvv1AlarmTime = base.Columns["Uvv1AlarmTime"];
                this.columnNextUvv2Alarm = base.Columns["NextUvv2Alarm"];
                this.columnUvv2AlarmState = base.Columns["Uvv2AlarmState"];
                this.columnUvv2AlarmTime = base.Columns["Uvv2AlarmTime"];
                this.columnNextUvv3Alarm = base.Columns["NextUvv3Alarm"];
                this.columnUvv3AlarmState = base.Columns["Uvv3AlarmState"];
                this.columnUvv3AlarmTime = base.Columns["Uvv3AlarmTime"];
                this.columnNextUvv4Alarm = base.Columns["NextUvv4Alarm"];
                this.columnUvv4AlarmState = base.Columns["Uvv4AlarmState"];
                this.columnUvv4AlarmTime = base.Columns["Uvv4AlarmTime"];
                this.columnNextUvv5Alarm = base.Columns["NextUvv5Alarm"];
                this.columnUvv5AlarmState = base.Columns["Uvv5AlarmState"];
                this.columnUvv5AlarmTime = base.Columns["Uvv5AlarmTime"];
                this.columnNextUvv6Alarm = base.Columns["NextUvv6Alarm"];
                this.columnUvv6AlarmState = base.Columns["Uvv6AlarmState"];
                this.columnUvv6AlarmTime = base.Columns["Uvv6AlarmTime"];
                this.columnNextUvv7Alarm = base.Columns["NextUvv7Alarm"];
                this.columnUvv7AlarmState = base.Columns["Uvv7AlarmState"];
                this.columnUvv7AlarmTime = base.Columns["Uvv7AlarmTime"];
                this.columnNextUvv8Alarm = base.Columns["NextUvv8Alarm"];
                this.columnUvv8AlarmState = base.Columns["Uvv8AlarmState"];
                this.columnUvv8AlarmTime = base.Columns["Uvv8AlarmTime"];
                this.columnNextUvv9Alarm = base.Columns["NextUvv9Alarm"];
                this.columnUvv9AlarmState = base.Columns["Uvv9AlarmState"];
                this.columnUvv9AlarmTime = base.Columns["Uvv9AlarmTime"];
                this.columnNextUvv10Alarm = base.Columns["NextUvv10Alarm"];
                this.columnUvv10AlarmState = base.Columns["Uvv10AlarmState"];
                this.columnUvv10AlarmTime = base.Columns["Uvv10AlarmTime"];
                this.columnNextUvv11Alarm = base.Columns["NextUvv11Alarm"];
                this.columnUvv11AlarmState = base.Columns["Uvv11AlarmState"];
                this.columnUvv11AlarmTime = base.Columns["Uvv11AlarmTime"];
                this.columnNextUvv12Alarm = base.Columns["NextUvv12Alarm"];
                this.columnUvv12AlarmState = base.Columns["Uvv12AlarmState"];
                this.columnUvv12AlarmTime = base.Columns["Uvv12AlarmTime"];
                this.columnNextUvv13Alarm = base.Columns["NextUvv13Alarm"];
                this.columnUvv13AlarmState = base.Columns["Uvv13AlarmState"];
                this.columnUvv13AlarmTime = base.Columns["Uvv13AlarmTime"];
                this.columnNextUvv14Alarm = base.Columns["NextUvv14Alarm"];
                this.columnUvv14AlarmState = base.Columns["Uvv14AlarmState"];
                this.columnUvv14AlarmTime = base.Columns["Uvv14AlarmTime"];
                this.columnNextUvv15Alarm = base.Columns["NextUvv15Alarm"];
                this.columnUvv15AlarmState = base.Columns["Uvv15AlarmState"];
                this.columnUvv15AlarmTime = base.Columns["Uvv15AlarmTime"];
                this.columnNextUvv16Alarm = base.Columns["NextUvv16Alarm"];
                this.columnUvv16AlarmState = base.Columns["Uvv16AlarmState"];
                this.columnUvv16AlarmTime = base.Columns["Uvv16AlarmTime"];
                this.columnNextUvv17Alarm = base.Columns["NextUvv17Alarm"];
                this.columnUvv17AlarmState = base.Columns["Uvv17AlarmState"];
                this.columnUvv17AlarmTime = base.Columns["Uvv17AlarmTime"];
                this.columnNextUvv18Alarm = base.Columns["NextUvv18Alarm"];
                this.columnUvv18AlarmState = base.Columns["Uvv18AlarmState"];
                this.columnUvv18AlarmTime = base.Columns["Uvv18AlarmTime"];
                this.columnNextUvv19Alarm = base.Columns["NextUvv19Alarm"];
                this.columnUvv19AlarmState = base.Columns["Uvv19AlarmState"];
                this.columnUvv19AlarmTime = base.Columns["Uvv19AlarmTime"];
                this.columnNextUvv20Alarm = base.Columns["NextUvv20Alarm"];
                this.columnUvv20AlarmState = base.Columns["Uvv20AlarmState"];
                this.columnUvv20AlarmTime = base.Columns["Uvv20AlarmTime"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnNextUvv1Alarm = new global::System.Data.DataColumn("NextUvv1Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv1Alarm);
                this.columnUvv1AlarmState = new global::System.Data.DataColumn("Uvv1AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv1AlarmState);
                this.columnUvv1AlarmTime = new global::System.Data.DataColumn("Uvv1AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv1AlarmTime);
                this.columnNextUvv2Alarm = new global::System.Data.DataColumn("NextUvv2Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv2Alarm);
                this.columnUvv2AlarmState = new global::System.Data.DataColumn("Uvv2AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv2AlarmState);
                this.columnUvv2AlarmTime = new global::System.Data.DataColumn("Uvv2AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv2AlarmTime);
                this.columnNextUvv3Alarm = new global::System.Data.DataColumn("NextUvv3Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv3Alarm);
                this.columnUvv3AlarmState = new global::System.Data.DataColumn("Uvv3AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv3AlarmState);
                this.columnUvv3AlarmTime = new global::System.Data.DataColumn("Uvv3AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv3AlarmTime);
                this.columnNextUvv4Alarm = new global::System.Data.DataColumn("NextUvv4Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv4Alarm);
                this.columnUvv4AlarmState = new global::System.Data.DataColumn("Uvv4AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv4AlarmState);
                this.columnUvv4AlarmTime = new global::System.Data.DataColumn("Uvv4AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv4AlarmTime);
                this.columnNextUvv5Alarm = new global::System.Data.DataColumn("NextUvv5Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv5Alarm);
                this.columnUvv5AlarmState = new global::System.Data.DataColumn("Uvv5AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv5AlarmState);
                this.columnUvv5AlarmTime = new global::System.Data.DataColumn("Uvv5AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv5AlarmTime);
                this.columnNextUvv6Alarm = new global::System.Data.DataColumn("NextUvv6Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv6Alarm);
                this.columnUvv6AlarmState = new global::System.Data.DataColumn("Uvv6AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv6AlarmState);
                this.columnUvv6AlarmTime = new global::System.Data.DataColumn("Uvv6AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv6AlarmTime);
                this.columnNextUvv7Alarm = new global::System.Data.DataColumn("NextUvv7Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv7Alarm);
                this.columnUvv7AlarmState = new global::System.Data.DataColumn("Uvv7AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv7AlarmState);
                this.columnUvv7AlarmTime = new global::System.Data.DataColumn("Uvv7AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv7AlarmTime);
                this.columnNextUvv8Alarm = new global::System.Data.DataColumn("NextUvv8Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv8Alarm);
                this.columnUvv8AlarmState = new global::System.Data.DataColumn("Uvv8AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv8AlarmState);
                this.columnUvv8AlarmTime = new global::System.Data.DataColumn("Uvv8AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv8AlarmTime);
                this.columnNextUvv9Alarm = new global::System.Data.DataColumn("NextUvv9Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv9Alarm);
                this.columnUvv9AlarmState = new global::System.Data.DataColumn("Uvv9AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv9AlarmState);
                this.columnUvv9AlarmTime = new global::System.Data.DataColumn("Uvv9AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv9AlarmTime);
                this.columnNextUvv10Alarm = new global::System.Data.DataColumn("NextUvv10Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv10Alarm);
                this.columnUvv10AlarmState = new global::System.Data.DataColumn("Uvv10AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv10AlarmState);
                this.columnUvv10AlarmTime = new global::System.Data.DataColumn("Uvv10AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv10AlarmTime);
                this.columnNextUvv11Alarm = new global::System.Data.DataColumn("NextUvv11Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv11Alarm);
                this.columnUvv11AlarmState = new global::System.Data.DataColumn("Uvv11AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv11AlarmState);
                this.columnUvv11AlarmTime = new global::System.Data.DataColumn("Uvv11AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv11AlarmTime);
                this.columnNextUvv12Alarm = new global::System.Data.DataColumn("NextUvv12Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv12Alarm);
                this.columnUvv12AlarmState = new global::System.Data.DataColumn("Uvv12AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv12AlarmState);
                this.columnUvv12AlarmTime = new global::System.Data.DataColumn("Uvv12AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv12AlarmTime);
                this.columnNextUvv13Alarm = new global::System.Data.DataColumn("NextUvv13Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv13Alarm);
                this.columnUvv13AlarmState = new global::System.Data.DataColumn("Uvv13AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv13AlarmState);
                this.columnUvv13AlarmTime = new global::System.Data.DataColumn("Uvv13AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv13AlarmTime);
                this.columnNextUvv14Alarm = new global::System.Data.DataColumn("NextUvv14Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv14Alarm);
                this.columnUvv14AlarmState = new global::System.Data.DataColumn("Uvv14AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv14AlarmState);
                this.columnUvv14AlarmTime = new global::System.Data.DataColumn("Uvv14AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv14AlarmTime);
                this.columnNextUvv15Alarm = new global::System.Data.DataColumn("NextUvv15Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv15Alarm);
                this.columnUvv15AlarmState = new global::System.Data.DataColumn("Uvv15AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv15AlarmState);
                this.columnUvv15AlarmTime = new global::System.Data.DataColumn("Uvv15AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv15AlarmTime);
                this.columnNextUvv16Alarm = new global::System.Data.DataColumn("NextUvv16Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv16Alarm);
                this.columnUvv16AlarmState = new global::System.Data.DataColumn("Uvv16AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv16AlarmState);
                this.columnUvv16AlarmTime = new global::System.Data.DataColumn("Uvv16AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv16AlarmTime);
                this.columnNextUvv17Alarm = new global::System.Data.DataColumn("NextUvv17Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv17Alarm);
                this.columnUvv17AlarmState = new global::System.Data.DataColumn("Uvv17AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv17AlarmState);
                this.columnUvv17AlarmTime = new global::System.Data.DataColumn("Uvv17AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv17AlarmTime);
                this.columnNextUvv18Alarm = new global::System.Data.DataColumn("NextUvv18Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv18Alarm);
                this.columnUvv18AlarmState = new global::System.Data.DataColumn("Uvv18AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv18AlarmState);
                this.columnUvv18AlarmTime = new global::System.Data.DataColumn("Uvv18AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv18AlarmTime);
                this.columnNextUvv19Alarm = new global::System.Data.DataColumn("NextUvv19Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv19Alarm);
                this.columnUvv19AlarmState = new global::System.Data.DataColumn("Uvv19AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv19AlarmState);
                this.columnUvv19AlarmTime = new global::System.Data.DataColumn("Uvv19AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv19AlarmTime);
                this.columnNextUvv20Alarm = new global::System.Data.DataColumn("NextUvv20Alarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextUvv20Alarm);
                this.columnUvv20AlarmState = new global::System.Data.DataColumn("Uvv20AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv20AlarmState);
                this.columnUvv20AlarmTime = new global::System.Data.DataColumn("Uvv20AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv20AlarmTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnNextUvv1Alarm.AllowDBNull = false;
                this.columnUvv1AlarmState.AllowDBNull = false;
                this.columnNextUvv2Alarm.AllowDBNull = false;
                this.columnUvv2AlarmState.AllowDBNull = false;
                this.columnNextUvv3Alarm.AllowDBNull = false;
                this.columnUvv3AlarmState.AllowDBNull = false;
                this.columnNextUvv4Alarm.AllowDBNull = false;
                this.columnUvv4AlarmState.AllowDBNull = false;
                this.columnNextUvv5Alarm.AllowDBNull = false;
                this.columnUvv5AlarmState.AllowDBNull = false;
                this.columnNextUvv6Alarm.AllowDBNull = false;
                this.columnUvv6AlarmState.AllowDBNull = false;
                this.columnNextUvv7Alarm.AllowDBNull = false;
                this.columnUvv7AlarmState.AllowDBNull = false;
                this.columnNextUvv8Alarm.AllowDBNull = false;
                this.columnUvv8AlarmState.AllowDBNull = false;
                this.columnNextUvv9Alarm.AllowDBNull = false;
                this.columnUvv9AlarmState.AllowDBNull = false;
                this.columnNextUvv10Alarm.AllowDBNull = false;
                this.columnUvv10AlarmState.AllowDBNull = false;
                this.columnNextUvv11Alarm.AllowDBNull = false;
                this.columnUvv11AlarmState.AllowDBNull = false;
                this.columnNextUvv12Alarm.AllowDBNull = false;
                this.columnUvv12AlarmState.AllowDBNull = false;
                this.columnNextUvv13Alarm.AllowDBNull = false;
                this.columnUvv13AlarmState.AllowDBNull = false;
                this.columnNextUvv14Alarm.AllowDBNull = false;
                this.columnUvv14AlarmState.AllowDBNull = false;
                this.columnNextUvv15Alarm.AllowDBNull = false;
                this.columnUvv15AlarmState.AllowDBNull = false;
                this.columnNextUvv16Alarm.AllowDBNull = false;
                this.columnUvv16AlarmState.AllowDBNull = false;
                this.columnNextUvv17Alarm.AllowDBNull = false;
                this.columnUvv17AlarmState.AllowDBNull = false;
                this.columnNextUvv18Alarm.AllowDBNull = false;
                this.columnUvv18AlarmState.AllowDBNull = false;
                this.columnNextUvv19Alarm.AllowDBNull = false;
                this.columnUvv19AlarmState.AllowDBNull = false;
                this.columnNextUvv20Alarm.AllowDBNull = false;
                this.columnUvv20AlarmState.AllowDBNull = false;
            }

            public DxModulesStateUvvRow NewDxModulesStateUvvRow()
            {
                return (DxModulesStateUvvRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxModulesStateUvvRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxModulesStateUvvRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxModulesStateUvvRowChanged?.Invoke(this, new DxModulesStateUvvRowChangeEvent((DxModulesStateUvvRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxModulesStateUvvRowChanging?.Invoke(this, new DxModulesStateUvvRowChangeEvent((DxModulesStateUvvRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxModulesStateUvvRowDeleted?.Invoke(this, new DxModulesStateUvvRowChangeEvent((DxModulesStateUvvRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxModulesStateUvvRowDeleting?.Invoke(this, new DxModulesStateUvvRowChangeEvent((DxModulesStateUvvRow)e.Row, e.Action));
            }

            public void RemoveDxModulesStateUvvRow(DxModulesStateUvvRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxModulesStateUvvRowChangeEventHandler(object sender, DxModulesStateUvvRowChangeEvent e);

        public class DxModulesStateUvvRowChangeEvent : global::System.EventArgs
        {
            public DxModulesStateUvvRowChangeEvent(DxModulesStateUvvRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxModulesStateUvvRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxModulesStateUvv.</summary>
        public partial class DxModulesStateUvvRow : global::System.Data.DataRow
        {
            private DxModulesStateUvvDataTable tableDxModulesStateUvv;

            internal DxModulesStateUvvRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxModulesStateUvv = (DxModulesStateUvvDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxModulesStateUvv.ModulIDColumn]; }
                set { this[this.tableDxModulesStateUvv.ModulIDColumn] = value; }
            }

            public global::System.DateTime NextUvv1Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv1AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv1AlarmColumn] = value; }
            }

            public byte Uvv1AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv1AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv1AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv1AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv1AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv1AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv1AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv2Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv2AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv2AlarmColumn] = value; }
            }

            public byte Uvv2AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv2AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv2AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv2AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv2AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv2AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv2AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv3Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv3AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv3AlarmColumn] = value; }
            }

            public byte Uvv3AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv3AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv3AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv3AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv3AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv3AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv3AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv4Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv4AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv4AlarmColumn] = value; }
            }

            public byte Uvv4AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv4AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv4AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv4AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv4AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv4AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv4AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv5Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv5AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv5AlarmColumn] = value; }
            }

            public byte Uvv5AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv5AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv5AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv5AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv5AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv5AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv5AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv6Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv6AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv6AlarmColumn] = value; }
            }

            public byte Uvv6AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv6AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv6AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv6AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv6AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv6AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv6AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv7Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv7AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv7AlarmColumn] = value; }
            }

            public byte Uvv7AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv7AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv7AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv7AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv7AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv7AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv7AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv8Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv8AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv8AlarmColumn] = value; }
            }

            public byte Uvv8AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv8AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv8AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv8AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv8AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv8AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv8AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv9Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv9AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv9AlarmColumn] = value; }
            }

            public byte Uvv9AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv9AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv9AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv9AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv9AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv9AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv9AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv10Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv10AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv10AlarmColumn] = value; }
            }

            public byte Uvv10AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv10AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv10AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv10AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv10AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv10AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv10AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv11Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv11AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv11AlarmColumn] = value; }
            }

            public byte Uvv11AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv11AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv11AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv11AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv11AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv11AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv11AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv12Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv12AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv12AlarmColumn] = value; }
            }

            public byte Uvv12AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv12AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv12AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv12AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv12AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv12AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv12AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv13Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv13AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv13AlarmColumn] = value; }
            }

            public byte Uvv13AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv13AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv13AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv13AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv13AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv13AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv13AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv14Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv14AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv14AlarmColumn] = value; }
            }

            public byte Uvv14AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv14AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv14AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv14AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv14AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv14AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv14AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv15Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv15AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv15AlarmColumn] = value; }
            }

            public byte Uvv15AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv15AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv15AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv15AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv15AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv15AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv15AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv16Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv16AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv16AlarmColumn] = value; }
            }

            public byte Uvv16AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv16AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv16AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv16AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv16AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv16AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv16AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv17Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv17AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv17AlarmColumn] = value; }
            }

            public byte Uvv17AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv17AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv17AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv17AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv17AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv17AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv17AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv18Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv18AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv18AlarmColumn] = value; }
            }

            public byte Uvv18AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv18AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv18AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv18AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv18AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv18AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv18AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv19Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv19AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv19AlarmColumn] = value; }
            }

            public byte Uvv19AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv19AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv19AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv19AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv19AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv19AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv19AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv20Alarm
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateUvv.NextUvv20AlarmColumn]; }
                set { this[this.tableDxModulesStateUvv.NextUvv20AlarmColumn] = value; }
            }

            public byte Uvv20AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateUvv.Uvv20AlarmStateColumn]; }
                set { this[this.tableDxModulesStateUvv.Uvv20AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv20AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvv.Uvv20AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv20AlarmTime' in table 'DxModulesStateUvv' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvv.Uvv20AlarmTimeColumn] = value; }
            }

            public bool IsUvv1AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv1AlarmTimeColumn);
            }

            public void SetUvv1AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv1AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv2AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv2AlarmTimeColumn);
            }

            public void SetUvv2AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv2AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv3AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv3AlarmTimeColumn);
            }

            public void SetUvv3AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv3AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv4AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv4AlarmTimeColumn);
            }

            public void SetUvv4AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv4AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv5AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv5AlarmTimeColumn);
            }

            public void SetUvv5AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv5AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv6AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv6AlarmTimeColumn);
            }

            public void SetUvv6AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv6AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv7AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv7AlarmTimeColumn);
            }

            public void SetUvv7AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv7AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv8AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv8AlarmTimeColumn);
            }

            public void SetUvv8AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv8AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv9AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv9AlarmTimeColumn);
            }

            public void SetUvv9AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv9AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv10AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv10AlarmTimeColumn);
            }

            public void SetUvv10AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv10AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv11AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv11AlarmTimeColumn);
            }

            public void SetUvv11AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv11AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv12AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv12AlarmTimeColumn);
            }

            public void SetUvv12AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv12AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv13AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv13AlarmTimeColumn);
            }

            public void SetUvv13AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv13AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv14AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv14AlarmTimeColumn);
            }

            public void SetUvv14AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv14AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv15AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv15AlarmTimeColumn);
            }

            public void SetUvv15AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv15AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv16AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv16AlarmTimeColumn);
            }

            public void SetUvv16AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv16AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv17AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv17AlarmTimeColumn);
            }

            public void SetUvv17AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv17AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv18AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv18AlarmTimeColumn);
            }

            public void SetUvv18AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv18AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv19AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv19AlarmTimeColumn);
            }

            public void SetUvv19AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv19AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv20AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateUvv.Uvv20AlarmTimeColumn);
            }

            public void SetUvv20AlarmTimeNull()
            {
                this[this.tableDxModulesStateUvv.Uvv20AlarmTimeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxModulesStateBtr.</summary>
        public partial class DxModulesStateBtrDataTable : global::System.Data.TypedTableBase<DxModulesStateBtrRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnNextBtr1Alarm;
            private global::System.Data.DataColumn columnBtr1AlarmState;
            private global::System.Data.DataColumn columnBtr1AlarmTime;
            private global::System.Data.DataColumn columnNextBtr2Alarm;
            private global::System.Data.DataColumn columnBtr2AlarmState;
            private global::System.Data.DataColumn columnBtr2AlarmTime;
            private global::System.Data.DataColumn columnNextBtr3Alarm;
            private global::System.Data.DataColumn columnBtr3AlarmState;
            private global::System.Data.DataColumn columnBtr3AlarmTime;
            private global::System.Data.DataColumn columnNextBtr4Alarm;
            private global::System.Data.DataColumn columnBtr4AlarmState;
            private global::System.Data.DataColumn columnBtr4AlarmTime;
            private global::System.Data.DataColumn columnNextBtr5Alarm;
            private global::System.Data.DataColumn columnBtr5AlarmState;
            private global::System.Data.DataColumn columnBtr5AlarmTime;
            private global::System.Data.DataColumn columnNextBtr6Alarm;
            private global::System.Data.DataColumn columnBtr6AlarmState;
            private global::System.Data.DataColumn columnBtr6AlarmTime;
            private global::System.Data.DataColumn columnNextBtr7Alarm;
            private global::System.Data.DataColumn columnBtr7AlarmState;
            private global::System.Data.DataColumn columnBtr7AlarmTime;
            private global::System.Data.DataColumn columnNextBtr8Alarm;
            private global::System.Data.DataColumn columnBtr8AlarmState;
            private global::System.Data.DataColumn columnBtr8AlarmTime;
            private global::System.Data.DataColumn columnNextBtr9Alarm;
            private global::System.Data.DataColumn columnBtr9AlarmState;
            private global::System.Data.DataColumn columnBtr9AlarmTime;
            private global::System.Data.DataColumn columnNextBtr10Alarm;
            private global::System.Data.DataColumn columnBtr10AlarmState;
            private global::System.Data.DataColumn columnBtr10AlarmTime;

            public DxModulesStateBtrDataTable()
            {
                this.TableName = "DxModulesStateBtr";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn NextBtr1AlarmColumn => this.columnNextBtr1Alarm;

            public global::System.Data.DataColumn Btr1AlarmStateColumn => this.columnBtr1AlarmState;

            public global::System.Data.DataColumn Btr1AlarmTimeColumn => this.columnBtr1AlarmTime;

            public global::System.Data.DataColumn NextBtr2AlarmColumn => this.columnNextBtr2Alarm;

            public global::System.Data.DataColumn Btr2AlarmStateColumn => this.columnBtr2AlarmState;

            public global::System.Data.DataColumn Btr2AlarmTimeColumn => this.columnBtr2AlarmTime;

            public global::System.Data.DataColumn NextBtr3AlarmColumn => this.columnNextBtr3Alarm;

            public global::System.Data.DataColumn Btr3AlarmStateColumn => this.columnBtr3AlarmState;

            public global::System.Data.DataColumn Btr3AlarmTimeColumn => this.columnBtr3AlarmTime;

            public global::System.Data.DataColumn NextBtr4AlarmColumn => this.columnNextBtr4Alarm;

            public global::System.Data.DataColumn Btr4AlarmStateColumn => this.columnBtr4AlarmState;

            public global::System.Data.DataColumn Btr4AlarmTimeColumn => this.columnBtr4AlarmTime;

            public global::System.Data.DataColumn NextBtr5AlarmColumn => this.columnNextBtr5Alarm;

            public global::System.Data.DataColumn Btr5AlarmStateColumn => this.columnBtr5AlarmState;

            public global::System.Data.DataColumn Btr5AlarmTimeColumn => this.columnBtr5AlarmTime;

            public global::System.Data.DataColumn NextBtr6AlarmColumn => this.columnNextBtr6Alarm;

            public global::System.Data.DataColumn Btr6AlarmStateColumn => this.columnBtr6AlarmState;

            public global::System.Data.DataColumn Btr6AlarmTimeColumn => this.columnBtr6AlarmTime;

            public global::System.Data.DataColumn NextBtr7AlarmColumn => this.columnNextBtr7Alarm;

            public global::System.Data.DataColumn Btr7AlarmStateColumn => this.columnBtr7AlarmState;

            public global::System.Data.DataColumn Btr7AlarmTimeColumn => this.columnBtr7AlarmTime;

            public global::System.Data.DataColumn NextBtr8AlarmColumn => this.columnNextBtr8Alarm;

            public global::System.Data.DataColumn Btr8AlarmStateColumn => this.columnBtr8AlarmState;

            public global::System.Data.DataColumn Btr8AlarmTimeColumn => this.columnBtr8AlarmTime;

            public global::System.Data.DataColumn NextBtr9AlarmColumn => this.columnNextBtr9Alarm;

            public global::System.Data.DataColumn Btr9AlarmStateColumn => this.columnBtr9AlarmState;

            public global::System.Data.DataColumn Btr9AlarmTimeColumn => this.columnBtr9AlarmTime;

            public global::System.Data.DataColumn NextBtr10AlarmColumn => this.columnNextBtr10Alarm;

            public global::System.Data.DataColumn Btr10AlarmStateColumn => this.columnBtr10AlarmState;

            public global::System.Data.DataColumn Btr10AlarmTimeColumn => this.columnBtr10AlarmTime;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxModulesStateBtrRow this[int index] => (DxModulesStateBtrRow)this.Rows[index];

            public event DxModulesStateBtrRowChangeEventHandler DxModulesStateBtrRowChanging;

            public event DxModulesStateBtrRowChangeEventHandler DxModulesStateBtrRowChanged;

            public event DxModulesStateBtrRowChangeEventHandler DxModulesStateBtrRowDeleting;

            public event DxModulesStateBtrRowChangeEventHandler DxModulesStateBtrRowDeleted;

            public void AddDxModulesStateBtrRow(DxModulesStateBtrRow row)
            {
                this.Rows.Add(row);
            }

            public DxModulesStateBtrRow AddDxModulesStateBtrRow(global::System.Guid ModulID, long NextBtr1Alarm, byte Btr1AlarmState, global::System.DateTime Btr1AlarmTime, long NextBtr2Alarm, byte Btr2AlarmState, global::System.DateTime Btr2AlarmTime, long NextBtr3Alarm, byte Btr3AlarmState, global::System.DateTime Btr3AlarmTime, long NextBtr4Alarm, byte Btr4AlarmState, global::System.DateTime Btr4AlarmTime, long NextBtr5Alarm, byte Btr5AlarmState, global::System.DateTime Btr5AlarmTime, long NextBtr6Alarm, byte Btr6AlarmState, global::System.DateTime Btr6AlarmTime, long NextBtr7Alarm, byte Btr7AlarmState, global::System.DateTime Btr7AlarmTime, long NextBtr8Alarm, byte Btr8AlarmState, global::System.DateTime Btr8AlarmTime, long NextBtr9Alarm, byte Btr9AlarmState, global::System.DateTime Btr9AlarmTime, long NextBtr10Alarm, byte Btr10AlarmState, global::System.DateTime Btr10AlarmTime)
            {
                DxModulesStateBtrRow row = (DxModulesStateBtrRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, NextBtr1Alarm, Btr1AlarmState, Btr1AlarmTime, NextBtr2Alarm, Btr2AlarmState, Btr2AlarmTime, NextBtr3Alarm, Btr3AlarmState, Btr3AlarmTime, NextBtr4Alarm, Btr4AlarmState, Btr4AlarmTime, NextBtr5Alarm, Btr5AlarmState, Btr5AlarmTime, NextBtr6Alarm, Btr6AlarmState, Btr6AlarmTime, NextBtr7Alarm, Btr7AlarmState, Btr7AlarmTime, NextBtr8Alarm, Btr8AlarmState, Btr8AlarmTime, NextBtr9Alarm, Btr9AlarmState, Btr9AlarmTime, NextBtr10Alarm, Btr10AlarmState, Btr10AlarmTime };
                this.Rows.Add(row);
                return row;
            }

            public DxModulesStateBtrRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxModulesStateBtrRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxModulesStateBtrDataTable cln = (DxModulesStateBtrDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxModulesStateBtrDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnNextBtr1Alarm = base.Columns["NextBtr1Alarm"];
                this.columnBtr1AlarmState = base.Columns["Btr1AlarmState"];
                this.columnBtr1AlarmTime = base.Columns["Btr1AlarmTime"];
                this.columnNextBtr2Alarm = base.Columns["NextBtr2Alarm"];
                this.columnBtr2AlarmState = base.Columns["Btr2AlarmState"];
                this.columnBtr2AlarmTime = base.Columns["Btr2AlarmTime"];
                this.columnNextBtr3Alarm = base.Columns["NextBtr3Alarm"];
                this.columnBtr3AlarmState = base.Columns["Btr3AlarmState"];
                this.columnBtr3AlarmTime = base.Columns["Btr3AlarmTime"];
                this.columnNextBtr4Alarm = base.Columns["NextBtr4Alarm"];
                this.columnBtr4AlarmState = base.Columns["Btr4AlarmState"];
                this.columnBtr4AlarmTime = base.Columns["Btr4AlarmTime"];
                this.columnNextBtr5Alarm = base.Columns["NextBtr5Alarm"];
                this.columnBtr5AlarmState = base.Columns["Btr5AlarmState"];
                this.columnBtr5AlarmTime = base.Columns["Btr5AlarmTime"];
                this.columnNextBtr6Alarm = base.Columns["NextBtr6Alarm"];
                this.columnBtr6AlarmState = base.Columns["Btr6AlarmState"];
                this.columnBtr6AlarmTime = base.Columns["Btr6AlarmTime"];
                this.columnNextBtr7Alarm = base.Columns["NextBtr7Alarm"];
                this.columnBtr7AlarmState = base.Columns["Btr7AlarmState"];
                this.columnBtr7AlarmTime = base.Columns["Btr7AlarmTime"];
                this.columnNextBtr8Alarm = base.Columns["NextBtr8Alarm"];
                this.columnBtr8AlarmState = base.Columns["Btr8AlarmState"];
                this.columnBtr8AlarmTime = base.Columns["Btr8AlarmTime"];
                this.columnNextBtr9Alarm = base.Columns["NextBtr9Alarm"];
                this.columnBtr9AlarmState = base.Columns["Btr9AlarmState"];
                this.columnBtr9AlarmTime = base.Columns["Btr9AlarmTime"];
                this.columnNextBtr10Alarm = base.Columns["NextBtr10Alarm"];
                this.columnBtr10AlarmState = base.Columns["Btr10AlarmState"];
                this.columnBtr10AlarmTime = base.Columns["Btr10AlarmTime"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnNextBtr1Alarm = new global::System.Data.DataColumn("NextBtr1Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr1Alarm);
                this.columnBtr1AlarmState = new global::System.Data.DataColumn("Btr1AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr1AlarmState);
                this.columnBtr1AlarmTime = new global::System.Data.DataColumn("Btr1AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr1AlarmTime);
                this.columnNextBtr2Alarm = new global::System.Data.DataColumn("NextBtr2Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr2Alarm);
                this.columnBtr2AlarmState = new global::System.Data.DataColumn("Btr2AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr2AlarmState);
                this.columnBtr2AlarmTime = new global::System.Data.DataColumn("Btr2AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr2AlarmTime);
                this.columnNextBtr3Alarm = new global::System.Data.DataColumn("NextBtr3Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr3Alarm);
                this.columnBtr3AlarmState = new global::System.Data.DataColumn("Btr3AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr3AlarmState);
                this.columnBtr3AlarmTime = new global::System.Data.DataColumn("Btr3AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr3AlarmTime);
                this.columnNextBtr4Alarm = new global::System.Data.DataColumn("NextBtr4Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr4Alarm);
                this.columnBtr4AlarmState = new global::System.Data.DataColumn("Btr4AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr4AlarmState);
                this.columnBtr4AlarmTime = new global::System.Data.DataColumn("Btr4AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr4AlarmTime);
                this.columnNextBtr5Alarm = new global::System.Data.DataColumn("NextBtr5Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr5Alarm);
                this.columnBtr5AlarmState = new global::System.Data.DataColumn("Btr5AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr5AlarmState);
                this.columnBtr5AlarmTime = new global::System.Data.DataColumn("Btr5AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr5AlarmTime);
                this.columnNextBtr6Alarm = new global::System.Data.DataColumn("NextBtr6Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr6Alarm);
                this.columnBtr6AlarmState = new global::System.Data.DataColumn("Btr6AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr6AlarmState);
                this.columnBtr6AlarmTime = new global::System.Data.DataColumn("Btr6AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr6AlarmTime);
                this.columnNextBtr7Alarm = new global::System.Data.DataColumn("NextBtr7Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr7Alarm);
                this.columnBtr7AlarmState = new global::System.Data.DataColumn("Btr7AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr7AlarmState);
                this.columnBtr7AlarmTime = new global::System.Data.DataColumn("Btr7AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr7AlarmTime);
                this.columnNextBtr8Alarm = new global::System.Data.DataColumn("NextBtr8Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr8Alarm);
                this.columnBtr8AlarmState = new global::System.Data.DataColumn("Btr8AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr8AlarmState);
                this.columnBtr8AlarmTime = new global::System.Data.DataColumn("Btr8AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr8AlarmTime);
                this.columnNextBtr9Alarm = new global::System.Data.DataColumn("NextBtr9Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr9Alarm);
                this.columnBtr9AlarmState = new global::System.Data.DataColumn("Btr9AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr9AlarmState);
                this.columnBtr9AlarmTime = new global::System.Data.DataColumn("Btr9AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr9AlarmTime);
                this.columnNextBtr10Alarm = new global::System.Data.DataColumn("NextBtr10Alarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextBtr10Alarm);
                this.columnBtr10AlarmState = new global::System.Data.DataColumn("Btr10AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr10AlarmState);
                this.columnBtr10AlarmTime = new global::System.Data.DataColumn("Btr10AlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr10AlarmTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnNextBtr1Alarm.AllowDBNull = false;
                this.columnBtr1AlarmState.AllowDBNull = false;
                this.columnNextBtr2Alarm.AllowDBNull = false;
                this.columnBtr2AlarmState.AllowDBNull = false;
                this.columnNextBtr3Alarm.AllowDBNull = false;
                this.columnBtr3AlarmState.AllowDBNull = false;
                this.columnNextBtr4Alarm.AllowDBNull = false;
                this.columnBtr4AlarmState.AllowDBNull = false;
                this.columnNextBtr5Alarm.AllowDBNull = false;
                this.columnBtr5AlarmState.AllowDBNull = false;
                this.columnNextBtr6Alarm.AllowDBNull = false;
                this.columnBtr6AlarmState.AllowDBNull = false;
                this.columnNextBtr7Alarm.AllowDBNull = false;
                this.columnBtr7AlarmState.AllowDBNull = false;
                this.columnNextBtr8Alarm.AllowDBNull = false;
                this.columnBtr8AlarmState.AllowDBNull = false;
                this.columnNextBtr9Alarm.AllowDBNull = false;
                this.columnBtr9AlarmState.AllowDBNull = false;
                this.columnNextBtr10Alarm.AllowDBNull = false;
                this.columnBtr10AlarmState.AllowDBNull = false;
            }

            public DxModulesStateBtrRow NewDxModulesStateBtrRow()
            {
                return (DxModulesStateBtrRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxModulesStateBtrRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxModulesStateBtrRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxModulesStateBtrRowChanged?.Invoke(this, new DxModulesStateBtrRowChangeEvent((DxModulesStateBtrRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxModulesStateBtrRowChanging?.Invoke(this, new DxModulesStateBtrRowChangeEvent((DxModulesStateBtrRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxModulesStateBtrRowDeleted?.Invoke(this, new DxModulesStateBtrRowChangeEvent((DxModulesStateBtrRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxModulesStateBtrRowDeleting?.Invoke(this, new DxModulesStateBtrRowChangeEvent((DxModulesStateBtrRow)e.Row, e.Action));
            }

            public void RemoveDxModulesStateBtrRow(DxModulesStateBtrRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxModulesStateBtrRowChangeEventHandler(object sender, DxModulesStateBtrRowChangeEvent e);

        public class DxModulesStateBtrRowChangeEvent : global::System.EventArgs
        {
            public DxModulesStateBtrRowChangeEvent(DxModulesStateBtrRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxModulesStateBtrRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxModulesStateBtr.</summary>
        public partial class DxModulesStateBtrRow : global::System.Data.DataRow
        {
            private DxModulesStateBtrDataTable tableDxModulesStateBtr;

            internal DxModulesStateBtrRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxModulesStateBtr = (DxModulesStateBtrDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxModulesStateBtr.ModulIDColumn]; }
                set { this[this.tableDxModulesStateBtr.ModulIDColumn] = value; }
            }

            public long NextBtr1Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr1AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr1AlarmColumn] = value; }
            }

            public byte Btr1AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr1AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr1AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr1AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateBtr.Btr1AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr1AlarmTime' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.Btr1AlarmTimeColumn] = value; }
            }

            public long NextBtr2Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr2AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr2AlarmColumn] = value; }
            }

            public byte Btr2AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr2AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr2AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr2AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateBtr.Btr2AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr2AlarmTime' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.Btr2AlarmTimeColumn] = value; }
            }

            public long NextBtr3Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr3AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr3AlarmColumn] = value; }
            }

            public byte Btr3AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr3AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr3AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr3AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateBtr.Btr3AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr3AlarmTime' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.Btr3AlarmTimeColumn] = value; }
            }

            public long NextBtr4Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr4AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr4AlarmColumn] = value; }
            }

            public byte Btr4AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr4AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr4AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr4AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateBtr.Btr4AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr4AlarmTime' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.Btr4AlarmTimeColumn] = value; }
            }

            public long NextBtr5Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr5AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr5AlarmColumn] = value; }
            }

            public byte Btr5AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr5AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr5AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr5AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateBtr.Btr5AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr5AlarmTime' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.Btr5AlarmTimeColumn] = value; }
            }

            public long NextBtr6Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr6AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr6AlarmColumn] = value; }
            }

            public byte Btr6AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr6AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr6AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr6AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateBtr.Btr6AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr6AlarmTime' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.Btr6AlarmTimeColumn] = value; }
            }

            public long NextBtr7Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr7AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr7AlarmColumn] = value; }
            }

            public byte Btr7AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr7AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr7AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr7AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateBtr.Btr7AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr7AlarmTime' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.Btr7AlarmTimeColumn] = value; }
            }

            public long NextBtr8Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr8AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr8AlarmColumn] = value; }
            }

            public byte Btr8AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr8AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr8AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr8AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateBtr.Btr8AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr8AlarmTime' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.Btr8AlarmTimeColumn] = value; }
            }

            public long NextBtr9Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr9AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr9AlarmColumn] = value; }
            }

            public byte Btr9AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr9AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr9AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr9AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateBtr.Btr9AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr9AlarmTime' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.Btr9AlarmTimeColumn] = value; }
            }

            public long NextBtr10Alarm
            {
                get { return (long)this[this.tableDxModulesStateBtr.NextBtr10AlarmColumn]; }
                set { this[this.tableDxModulesStateBtr.NextBtr10AlarmColumn] = value; }
            }

            public byte Btr10AlarmState
            {
                get { return (byte)this[this.tableDxModulesStateBtr.Btr10AlarmStateColumn]; }
                set { this[this.tableDxModulesStateBtr.Btr10AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr10AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateBtr.Btr10AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr10AlarmTime' in table 'DxModulesStateBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtr.Btr10AlarmTimeColumn] = value; }
            }

            public bool IsBtr1AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateBtr.Btr1AlarmTimeColumn);
            }

            public void SetBtr1AlarmTimeNull()
            {
                this[this.tableDxModulesStateBtr.Btr1AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr2AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateBtr.Btr2AlarmTimeColumn);
            }

            public void SetBtr2AlarmTimeNull()
            {
                this[this.tableDxModulesStateBtr.Btr2AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr3AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateBtr.Btr3AlarmTimeColumn);
            }

            public void SetBtr3AlarmTimeNull()
            {
                this[this.tableDxModulesStateBtr.Btr3AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr4AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateBtr.Btr4AlarmTimeColumn);
            }

            public void SetBtr4AlarmTimeNull()
            {
                this[this.tableDxModulesStateBtr.Btr4AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr5AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateBtr.Btr5AlarmTimeColumn);
            }

            public void SetBtr5AlarmTimeNull()
            {
                this[this.tableDxModulesStateBtr.Btr5AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr6AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateBtr.Btr6AlarmTimeColumn);
            }

            public void SetBtr6AlarmTimeNull()
            {
                this[this.tableDxModulesStateBtr.Btr6AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr7AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateBtr.Btr7AlarmTimeColumn);
            }

            public void SetBtr7AlarmTimeNull()
            {
                this[this.tableDxModulesStateBtr.Btr7AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr8AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateBtr.Btr8AlarmTimeColumn);
            }

            public void SetBtr8AlarmTimeNull()
            {
                this[this.tableDxModulesStateBtr.Btr8AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr9AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateBtr.Btr9AlarmTimeColumn);
            }

            public void SetBtr9AlarmTimeNull()
            {
                this[this.tableDxModulesStateBtr.Btr9AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr10AlarmTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateBtr.Btr10AlarmTimeColumn);
            }

            public void SetBtr10AlarmTimeNull()
            {
                this[this.tableDxModulesStateBtr.Btr10AlarmTimeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxModulesStateUvvCalc.</summary>
        public partial class DxModulesStateUvvCalcDataTable : global::System.Data.TypedTableBase<DxModulesStateUvvCalcRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnChannel;
            private global::System.Data.DataColumn columnAlarmDate;
            private global::System.Data.DataColumn columnWarningDate;
            private global::System.Data.DataColumn columnOverdueDate;

            public DxModulesStateUvvCalcDataTable()
            {
                this.TableName = "DxModulesStateUvvCalc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ChannelColumn => this.columnChannel;

            public global::System.Data.DataColumn AlarmDateColumn => this.columnAlarmDate;

            public global::System.Data.DataColumn WarningDateColumn => this.columnWarningDate;

            public global::System.Data.DataColumn OverdueDateColumn => this.columnOverdueDate;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxModulesStateUvvCalcRow this[int index] => (DxModulesStateUvvCalcRow)this.Rows[index];

            public event DxModulesStateUvvCalcRowChangeEventHandler DxModulesStateUvvCalcRowChanging;

            public event DxModulesStateUvvCalcRowChangeEventHandler DxModulesStateUvvCalcRowChanged;

            public event DxModulesStateUvvCalcRowChangeEventHandler DxModulesStateUvvCalcRowDeleting;

            public event DxModulesStateUvvCalcRowChangeEventHandler DxModulesStateUvvCalcRowDeleted;

            public void AddDxModulesStateUvvCalcRow(DxModulesStateUvvCalcRow row)
            {
                this.Rows.Add(row);
            }

            public DxModulesStateUvvCalcRow AddDxModulesStateUvvCalcRow(global::System.Guid ModulID, int Channel, global::System.DateTime AlarmDate, global::System.DateTime WarningDate, global::System.DateTime OverdueDate)
            {
                DxModulesStateUvvCalcRow row = (DxModulesStateUvvCalcRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Channel, AlarmDate, WarningDate, OverdueDate };
                this.Rows.Add(row);
                return row;
            }

            public DxModulesStateUvvCalcRow FindByModulIDChannel(global::System.Guid ModulID, int Channel)
            {
                return (DxModulesStateUvvCalcRow)this.Rows.Find(new object[] { ModulID, Channel });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxModulesStateUvvCalcDataTable cln = (DxModulesStateUvvCalcDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxModulesStateUvvCalcDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnChannel = base.Columns["Channel"];
                this.columnAlarmDate = base.Columns["AlarmDate"];
                this.columnWarningDate = base.Columns["WarningDate"];
                this.columnOverdueDate = base.Columns["OverdueDate"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnChannel = new global::System.Data.DataColumn("Channel", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel);
                this.columnAlarmDate = new global::System.Data.DataColumn("AlarmDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmDate);
                this.columnWarningDate = new global::System.Data.DataColumn("WarningDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningDate);
                this.columnOverdueDate = new global::System.Data.DataColumn("OverdueDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueDate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnChannel }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnChannel.AllowDBNull = false;
            }

            public DxModulesStateUvvCalcRow NewDxModulesStateUvvCalcRow()
            {
                return (DxModulesStateUvvCalcRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxModulesStateUvvCalcRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxModulesStateUvvCalcRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxModulesStateUvvCalcRowChanged?.Invoke(this, new DxModulesStateUvvCalcRowChangeEvent((DxModulesStateUvvCalcRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxModulesStateUvvCalcRowChanging?.Invoke(this, new DxModulesStateUvvCalcRowChangeEvent((DxModulesStateUvvCalcRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxModulesStateUvvCalcRowDeleted?.Invoke(this, new DxModulesStateUvvCalcRowChangeEvent((DxModulesStateUvvCalcRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxModulesStateUvvCalcRowDeleting?.Invoke(this, new DxModulesStateUvvCalcRowChangeEvent((DxModulesStateUvvCalcRow)e.Row, e.Action));
            }

            public void RemoveDxModulesStateUvvCalcRow(DxModulesStateUvvCalcRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxModulesStateUvvCalcRowChangeEventHandler(object sender, DxModulesStateUvvCalcRowChangeEvent e);

        public class DxModulesStateUvvCalcRowChangeEvent : global::System.EventArgs
        {
            public DxModulesStateUvvCalcRowChangeEvent(DxModulesStateUvvCalcRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxModulesStateUvvCalcRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxModulesStateUvvCalc.</summary>
        public partial class DxModulesStateUvvCalcRow : global::System.Data.DataRow
        {
            private DxModulesStateUvvCalcDataTable tableDxModulesStateUvvCalc;

            internal DxModulesStateUvvCalcRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxModulesStateUvvCalc = (DxModulesStateUvvCalcDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxModulesStateUvvCalc.ModulIDColumn]; }
                set { this[this.tableDxModulesStateUvvCalc.ModulIDColumn] = value; }
            }

            public int Channel
            {
                get { return (int)this[this.tableDxModulesStateUvvCalc.ChannelColumn]; }
                set { this[this.tableDxModulesStateUvvCalc.ChannelColumn] = value; }
            }

            public global::System.DateTime AlarmDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvvCalc.AlarmDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmDate' in table 'DxModulesStateUvvCalc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvvCalc.AlarmDateColumn] = value; }
            }

            public global::System.DateTime WarningDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvvCalc.WarningDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'WarningDate' in table 'DxModulesStateUvvCalc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvvCalc.WarningDateColumn] = value; }
            }

            public global::System.DateTime OverdueDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateUvvCalc.OverdueDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OverdueDate' in table 'DxModulesStateUvvCalc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateUvvCalc.OverdueDateColumn] = value; }
            }

            public bool IsAlarmDateNull()
            {
                return this.IsNull(this.tableDxModulesStateUvvCalc.AlarmDateColumn);
            }

            public void SetAlarmDateNull()
            {
                this[this.tableDxModulesStateUvvCalc.AlarmDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsWarningDateNull()
            {
                return this.IsNull(this.tableDxModulesStateUvvCalc.WarningDateColumn);
            }

            public void SetWarningDateNull()
            {
                this[this.tableDxModulesStateUvvCalc.WarningDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsOverdueDateNull()
            {
                return this.IsNull(this.tableDxModulesStateUvvCalc.OverdueDateColumn);
            }

            public void SetOverdueDateNull()
            {
                this[this.tableDxModulesStateUvvCalc.OverdueDateColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxModulesStateBtrCalc.</summary>
        public partial class DxModulesStateBtrCalcDataTable : global::System.Data.TypedTableBase<DxModulesStateBtrCalcRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnBtr;
            private global::System.Data.DataColumn columnAlarmType;
            private global::System.Data.DataColumn columnWarningValue;
            private global::System.Data.DataColumn columnAlarmValue;
            private global::System.Data.DataColumn columnOverdueValue;

            public DxModulesStateBtrCalcDataTable()
            {
                this.TableName = "DxModulesStateBtrCalc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn BtrColumn => this.columnBtr;

            public global::System.Data.DataColumn AlarmTypeColumn => this.columnAlarmType;

            public global::System.Data.DataColumn WarningValueColumn => this.columnWarningValue;

            public global::System.Data.DataColumn AlarmValueColumn => this.columnAlarmValue;

            public global::System.Data.DataColumn OverdueValueColumn => this.columnOverdueValue;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxModulesStateBtrCalcRow this[int index] => (DxModulesStateBtrCalcRow)this.Rows[index];

            public event DxModulesStateBtrCalcRowChangeEventHandler DxModulesStateBtrCalcRowChanging;

            public event DxModulesStateBtrCalcRowChangeEventHandler DxModulesStateBtrCalcRowChanged;

            public event DxModulesStateBtrCalcRowChangeEventHandler DxModulesStateBtrCalcRowDeleting;

            public event DxModulesStateBtrCalcRowChangeEventHandler DxModulesStateBtrCalcRowDeleted;

            public void AddDxModulesStateBtrCalcRow(DxModulesStateBtrCalcRow row)
            {
                this.Rows.Add(row);
            }

            public DxModulesStateBtrCalcRow AddDxModulesStateBtrCalcRow(global::System.Guid ModulID, int Btr, byte AlarmType, long WarningValue, long AlarmValue, long OverdueValue)
            {
                DxModulesStateBtrCalcRow row = (DxModulesStateBtrCalcRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Btr, AlarmType, WarningValue, AlarmValue, OverdueValue };
                this.Rows.Add(row);
                return row;
            }

            public DxModulesStateBtrCalcRow FindByModulIDBtr(global::System.Guid ModulID, int Btr)
            {
                return (DxModulesStateBtrCalcRow)this.Rows.Find(new object[] { ModulID, Btr });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxModulesStateBtrCalcDataTable cln = (DxModulesStateBtrCalcDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxModulesStateBtrCalcDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnBtr = base.Columns["Btr"];
                this.columnAlarmType = base.Columns["AlarmType"];
                this.columnWarningValue = base.Columns["WarningValue"];
                this.columnAlarmValue = base.Columns["AlarmValue"];
                this.columnOverdueValue = base.Columns["OverdueValue"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnBtr = new global::System.Data.DataColumn("Btr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr);
                this.columnAlarmType = new global::System.Data.DataColumn("AlarmType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmType);
                this.columnWarningValue = new global::System.Data.DataColumn("WarningValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningValue);
                this.columnAlarmValue = new global::System.Data.DataColumn("AlarmValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmValue);
                this.columnOverdueValue = new global::System.Data.DataColumn("OverdueValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnBtr }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnBtr.AllowDBNull = false;
                this.columnAlarmType.AllowDBNull = false;
            }

            public DxModulesStateBtrCalcRow NewDxModulesStateBtrCalcRow()
            {
                return (DxModulesStateBtrCalcRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxModulesStateBtrCalcRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxModulesStateBtrCalcRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxModulesStateBtrCalcRowChanged?.Invoke(this, new DxModulesStateBtrCalcRowChangeEvent((DxModulesStateBtrCalcRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxModulesStateBtrCalcRowChanging?.Invoke(this, new DxModulesStateBtrCalcRowChangeEvent((DxModulesStateBtrCalcRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxModulesStateBtrCalcRowDeleted?.Invoke(this, new DxModulesStateBtrCalcRowChangeEvent((DxModulesStateBtrCalcRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxModulesStateBtrCalcRowDeleting?.Invoke(this, new DxModulesStateBtrCalcRowChangeEvent((DxModulesStateBtrCalcRow)e.Row, e.Action));
            }

            public void RemoveDxModulesStateBtrCalcRow(DxModulesStateBtrCalcRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxModulesStateBtrCalcRowChangeEventHandler(object sender, DxModulesStateBtrCalcRowChangeEvent e);

        public class DxModulesStateBtrCalcRowChangeEvent : global::System.EventArgs
        {
            public DxModulesStateBtrCalcRowChangeEvent(DxModulesStateBtrCalcRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxModulesStateBtrCalcRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxModulesStateBtrCalc.</summary>
        public partial class DxModulesStateBtrCalcRow : global::System.Data.DataRow
        {
            private DxModulesStateBtrCalcDataTable tableDxModulesStateBtrCalc;

            internal DxModulesStateBtrCalcRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxModulesStateBtrCalc = (DxModulesStateBtrCalcDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxModulesStateBtrCalc.ModulIDColumn]; }
                set { this[this.tableDxModulesStateBtrCalc.ModulIDColumn] = value; }
            }

            public int Btr
            {
                get { return (int)this[this.tableDxModulesStateBtrCalc.BtrColumn]; }
                set { this[this.tableDxModulesStateBtrCalc.BtrColumn] = value; }
            }

            public byte AlarmType
            {
                get { return (byte)this[this.tableDxModulesStateBtrCalc.AlarmTypeColumn]; }
                set { this[this.tableDxModulesStateBtrCalc.AlarmTypeColumn] = value; }
            }

            public long WarningValue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesStateBtrCalc.WarningValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'WarningValue' in table 'DxModulesStateBtrCalc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtrCalc.WarningValueColumn] = value; }
            }

            public long AlarmValue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesStateBtrCalc.AlarmValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmValue' in table 'DxModulesStateBtrCalc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtrCalc.AlarmValueColumn] = value; }
            }

            public long OverdueValue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulesStateBtrCalc.OverdueValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OverdueValue' in table 'DxModulesStateBtrCalc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateBtrCalc.OverdueValueColumn] = value; }
            }

            public bool IsWarningValueNull()
            {
                return this.IsNull(this.tableDxModulesStateBtrCalc.WarningValueColumn);
            }

            public void SetWarningValueNull()
            {
                this[this.tableDxModulesStateBtrCalc.WarningValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmValueNull()
            {
                return this.IsNull(this.tableDxModulesStateBtrCalc.AlarmValueColumn);
            }

            public void SetAlarmValueNull()
            {
                this[this.tableDxModulesStateBtrCalc.AlarmValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsOverdueValueNull()
            {
                return this.IsNull(this.tableDxModulesStateBtrCalc.OverdueValueColumn);
            }

            public void SetOverdueValueNull()
            {
                this[this.tableDxModulesStateBtrCalc.OverdueValueColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxSessions.</summary>
        public partial class DxSessionsDataTable : global::System.Data.TypedTableBase<DxSessionsRow>
        {
            private global::System.Data.DataColumn columnSessionID;
            private global::System.Data.DataColumn columnComputer;
            private global::System.Data.DataColumn columnCreated;

            public DxSessionsDataTable()
            {
                this.TableName = "DxSessions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn SessionIDColumn => this.columnSessionID;

            public global::System.Data.DataColumn ComputerColumn => this.columnComputer;

            public global::System.Data.DataColumn CreatedColumn => this.columnCreated;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxSessionsRow this[int index] => (DxSessionsRow)this.Rows[index];

            public event DxSessionsRowChangeEventHandler DxSessionsRowChanging;

            public event DxSessionsRowChangeEventHandler DxSessionsRowChanged;

            public event DxSessionsRowChangeEventHandler DxSessionsRowDeleting;

            public event DxSessionsRowChangeEventHandler DxSessionsRowDeleted;

            public void AddDxSessionsRow(DxSessionsRow row)
            {
                this.Rows.Add(row);
            }

            public DxSessionsRow AddDxSessionsRow(global::System.Guid SessionID, string Computer, global::System.DateTime Created)
            {
                DxSessionsRow row = (DxSessionsRow)this.NewRow();
                row.ItemArray = new object[] { SessionID, Computer, Created };
                this.Rows.Add(row);
                return row;
            }

            public DxSessionsRow FindBySessionID(global::System.Guid SessionID)
            {
                return (DxSessionsRow)this.Rows.Find(new object[] { SessionID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxSessionsDataTable cln = (DxSessionsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxSessionsDataTable();
            }

            internal void InitVars()
            {
                this.columnSessionID = base.Columns["SessionID"];
                this.columnComputer = base.Columns["Computer"];
                this.columnCreated = base.Columns["Created"];
            }

            private void InitClass()
            {
                this.columnSessionID = new global::System.Data.DataColumn("SessionID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSessionID);
                this.columnComputer = new global::System.Data.DataColumn("Computer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComputer);
                this.columnCreated = new global::System.Data.DataColumn("Created", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreated);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnSessionID }, true));
                this.columnSessionID.AllowDBNull = false;
                this.columnComputer.AllowDBNull = false;
                this.columnCreated.AllowDBNull = false;
            }

            public DxSessionsRow NewDxSessionsRow()
            {
                return (DxSessionsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxSessionsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxSessionsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxSessionsRowChanged?.Invoke(this, new DxSessionsRowChangeEvent((DxSessionsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxSessionsRowChanging?.Invoke(this, new DxSessionsRowChangeEvent((DxSessionsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxSessionsRowDeleted?.Invoke(this, new DxSessionsRowChangeEvent((DxSessionsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxSessionsRowDeleting?.Invoke(this, new DxSessionsRowChangeEvent((DxSessionsRow)e.Row, e.Action));
            }

            public void RemoveDxSessionsRow(DxSessionsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxSessionsRowChangeEventHandler(object sender, DxSessionsRowChangeEvent e);

        public class DxSessionsRowChangeEvent : global::System.EventArgs
        {
            public DxSessionsRowChangeEvent(DxSessionsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxSessionsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxSessions.</summary>
        public partial class DxSessionsRow : global::System.Data.DataRow
        {
            private DxSessionsDataTable tableDxSessions;

            internal DxSessionsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxSessions = (DxSessionsDataTable)this.Table;
            }

            public global::System.Guid SessionID
            {
                get { return (global::System.Guid)this[this.tableDxSessions.SessionIDColumn]; }
                set { this[this.tableDxSessions.SessionIDColumn] = value; }
            }

            public string Computer
            {
                get { return (string)this[this.tableDxSessions.ComputerColumn]; }
                set { this[this.tableDxSessions.ComputerColumn] = value; }
            }

            public global::System.DateTime Created
            {
                get { return (global::System.DateTime)this[this.tableDxSessions.CreatedColumn]; }
                set { this[this.tableDxSessions.CreatedColumn] = value; }
            }
        }

        /// <summary>The table DxNmSessionInt.</summary>
        public partial class DxNmSessionIntDataTable : global::System.Data.TypedTableBase<DxNmSessionIntRow>
        {
            private global::System.Data.DataColumn columnSessionID;
            private global::System.Data.DataColumn columnNr;

            public DxNmSessionIntDataTable()
            {
                this.TableName = "DxNmSessionInt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn SessionIDColumn => this.columnSessionID;

            public global::System.Data.DataColumn NrColumn => this.columnNr;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxNmSessionIntRow this[int index] => (DxNmSessionIntRow)this.Rows[index];

            public event DxNmSessionIntRowChangeEventHandler DxNmSessionIntRowChanging;

            public event DxNmSessionIntRowChangeEventHandler DxNmSessionIntRowChanged;

            public event DxNmSessionIntRowChangeEventHandler DxNmSessionIntRowDeleting;

            public event DxNmSessionIntRowChangeEventHandler DxNmSessionIntRowDeleted;

            public void AddDxNmSessionIntRow(DxNmSessionIntRow row)
            {
                this.Rows.Add(row);
            }

            public DxNmSessionIntRow AddDxNmSessionIntRow(global::System.Guid SessionID, int Nr)
            {
                DxNmSessionIntRow row = (DxNmSessionIntRow)this.NewRow();
                row.ItemArray = new object[] { SessionID, Nr };
                this.Rows.Add(row);
                return row;
            }

            public DxNmSessionIntRow FindBySessionIDNr(global::System.Guid SessionID, int Nr)
            {
                return (DxNmSessionIntRow)this.Rows.Find(new object[] { SessionID, Nr });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxNmSessionIntDataTable cln = (DxNmSessionIntDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxNmSessionIntDataTable();
            }

            internal void InitVars()
            {
                this.columnSessionID = base.Columns["SessionID"];
                this.columnNr = base.Columns["Nr"];
            }

            private void InitClass()
            {
                this.columnSessionID = new global::System.Data.DataColumn("SessionID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSessionID);
                this.columnNr = new global::System.Data.DataColumn("Nr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNr);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnSessionID, this.columnNr }, true));
                this.columnSessionID.AllowDBNull = false;
                this.columnNr.AllowDBNull = false;
            }

            public DxNmSessionIntRow NewDxNmSessionIntRow()
            {
                return (DxNmSessionIntRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxNmSessionIntRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxNmSessionIntRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxNmSessionIntRowChanged?.Invoke(this, new DxNmSessionIntRowChangeEvent((DxNmSessionIntRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxNmSessionIntRowChanging?.Invoke(this, new DxNmSessionIntRowChangeEvent((DxNmSessionIntRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxNmSessionIntRowDeleted?.Invoke(this, new DxNmSessionIntRowChangeEvent((DxNmSessionIntRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxNmSessionIntRowDeleting?.Invoke(this, new DxNmSessionIntRowChangeEvent((DxNmSessionIntRow)e.Row, e.Action));
            }

            public void RemoveDxNmSessionIntRow(DxNmSessionIntRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxNmSessionIntRowChangeEventHandler(object sender, DxNmSessionIntRowChangeEvent e);

        public class DxNmSessionIntRowChangeEvent : global::System.EventArgs
        {
            public DxNmSessionIntRowChangeEvent(DxNmSessionIntRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxNmSessionIntRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxNmSessionInt.</summary>
        public partial class DxNmSessionIntRow : global::System.Data.DataRow
        {
            private DxNmSessionIntDataTable tableDxNmSessionInt;

            internal DxNmSessionIntRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxNmSessionInt = (DxNmSessionIntDataTable)this.Table;
            }

            public global::System.Guid SessionID
            {
                get { return (global::System.Guid)this[this.tableDxNmSessionInt.SessionIDColumn]; }
                set { this[this.tableDxNmSessionInt.SessionIDColumn] = value; }
            }

            public int Nr
            {
                get { return (int)this[this.tableDxNmSessionInt.NrColumn]; }
                set { this[this.tableDxNmSessionInt.NrColumn] = value; }
            }
        }

        /// <summary>The table DxLog.</summary>
        public partial class DxLogDataTable : global::System.Data.TypedTableBase<DxLogRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnMemPos;
            private global::System.Data.DataColumn columnLogTime;
            private global::System.Data.DataColumn columnLogNr;
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnLogAction;
            private global::System.Data.DataColumn columnLogSubAction;
            private global::System.Data.DataColumn columnLogValue;
            private global::System.Data.DataColumn columnConsistent;
            private global::System.Data.DataColumn columnLastConsistent;
            private global::System.Data.DataColumn columnCorrectionMode;
            private global::System.Data.DataColumn columnDuration;
            private global::System.Data.DataColumn columnDurationEff;
            private global::System.Data.DataColumn columnEndTime;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnRawData;
            private global::System.Data.DataColumn columnComment;
            private global::System.Data.DataColumn columnComment2;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnPosition;
            private global::System.Data.DataColumn columnCS3Sensor;
            private global::System.Data.DataColumn columnCS3Mikro;
            private global::System.Data.DataColumn columnCS3Value;
            private global::System.Data.DataColumn columnCS3ValueQV;

            public DxLogDataTable()
            {
                this.TableName = "DxLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn MemPosColumn => this.columnMemPos;

            public global::System.Data.DataColumn LogTimeColumn => this.columnLogTime;

            public global::System.Data.DataColumn LogNrColumn => this.columnLogNr;

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn LogActionColumn => this.columnLogAction;

            public global::System.Data.DataColumn LogSubActionColumn => this.columnLogSubAction;

            public global::System.Data.DataColumn LogValueColumn => this.columnLogValue;

            public global::System.Data.DataColumn ConsistentColumn => this.columnConsistent;

            public global::System.Data.DataColumn LastConsistentColumn => this.columnLastConsistent;

            public global::System.Data.DataColumn CorrectionModeColumn => this.columnCorrectionMode;

            public global::System.Data.DataColumn DurationColumn => this.columnDuration;

            public global::System.Data.DataColumn DurationEffColumn => this.columnDurationEff;

            public global::System.Data.DataColumn EndTimeColumn => this.columnEndTime;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn RawDataColumn => this.columnRawData;

            public global::System.Data.DataColumn CommentColumn => this.columnComment;

            public global::System.Data.DataColumn Comment2Column => this.columnComment2;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn PositionColumn => this.columnPosition;

            public global::System.Data.DataColumn CS3SensorColumn => this.columnCS3Sensor;

            public global::System.Data.DataColumn CS3MikroColumn => this.columnCS3Mikro;

            public global::System.Data.DataColumn CS3ValueColumn => this.columnCS3Value;

            public global::System.Data.DataColumn CS3ValueQVColumn => this.columnCS3ValueQV;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxLogRow this[int index] => (DxLogRow)this.Rows[index];

            public event DxLogRowChangeEventHandler DxLogRowChanging;

            public event DxLogRowChangeEventHandler DxLogRowChanged;

            public event DxLogRowChangeEventHandler DxLogRowDeleting;

            public event DxLogRowChangeEventHandler DxLogRowDeleted;

            public void AddDxLogRow(DxLogRow row)
            {
                this.Rows.Add(row);
            }

            public DxLogRow AddDxLogRow(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime, long LogNr, int OrderID, byte LogAction, byte LogSubAction, long LogValue, bool Consistent, bool LastConsistent, byte CorrectionMode, int Duration, int DurationEff, global::System.DateTime EndTime, global::System.Guid UserID, byte[] RawData, string Comment, string Comment2, byte[] Timestamp, string Position, byte CS3Sensor, byte CS3Mikro, int CS3Value, int CS3ValueQV)
            {
                DxLogRow row = (DxLogRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Timestamp, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV };
                this.Rows.Add(row);
                return row;
            }

            public DxLogRow FindByModulIDMemPosLogTime(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
            {
                return (DxLogRow)this.Rows.Find(new object[] { ModulID, MemPos, LogTime });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxLogDataTable cln = (DxLogDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxLogDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnMemPos = base.Columns["MemPos"];
                this.columnLogTime = base.Columns["LogTime"];
                this.columnLogNr = base.Columns["LogNr"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnLogAction = base.Columns["LogAction"];
                this.columnLogSubAction = base.Columns["LogSubAction"];
                this.columnLogValue = base.Columns["LogValue"];
                this.columnConsistent = base.Columns["Consistent"];
                this.columnLastConsistent = base.Columns["LastConsistent"];
                this.columnCorrectionMode = base.Columns["CorrectionMode"];
                this.columnDuration = base.Columns["Duration"];
                this.columnDurationEff = base.Columns["DurationEff"];
                this.columnEndTime = base.Columns["EndTime"];
                this.columnUserID = base.Columns["UserID"];
                this.columnRawData = base.Columns["RawData"];
                this.columnComment = base.Columns["Comment"];
                this.columnComment2 = base.Columns["Comment2"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnPosition = base.Columns["Position"];
                this.columnCS3Sensor = base.Columns["CS3Sensor"];
                this.columnCS3Mikro = base.Columns["CS3Mikro"];
                this.columnCS3Value = base.Columns["CS3Value"];
                this.columnCS3ValueQV = base.Columns["CS3ValueQV"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnMemPos = new global::System.Data.DataColumn("MemPos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemPos);
                this.columnLogTime = new global::System.Data.DataColumn("LogTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogTime);
                this.columnLogNr = new global::System.Data.DataColumn("LogNr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogNr);
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnLogAction = new global::System.Data.DataColumn("LogAction", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogAction);
                this.columnLogSubAction = new global::System.Data.DataColumn("LogSubAction", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogSubAction);
                this.columnLogValue = new global::System.Data.DataColumn("LogValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogValue);
                this.columnConsistent = new global::System.Data.DataColumn("Consistent", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsistent);
                this.columnLastConsistent = new global::System.Data.DataColumn("LastConsistent", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastConsistent);
                this.columnCorrectionMode = new global::System.Data.DataColumn("CorrectionMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCorrectionMode);
                this.columnDuration = new global::System.Data.DataColumn("Duration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDuration);
                this.columnDurationEff = new global::System.Data.DataColumn("DurationEff", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDurationEff);
                this.columnEndTime = new global::System.Data.DataColumn("EndTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndTime);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnRawData = new global::System.Data.DataColumn("RawData", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRawData);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnComment2 = new global::System.Data.DataColumn("Comment2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment2);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnPosition = new global::System.Data.DataColumn("Position", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosition);
                this.columnCS3Sensor = new global::System.Data.DataColumn("CS3Sensor", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3Sensor);
                this.columnCS3Mikro = new global::System.Data.DataColumn("CS3Mikro", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3Mikro);
                this.columnCS3Value = new global::System.Data.DataColumn("CS3Value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3Value);
                this.columnCS3ValueQV = new global::System.Data.DataColumn("CS3ValueQV", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3ValueQV);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnMemPos, this.columnLogTime }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnMemPos.AllowDBNull = false;
                this.columnLogTime.AllowDBNull = false;
                this.columnLogNr.AllowDBNull = false;
                this.columnLogAction.AllowDBNull = false;
                this.columnLogValue.AllowDBNull = false;
                this.columnConsistent.AllowDBNull = false;
                this.columnLastConsistent.AllowDBNull = false;
                this.columnCorrectionMode.AllowDBNull = false;
            }

            public DxLogRow NewDxLogRow()
            {
                return (DxLogRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxLogRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxLogRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxLogRowChanged?.Invoke(this, new DxLogRowChangeEvent((DxLogRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxLogRowChanging?.Invoke(this, new DxLogRowChangeEvent((DxLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxLogRowDeleted?.Invoke(this, new DxLogRowChangeEvent((DxLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxLogRowDeleting?.Invoke(this, new DxLogRowChangeEvent((DxLogRow)e.Row, e.Action));
            }

            public void RemoveDxLogRow(DxLogRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxLogRowChangeEventHandler(object sender, DxLogRowChangeEvent e);

        public class DxLogRowChangeEvent : global::System.EventArgs
        {
            public DxLogRowChangeEvent(DxLogRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxLogRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxLog.</summary>
        public partial class DxLogRow : global::System.Data.DataRow
        {
            private DxLogDataTable tableDxLog;

            internal DxLogRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxLog = (DxLogDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxLog.ModulIDColumn]; }
                set { this[this.tableDxLog.ModulIDColumn] = value; }
            }

            public int MemPos
            {
                get { return (int)this[this.tableDxLog.MemPosColumn]; }
                set { this[this.tableDxLog.MemPosColumn] = value; }
            }

            public global::System.DateTime LogTime
            {
                get { return (global::System.DateTime)this[this.tableDxLog.LogTimeColumn]; }
                set { this[this.tableDxLog.LogTimeColumn] = value; }
            }

            public long LogNr
            {
                get { return (long)this[this.tableDxLog.LogNrColumn]; }
                set { this[this.tableDxLog.LogNrColumn] = value; }
            }

            public int OrderID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxLog.OrderIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OrderID' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.OrderIDColumn] = value; }
            }

            public byte LogAction
            {
                get { return (byte)this[this.tableDxLog.LogActionColumn]; }
                set { this[this.tableDxLog.LogActionColumn] = value; }
            }

            public byte LogSubAction
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxLog.LogSubActionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogSubAction' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.LogSubActionColumn] = value; }
            }

            public long LogValue
            {
                get { return (long)this[this.tableDxLog.LogValueColumn]; }
                set { this[this.tableDxLog.LogValueColumn] = value; }
            }

            public bool Consistent
            {
                get { return (bool)this[this.tableDxLog.ConsistentColumn]; }
                set { this[this.tableDxLog.ConsistentColumn] = value; }
            }

            public bool LastConsistent
            {
                get { return (bool)this[this.tableDxLog.LastConsistentColumn]; }
                set { this[this.tableDxLog.LastConsistentColumn] = value; }
            }

            public byte CorrectionMode
            {
                get { return (byte)this[this.tableDxLog.CorrectionModeColumn]; }
                set { this[this.tableDxLog.CorrectionModeColumn] = value; }
            }

            public int Duration
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxLog.DurationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Duration' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.DurationColumn] = value; }
            }

            public int DurationEff
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxLog.DurationEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DurationEff' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.DurationEffColumn] = value; }
            }

            public global::System.DateTime EndTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxLog.EndTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EndTime' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.EndTimeColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxLog.UserIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UserID' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.UserIDColumn] = value; }
            }

            public byte[] RawData
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxLog.RawDataColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RawData' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.RawDataColumn] = value; }
            }

            public string Comment
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxLog.CommentColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Comment' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.CommentColumn] = value; }
            }

            public string Comment2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxLog.Comment2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Comment2' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.Comment2Column] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxLog.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.TimestampColumn] = value; }
            }

            public string Position
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxLog.PositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Position' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.PositionColumn] = value; }
            }

            public byte CS3Sensor
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxLog.CS3SensorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3Sensor' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.CS3SensorColumn] = value; }
            }

            public byte CS3Mikro
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxLog.CS3MikroColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3Mikro' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.CS3MikroColumn] = value; }
            }

            public int CS3Value
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxLog.CS3ValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3Value' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.CS3ValueColumn] = value; }
            }

            public int CS3ValueQV
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxLog.CS3ValueQVColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3ValueQV' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.CS3ValueQVColumn] = value; }
            }

            public bool IsOrderIDNull()
            {
                return this.IsNull(this.tableDxLog.OrderIDColumn);
            }

            public void SetOrderIDNull()
            {
                this[this.tableDxLog.OrderIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogSubActionNull()
            {
                return this.IsNull(this.tableDxLog.LogSubActionColumn);
            }

            public void SetLogSubActionNull()
            {
                this[this.tableDxLog.LogSubActionColumn] = global::System.Convert.DBNull;
            }

            public bool IsDurationNull()
            {
                return this.IsNull(this.tableDxLog.DurationColumn);
            }

            public void SetDurationNull()
            {
                this[this.tableDxLog.DurationColumn] = global::System.Convert.DBNull;
            }

            public bool IsDurationEffNull()
            {
                return this.IsNull(this.tableDxLog.DurationEffColumn);
            }

            public void SetDurationEffNull()
            {
                this[this.tableDxLog.DurationEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsEndTimeNull()
            {
                return this.IsNull(this.tableDxLog.EndTimeColumn);
            }

            public void SetEndTimeNull()
            {
                this[this.tableDxLog.EndTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUserIDNull()
            {
                return this.IsNull(this.tableDxLog.UserIDColumn);
            }

            public void SetUserIDNull()
            {
                this[this.tableDxLog.UserIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsRawDataNull()
            {
                return this.IsNull(this.tableDxLog.RawDataColumn);
            }

            public void SetRawDataNull()
            {
                this[this.tableDxLog.RawDataColumn] = global::System.Convert.DBNull;
            }

            public bool IsCommentNull()
            {
                return this.IsNull(this.tableDxLog.CommentColumn);
            }

            public void SetCommentNull()
            {
                this[this.tableDxLog.CommentColumn] = global::System.Convert.DBNull;
            }

            public bool IsComment2Null()
            {
                return this.IsNull(this.tableDxLog.Comment2Column);
            }

            public void SetComment2Null()
            {
                this[this.tableDxLog.Comment2Column] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDxLog.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDxLog.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsPositionNull()
            {
                return this.IsNull(this.tableDxLog.PositionColumn);
            }

            public void SetPositionNull()
            {
                this[this.tableDxLog.PositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS3SensorNull()
            {
                return this.IsNull(this.tableDxLog.CS3SensorColumn);
            }

            public void SetCS3SensorNull()
            {
                this[this.tableDxLog.CS3SensorColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS3MikroNull()
            {
                return this.IsNull(this.tableDxLog.CS3MikroColumn);
            }

            public void SetCS3MikroNull()
            {
                this[this.tableDxLog.CS3MikroColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS3ValueNull()
            {
                return this.IsNull(this.tableDxLog.CS3ValueColumn);
            }

            public void SetCS3ValueNull()
            {
                this[this.tableDxLog.CS3ValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS3ValueQVNull()
            {
                return this.IsNull(this.tableDxLog.CS3ValueQVColumn);
            }

            public void SetCS3ValueQVNull()
            {
                this[this.tableDxLog.CS3ValueQVColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxLogLite.</summary>
        public partial class DxLogLiteDataTable : global::System.Data.TypedTableBase<DxLogLiteRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnLogTime;
            private global::System.Data.DataColumn columnLogAction;
            private global::System.Data.DataColumn columnLastConsistent;
            private global::System.Data.DataColumn columnGarageMode;
            private global::System.Data.DataColumn columnBtrAlarmState;
            private global::System.Data.DataColumn columnEffAlarmState;
            private global::System.Data.DataColumn columnUvvAlarmState;

            public DxLogLiteDataTable()
            {
                this.TableName = "DxLogLite";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn LogTimeColumn => this.columnLogTime;

            public global::System.Data.DataColumn LogActionColumn => this.columnLogAction;

            public global::System.Data.DataColumn LastConsistentColumn => this.columnLastConsistent;

            public global::System.Data.DataColumn GarageModeColumn => this.columnGarageMode;

            public global::System.Data.DataColumn BtrAlarmStateColumn => this.columnBtrAlarmState;

            public global::System.Data.DataColumn EffAlarmStateColumn => this.columnEffAlarmState;

            public global::System.Data.DataColumn UvvAlarmStateColumn => this.columnUvvAlarmState;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxLogLiteRow this[int index] => (DxLogLiteRow)this.Rows[index];

            public event DxLogLiteRowChangeEventHandler DxLogLiteRowChanging;

            public event DxLogLiteRowChangeEventHandler DxLogLiteRowChanged;

            public event DxLogLiteRowChangeEventHandler DxLogLiteRowDeleting;

            public event DxLogLiteRowChangeEventHandler DxLogLiteRowDeleted;

            public void AddDxLogLiteRow(DxLogLiteRow row)
            {
                this.Rows.Add(row);
            }

            public DxLogLiteRow AddDxLogLiteRow(global::System.Guid ModulID, global::System.DateTime LogTime, byte LogAction, bool LastConsistent, byte GarageMode, byte BtrAlarmState, byte EffAlarmState, byte UvvAlarmState)
            {
                DxLogLiteRow row = (DxLogLiteRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, LogTime, LogAction, LastConsistent, GarageMode, BtrAlarmState, EffAlarmState, UvvAlarmState };
                this.Rows.Add(row);
                return row;
            }

            public DxLogLiteRow FindByModulIDLogTime(global::System.Guid ModulID, global::System.DateTime LogTime)
            {
                return (DxLogLiteRow)this.Rows.Find(new object[] { ModulID, LogTime });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxLogLiteDataTable cln = (DxLogLiteDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxLogLiteDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnLogTime = base.Columns["LogTime"];
                this.columnLogAction = base.Columns["LogAction"];
                this.columnLastConsistent = base.Columns["LastConsistent"];
                this.columnGarageMode = base.Columns["GarageMode"];
                this.columnBtrAlarmState = base.Columns["BtrAlarmState"];
                this.columnEffAlarmState = base.Columns["EffAlarmState"];
                this.columnUvvAlarmState = base.Columns["UvvAlarmState"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnLogTime = new global::System.Data.DataColumn("LogTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogTime);
                this.columnLogAction = new global::System.Data.DataColumn("LogAction", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogAction);
                this.columnLastConsistent = new global::System.Data.DataColumn("LastConsistent", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastConsistent);
                this.columnGarageMode = new global::System.Data.DataColumn("GarageMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageMode);
                this.columnBtrAlarmState = new global::System.Data.DataColumn("BtrAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtrAlarmState);
                this.columnEffAlarmState = new global::System.Data.DataColumn("EffAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffAlarmState);
                this.columnUvvAlarmState = new global::System.Data.DataColumn("UvvAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvvAlarmState);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnLogTime }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnLogTime.AllowDBNull = false;
                this.columnLogAction.AllowDBNull = false;
                this.columnLastConsistent.AllowDBNull = false;
            }

            public DxLogLiteRow NewDxLogLiteRow()
            {
                return (DxLogLiteRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxLogLiteRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxLogLiteRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxLogLiteRowChanged?.Invoke(this, new DxLogLiteRowChangeEvent((DxLogLiteRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxLogLiteRowChanging?.Invoke(this, new DxLogLiteRowChangeEvent((DxLogLiteRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxLogLiteRowDeleted?.Invoke(this, new DxLogLiteRowChangeEvent((DxLogLiteRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxLogLiteRowDeleting?.Invoke(this, new DxLogLiteRowChangeEvent((DxLogLiteRow)e.Row, e.Action));
            }

            public void RemoveDxLogLiteRow(DxLogLiteRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxLogLiteRowChangeEventHandler(object sender, DxLogLiteRowChangeEvent e);

        public class DxLogLiteRowChangeEvent : global::System.EventArgs
        {
            public DxLogLiteRowChangeEvent(DxLogLiteRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxLogLiteRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxLogLite.</summary>
        public partial class DxLogLiteRow : global::System.Data.DataRow
        {
            private DxLogLiteDataTable tableDxLogLite;

            internal DxLogLiteRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxLogLite = (DxLogLiteDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxLogLite.ModulIDColumn]; }
                set { this[this.tableDxLogLite.ModulIDColumn] = value; }
            }

            public global::System.DateTime LogTime
            {
                get { return (global::System.DateTime)this[this.tableDxLogLite.LogTimeColumn]; }
                set { this[this.tableDxLogLite.LogTimeColumn] = value; }
            }

            public byte LogAction
            {
                get { return (byte)this[this.tableDxLogLite.LogActionColumn]; }
                set { this[this.tableDxLogLite.LogActionColumn] = value; }
            }

            public bool LastConsistent
            {
                get { return (bool)this[this.tableDxLogLite.LastConsistentColumn]; }
                set { this[this.tableDxLogLite.LastConsistentColumn] = value; }
            }

            public byte GarageMode
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxLogLite.GarageModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GarageMode' in table 'DxLogLite' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogLite.GarageModeColumn] = value; }
            }

            public byte BtrAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxLogLite.BtrAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BtrAlarmState' in table 'DxLogLite' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogLite.BtrAlarmStateColumn] = value; }
            }

            public byte EffAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxLogLite.EffAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EffAlarmState' in table 'DxLogLite' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogLite.EffAlarmStateColumn] = value; }
            }

            public byte UvvAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxLogLite.UvvAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UvvAlarmState' in table 'DxLogLite' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogLite.UvvAlarmStateColumn] = value; }
            }

            public bool IsGarageModeNull()
            {
                return this.IsNull(this.tableDxLogLite.GarageModeColumn);
            }

            public void SetGarageModeNull()
            {
                this[this.tableDxLogLite.GarageModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtrAlarmStateNull()
            {
                return this.IsNull(this.tableDxLogLite.BtrAlarmStateColumn);
            }

            public void SetBtrAlarmStateNull()
            {
                this[this.tableDxLogLite.BtrAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsEffAlarmStateNull()
            {
                return this.IsNull(this.tableDxLogLite.EffAlarmStateColumn);
            }

            public void SetEffAlarmStateNull()
            {
                this[this.tableDxLogLite.EffAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvvAlarmStateNull()
            {
                return this.IsNull(this.tableDxLogLite.UvvAlarmStateColumn);
            }

            public void SetUvvAlarmStateNull()
            {
                this[this.tableDxLogLite.UvvAlarmStateColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxLogImages.</summary>
        public partial class DxLogImagesDataTable : global::System.Data.TypedTableBase<DxLogImagesRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnMemPos;
            private global::System.Data.DataColumn columnLogTime;
            private global::System.Data.DataColumn columnImageCount;
            private global::System.Data.DataColumn columnImage1;
            private global::System.Data.DataColumn columnCaption1;
            private global::System.Data.DataColumn columnImage2;
            private global::System.Data.DataColumn columnCaption2;
            private global::System.Data.DataColumn columnImage3;
            private global::System.Data.DataColumn columnCaption3;
            private global::System.Data.DataColumn columnImage4;
            private global::System.Data.DataColumn columnCaption4;
            private global::System.Data.DataColumn columnImage5;
            private global::System.Data.DataColumn columnCaption5;

            public DxLogImagesDataTable()
            {
                this.TableName = "DxLogImages";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn MemPosColumn => this.columnMemPos;

            public global::System.Data.DataColumn LogTimeColumn => this.columnLogTime;

            public global::System.Data.DataColumn ImageCountColumn => this.columnImageCount;

            public global::System.Data.DataColumn Image1Column => this.columnImage1;

            public global::System.Data.DataColumn Caption1Column => this.columnCaption1;

            public global::System.Data.DataColumn Image2Column => this.columnImage2;

            public global::System.Data.DataColumn Caption2Column => this.columnCaption2;

            public global::System.Data.DataColumn Image3Column => this.columnImage3;

            public global::System.Data.DataColumn Caption3Column => this.columnCaption3;

            public global::System.Data.DataColumn Image4Column => this.columnImage4;

            public global::System.Data.DataColumn Caption4Column => this.columnCaption4;

            public global::System.Data.DataColumn Image5Column => this.columnImage5;

            public global::System.Data.DataColumn Caption5Column => this.columnCaption5;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxLogImagesRow this[int index] => (DxLogImagesRow)this.Rows[index];

            public event DxLogImagesRowChangeEventHandler DxLogImagesRowChanging;

            public event DxLogImagesRowChangeEventHandler DxLogImagesRowChanged;

            public event DxLogImagesRowChangeEventHandler DxLogImagesRowDeleting;

            public event DxLogImagesRowChangeEventHandler DxLogImagesRowDeleted;

            public void AddDxLogImagesRow(DxLogImagesRow row)
            {
                this.Rows.Add(row);
            }

            public DxLogImagesRow AddDxLogImagesRow(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime, int ImageCount, byte[] Image1, string Caption1, byte[] Image2, string Caption2, byte[] Image3, string Caption3, byte[] Image4, string Caption4, byte[] Image5, string Caption5)
            {
                DxLogImagesRow row = (DxLogImagesRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, MemPos, LogTime, ImageCount, Image1, Caption1, Image2, Caption2, Image3, Caption3, Image4, Caption4, Image5, Caption5 };
                this.Rows.Add(row);
                return row;
            }

            public DxLogImagesRow FindByModulIDMemPosLogTime(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
            {
                return (DxLogImagesRow)this.Rows.Find(new object[] { ModulID, MemPos, LogTime });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxLogImagesDataTable cln = (DxLogImagesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxLogImagesDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnMemPos = base.Columns["MemPos"];
                this.columnLogTime = base.Columns["LogTime"];
                this.columnImageCount = base.Columns["ImageCount"];
                this.columnImage1 = base.Columns["Image1"];
                this.columnCaption1 = base.Columns["Caption1"];
                this.columnImage2 = base.Columns["Image2"];
                this.columnCaption2 = base.Columns["Caption2"];
                this.columnImage3 = base.Columns["Image3"];
                this.columnCaption3 = base.Columns["Caption3"];
                this.columnImage4 = base.Columns["Image4"];
                this.columnCaption4 = base.Columns["Caption4"];
                this.columnImage5 = base.Columns["Image5"];
                this.columnCaption5 = base.Columns["Caption5"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnMemPos = new global::System.Data.DataColumn("MemPos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemPos);
                this.columnLogTime = new global::System.Data.DataColumn("LogTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogTime);
                this.columnImageCount = new global::System.Data.DataColumn("ImageCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageCount);
                this.columnImage1 = new global::System.Data.DataColumn("Image1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImage1);
                this.columnCaption1 = new global::System.Data.DataColumn("Caption1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption1);
                this.columnImage2 = new global::System.Data.DataColumn("Image2", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImage2);
                this.columnCaption2 = new global::System.Data.DataColumn("Caption2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption2);
                this.columnImage3 = new global::System.Data.DataColumn("Image3", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImage3);
                this.columnCaption3 = new global::System.Data.DataColumn("Caption3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption3);
                this.columnImage4 = new global::System.Data.DataColumn("Image4", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImage4);
                this.columnCaption4 = new global::System.Data.DataColumn("Caption4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption4);
                this.columnImage5 = new global::System.Data.DataColumn("Image5", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImage5);
                this.columnCaption5 = new global::System.Data.DataColumn("Caption5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaption5);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnMemPos, this.columnLogTime }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnMemPos.AllowDBNull = false;
                this.columnLogTime.AllowDBNull = false;
                this.columnImageCount.AllowDBNull = false;
            }

            public DxLogImagesRow NewDxLogImagesRow()
            {
                return (DxLogImagesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxLogImagesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxLogImagesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxLogImagesRowChanged?.Invoke(this, new DxLogImagesRowChangeEvent((DxLogImagesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxLogImagesRowChanging?.Invoke(this, new DxLogImagesRowChangeEvent((DxLogImagesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxLogImagesRowDeleted?.Invoke(this, new DxLogImagesRowChangeEvent((DxLogImagesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxLogImagesRowDeleting?.Invoke(this, new DxLogImagesRowChangeEvent((DxLogImagesRow)e.Row, e.Action));
            }

            public void RemoveDxLogImagesRow(DxLogImagesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxLogImagesRowChangeEventHandler(object sender, DxLogImagesRowChangeEvent e);

        public class DxLogImagesRowChangeEvent : global::System.EventArgs
        {
            public DxLogImagesRowChangeEvent(DxLogImagesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxLogImagesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxLogImages.</summary>
        public partial class DxLogImagesRow : global::System.Data.DataRow
        {
            private DxLogImagesDataTable tableDxLogImages;

            internal DxLogImagesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxLogImages = (DxLogImagesDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxLogImages.ModulIDColumn]; }
                set { this[this.tableDxLogImages.ModulIDColumn] = value; }
            }

            public int MemPos
            {
                get { return (int)this[this.tableDxLogImages.MemPosColumn]; }
                set { this[this.tableDxLogImages.MemPosColumn] = value; }
            }

            public global::System.DateTime LogTime
            {
                get { return (global::System.DateTime)this[this.tableDxLogImages.LogTimeColumn]; }
                set { this[this.tableDxLogImages.LogTimeColumn] = value; }
            }

            public int ImageCount
            {
                get { return (int)this[this.tableDxLogImages.ImageCountColumn]; }
                set { this[this.tableDxLogImages.ImageCountColumn] = value; }
            }

            public byte[] Image1
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxLogImages.Image1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Image1' in table 'DxLogImages' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogImages.Image1Column] = value; }
            }

            public string Caption1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxLogImages.Caption1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Caption1' in table 'DxLogImages' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogImages.Caption1Column] = value; }
            }

            public byte[] Image2
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxLogImages.Image2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Image2' in table 'DxLogImages' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogImages.Image2Column] = value; }
            }

            public string Caption2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxLogImages.Caption2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Caption2' in table 'DxLogImages' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogImages.Caption2Column] = value; }
            }

            public byte[] Image3
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxLogImages.Image3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Image3' in table 'DxLogImages' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogImages.Image3Column] = value; }
            }

            public string Caption3
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxLogImages.Caption3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Caption3' in table 'DxLogImages' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogImages.Caption3Column] = value; }
            }

            public byte[] Image4
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxLogImages.Image4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Image4' in table 'DxLogImages' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogImages.Image4Column] = value; }
            }

            public string Caption4
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxLogImages.Caption4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Caption4' in table 'DxLogImages' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogImages.Caption4Column] = value; }
            }

            public byte[] Image5
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxLogImages.Image5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Image5' in table 'DxLogImages' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogImages.Image5Column] = value; }
            }

            public string Caption5
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxLogImages.Caption5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Caption5' in table 'DxLogImages' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLogImages.Caption5Column] = value; }
            }

            public bool IsImage1Null()
            {
                return this.IsNull(this.tableDxLogImages.Image1Column);
            }

            public void SetImage1Null()
            {
                this[this.tableDxLogImages.Image1Column] = global::System.Convert.DBNull;
            }

            public bool IsCaption1Null()
            {
                return this.IsNull(this.tableDxLogImages.Caption1Column);
            }

            public void SetCaption1Null()
            {
                this[this.tableDxLogImages.Caption1Column] = global::System.Convert.DBNull;
            }

            public bool IsImage2Null()
            {
                return this.IsNull(this.tableDxLogImages.Image2Column);
            }

            public void SetImage2Null()
            {
                this[this.tableDxLogImages.Image2Column] = global::System.Convert.DBNull;
            }

            public bool IsCaption2Null()
            {
                return this.IsNull(this.tableDxLogImages.Caption2Column);
            }

            public void SetCaption2Null()
            {
                this[this.tableDxLogImages.Caption2Column] = global::System.Convert.DBNull;
            }

            public bool IsImage3Null()
            {
                return this.IsNull(this.tableDxLogImages.Image3Column);
            }

            public void SetImage3Null()
            {
                this[this.tableDxLogImages.Image3Column] = global::System.Convert.DBNull;
            }

            public bool IsCaption3Null()
            {
                return this.IsNull(this.tableDxLogImages.Caption3Column);
            }

            public void SetCaption3Null()
            {
                this[this.tableDxLogImages.Caption3Column] = global::System.Convert.DBNull;
            }

            public bool IsImage4Null()
            {
                return this.IsNull(this.tableDxLogImages.Image4Column);
            }

            public void SetImage4Null()
            {
                this[this.tableDxLogImages.Image4Column] = global::System.Convert.DBNull;
            }

            public bool IsCaption4Null()
            {
                return this.IsNull(this.tableDxLogImages.Caption4Column);
            }

            public void SetCaption4Null()
            {
                this[this.tableDxLogImages.Caption4Column] = global::System.Convert.DBNull;
            }

            public bool IsImage5Null()
            {
                return this.IsNull(this.tableDxLogImages.Image5Column);
            }

            public void SetImage5Null()
            {
                this[this.tableDxLogImages.Image5Column] = global::System.Convert.DBNull;
            }

            public bool IsCaption5Null()
            {
                return this.IsNull(this.tableDxLogImages.Caption5Column);
            }

            public void SetCaption5Null()
            {
                this[this.tableDxLogImages.Caption5Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxBtr.</summary>
        public partial class DxBtrDataTable : global::System.Data.TypedTableBase<DxBtrRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnBtrTime;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnRuntimeCounter;
            private global::System.Data.DataColumn columnEffectiveCounter;
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnTimestamp;

            public DxBtrDataTable()
            {
                this.TableName = "DxBtr";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn BtrTimeColumn => this.columnBtrTime;

            public global::System.Data.DataColumn TypeColumn => this.columnType;

            public global::System.Data.DataColumn RuntimeCounterColumn => this.columnRuntimeCounter;

            public global::System.Data.DataColumn EffectiveCounterColumn => this.columnEffectiveCounter;

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxBtrRow this[int index] => (DxBtrRow)this.Rows[index];

            public event DxBtrRowChangeEventHandler DxBtrRowChanging;

            public event DxBtrRowChangeEventHandler DxBtrRowChanged;

            public event DxBtrRowChangeEventHandler DxBtrRowDeleting;

            public event DxBtrRowChangeEventHandler DxBtrRowDeleted;

            public void AddDxBtrRow(DxBtrRow row)
            {
                this.Rows.Add(row);
            }

            public DxBtrRow AddDxBtrRow(global::System.Guid ModulID, global::System.DateTime BtrTime, byte Type, long RuntimeCounter, long EffectiveCounter, int OrderID, byte[] Timestamp)
            {
                DxBtrRow row = (DxBtrRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, BtrTime, Type, RuntimeCounter, EffectiveCounter, OrderID, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DxBtrRow FindByModulIDBtrTimeType(global::System.Guid ModulID, global::System.DateTime BtrTime, byte Type)
            {
                return (DxBtrRow)this.Rows.Find(new object[] { ModulID, BtrTime, Type });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxBtrDataTable cln = (DxBtrDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxBtrDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnBtrTime = base.Columns["BtrTime"];
                this.columnType = base.Columns["Type"];
                this.columnRuntimeCounter = base.Columns["RuntimeCounter"];
                this.columnEffectiveCounter = base.Columns["EffectiveCounter"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnBtrTime = new global::System.Data.DataColumn("BtrTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtrTime);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnRuntimeCounter = new global::System.Data.DataColumn("RuntimeCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuntimeCounter);
                this.columnEffectiveCounter = new global::System.Data.DataColumn("EffectiveCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffectiveCounter);
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnBtrTime, this.columnType }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnBtrTime.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
                this.columnRuntimeCounter.AllowDBNull = false;
                this.columnEffectiveCounter.AllowDBNull = false;
            }

            public DxBtrRow NewDxBtrRow()
            {
                return (DxBtrRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxBtrRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxBtrRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxBtrRowChanged?.Invoke(this, new DxBtrRowChangeEvent((DxBtrRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxBtrRowChanging?.Invoke(this, new DxBtrRowChangeEvent((DxBtrRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxBtrRowDeleted?.Invoke(this, new DxBtrRowChangeEvent((DxBtrRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxBtrRowDeleting?.Invoke(this, new DxBtrRowChangeEvent((DxBtrRow)e.Row, e.Action));
            }

            public void RemoveDxBtrRow(DxBtrRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxBtrRowChangeEventHandler(object sender, DxBtrRowChangeEvent e);

        public class DxBtrRowChangeEvent : global::System.EventArgs
        {
            public DxBtrRowChangeEvent(DxBtrRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxBtrRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxBtr.</summary>
        public partial class DxBtrRow : global::System.Data.DataRow
        {
            private DxBtrDataTable tableDxBtr;

            internal DxBtrRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxBtr = (DxBtrDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxBtr.ModulIDColumn]; }
                set { this[this.tableDxBtr.ModulIDColumn] = value; }
            }

            public global::System.DateTime BtrTime
            {
                get { return (global::System.DateTime)this[this.tableDxBtr.BtrTimeColumn]; }
                set { this[this.tableDxBtr.BtrTimeColumn] = value; }
            }

            public byte Type
            {
                get { return (byte)this[this.tableDxBtr.TypeColumn]; }
                set { this[this.tableDxBtr.TypeColumn] = value; }
            }

            public long RuntimeCounter
            {
                get { return (long)this[this.tableDxBtr.RuntimeCounterColumn]; }
                set { this[this.tableDxBtr.RuntimeCounterColumn] = value; }
            }

            public long EffectiveCounter
            {
                get { return (long)this[this.tableDxBtr.EffectiveCounterColumn]; }
                set { this[this.tableDxBtr.EffectiveCounterColumn] = value; }
            }

            public int OrderID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxBtr.OrderIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OrderID' in table 'DxBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxBtr.OrderIDColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxBtr.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DxBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxBtr.TimestampColumn] = value; }
            }

            public bool IsOrderIDNull()
            {
                return this.IsNull(this.tableDxBtr.OrderIDColumn);
            }

            public void SetOrderIDNull()
            {
                this[this.tableDxBtr.OrderIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDxBtr.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDxBtr.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxModulRtc.</summary>
        public partial class DxModulRtcDataTable : global::System.Data.TypedTableBase<DxModulRtcRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnBtr1;
            private global::System.Data.DataColumn columnEff1;
            private global::System.Data.DataColumn columnTime1;
            private global::System.Data.DataColumn columnBtr2;
            private global::System.Data.DataColumn columnEff2;
            private global::System.Data.DataColumn columnTime2;
            private global::System.Data.DataColumn columnBtr3;
            private global::System.Data.DataColumn columnEff3;
            private global::System.Data.DataColumn columnTime3;
            private global::System.Data.DataColumn columnBtr4;
            private global::System.Data.DataColumn columnEff4;
            private global::System.Data.DataColumn columnTime4;
            private global::System.Data.DataColumn columnBtr5;
            private global::System.Data.DataColumn columnEff5;
            private global::System.Data.DataColumn columnTime5;

            public DxModulRtcDataTable()
            {
                this.TableName = "DxModulRtc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn Btr1Column => this.columnBtr1;

            public global::System.Data.DataColumn Eff1Column => this.columnEff1;

            public global::System.Data.DataColumn Time1Column => this.columnTime1;

            public global::System.Data.DataColumn Btr2Column => this.columnBtr2;

            public global::System.Data.DataColumn Eff2Column => this.columnEff2;

            public global::System.Data.DataColumn Time2Column => this.columnTime2;

            public global::System.Data.DataColumn Btr3Column => this.columnBtr3;

            public global::System.Data.DataColumn Eff3Column => this.columnEff3;

            public global::System.Data.DataColumn Time3Column => this.columnTime3;

            public global::System.Data.DataColumn Btr4Column => this.columnBtr4;

            public global::System.Data.DataColumn Eff4Column => this.columnEff4;

            public global::System.Data.DataColumn Time4Column => this.columnTime4;

            public global::System.Data.DataColumn Btr5Column => this.columnBtr5;

            public global::System.Data.DataColumn Eff5Column => this.columnEff5;

            public global::System.Data.DataColumn Time5Column => this.columnTime5;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxModulRtcRow this[int index] => (DxModulRtcRow)this.Rows[index];

            public event DxModulRtcRowChangeEventHandler DxModulRtcRowChanging;

            public event DxModulRtcRowChangeEventHandler DxModulRtcRowChanged;

            public event DxModulRtcRowChangeEventHandler DxModulRtcRowDeleting;

            public event DxModulRtcRowChangeEventHandler DxModulRtcRowDeleted;

            public void AddDxModulRtcRow(DxModulRtcRow row)
            {
                this.Rows.Add(row);
            }

            public DxModulRtcRow AddDxModulRtcRow(global::System.Guid ModulID, long Btr1, long Eff1, global::System.DateTime Time1, long Btr2, long Eff2, global::System.DateTime Time2, long Btr3, long Eff3, global::System.DateTime Time3, long Btr4, long Eff4, global::System.DateTime Time4, long Btr5, long Eff5, global::System.DateTime Time5)
            {
                DxModulRtcRow row = (DxModulRtcRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Btr1, Eff1, Time1, Btr2, Eff2, Time2, Btr3, Eff3, Time3, Btr4, Eff4, Time4, Btr5, Eff5, Time5 };
                this.Rows.Add(row);
                return row;
            }

            public DxModulRtcRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxModulRtcRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxModulRtcDataTable cln = (DxModulRtcDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxModulRtcDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnBtr1 = base.Columns["Btr1"];
                this.columnEff1 = base.Columns["Eff1"];
                this.columnTime1 = base.Columns["Time1"];
                this.columnBtr2 = base.Columns["Btr2"];
                this.columnEff2 = base.Columns["Eff2"];
                this.columnTime2 = base.Columns["Time2"];
                this.columnBtr3 = base.Columns["Btr3"];
                this.columnEff3 = base.Columns["Eff3"];
                this.columnTime3 = base.Columns["Time3"];
                this.columnBtr4 = base.Columns["Btr4"];
                this.columnEff4 = base.Columns["Eff4"];
                this.columnTime4 = base.Columns["Time4"];
                this.columnBtr5 = base.Columns["Btr5"];
                this.columnEff5 = base.Columns["Eff5"];
                this.columnTime5 = base.Columns["Time5"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnBtr1 = new global::System.Data.DataColumn("Btr1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr1);
                this.columnEff1 = new global::System.Data.DataColumn("Eff1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEff1);
                this.columnTime1 = new global::System.Data.DataColumn("Time1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime1);
                this.columnBtr2 = new global::System.Data.DataColumn("Btr2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr2);
                this.columnEff2 = new global::System.Data.DataColumn("Eff2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEff2);
                this.columnTime2 = new global::System.Data.DataColumn("Time2", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime2);
                this.columnBtr3 = new global::System.Data.DataColumn("Btr3", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr3);
                this.columnEff3 = new global::System.Data.DataColumn("Eff3", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEff3);
                this.columnTime3 = new global::System.Data.DataColumn("Time3", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime3);
                this.columnBtr4 = new global::System.Data.DataColumn("Btr4", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr4);
                this.columnEff4 = new global::System.Data.DataColumn("Eff4", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEff4);
                this.columnTime4 = new global::System.Data.DataColumn("Time4", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime4);
                this.columnBtr5 = new global::System.Data.DataColumn("Btr5", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr5);
                this.columnEff5 = new global::System.Data.DataColumn("Eff5", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEff5);
                this.columnTime5 = new global::System.Data.DataColumn("Time5", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime5);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
            }

            public DxModulRtcRow NewDxModulRtcRow()
            {
                return (DxModulRtcRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxModulRtcRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxModulRtcRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxModulRtcRowChanged?.Invoke(this, new DxModulRtcRowChangeEvent((DxModulRtcRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxModulRtcRowChanging?.Invoke(this, new DxModulRtcRowChangeEvent((DxModulRtcRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxModulRtcRowDeleted?.Invoke(this, new DxModulRtcRowChangeEvent((DxModulRtcRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxModulRtcRowDeleting?.Invoke(this, new DxModulRtcRowChangeEvent((DxModulRtcRow)e.Row, e.Action));
            }

            public void RemoveDxModulRtcRow(DxModulRtcRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxModulRtcRowChangeEventHandler(object sender, DxModulRtcRowChangeEvent e);

        public class DxModulRtcRowChangeEvent : global::System.EventArgs
        {
            public DxModulRtcRowChangeEvent(DxModulRtcRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxModulRtcRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxModulRtc.</summary>
        public partial class DxModulRtcRow : global::System.Data.DataRow
        {
            private DxModulRtcDataTable tableDxModulRtc;

            internal DxModulRtcRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxModulRtc = (DxModulRtcDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxModulRtc.ModulIDColumn]; }
                set { this[this.tableDxModulRtc.ModulIDColumn] = value; }
            }

            public long Btr1
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulRtc.Btr1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr1' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Btr1Column] = value; }
            }

            public long Eff1
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulRtc.Eff1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Eff1' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Eff1Column] = value; }
            }

            public global::System.DateTime Time1
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulRtc.Time1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Time1' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Time1Column] = value; }
            }

            public long Btr2
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulRtc.Btr2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr2' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Btr2Column] = value; }
            }

            public long Eff2
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulRtc.Eff2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Eff2' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Eff2Column] = value; }
            }

            public global::System.DateTime Time2
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulRtc.Time2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Time2' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Time2Column] = value; }
            }

            public long Btr3
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulRtc.Btr3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr3' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Btr3Column] = value; }
            }

            public long Eff3
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulRtc.Eff3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Eff3' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Eff3Column] = value; }
            }

            public global::System.DateTime Time3
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulRtc.Time3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Time3' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Time3Column] = value; }
            }

            public long Btr4
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulRtc.Btr4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr4' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Btr4Column] = value; }
            }

            public long Eff4
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulRtc.Eff4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Eff4' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Eff4Column] = value; }
            }

            public global::System.DateTime Time4
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulRtc.Time4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Time4' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Time4Column] = value; }
            }

            public long Btr5
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulRtc.Btr5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr5' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Btr5Column] = value; }
            }

            public long Eff5
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxModulRtc.Eff5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Eff5' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Eff5Column] = value; }
            }

            public global::System.DateTime Time5
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulRtc.Time5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Time5' in table 'DxModulRtc' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulRtc.Time5Column] = value; }
            }

            public bool IsBtr1Null()
            {
                return this.IsNull(this.tableDxModulRtc.Btr1Column);
            }

            public void SetBtr1Null()
            {
                this[this.tableDxModulRtc.Btr1Column] = global::System.Convert.DBNull;
            }

            public bool IsEff1Null()
            {
                return this.IsNull(this.tableDxModulRtc.Eff1Column);
            }

            public void SetEff1Null()
            {
                this[this.tableDxModulRtc.Eff1Column] = global::System.Convert.DBNull;
            }

            public bool IsTime1Null()
            {
                return this.IsNull(this.tableDxModulRtc.Time1Column);
            }

            public void SetTime1Null()
            {
                this[this.tableDxModulRtc.Time1Column] = global::System.Convert.DBNull;
            }

            public bool IsBtr2Null()
            {
                return this.IsNull(this.tableDxModulRtc.Btr2Column);
            }

            public void SetBtr2Null()
            {
                this[this.tableDxModulRtc.Btr2Column] = global::System.Convert.DBNull;
            }

            public bool IsEff2Null()
            {
                return this.IsNull(this.tableDxModulRtc.Eff2Column);
            }

            public void SetEff2Null()
            {
                this[this.tableDxModulRtc.Eff2Column] = global::System.Convert.DBNull;
            }

            public bool IsTime2Null()
            {
                return this.IsNull(this.tableDxModulRtc.Time2Column);
            }

            public void SetTime2Null()
            {
                this[this.tableDxModulRtc.Time2Column] = global::System.Convert.DBNull;
            }

            public bool IsBtr3Null()
            {
                return this.IsNull(this.tableDxModulRtc.Btr3Column);
            }

            public void SetBtr3Null()
            {
                this[this.tableDxModulRtc.Btr3Column] = global::System.Convert.DBNull;
            }

            public bool IsEff3Null()
            {
                return this.IsNull(this.tableDxModulRtc.Eff3Column);
            }

            public void SetEff3Null()
            {
                this[this.tableDxModulRtc.Eff3Column] = global::System.Convert.DBNull;
            }

            public bool IsTime3Null()
            {
                return this.IsNull(this.tableDxModulRtc.Time3Column);
            }

            public void SetTime3Null()
            {
                this[this.tableDxModulRtc.Time3Column] = global::System.Convert.DBNull;
            }

            public bool IsBtr4Null()
            {
                return this.IsNull(this.tableDxModulRtc.Btr4Column);
            }

            public void SetBtr4Null()
            {
                this[this.tableDxModulRtc.Btr4Column] = global::System.Convert.DBNull;
            }

            public bool IsEff4Null()
            {
                return this.IsNull(this.tableDxModulRtc.Eff4Column);
            }

            public void SetEff4Null()
            {
                this[this.tableDxModulRtc.Eff4Column] = global::System.Convert.DBNull;
            }

            public bool IsTime4Null()
            {
                return this.IsNull(this.tableDxModulRtc.Time4Column);
            }

            public void SetTime4Null()
            {
                this[this.tableDxModulRtc.Time4Column] = global::System.Convert.DBNull;
            }

            public bool IsBtr5Null()
            {
                return this.IsNull(this.tableDxModulRtc.Btr5Column);
            }

            public void SetBtr5Null()
            {
                this[this.tableDxModulRtc.Btr5Column] = global::System.Convert.DBNull;
            }

            public bool IsEff5Null()
            {
                return this.IsNull(this.tableDxModulRtc.Eff5Column);
            }

            public void SetEff5Null()
            {
                this[this.tableDxModulRtc.Eff5Column] = global::System.Convert.DBNull;
            }

            public bool IsTime5Null()
            {
                return this.IsNull(this.tableDxModulRtc.Time5Column);
            }

            public void SetTime5Null()
            {
                this[this.tableDxModulRtc.Time5Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxUsersState.</summary>
        public partial class DxUsersStateDataTable : global::System.Data.TypedTableBase<DxUsersStateRow>
        {
            private global::System.Data.DataColumn columnUserID;

            public DxUsersStateDataTable()
            {
                this.TableName = "DxUsersState";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxUsersStateRow this[int index] => (DxUsersStateRow)this.Rows[index];

            public event DxUsersStateRowChangeEventHandler DxUsersStateRowChanging;

            public event DxUsersStateRowChangeEventHandler DxUsersStateRowChanged;

            public event DxUsersStateRowChangeEventHandler DxUsersStateRowDeleting;

            public event DxUsersStateRowChangeEventHandler DxUsersStateRowDeleted;

            public void AddDxUsersStateRow(DxUsersStateRow row)
            {
                this.Rows.Add(row);
            }

            public DxUsersStateRow AddDxUsersStateRow(global::System.Guid UserID)
            {
                DxUsersStateRow row = (DxUsersStateRow)this.NewRow();
                row.ItemArray = new object[] { UserID };
                this.Rows.Add(row);
                return row;
            }

            public DxUsersStateRow FindByUserID(global::System.Guid UserID)
            {
                return (DxUsersStateRow)this.Rows.Find(new object[] { UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxUsersStateDataTable cln = (DxUsersStateDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxUsersStateDataTable();
            }

            internal void InitVars()
            {
                this.columnUserID = base.Columns["UserID"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID }, true));
                this.columnUserID.AllowDBNull = false;
            }

            public DxUsersStateRow NewDxUsersStateRow()
            {
                return (DxUsersStateRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxUsersStateRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxUsersStateRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxUsersStateRowChanged?.Invoke(this, new DxUsersStateRowChangeEvent((DxUsersStateRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxUsersStateRowChanging?.Invoke(this, new DxUsersStateRowChangeEvent((DxUsersStateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxUsersStateRowDeleted?.Invoke(this, new DxUsersStateRowChangeEvent((DxUsersStateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxUsersStateRowDeleting?.Invoke(this, new DxUsersStateRowChangeEvent((DxUsersStateRow)e.Row, e.Action));
            }

            public void RemoveDxUsersStateRow(DxUsersStateRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxUsersStateRowChangeEventHandler(object sender, DxUsersStateRowChangeEvent e);

        public class DxUsersStateRowChangeEvent : global::System.EventArgs
        {
            public DxUsersStateRowChangeEvent(DxUsersStateRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxUsersStateRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxUsersState.</summary>
        public partial class DxUsersStateRow : global::System.Data.DataRow
        {
            private DxUsersStateDataTable tableDxUsersState;

            internal DxUsersStateRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxUsersState = (DxUsersStateDataTable)this.Table;
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableDxUsersState.UserIDColumn]; }
                set { this[this.tableDxUsersState.UserIDColumn] = value; }
            }
        }

        /// <summary>The table nmModulUserRedundant.</summary>
        public partial class nmModulUserRedundantDataTable : global::System.Data.TypedTableBase<nmModulUserRedundantRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnUserID;

            public nmModulUserRedundantDataTable()
            {
                this.TableName = "nmModulUserRedundant";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public nmModulUserRedundantRow this[int index] => (nmModulUserRedundantRow)this.Rows[index];

            public event nmModulUserRedundantRowChangeEventHandler nmModulUserRedundantRowChanging;

            public event nmModulUserRedundantRowChangeEventHandler nmModulUserRedundantRowChanged;

            public event nmModulUserRedundantRowChangeEventHandler nmModulUserRedundantRowDeleting;

            public event nmModulUserRedundantRowChangeEventHandler nmModulUserRedundantRowDeleted;

            public void AddnmModulUserRedundantRow(nmModulUserRedundantRow row)
            {
                this.Rows.Add(row);
            }

            public nmModulUserRedundantRow AddnmModulUserRedundantRow(global::System.Guid ModulID, global::System.Guid UserID)
            {
                nmModulUserRedundantRow row = (nmModulUserRedundantRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, UserID };
                this.Rows.Add(row);
                return row;
            }

            public nmModulUserRedundantRow FindByModulIDUserID(global::System.Guid ModulID, global::System.Guid UserID)
            {
                return (nmModulUserRedundantRow)this.Rows.Find(new object[] { ModulID, UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                nmModulUserRedundantDataTable cln = (nmModulUserRedundantDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new nmModulUserRedundantDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnUserID = base.Columns["UserID"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnUserID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnUserID.AllowDBNull = false;
            }

            public nmModulUserRedundantRow NewnmModulUserRedundantRow()
            {
                return (nmModulUserRedundantRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new nmModulUserRedundantRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(nmModulUserRedundantRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.nmModulUserRedundantRowChanged?.Invoke(this, new nmModulUserRedundantRowChangeEvent((nmModulUserRedundantRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.nmModulUserRedundantRowChanging?.Invoke(this, new nmModulUserRedundantRowChangeEvent((nmModulUserRedundantRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.nmModulUserRedundantRowDeleted?.Invoke(this, new nmModulUserRedundantRowChangeEvent((nmModulUserRedundantRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.nmModulUserRedundantRowDeleting?.Invoke(this, new nmModulUserRedundantRowChangeEvent((nmModulUserRedundantRow)e.Row, e.Action));
            }

            public void RemovenmModulUserRedundantRow(nmModulUserRedundantRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void nmModulUserRedundantRowChangeEventHandler(object sender, nmModulUserRedundantRowChangeEvent e);

        public class nmModulUserRedundantRowChangeEvent : global::System.EventArgs
        {
            public nmModulUserRedundantRowChangeEvent(nmModulUserRedundantRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public nmModulUserRedundantRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of nmModulUserRedundant.</summary>
        public partial class nmModulUserRedundantRow : global::System.Data.DataRow
        {
            private nmModulUserRedundantDataTable tablenmModulUserRedundant;

            internal nmModulUserRedundantRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablenmModulUserRedundant = (nmModulUserRedundantDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tablenmModulUserRedundant.ModulIDColumn]; }
                set { this[this.tablenmModulUserRedundant.ModulIDColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tablenmModulUserRedundant.UserIDColumn]; }
                set { this[this.tablenmModulUserRedundant.UserIDColumn] = value; }
            }
        }

        /// <summary>The table UserLinkDrivingRights.</summary>
        public partial class UserLinkDrivingRightsDataTable : global::System.Data.TypedTableBase<UserLinkDrivingRightsRow>
        {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnModulID;

            public UserLinkDrivingRightsDataTable()
            {
                this.TableName = "UserLinkDrivingRights";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UserLinkDrivingRightsRow this[int index] => (UserLinkDrivingRightsRow)this.Rows[index];

            public event UserLinkDrivingRightsRowChangeEventHandler UserLinkDrivingRightsRowChanging;

            public event UserLinkDrivingRightsRowChangeEventHandler UserLinkDrivingRightsRowChanged;

            public event UserLinkDrivingRightsRowChangeEventHandler UserLinkDrivingRightsRowDeleting;

            public event UserLinkDrivingRightsRowChangeEventHandler UserLinkDrivingRightsRowDeleted;

            public void AddUserLinkDrivingRightsRow(UserLinkDrivingRightsRow row)
            {
                this.Rows.Add(row);
            }

            public UserLinkDrivingRightsRow AddUserLinkDrivingRightsRow(global::System.Guid UserID, global::System.Guid ModulID)
            {
                UserLinkDrivingRightsRow row = (UserLinkDrivingRightsRow)this.NewRow();
                row.ItemArray = new object[] { UserID, ModulID };
                this.Rows.Add(row);
                return row;
            }

            public UserLinkDrivingRightsRow FindByUserIDModulID(global::System.Guid UserID, global::System.Guid ModulID)
            {
                return (UserLinkDrivingRightsRow)this.Rows.Find(new object[] { UserID, ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UserLinkDrivingRightsDataTable cln = (UserLinkDrivingRightsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UserLinkDrivingRightsDataTable();
            }

            internal void InitVars()
            {
                this.columnUserID = base.Columns["UserID"];
                this.columnModulID = base.Columns["ModulID"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID, this.columnModulID }, true));
                this.columnUserID.AllowDBNull = false;
                this.columnModulID.AllowDBNull = false;
            }

            public UserLinkDrivingRightsRow NewUserLinkDrivingRightsRow()
            {
                return (UserLinkDrivingRightsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UserLinkDrivingRightsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UserLinkDrivingRightsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UserLinkDrivingRightsRowChanged?.Invoke(this, new UserLinkDrivingRightsRowChangeEvent((UserLinkDrivingRightsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UserLinkDrivingRightsRowChanging?.Invoke(this, new UserLinkDrivingRightsRowChangeEvent((UserLinkDrivingRightsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UserLinkDrivingRightsRowDeleted?.Invoke(this, new UserLinkDrivingRightsRowChangeEvent((UserLinkDrivingRightsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UserLinkDrivingRightsRowDeleting?.Invoke(this, new UserLinkDrivingRightsRowChangeEvent((UserLinkDrivingRightsRow)e.Row, e.Action));
            }

            public void RemoveUserLinkDrivingRightsRow(UserLinkDrivingRightsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UserLinkDrivingRightsRowChangeEventHandler(object sender, UserLinkDrivingRightsRowChangeEvent e);

        public class UserLinkDrivingRightsRowChangeEvent : global::System.EventArgs
        {
            public UserLinkDrivingRightsRowChangeEvent(UserLinkDrivingRightsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UserLinkDrivingRightsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of UserLinkDrivingRights.</summary>
        public partial class UserLinkDrivingRightsRow : global::System.Data.DataRow
        {
            private UserLinkDrivingRightsDataTable tableUserLinkDrivingRights;

            internal UserLinkDrivingRightsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableUserLinkDrivingRights = (UserLinkDrivingRightsDataTable)this.Table;
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableUserLinkDrivingRights.UserIDColumn]; }
                set { this[this.tableUserLinkDrivingRights.UserIDColumn] = value; }
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableUserLinkDrivingRights.ModulIDColumn]; }
                set { this[this.tableUserLinkDrivingRights.ModulIDColumn] = value; }
            }
        }

        /// <summary>The table ModulLinkDrivingRights.</summary>
        public partial class ModulLinkDrivingRightsDataTable : global::System.Data.TypedTableBase<ModulLinkDrivingRightsRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnUserID;

            public ModulLinkDrivingRightsDataTable()
            {
                this.TableName = "ModulLinkDrivingRights";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ModulLinkDrivingRightsRow this[int index] => (ModulLinkDrivingRightsRow)this.Rows[index];

            public event ModulLinkDrivingRightsRowChangeEventHandler ModulLinkDrivingRightsRowChanging;

            public event ModulLinkDrivingRightsRowChangeEventHandler ModulLinkDrivingRightsRowChanged;

            public event ModulLinkDrivingRightsRowChangeEventHandler ModulLinkDrivingRightsRowDeleting;

            public event ModulLinkDrivingRightsRowChangeEventHandler ModulLinkDrivingRightsRowDeleted;

            public void AddModulLinkDrivingRightsRow(ModulLinkDrivingRightsRow row)
            {
                this.Rows.Add(row);
            }

            public ModulLinkDrivingRightsRow AddModulLinkDrivingRightsRow(global::System.Guid ModulID, global::System.Guid UserID)
            {
                ModulLinkDrivingRightsRow row = (ModulLinkDrivingRightsRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, UserID };
                this.Rows.Add(row);
                return row;
            }

            public ModulLinkDrivingRightsRow FindByModulIDUserID(global::System.Guid ModulID, global::System.Guid UserID)
            {
                return (ModulLinkDrivingRightsRow)this.Rows.Find(new object[] { ModulID, UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ModulLinkDrivingRightsDataTable cln = (ModulLinkDrivingRightsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ModulLinkDrivingRightsDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnUserID = base.Columns["UserID"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnUserID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnUserID.AllowDBNull = false;
            }

            public ModulLinkDrivingRightsRow NewModulLinkDrivingRightsRow()
            {
                return (ModulLinkDrivingRightsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ModulLinkDrivingRightsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ModulLinkDrivingRightsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ModulLinkDrivingRightsRowChanged?.Invoke(this, new ModulLinkDrivingRightsRowChangeEvent((ModulLinkDrivingRightsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ModulLinkDrivingRightsRowChanging?.Invoke(this, new ModulLinkDrivingRightsRowChangeEvent((ModulLinkDrivingRightsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ModulLinkDrivingRightsRowDeleted?.Invoke(this, new ModulLinkDrivingRightsRowChangeEvent((ModulLinkDrivingRightsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ModulLinkDrivingRightsRowDeleting?.Invoke(this, new ModulLinkDrivingRightsRowChangeEvent((ModulLinkDrivingRightsRow)e.Row, e.Action));
            }

            public void RemoveModulLinkDrivingRightsRow(ModulLinkDrivingRightsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ModulLinkDrivingRightsRowChangeEventHandler(object sender, ModulLinkDrivingRightsRowChangeEvent e);

        public class ModulLinkDrivingRightsRowChangeEvent : global::System.EventArgs
        {
            public ModulLinkDrivingRightsRowChangeEvent(ModulLinkDrivingRightsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ModulLinkDrivingRightsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ModulLinkDrivingRights.</summary>
        public partial class ModulLinkDrivingRightsRow : global::System.Data.DataRow
        {
            private ModulLinkDrivingRightsDataTable tableModulLinkDrivingRights;

            internal ModulLinkDrivingRightsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableModulLinkDrivingRights = (ModulLinkDrivingRightsDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableModulLinkDrivingRights.ModulIDColumn]; }
                set { this[this.tableModulLinkDrivingRights.ModulIDColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableModulLinkDrivingRights.UserIDColumn]; }
                set { this[this.tableModulLinkDrivingRights.UserIDColumn] = value; }
            }
        }

        /// <summary>The table nmApiModulUserView.</summary>
        public partial class nmApiModulUserViewDataTable : global::System.Data.TypedTableBase<nmApiModulUserViewRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnLocked;
            private global::System.Data.DataColumn columnExpirationDate;
            private global::System.Data.DataColumn columnModulClass;
            private global::System.Data.DataColumn columnClassValidUntil;

            public nmApiModulUserViewDataTable()
            {
                this.TableName = "nmApiModulUserView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn LockedColumn => this.columnLocked;

            public global::System.Data.DataColumn ExpirationDateColumn => this.columnExpirationDate;

            public global::System.Data.DataColumn ModulClassColumn => this.columnModulClass;

            public global::System.Data.DataColumn ClassValidUntilColumn => this.columnClassValidUntil;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public nmApiModulUserViewRow this[int index] => (nmApiModulUserViewRow)this.Rows[index];

            public event nmApiModulUserViewRowChangeEventHandler nmApiModulUserViewRowChanging;

            public event nmApiModulUserViewRowChangeEventHandler nmApiModulUserViewRowChanged;

            public event nmApiModulUserViewRowChangeEventHandler nmApiModulUserViewRowDeleting;

            public event nmApiModulUserViewRowChangeEventHandler nmApiModulUserViewRowDeleted;

            public void AddnmApiModulUserViewRow(nmApiModulUserViewRow row)
            {
                this.Rows.Add(row);
            }

            public nmApiModulUserViewRow AddnmApiModulUserViewRow(global::System.Guid ModulID, global::System.Guid UserID, bool Locked, global::System.DateTime ExpirationDate, global::System.Guid ModulClass, global::System.DateTime ClassValidUntil)
            {
                nmApiModulUserViewRow row = (nmApiModulUserViewRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, UserID, Locked, ExpirationDate, ModulClass, ClassValidUntil };
                this.Rows.Add(row);
                return row;
            }

            public nmApiModulUserViewRow FindByModulIDUserID(global::System.Guid ModulID, global::System.Guid UserID)
            {
                return (nmApiModulUserViewRow)this.Rows.Find(new object[] { ModulID, UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                nmApiModulUserViewDataTable cln = (nmApiModulUserViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new nmApiModulUserViewDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnUserID = base.Columns["UserID"];
                this.columnLocked = base.Columns["Locked"];
                this.columnExpirationDate = base.Columns["ExpirationDate"];
                this.columnModulClass = base.Columns["ModulClass"];
                this.columnClassValidUntil = base.Columns["ClassValidUntil"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnLocked = new global::System.Data.DataColumn("Locked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocked);
                this.columnExpirationDate = new global::System.Data.DataColumn("ExpirationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDate);
                this.columnModulClass = new global::System.Data.DataColumn("ModulClass", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulClass);
                this.columnClassValidUntil = new global::System.Data.DataColumn("ClassValidUntil", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassValidUntil);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnUserID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnUserID.AllowDBNull = false;
                this.columnLocked.AllowDBNull = false;
                this.columnModulClass.AllowDBNull = false;
            }

            public nmApiModulUserViewRow NewnmApiModulUserViewRow()
            {
                return (nmApiModulUserViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new nmApiModulUserViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(nmApiModulUserViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.nmApiModulUserViewRowChanged?.Invoke(this, new nmApiModulUserViewRowChangeEvent((nmApiModulUserViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.nmApiModulUserViewRowChanging?.Invoke(this, new nmApiModulUserViewRowChangeEvent((nmApiModulUserViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.nmApiModulUserViewRowDeleted?.Invoke(this, new nmApiModulUserViewRowChangeEvent((nmApiModulUserViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.nmApiModulUserViewRowDeleting?.Invoke(this, new nmApiModulUserViewRowChangeEvent((nmApiModulUserViewRow)e.Row, e.Action));
            }

            public void RemovenmApiModulUserViewRow(nmApiModulUserViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void nmApiModulUserViewRowChangeEventHandler(object sender, nmApiModulUserViewRowChangeEvent e);

        public class nmApiModulUserViewRowChangeEvent : global::System.EventArgs
        {
            public nmApiModulUserViewRowChangeEvent(nmApiModulUserViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public nmApiModulUserViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of nmApiModulUserView.</summary>
        public partial class nmApiModulUserViewRow : global::System.Data.DataRow
        {
            private nmApiModulUserViewDataTable tablenmApiModulUserView;

            internal nmApiModulUserViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablenmApiModulUserView = (nmApiModulUserViewDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tablenmApiModulUserView.ModulIDColumn]; }
                set { this[this.tablenmApiModulUserView.ModulIDColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tablenmApiModulUserView.UserIDColumn]; }
                set { this[this.tablenmApiModulUserView.UserIDColumn] = value; }
            }

            public bool Locked
            {
                get { return (bool)this[this.tablenmApiModulUserView.LockedColumn]; }
                set { this[this.tablenmApiModulUserView.LockedColumn] = value; }
            }

            public global::System.DateTime ExpirationDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tablenmApiModulUserView.ExpirationDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ExpirationDate' in table 'nmApiModulUserView' is DBNull.", e);
                    }
                }
                set { this[this.tablenmApiModulUserView.ExpirationDateColumn] = value; }
            }

            public global::System.Guid ModulClass
            {
                get { return (global::System.Guid)this[this.tablenmApiModulUserView.ModulClassColumn]; }
                set { this[this.tablenmApiModulUserView.ModulClassColumn] = value; }
            }

            public global::System.DateTime ClassValidUntil
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tablenmApiModulUserView.ClassValidUntilColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ClassValidUntil' in table 'nmApiModulUserView' is DBNull.", e);
                    }
                }
                set { this[this.tablenmApiModulUserView.ClassValidUntilColumn] = value; }
            }

            public bool IsExpirationDateNull()
            {
                return this.IsNull(this.tablenmApiModulUserView.ExpirationDateColumn);
            }

            public void SetExpirationDateNull()
            {
                this[this.tablenmApiModulUserView.ExpirationDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsClassValidUntilNull()
            {
                return this.IsNull(this.tablenmApiModulUserView.ClassValidUntilColumn);
            }

            public void SetClassValidUntilNull()
            {
                this[this.tablenmApiModulUserView.ClassValidUntilColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxModulesStateID.</summary>
        public partial class DxModulesStateIDDataTable : global::System.Data.TypedTableBase<DxModulesStateIDRow>
        {
            private global::System.Data.DataColumn columnHybridID;
            private global::System.Data.DataColumn columnActualDbID;
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnModulNr;

            public DxModulesStateIDDataTable()
            {
                this.TableName = "DxModulesStateID";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn HybridIDColumn => this.columnHybridID;

            public global::System.Data.DataColumn ActualDbIDColumn => this.columnActualDbID;

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxModulesStateIDRow this[int index] => (DxModulesStateIDRow)this.Rows[index];

            public event DxModulesStateIDRowChangeEventHandler DxModulesStateIDRowChanging;

            public event DxModulesStateIDRowChangeEventHandler DxModulesStateIDRowChanged;

            public event DxModulesStateIDRowChangeEventHandler DxModulesStateIDRowDeleting;

            public event DxModulesStateIDRowChangeEventHandler DxModulesStateIDRowDeleted;

            public void AddDxModulesStateIDRow(DxModulesStateIDRow row)
            {
                this.Rows.Add(row);
            }

            public DxModulesStateIDRow AddDxModulesStateIDRow(int HybridID, int ActualDbID, global::System.Guid ModulID, int ModulNr)
            {
                DxModulesStateIDRow row = (DxModulesStateIDRow)this.NewRow();
                row.ItemArray = new object[] { HybridID, ActualDbID, ModulID, ModulNr };
                this.Rows.Add(row);
                return row;
            }

            public DxModulesStateIDRow FindByHybridIDActualDbID(int HybridID, int ActualDbID)
            {
                return (DxModulesStateIDRow)this.Rows.Find(new object[] { HybridID, ActualDbID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxModulesStateIDDataTable cln = (DxModulesStateIDDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxModulesStateIDDataTable();
            }

            internal void InitVars()
            {
                this.columnHybridID = base.Columns["HybridID"];
                this.columnActualDbID = base.Columns["ActualDbID"];
                this.columnModulID = base.Columns["ModulID"];
                this.columnModulNr = base.Columns["ModulNr"];
            }

            private void InitClass()
            {
                this.columnHybridID = new global::System.Data.DataColumn("HybridID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridID);
                this.columnActualDbID = new global::System.Data.DataColumn("ActualDbID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActualDbID);
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnHybridID, this.columnActualDbID }, true));
                this.columnHybridID.AllowDBNull = false;
                this.columnActualDbID.AllowDBNull = false;
            }

            public DxModulesStateIDRow NewDxModulesStateIDRow()
            {
                return (DxModulesStateIDRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxModulesStateIDRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxModulesStateIDRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxModulesStateIDRowChanged?.Invoke(this, new DxModulesStateIDRowChangeEvent((DxModulesStateIDRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxModulesStateIDRowChanging?.Invoke(this, new DxModulesStateIDRowChangeEvent((DxModulesStateIDRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxModulesStateIDRowDeleted?.Invoke(this, new DxModulesStateIDRowChangeEvent((DxModulesStateIDRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxModulesStateIDRowDeleting?.Invoke(this, new DxModulesStateIDRowChangeEvent((DxModulesStateIDRow)e.Row, e.Action));
            }

            public void RemoveDxModulesStateIDRow(DxModulesStateIDRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxModulesStateIDRowChangeEventHandler(object sender, DxModulesStateIDRowChangeEvent e);

        public class DxModulesStateIDRowChangeEvent : global::System.EventArgs
        {
            public DxModulesStateIDRowChangeEvent(DxModulesStateIDRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxModulesStateIDRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxModulesStateID.</summary>
        public partial class DxModulesStateIDRow : global::System.Data.DataRow
        {
            private DxModulesStateIDDataTable tableDxModulesStateID;

            internal DxModulesStateIDRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxModulesStateID = (DxModulesStateIDDataTable)this.Table;
            }

            public int HybridID
            {
                get { return (int)this[this.tableDxModulesStateID.HybridIDColumn]; }
                set { this[this.tableDxModulesStateID.HybridIDColumn] = value; }
            }

            public int ActualDbID
            {
                get { return (int)this[this.tableDxModulesStateID.ActualDbIDColumn]; }
                set { this[this.tableDxModulesStateID.ActualDbIDColumn] = value; }
            }

            public global::System.Guid ModulID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxModulesStateID.ModulIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulID' in table 'DxModulesStateID' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateID.ModulIDColumn] = value; }
            }

            public int ModulNr
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateID.ModulNrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulNr' in table 'DxModulesStateID' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateID.ModulNrColumn] = value; }
            }

            public bool IsModulIDNull()
            {
                return this.IsNull(this.tableDxModulesStateID.ModulIDColumn);
            }

            public void SetModulIDNull()
            {
                this[this.tableDxModulesStateID.ModulIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulNrNull()
            {
                return this.IsNull(this.tableDxModulesStateID.ModulNrColumn);
            }

            public void SetModulNrNull()
            {
                this[this.tableDxModulesStateID.ModulNrColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxPushCrash.</summary>
        public partial class DxPushCrashDataTable : global::System.Data.TypedTableBase<DxPushCrashRow>
        {
            private global::System.Data.DataColumn columnMessageId;
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnMessageTimeUTC;
            private global::System.Data.DataColumn columnCrashTimeUTC;
            private global::System.Data.DataColumn columnLogPosition;
            private global::System.Data.DataColumn columnCrashPosition;
            private global::System.Data.DataColumn columnActiveCrash;
            private global::System.Data.DataColumn columnCrashLevel;
            private global::System.Data.DataColumn columnCS3ValueQVLevel;
            private global::System.Data.DataColumn columnCS3ValueQV;
            private global::System.Data.DataColumn columnCS3ValueLevel;
            private global::System.Data.DataColumn columnCS3Value;
            private global::System.Data.DataColumn columnCS3Duration;
            private global::System.Data.DataColumn columnResetted;
            private global::System.Data.DataColumn columnTaken;
            private global::System.Data.DataColumn columnTakenTimeUTC;
            private global::System.Data.DataColumn columnTakenBy;

            public DxPushCrashDataTable()
            {
                this.TableName = "DxPushCrash";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn MessageIdColumn => this.columnMessageId;

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn MessageTimeUTCColumn => this.columnMessageTimeUTC;

            public global::System.Data.DataColumn CrashTimeUTCColumn => this.columnCrashTimeUTC;

            public global::System.Data.DataColumn LogPositionColumn => this.columnLogPosition;

            public global::System.Data.DataColumn CrashPositionColumn => this.columnCrashPosition;

            public global::System.Data.DataColumn ActiveCrashColumn => this.columnActiveCrash;

            public global::System.Data.DataColumn CrashLevelColumn => this.columnCrashLevel;

            public global::System.Data.DataColumn CS3ValueQVLevelColumn => this.columnCS3ValueQVLevel;

            public global::System.Data.DataColumn CS3ValueQVColumn => this.columnCS3ValueQV;

            public global::System.Data.DataColumn CS3ValueLevelColumn => this.columnCS3ValueLevel;

            public global::System.Data.DataColumn CS3ValueColumn => this.columnCS3Value;

            public global::System.Data.DataColumn CS3DurationColumn => this.columnCS3Duration;

            public global::System.Data.DataColumn ResettedColumn => this.columnResetted;

            public global::System.Data.DataColumn TakenColumn => this.columnTaken;

            public global::System.Data.DataColumn TakenTimeUTCColumn => this.columnTakenTimeUTC;

            public global::System.Data.DataColumn TakenByColumn => this.columnTakenBy;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxPushCrashRow this[int index] => (DxPushCrashRow)this.Rows[index];

            public event DxPushCrashRowChangeEventHandler DxPushCrashRowChanging;

            public event DxPushCrashRowChangeEventHandler DxPushCrashRowChanged;

            public event DxPushCrashRowChangeEventHandler DxPushCrashRowDeleting;

            public event DxPushCrashRowChangeEventHandler DxPushCrashRowDeleted;

            public void AddDxPushCrashRow(DxPushCrashRow row)
            {
                this.Rows.Add(row);
            }

            public DxPushCrashRow AddDxPushCrashRow(global::System.Guid MessageId, global::System.Guid ModulID, global::System.DateTime MessageTimeUTC, global::System.DateTime CrashTimeUTC, int LogPosition, string CrashPosition, bool ActiveCrash, byte CrashLevel, byte CS3ValueQVLevel, int CS3ValueQV, byte CS3ValueLevel, int CS3Value, int CS3Duration, bool Resetted, bool Taken, global::System.DateTime TakenTimeUTC, global::System.Guid TakenBy)
            {
                DxPushCrashRow row = (DxPushCrashRow)this.NewRow();
                row.ItemArray = new object[] { MessageId, ModulID, MessageTimeUTC, CrashTimeUTC, LogPosition, CrashPosition, ActiveCrash, CrashLevel, CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration, Resetted, Taken, TakenTimeUTC, TakenBy };
                this.Rows.Add(row);
                return row;
            }

            public DxPushCrashRow FindByMessageId(global::System.Guid MessageId)
            {
                return (DxPushCrashRow)this.Rows.Find(new object[] { MessageId });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxPushCrashDataTable cln = (DxPushCrashDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxPushCrashDataTable();
            }

            internal void InitVars()
            {
                this.columnMessageId = base.Columns["MessageId"];
                this.columnModulID = base.Columns["ModulID"];
                this.columnMessageTimeUTC = base.Columns["MessageTimeUTC"];
                this.columnCrashTimeUTC = base.Columns["CrashTimeUTC"];
                this.columnLogPosition = base.Columns["LogPosition"];
                this.columnCrashPosition = base.Columns["CrashPosition"];
                this.columnActiveCrash = base.Columns["ActiveCrash"];
                this.columnCrashLevel = base.Columns["CrashLevel"];
                this.columnCS3ValueQVLevel = base.Columns["CS3ValueQVLevel"];
                this.columnCS3ValueQV = base.Columns["CS3ValueQV"];
                this.columnCS3ValueLevel = base.Columns["CS3ValueLevel"];
                this.columnCS3Value = base.Columns["CS3Value"];
                this.columnCS3Duration = base.Columns["CS3Duration"];
                this.columnResetted = base.Columns["Resetted"];
                this.columnTaken = base.Columns["Taken"];
                this.columnTakenTimeUTC = base.Columns["TakenTimeUTC"];
                this.columnTakenBy = base.Columns["TakenBy"];
            }

            private void InitClass()
            {
                this.columnMessageId = new global::System.Data.DataColumn("MessageId", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageId);
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnMessageTimeUTC = new global::System.Data.DataColumn("MessageTimeUTC", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageTimeUTC);
                this.columnCrashTimeUTC = new global::System.Data.DataColumn("CrashTimeUTC", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashTimeUTC);
                this.columnLogPosition = new global::System.Data.DataColumn("LogPosition", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogPosition);
                this.columnCrashPosition = new global::System.Data.DataColumn("CrashPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPosition);
                this.columnActiveCrash = new global::System.Data.DataColumn("ActiveCrash", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveCrash);
                this.columnCrashLevel = new global::System.Data.DataColumn("CrashLevel", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashLevel);
                this.columnCS3ValueQVLevel = new global::System.Data.DataColumn("CS3ValueQVLevel", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3ValueQVLevel);
                this.columnCS3ValueQV = new global::System.Data.DataColumn("CS3ValueQV", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3ValueQV);
                this.columnCS3ValueLevel = new global::System.Data.DataColumn("CS3ValueLevel", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3ValueLevel);
                this.columnCS3Value = new global::System.Data.DataColumn("CS3Value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3Value);
                this.columnCS3Duration = new global::System.Data.DataColumn("CS3Duration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3Duration);
                this.columnResetted = new global::System.Data.DataColumn("Resetted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResetted);
                this.columnTaken = new global::System.Data.DataColumn("Taken", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaken);
                this.columnTakenTimeUTC = new global::System.Data.DataColumn("TakenTimeUTC", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTakenTimeUTC);
                this.columnTakenBy = new global::System.Data.DataColumn("TakenBy", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTakenBy);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnMessageId }, true));
                this.columnMessageId.AllowDBNull = false;
                this.columnModulID.AllowDBNull = false;
                this.columnMessageTimeUTC.AllowDBNull = false;
                this.columnCrashTimeUTC.AllowDBNull = false;
                this.columnLogPosition.AllowDBNull = false;
                this.columnCrashPosition.AllowDBNull = false;
                this.columnActiveCrash.AllowDBNull = false;
                this.columnCrashLevel.AllowDBNull = false;
                this.columnResetted.AllowDBNull = false;
                this.columnTaken.AllowDBNull = false;
            }

            public DxPushCrashRow NewDxPushCrashRow()
            {
                return (DxPushCrashRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxPushCrashRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxPushCrashRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxPushCrashRowChanged?.Invoke(this, new DxPushCrashRowChangeEvent((DxPushCrashRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxPushCrashRowChanging?.Invoke(this, new DxPushCrashRowChangeEvent((DxPushCrashRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxPushCrashRowDeleted?.Invoke(this, new DxPushCrashRowChangeEvent((DxPushCrashRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxPushCrashRowDeleting?.Invoke(this, new DxPushCrashRowChangeEvent((DxPushCrashRow)e.Row, e.Action));
            }

            public void RemoveDxPushCrashRow(DxPushCrashRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxPushCrashRowChangeEventHandler(object sender, DxPushCrashRowChangeEvent e);

        public class DxPushCrashRowChangeEvent : global::System.EventArgs
        {
            public DxPushCrashRowChangeEvent(DxPushCrashRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxPushCrashRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxPushCrash.</summary>
        public partial class DxPushCrashRow : global::System.Data.DataRow
        {
            private DxPushCrashDataTable tableDxPushCrash;

            internal DxPushCrashRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxPushCrash = (DxPushCrashDataTable)this.Table;
            }

            public global::System.Guid MessageId
            {
                get { return (global::System.Guid)this[this.tableDxPushCrash.MessageIdColumn]; }
                set { this[this.tableDxPushCrash.MessageIdColumn] = value; }
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxPushCrash.ModulIDColumn]; }
                set { this[this.tableDxPushCrash.ModulIDColumn] = value; }
            }

            public global::System.DateTime MessageTimeUTC
            {
                get { return (global::System.DateTime)this[this.tableDxPushCrash.MessageTimeUTCColumn]; }
                set { this[this.tableDxPushCrash.MessageTimeUTCColumn] = value; }
            }

            public global::System.DateTime CrashTimeUTC
            {
                get { return (global::System.DateTime)this[this.tableDxPushCrash.CrashTimeUTCColumn]; }
                set { this[this.tableDxPushCrash.CrashTimeUTCColumn] = value; }
            }

            public int LogPosition
            {
                get { return (int)this[this.tableDxPushCrash.LogPositionColumn]; }
                set { this[this.tableDxPushCrash.LogPositionColumn] = value; }
            }

            public string CrashPosition
            {
                get { return (string)this[this.tableDxPushCrash.CrashPositionColumn]; }
                set { this[this.tableDxPushCrash.CrashPositionColumn] = value; }
            }

            public bool ActiveCrash
            {
                get { return (bool)this[this.tableDxPushCrash.ActiveCrashColumn]; }
                set { this[this.tableDxPushCrash.ActiveCrashColumn] = value; }
            }

            public byte CrashLevel
            {
                get { return (byte)this[this.tableDxPushCrash.CrashLevelColumn]; }
                set { this[this.tableDxPushCrash.CrashLevelColumn] = value; }
            }

            public byte CS3ValueQVLevel
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxPushCrash.CS3ValueQVLevelColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3ValueQVLevel' in table 'DxPushCrash' is DBNull.", e);
                    }
                }
                set { this[this.tableDxPushCrash.CS3ValueQVLevelColumn] = value; }
            }

            public int CS3ValueQV
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxPushCrash.CS3ValueQVColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3ValueQV' in table 'DxPushCrash' is DBNull.", e);
                    }
                }
                set { this[this.tableDxPushCrash.CS3ValueQVColumn] = value; }
            }

            public byte CS3ValueLevel
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxPushCrash.CS3ValueLevelColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3ValueLevel' in table 'DxPushCrash' is DBNull.", e);
                    }
                }
                set { this[this.tableDxPushCrash.CS3ValueLevelColumn] = value; }
            }

            public int CS3Value
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxPushCrash.CS3ValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3Value' in table 'DxPushCrash' is DBNull.", e);
                    }
                }
                set { this[this.tableDxPushCrash.CS3ValueColumn] = value; }
            }

            public int CS3Duration
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxPushCrash.CS3DurationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS3Duration' in table 'DxPushCrash' is DBNull.", e);
                    }
                }
                set { this[this.tableDxPushCrash.CS3DurationColumn] = value; }
            }

            public bool Resetted
            {
                get { return (bool)this[this.tableDxPushCrash.ResettedColumn]; }
                set { this[this.tableDxPushCrash.ResettedColumn] = value; }
            }

            public bool Taken
            {
                get { return (bool)this[this.tableDxPushCrash.TakenColumn]; }
                set { this[this.tableDxPushCrash.TakenColumn] = value; }
            }

            public global::System.DateTime TakenTimeUTC
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxPushCrash.TakenTimeUTCColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TakenTimeUTC' in table 'DxPushCrash' is DBNull.", e);
                    }
                }
                set { this[this.tableDxPushCrash.TakenTimeUTCColumn] = value; }
            }

            public global::System.Guid TakenBy
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxPushCrash.TakenByColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TakenBy' in table 'DxPushCrash' is DBNull.", e);
                    }
                }
                set { this[this.tableDxPushCrash.TakenByColumn] = value; }
            }

            public bool IsCS3ValueQVLevelNull()
            {
                return this.IsNull(this.tableDxPushCrash.CS3ValueQVLevelColumn);
            }

            public void SetCS3ValueQVLevelNull()
            {
                this[this.tableDxPushCrash.CS3ValueQVLevelColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS3ValueQVNull()
            {
                return this.IsNull(this.tableDxPushCrash.CS3ValueQVColumn);
            }

            public void SetCS3ValueQVNull()
            {
                this[this.tableDxPushCrash.CS3ValueQVColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS3ValueLevelNull()
            {
                return this.IsNull(this.tableDxPushCrash.CS3ValueLevelColumn);
            }

            public void SetCS3ValueLevelNull()
            {
                this[this.tableDxPushCrash.CS3ValueLevelColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS3ValueNull()
            {
                return this.IsNull(this.tableDxPushCrash.CS3ValueColumn);
            }

            public void SetCS3ValueNull()
            {
                this[this.tableDxPushCrash.CS3ValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS3DurationNull()
            {
                return this.IsNull(this.tableDxPushCrash.CS3DurationColumn);
            }

            public void SetCS3DurationNull()
            {
                this[this.tableDxPushCrash.CS3DurationColumn] = global::System.Convert.DBNull;
            }

            public bool IsTakenTimeUTCNull()
            {
                return this.IsNull(this.tableDxPushCrash.TakenTimeUTCColumn);
            }

            public void SetTakenTimeUTCNull()
            {
                this[this.tableDxPushCrash.TakenTimeUTCColumn] = global::System.Convert.DBNull;
            }

            public bool IsTakenByNull()
            {
                return this.IsNull(this.tableDxPushCrash.TakenByColumn);
            }

            public void SetTakenByNull()
            {
                this[this.tableDxPushCrash.TakenByColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxMirrorLock.</summary>
        public partial class DxMirrorLockDataTable : global::System.Data.TypedTableBase<DxMirrorLockRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnLockedBy;
            private global::System.Data.DataColumn columnLockTime;

            public DxMirrorLockDataTable()
            {
                this.TableName = "DxMirrorLock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn LockedByColumn => this.columnLockedBy;

            public global::System.Data.DataColumn LockTimeColumn => this.columnLockTime;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxMirrorLockRow this[int index] => (DxMirrorLockRow)this.Rows[index];

            public event DxMirrorLockRowChangeEventHandler DxMirrorLockRowChanging;

            public event DxMirrorLockRowChangeEventHandler DxMirrorLockRowChanged;

            public event DxMirrorLockRowChangeEventHandler DxMirrorLockRowDeleting;

            public event DxMirrorLockRowChangeEventHandler DxMirrorLockRowDeleted;

            public void AddDxMirrorLockRow(DxMirrorLockRow row)
            {
                this.Rows.Add(row);
            }

            public DxMirrorLockRow AddDxMirrorLockRow(global::System.Guid ModulID, global::System.Guid LockedBy, global::System.DateTime LockTime)
            {
                DxMirrorLockRow row = (DxMirrorLockRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, LockedBy, LockTime };
                this.Rows.Add(row);
                return row;
            }

            public DxMirrorLockRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxMirrorLockRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxMirrorLockDataTable cln = (DxMirrorLockDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxMirrorLockDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnLockedBy = base.Columns["LockedBy"];
                this.columnLockTime = base.Columns["LockTime"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnLockedBy = new global::System.Data.DataColumn("LockedBy", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLockedBy);
                this.columnLockTime = new global::System.Data.DataColumn("LockTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLockTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnLockedBy.AllowDBNull = false;
                this.columnLockTime.AllowDBNull = false;
            }

            public DxMirrorLockRow NewDxMirrorLockRow()
            {
                return (DxMirrorLockRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxMirrorLockRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxMirrorLockRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxMirrorLockRowChanged?.Invoke(this, new DxMirrorLockRowChangeEvent((DxMirrorLockRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxMirrorLockRowChanging?.Invoke(this, new DxMirrorLockRowChangeEvent((DxMirrorLockRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxMirrorLockRowDeleted?.Invoke(this, new DxMirrorLockRowChangeEvent((DxMirrorLockRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxMirrorLockRowDeleting?.Invoke(this, new DxMirrorLockRowChangeEvent((DxMirrorLockRow)e.Row, e.Action));
            }

            public void RemoveDxMirrorLockRow(DxMirrorLockRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxMirrorLockRowChangeEventHandler(object sender, DxMirrorLockRowChangeEvent e);

        public class DxMirrorLockRowChangeEvent : global::System.EventArgs
        {
            public DxMirrorLockRowChangeEvent(DxMirrorLockRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxMirrorLockRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxMirrorLock.</summary>
        public partial class DxMirrorLockRow : global::System.Data.DataRow
        {
            private DxMirrorLockDataTable tableDxMirrorLock;

            internal DxMirrorLockRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxMirrorLock = (DxMirrorLockDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxMirrorLock.ModulIDColumn]; }
                set { this[this.tableDxMirrorLock.ModulIDColumn] = value; }
            }

            public global::System.Guid LockedBy
            {
                get { return (global::System.Guid)this[this.tableDxMirrorLock.LockedByColumn]; }
                set { this[this.tableDxMirrorLock.LockedByColumn] = value; }
            }

            public global::System.DateTime LockTime
            {
                get { return (global::System.DateTime)this[this.tableDxMirrorLock.LockTimeColumn]; }
                set { this[this.tableDxMirrorLock.LockTimeColumn] = value; }
            }
        }

        /// <summary>The table DxMirrorCells.</summary>
        public partial class DxMirrorCellsDataTable : global::System.Data.TypedTableBase<DxMirrorCellsRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnCellNr;
            private global::System.Data.DataColumn columnCellValue;
            private global::System.Data.DataColumn columnCellByte;
            private global::System.Data.DataColumn columnCellDate;
            private global::System.Data.DataColumn columnCalcValue;
            private global::System.Data.DataColumn columnCalcByte;
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnUpdateNr;

            public DxMirrorCellsDataTable()
            {
                this.TableName = "DxMirrorCells";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn CellNrColumn => this.columnCellNr;

            public global::System.Data.DataColumn CellValueColumn => this.columnCellValue;

            public global::System.Data.DataColumn CellByteColumn => this.columnCellByte;

            public global::System.Data.DataColumn CellDateColumn => this.columnCellDate;

            public global::System.Data.DataColumn CalcValueColumn => this.columnCalcValue;

            public global::System.Data.DataColumn CalcByteColumn => this.columnCalcByte;

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn UpdateNrColumn => this.columnUpdateNr;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxMirrorCellsRow this[int index] => (DxMirrorCellsRow)this.Rows[index];

            public event DxMirrorCellsRowChangeEventHandler DxMirrorCellsRowChanging;

            public event DxMirrorCellsRowChangeEventHandler DxMirrorCellsRowChanged;

            public event DxMirrorCellsRowChangeEventHandler DxMirrorCellsRowDeleting;

            public event DxMirrorCellsRowChangeEventHandler DxMirrorCellsRowDeleted;

            public void AddDxMirrorCellsRow(DxMirrorCellsRow row)
            {
                this.Rows.Add(row);
            }

            public DxMirrorCellsRow AddDxMirrorCellsRow(global::System.Guid ModulID, int CellNr, long CellValue, byte CellByte, global::System.DateTime CellDate, long CalcValue, byte CalcByte, int OrderID, int UpdateNr)
            {
                DxMirrorCellsRow row = (DxMirrorCellsRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, CellNr, CellValue, CellByte, CellDate, CalcValue, CalcByte, OrderID, UpdateNr };
                this.Rows.Add(row);
                return row;
            }

            public DxMirrorCellsRow FindByModulIDCellNr(global::System.Guid ModulID, int CellNr)
            {
                return (DxMirrorCellsRow)this.Rows.Find(new object[] { ModulID, CellNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxMirrorCellsDataTable cln = (DxMirrorCellsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxMirrorCellsDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnCellNr = base.Columns["CellNr"];
                this.columnCellValue = base.Columns["CellValue"];
                this.columnCellByte = base.Columns["CellByte"];
                this.columnCellDate = base.Columns["CellDate"];
                this.columnCalcValue = base.Columns["CalcValue"];
                this.columnCalcByte = base.Columns["CalcByte"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnUpdateNr = base.Columns["UpdateNr"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnCellNr = new global::System.Data.DataColumn("CellNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellNr);
                this.columnCellValue = new global::System.Data.DataColumn("CellValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellValue);
                this.columnCellByte = new global::System.Data.DataColumn("CellByte", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellByte);
                this.columnCellDate = new global::System.Data.DataColumn("CellDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellDate);
                this.columnCalcValue = new global::System.Data.DataColumn("CalcValue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalcValue);
                this.columnCalcByte = new global::System.Data.DataColumn("CalcByte", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalcByte);
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnUpdateNr = new global::System.Data.DataColumn("UpdateNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateNr);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnCellNr }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnCellNr.AllowDBNull = false;
                this.columnCellValue.AllowDBNull = false;
                this.columnCalcValue.AllowDBNull = false;
            }

            public DxMirrorCellsRow NewDxMirrorCellsRow()
            {
                return (DxMirrorCellsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxMirrorCellsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxMirrorCellsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxMirrorCellsRowChanged?.Invoke(this, new DxMirrorCellsRowChangeEvent((DxMirrorCellsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxMirrorCellsRowChanging?.Invoke(this, new DxMirrorCellsRowChangeEvent((DxMirrorCellsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxMirrorCellsRowDeleted?.Invoke(this, new DxMirrorCellsRowChangeEvent((DxMirrorCellsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxMirrorCellsRowDeleting?.Invoke(this, new DxMirrorCellsRowChangeEvent((DxMirrorCellsRow)e.Row, e.Action));
            }

            public void RemoveDxMirrorCellsRow(DxMirrorCellsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxMirrorCellsRowChangeEventHandler(object sender, DxMirrorCellsRowChangeEvent e);

        public class DxMirrorCellsRowChangeEvent : global::System.EventArgs
        {
            public DxMirrorCellsRowChangeEvent(DxMirrorCellsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxMirrorCellsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxMirrorCells.</summary>
        public partial class DxMirrorCellsRow : global::System.Data.DataRow
        {
            private DxMirrorCellsDataTable tableDxMirrorCells;

            internal DxMirrorCellsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxMirrorCells = (DxMirrorCellsDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxMirrorCells.ModulIDColumn]; }
                set { this[this.tableDxMirrorCells.ModulIDColumn] = value; }
            }

            public int CellNr
            {
                get { return (int)this[this.tableDxMirrorCells.CellNrColumn]; }
                set { this[this.tableDxMirrorCells.CellNrColumn] = value; }
            }

            public long CellValue
            {
                get { return (long)this[this.tableDxMirrorCells.CellValueColumn]; }
                set { this[this.tableDxMirrorCells.CellValueColumn] = value; }
            }

            public byte CellByte
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxMirrorCells.CellByteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CellByte' in table 'DxMirrorCells' is DBNull.", e);
                    }
                }
                set { this[this.tableDxMirrorCells.CellByteColumn] = value; }
            }

            public global::System.DateTime CellDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxMirrorCells.CellDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CellDate' in table 'DxMirrorCells' is DBNull.", e);
                    }
                }
                set { this[this.tableDxMirrorCells.CellDateColumn] = value; }
            }

            public long CalcValue
            {
                get { return (long)this[this.tableDxMirrorCells.CalcValueColumn]; }
                set { this[this.tableDxMirrorCells.CalcValueColumn] = value; }
            }

            public byte CalcByte
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxMirrorCells.CalcByteColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CalcByte' in table 'DxMirrorCells' is DBNull.", e);
                    }
                }
                set { this[this.tableDxMirrorCells.CalcByteColumn] = value; }
            }

            public int OrderID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxMirrorCells.OrderIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OrderID' in table 'DxMirrorCells' is DBNull.", e);
                    }
                }
                set { this[this.tableDxMirrorCells.OrderIDColumn] = value; }
            }

            public int UpdateNr
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxMirrorCells.UpdateNrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UpdateNr' in table 'DxMirrorCells' is DBNull.", e);
                    }
                }
                set { this[this.tableDxMirrorCells.UpdateNrColumn] = value; }
            }

            public bool IsCellByteNull()
            {
                return this.IsNull(this.tableDxMirrorCells.CellByteColumn);
            }

            public void SetCellByteNull()
            {
                this[this.tableDxMirrorCells.CellByteColumn] = global::System.Convert.DBNull;
            }

            public bool IsCellDateNull()
            {
                return this.IsNull(this.tableDxMirrorCells.CellDateColumn);
            }

            public void SetCellDateNull()
            {
                this[this.tableDxMirrorCells.CellDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCalcByteNull()
            {
                return this.IsNull(this.tableDxMirrorCells.CalcByteColumn);
            }

            public void SetCalcByteNull()
            {
                this[this.tableDxMirrorCells.CalcByteColumn] = global::System.Convert.DBNull;
            }

            public bool IsOrderIDNull()
            {
                return this.IsNull(this.tableDxMirrorCells.OrderIDColumn);
            }

            public void SetOrderIDNull()
            {
                this[this.tableDxMirrorCells.OrderIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsUpdateNrNull()
            {
                return this.IsNull(this.tableDxMirrorCells.UpdateNrColumn);
            }

            public void SetUpdateNrNull()
            {
                this[this.tableDxMirrorCells.UpdateNrColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DbModulCells.</summary>
        public partial class DbModulCellsDataTable : global::System.Data.TypedTableBase<DbModulCellsRow>
        {
            private global::System.Data.DataColumn columnModulID;

            public DbModulCellsDataTable()
            {
                this.TableName = "DbModulCells";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DbModulCellsRow this[int index] => (DbModulCellsRow)this.Rows[index];

            public event DbModulCellsRowChangeEventHandler DbModulCellsRowChanging;

            public event DbModulCellsRowChangeEventHandler DbModulCellsRowChanged;

            public event DbModulCellsRowChangeEventHandler DbModulCellsRowDeleting;

            public event DbModulCellsRowChangeEventHandler DbModulCellsRowDeleted;

            public void AddDbModulCellsRow(DbModulCellsRow row)
            {
                this.Rows.Add(row);
            }

            public DbModulCellsRow AddDbModulCellsRow(global::System.Guid ModulID)
            {
                DbModulCellsRow row = (DbModulCellsRow)this.NewRow();
                row.ItemArray = new object[] { ModulID };
                this.Rows.Add(row);
                return row;
            }

            public override global::System.Data.DataTable Clone()
            {
                DbModulCellsDataTable cln = (DbModulCellsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DbModulCellsDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulID.AllowDBNull = false;
            }

            public DbModulCellsRow NewDbModulCellsRow()
            {
                return (DbModulCellsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DbModulCellsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DbModulCellsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DbModulCellsRowChanged?.Invoke(this, new DbModulCellsRowChangeEvent((DbModulCellsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DbModulCellsRowChanging?.Invoke(this, new DbModulCellsRowChangeEvent((DbModulCellsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DbModulCellsRowDeleted?.Invoke(this, new DbModulCellsRowChangeEvent((DbModulCellsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DbModulCellsRowDeleting?.Invoke(this, new DbModulCellsRowChangeEvent((DbModulCellsRow)e.Row, e.Action));
            }

            public void RemoveDbModulCellsRow(DbModulCellsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DbModulCellsRowChangeEventHandler(object sender, DbModulCellsRowChangeEvent e);

        public class DbModulCellsRowChangeEvent : global::System.EventArgs
        {
            public DbModulCellsRowChangeEvent(DbModulCellsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DbModulCellsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DbModulCells.</summary>
        public partial class DbModulCellsRow : global::System.Data.DataRow
        {
            private DbModulCellsDataTable tableDbModulCells;

            internal DbModulCellsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDbModulCells = (DbModulCellsDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDbModulCells.ModulIDColumn]; }
                set { this[this.tableDbModulCells.ModulIDColumn] = value; }
            }
        }

    }
}
