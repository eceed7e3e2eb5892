namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDxCenterView: its tables and typed rows.</summary>
    public partial class DataSetDxCenterView : global::System.Data.DataSet
    {
        private DxCenterInfoDataTable tableDxCenterInfo;
        private DxCenterTimestampsDataTable tableDxCenterTimestamps;
        private DxModulesStateProgDataTable tableDxModulesStateProg;
        private DxProgCenterCountDataTable tableDxProgCenterCount;
        private DxProgCenterChangedCountDataTable tableDxProgCenterChangedCount;
        private nmLocationMacViewDataTable tablenmLocationMacView;
        private UnknownBatteriesDataTable tableUnknownBatteries;

        public DataSetDxCenterView()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DxCenterInfoDataTable DxCenterInfo => this.tableDxCenterInfo;

        [global::System.ComponentModel.Browsable(false)]
        public DxCenterTimestampsDataTable DxCenterTimestamps => this.tableDxCenterTimestamps;

        [global::System.ComponentModel.Browsable(false)]
        public DxModulesStateProgDataTable DxModulesStateProg => this.tableDxModulesStateProg;

        [global::System.ComponentModel.Browsable(false)]
        public DxProgCenterCountDataTable DxProgCenterCount => this.tableDxProgCenterCount;

        [global::System.ComponentModel.Browsable(false)]
        public DxProgCenterChangedCountDataTable DxProgCenterChangedCount => this.tableDxProgCenterChangedCount;

        [global::System.ComponentModel.Browsable(false)]
        public nmLocationMacViewDataTable nmLocationMacView => this.tablenmLocationMacView;

        [global::System.ComponentModel.Browsable(false)]
        public UnknownBatteriesDataTable UnknownBatteries => this.tableUnknownBatteries;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDxCenterView cln = (DataSetDxCenterView)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDxCenterInfo = (DxCenterInfoDataTable)base.Tables["DxCenterInfo"];
            if (this.tableDxCenterInfo != null) this.tableDxCenterInfo.InitVars();
            this.tableDxCenterTimestamps = (DxCenterTimestampsDataTable)base.Tables["DxCenterTimestamps"];
            if (this.tableDxCenterTimestamps != null) this.tableDxCenterTimestamps.InitVars();
            this.tableDxModulesStateProg = (DxModulesStateProgDataTable)base.Tables["DxModulesStateProg"];
            if (this.tableDxModulesStateProg != null) this.tableDxModulesStateProg.InitVars();
            this.tableDxProgCenterCount = (DxProgCenterCountDataTable)base.Tables["DxProgCenterCount"];
            if (this.tableDxProgCenterCount != null) this.tableDxProgCenterCount.InitVars();
            this.tableDxProgCenterChangedCount = (DxProgCenterChangedCountDataTable)base.Tables["DxProgCenterChangedCount"];
            if (this.tableDxProgCenterChangedCount != null) this.tableDxProgCenterChangedCount.InitVars();
            this.tablenmLocationMacView = (nmLocationMacViewDataTable)base.Tables["nmLocationMacView"];
            if (this.tablenmLocationMacView != null) this.tablenmLocationMacView.InitVars();
            this.tableUnknownBatteries = (UnknownBatteriesDataTable)base.Tables["UnknownBatteries"];
            if (this.tableUnknownBatteries != null) this.tableUnknownBatteries.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDxCenterView";
            this.EnforceConstraints = true;
            this.tableDxCenterInfo = new DxCenterInfoDataTable();
            base.Tables.Add(this.tableDxCenterInfo);
            this.tableDxCenterTimestamps = new DxCenterTimestampsDataTable();
            base.Tables.Add(this.tableDxCenterTimestamps);
            this.tableDxModulesStateProg = new DxModulesStateProgDataTable();
            base.Tables.Add(this.tableDxModulesStateProg);
            this.tableDxProgCenterCount = new DxProgCenterCountDataTable();
            base.Tables.Add(this.tableDxProgCenterCount);
            this.tableDxProgCenterChangedCount = new DxProgCenterChangedCountDataTable();
            base.Tables.Add(this.tableDxProgCenterChangedCount);
            this.tablenmLocationMacView = new nmLocationMacViewDataTable();
            base.Tables.Add(this.tablenmLocationMacView);
            this.tableUnknownBatteries = new UnknownBatteriesDataTable();
            base.Tables.Add(this.tableUnknownBatteries);
        }

        /// <summary>The table DxCenterInfo.</summary>
        public partial class DxCenterInfoDataTable : global::System.Data.TypedTableBase<DxCenterInfoRow>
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
            private global::System.Data.DataColumn columnUvv1Daytime;
            private global::System.Data.DataColumn columnUvv2Daytime;
            private global::System.Data.DataColumn columnUvv3Daytime;
            private global::System.Data.DataColumn columnUvv4Daytime;
            private global::System.Data.DataColumn columnUvv5Daytime;
            private global::System.Data.DataColumn columnUvv6Daytime;
            private global::System.Data.DataColumn columnUvv7Daytime;
            private global::System.Data.DataColumn columnUvv8Daytime;
            private global::System.Data.DataColumn columnUvv9Daytime;
            private global::System.Data.DataColumn columnUvv10Daytime;
            private global::System.Data.DataColumn columnUvv11Daytime;
            private global::System.Data.DataColumn columnUvv12Daytime;
            private global::System.Data.DataColumn columnUvv13Daytime;
            private global::System.Data.DataColumn columnUvv14Daytime;
            private global::System.Data.DataColumn columnUvv15Daytime;
            private global::System.Data.DataColumn columnUvv16Daytime;
            private global::System.Data.DataColumn columnUvv17Daytime;
            private global::System.Data.DataColumn columnUvv18Daytime;
            private global::System.Data.DataColumn columnUvv19Daytime;
            private global::System.Data.DataColumn columnUvv20Daytime;
            private global::System.Data.DataColumn columnPowerKpiAlarmState;
            private global::System.Data.DataColumn columnPowerKpiAlarmTime;
            private global::System.Data.DataColumn columnLoginKpiAlarmState;
            private global::System.Data.DataColumn columnLoginKpiAlarmTime;
            private global::System.Data.DataColumn columnUsedKpiAlarmState;
            private global::System.Data.DataColumn columnUsedKpiAlarmTime;
            private global::System.Data.DataColumn columnBlsKpiAlarmState;
            private global::System.Data.DataColumn columnBlsKpiAlarmTime;
            private global::System.Data.DataColumn columnTotalKpiAlarmState;
            private global::System.Data.DataColumn columnTotalKpiAlarmTime;
            private global::System.Data.DataColumn columnCrashCountLastFullDay;
            private global::System.Data.DataColumn columnCrashCount1Days;
            private global::System.Data.DataColumn columnCrashCount1Value;
            private global::System.Data.DataColumn columnCrashCount2Days;
            private global::System.Data.DataColumn columnCrashCount2Value;
            private global::System.Data.DataColumn columnCrashCount3Days;
            private global::System.Data.DataColumn columnCrashCount3Value;
            private global::System.Data.DataColumn columnRelCrashCount1Days;
            private global::System.Data.DataColumn columnRelCrashCount1DaysBefore;
            private global::System.Data.DataColumn columnRelCrashCount1Value;
            private global::System.Data.DataColumn columnRelCrashCount1ValueBefore;
            private global::System.Data.DataColumn columnRelCrashCount2Days;
            private global::System.Data.DataColumn columnRelCrashCount2DaysBefore;
            private global::System.Data.DataColumn columnRelCrashCount2Value;
            private global::System.Data.DataColumn columnRelCrashCount2ValueBefore;
            private global::System.Data.DataColumn columnRelCrashCount3Days;
            private global::System.Data.DataColumn columnRelCrashCount3DaysBefore;
            private global::System.Data.DataColumn columnRelCrashCount3Value;
            private global::System.Data.DataColumn columnRelCrashCount3ValueBefore;
            private global::System.Data.DataColumn columnCrashCount1AlarmState;
            private global::System.Data.DataColumn columnCrashCount2AlarmState;
            private global::System.Data.DataColumn columnCrashCount3AlarmState;
            private global::System.Data.DataColumn columnRelCrashCount1AlarmState;
            private global::System.Data.DataColumn columnRelCrashCount2AlarmState;
            private global::System.Data.DataColumn columnRelCrashCount3AlarmState;
            private global::System.Data.DataColumn columnKpiPower;
            private global::System.Data.DataColumn columnKpiLogin;
            private global::System.Data.DataColumn columnKpiUsed;
            private global::System.Data.DataColumn columnKpiBls;
            private global::System.Data.DataColumn columnKpiTotal;
            private global::System.Data.DataColumn columnKpiDays;
            private global::System.Data.DataColumn columnKpiDateUtc;
            private global::System.Data.DataColumn columnKpiAvailableData;
            private global::System.Data.DataColumn columnKpiThresholdPower;
            private global::System.Data.DataColumn columnKpiThresholdLogin;
            private global::System.Data.DataColumn columnKpiThresholdUsed;
            private global::System.Data.DataColumn columnKpiThresholdBls;
            private global::System.Data.DataColumn columnKpiThresholdTotal;
            private global::System.Data.DataColumn columnHybridTypeVersionSub;
            private global::System.Data.DataColumn columnUpdateState;
            private global::System.Data.DataColumn columnDirty;
            private global::System.Data.DataColumn columnMemSize;
            private global::System.Data.DataColumn columnMemSizeMaster;
            private global::System.Data.DataColumn columnMemSizeTransponder;
            private global::System.Data.DataColumn columnMemSizeLog;
            private global::System.Data.DataColumn columnCountTransponder;
            private global::System.Data.DataColumn columnCountBattery;
            private global::System.Data.DataColumn columnCountGarageMaster;
            private global::System.Data.DataColumn columnCountGarageOnly;
            private global::System.Data.DataColumn columnCountMasterUser;
            private global::System.Data.DataColumn columnCountMasterOnly;
            private global::System.Data.DataColumn columnCountUserOnly;
            private global::System.Data.DataColumn columnNeedUpdateOrder;
            private global::System.Data.DataColumn columnDiffUpdateCellCount;
            private global::System.Data.DataColumn columnModulesTimestamp;
            private global::System.Data.DataColumn columnDxModulesStateTimestamp;
            private global::System.Data.DataColumn columnDxModulesStateUvvTimestamp;
            private global::System.Data.DataColumn columnDxModulesStateBtrTimestamp;
            private global::System.Data.DataColumn columnDxModulesStateKpiTimestamp;
            private global::System.Data.DataColumn columnStatLogCurrentKpiTimestamp;
            private global::System.Data.DataColumn columnKpiProfilesTimestamp;
            private global::System.Data.DataColumn columnDxModulesStateProgDataTime;
            private global::System.Data.DataColumn columnCrashRelaisCountToday;
            private global::System.Data.DataColumn columnSelected;

            public DxCenterInfoDataTable()
            {
                this.TableName = "DxCenterInfo";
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

            public global::System.Data.DataColumn Uvv1DaytimeColumn => this.columnUvv1Daytime;

            public global::System.Data.DataColumn Uvv2DaytimeColumn => this.columnUvv2Daytime;

            public global::System.Data.DataColumn Uvv3DaytimeColumn => this.columnUvv3Daytime;

            public global::System.Data.DataColumn Uvv4DaytimeColumn => this.columnUvv4Daytime;

            public global::System.Data.DataColumn Uvv5DaytimeColumn => this.columnUvv5Daytime;

            public global::System.Data.DataColumn Uvv6DaytimeColumn => this.columnUvv6Daytime;

            public global::System.Data.DataColumn Uvv7DaytimeColumn => this.columnUvv7Daytime;

            public global::System.Data.DataColumn Uvv8DaytimeColumn => this.columnUvv8Daytime;

            public global::System.Data.DataColumn Uvv9DaytimeColumn => this.columnUvv9Daytime;

            public global::System.Data.DataColumn Uvv10DaytimeColumn => this.columnUvv10Daytime;

            public global::System.Data.DataColumn Uvv11DaytimeColumn => this.columnUvv11Daytime;

            public global::System.Data.DataColumn Uvv12DaytimeColumn => this.columnUvv12Daytime;

            public global::System.Data.DataColumn Uvv13DaytimeColumn => this.columnUvv13Daytime;

            public global::System.Data.DataColumn Uvv14DaytimeColumn => this.columnUvv14Daytime;

            public global::System.Data.DataColumn Uvv15DaytimeColumn => this.columnUvv15Daytime;

            public global::System.Data.DataColumn Uvv16DaytimeColumn => this.columnUvv16Daytime;

            public global::System.Data.DataColumn Uvv17DaytimeColumn => this.columnUvv17Daytime;

            public global::System.Data.DataColumn Uvv18DaytimeColumn => this.columnUvv18Daytime;

            public global::System.Data.DataColumn Uvv19DaytimeColumn => this.columnUvv19Daytime;

            public global::System.Data.DataColumn Uvv20DaytimeColumn => this.columnUvv20Daytime;

            public global::System.Data.DataColumn PowerKpiAlarmStateColumn => this.columnPowerKpiAlarmState;

            public global::System.Data.DataColumn PowerKpiAlarmTimeColumn => this.columnPowerKpiAlarmTime;

            public global::System.Data.DataColumn LoginKpiAlarmStateColumn => this.columnLoginKpiAlarmState;

            public global::System.Data.DataColumn LoginKpiAlarmTimeColumn => this.columnLoginKpiAlarmTime;

            public global::System.Data.DataColumn UsedKpiAlarmStateColumn => this.columnUsedKpiAlarmState;

            public global::System.Data.DataColumn UsedKpiAlarmTimeColumn => this.columnUsedKpiAlarmTime;

            public global::System.Data.DataColumn BlsKpiAlarmStateColumn => this.columnBlsKpiAlarmState;

            public global::System.Data.DataColumn BlsKpiAlarmTimeColumn => this.columnBlsKpiAlarmTime;

            public global::System.Data.DataColumn TotalKpiAlarmStateColumn => this.columnTotalKpiAlarmState;

            public global::System.Data.DataColumn TotalKpiAlarmTimeColumn => this.columnTotalKpiAlarmTime;

            public global::System.Data.DataColumn CrashCountLastFullDayColumn => this.columnCrashCountLastFullDay;

            public global::System.Data.DataColumn CrashCount1DaysColumn => this.columnCrashCount1Days;

            public global::System.Data.DataColumn CrashCount1ValueColumn => this.columnCrashCount1Value;

            public global::System.Data.DataColumn CrashCount2DaysColumn => this.columnCrashCount2Days;

            public global::System.Data.DataColumn CrashCount2ValueColumn => this.columnCrashCount2Value;

            public global::System.Data.DataColumn CrashCount3DaysColumn => this.columnCrashCount3Days;

            public global::System.Data.DataColumn CrashCount3ValueColumn => this.columnCrashCount3Value;

            public global::System.Data.DataColumn RelCrashCount1DaysColumn => this.columnRelCrashCount1Days;

            public global::System.Data.DataColumn RelCrashCount1DaysBeforeColumn => this.columnRelCrashCount1DaysBefore;

            public global::System.Data.DataColumn RelCrashCount1ValueColumn => this.columnRelCrashCount1Value;

            public global::System.Data.DataColumn RelCrashCount1ValueBeforeColumn => this.columnRelCrashCount1ValueBefore;

            public global::System.Data.DataColumn RelCrashCount2DaysColumn => this.columnRelCrashCount2Days;

            public global::System.Data.DataColumn RelCrashCount2DaysBeforeColumn => this.columnRelCrashCount2DaysBefore;

            public global::System.Data.DataColumn RelCrashCount2ValueColumn => this.columnRelCrashCount2Value;

            public global::System.Data.DataColumn RelCrashCount2ValueBeforeColumn => this.columnRelCrashCount2ValueBefore;

            public global::System.Data.DataColumn RelCrashCount3DaysColumn => this.columnRelCrashCount3Days;

            public global::System.Data.DataColumn RelCrashCount3DaysBeforeColumn => this.columnRelCrashCount3DaysBefore;

            public global::System.Data.DataColumn RelCrashCount3ValueColumn => this.columnRelCrashCount3Value;

            public global::System.Data.DataColumn RelCrashCount3ValueBeforeColumn => this.columnRelCrashCount3ValueBefore;

            public global::System.Data.DataColumn CrashCount1AlarmStateColumn => this.columnCrashCount1AlarmState;

            public global::System.Data.DataColumn CrashCount2AlarmStateColumn => this.columnCrashCount2AlarmState;

            public global::System.Data.DataColumn CrashCount3AlarmStateColumn => this.columnCrashCount3AlarmState;

            public global::System.Data.DataColumn RelCrashCount1AlarmStateColumn => this.columnRelCrashCount1AlarmState;

            public global::System.Data.DataColumn RelCrashCount2AlarmStateColumn => this.columnRelCrashCount2AlarmState;

            public global::System.Data.DataColumn RelCrashCount3AlarmStateColumn => this.columnRelCrashCount3AlarmState;

            public global::System.Data.DataColumn KpiPowerColumn => this.columnKpiPower;

            public global::System.Data.DataColumn KpiLoginColumn => this.columnKpiLogin;

            public global::System.Data.DataColumn KpiUsedColumn => this.columnKpiUsed;

            public global::System.Data.DataColumn KpiBlsColumn => this.columnKpiBls;

            public global::System.Data.DataColumn KpiTotalColumn => this.columnKpiTotal;

            public global::System.Data.DataColumn KpiDaysColumn => this.columnKpiDays;

            public global::System.Data.DataColumn KpiDateUtcColumn => this.columnKpiDateUtc;

            public global::System.Data.DataColumn KpiAvailableDataColumn => this.columnKpiAvailableData;

            public global::System.Data.DataColumn KpiThresholdPowerColumn => this.columnKpiThresholdPower;

            public global::System.Data.DataColumn KpiThresholdLoginColumn => this.columnKpiThresholdLogin;

            public global::System.Data.DataColumn KpiThresholdUsedColumn => this.columnKpiThresholdUsed;

            public global::System.Data.DataColumn KpiThresholdBlsColumn => this.columnKpiThresholdBls;

            public global::System.Data.DataColumn KpiThresholdTotalColumn => this.columnKpiThresholdTotal;

            public global::System.Data.DataColumn HybridTypeVersionSubColumn => this.columnHybridTypeVersionSub;

            public global::System.Data.DataColumn UpdateStateColumn => this.columnUpdateState;

            public global::System.Data.DataColumn DirtyColumn => this.columnDirty;

            public global::System.Data.DataColumn MemSizeColumn => this.columnMemSize;

            public global::System.Data.DataColumn MemSizeMasterColumn => this.columnMemSizeMaster;

            public global::System.Data.DataColumn MemSizeTransponderColumn => this.columnMemSizeTransponder;

            public global::System.Data.DataColumn MemSizeLogColumn => this.columnMemSizeLog;

            public global::System.Data.DataColumn CountTransponderColumn => this.columnCountTransponder;

            public global::System.Data.DataColumn CountBatteryColumn => this.columnCountBattery;

            public global::System.Data.DataColumn CountGarageMasterColumn => this.columnCountGarageMaster;

            public global::System.Data.DataColumn CountGarageOnlyColumn => this.columnCountGarageOnly;

            public global::System.Data.DataColumn CountMasterUserColumn => this.columnCountMasterUser;

            public global::System.Data.DataColumn CountMasterOnlyColumn => this.columnCountMasterOnly;

            public global::System.Data.DataColumn CountUserOnlyColumn => this.columnCountUserOnly;

            public global::System.Data.DataColumn NeedUpdateOrderColumn => this.columnNeedUpdateOrder;

            public global::System.Data.DataColumn DiffUpdateCellCountColumn => this.columnDiffUpdateCellCount;

            public global::System.Data.DataColumn ModulesTimestampColumn => this.columnModulesTimestamp;

            public global::System.Data.DataColumn DxModulesStateTimestampColumn => this.columnDxModulesStateTimestamp;

            public global::System.Data.DataColumn DxModulesStateUvvTimestampColumn => this.columnDxModulesStateUvvTimestamp;

            public global::System.Data.DataColumn DxModulesStateBtrTimestampColumn => this.columnDxModulesStateBtrTimestamp;

            public global::System.Data.DataColumn DxModulesStateKpiTimestampColumn => this.columnDxModulesStateKpiTimestamp;

            public global::System.Data.DataColumn StatLogCurrentKpiTimestampColumn => this.columnStatLogCurrentKpiTimestamp;

            public global::System.Data.DataColumn KpiProfilesTimestampColumn => this.columnKpiProfilesTimestamp;

            public global::System.Data.DataColumn DxModulesStateProgDataTimeColumn => this.columnDxModulesStateProgDataTime;

            public global::System.Data.DataColumn CrashRelaisCountTodayColumn => this.columnCrashRelaisCountToday;

            public global::System.Data.DataColumn SelectedColumn => this.columnSelected;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxCenterInfoRow this[int index] => (DxCenterInfoRow)this.Rows[index];

            public event DxCenterInfoRowChangeEventHandler DxCenterInfoRowChanging;

            public event DxCenterInfoRowChangeEventHandler DxCenterInfoRowChanged;

            public event DxCenterInfoRowChangeEventHandler DxCenterInfoRowDeleting;

            public event DxCenterInfoRowChangeEventHandler DxCenterInfoRowDeleted;

            public void AddDxCenterInfoRow(DxCenterInfoRow row)
            {
                this.Rows.Add(row);
            }

            public DxCenterInfoRow AddDxCenterInfoRow(global::System.Guid ModulID, bool Deleted, bool IsValid, global::System.DateTime CreationTime, global::System.DateTime LastChangeTime, global::System.Guid Icon, string Name, string Address, string Type, string Description, global::System.Guid ModulGroup, int ModulType, int OptionalConnector, global::System.Guid Profile, string Notes, string M0, string M1, string M2, string M3, string M4, string M5, string M6, string M7, string M8, string M9, string M10, string M11, string M12, string M13, string M14, global::System.Guid AlarmProfileCrash, global::System.Guid AlarmProfileEvent1, global::System.Guid AlarmProfileEvent2, global::System.Guid AlarmProfileRelBtr, global::System.Guid AlarmProfileRelEff, global::System.Guid AlarmProfileHwClock, global::System.Guid AlarmProfileUvv1, global::System.Guid AlarmProfileUvv2, global::System.Guid AlarmProfileUvv3, global::System.Guid AlarmProfileUvv4, global::System.Guid AlarmProfileUvv5, global::System.Guid AlarmProfileUvv6, global::System.Guid AlarmProfileUvv7, global::System.Guid AlarmProfileUvv8, global::System.Guid AlarmProfileUvv9, global::System.Guid AlarmProfileUvv10, bool Locked, string M15, string M16, string M17, string M18, string M19, string M20, string M21, string M22, string M23, string M24, string M25, string M26, string M27, string M28, string M29, string Manufacturer, string Model, string InternalNumber, string SerialNumber, string LiftPole, string ForkRake, string AccessoryEquipment, string TireFront, string TireRear, byte DriveType, global::System.Guid ShiftModel, global::System.Guid ModulClass, global::System.Guid AlarmProfileGarage, global::System.Guid AlarmProfileBatLoad, global::System.Guid AlarmProfileBatChange, global::System.Guid AlarmProfileWorkloadPower, global::System.Guid AlarmProfileWorkloadLogin, global::System.Guid AlarmProfileWorkloadEff, int ModulNr, int SmartLockV2Snr, global::System.Guid FinanceProfile, global::System.Guid ParentScope, global::System.Guid AlarmProfileBtr1, global::System.Guid AlarmProfileBtr2, global::System.Guid AlarmProfileBtr3, global::System.Guid AlarmProfileBtr4, global::System.Guid AlarmProfileBtr5, global::System.Guid AlarmProfileBtr6, global::System.Guid AlarmProfileBtr7, global::System.Guid AlarmProfileBtr8, global::System.Guid AlarmProfileBtr9, global::System.Guid AlarmProfileBtr10, global::System.Guid AlarmProfileGPS, global::System.Guid AlarmProfileState, global::System.Guid AlarmProfileLongPower, global::System.Guid AlarmProfileFinanceMonthBtr, global::System.Guid AlarmProfileFinanceMonthEff, global::System.Guid AlarmProfileFinanceAvgBtr, global::System.Guid AlarmProfileFinanceAvgEff, global::System.Guid AlarmProfileFinanceMonth, global::System.Guid AlarmProfileFinanceTotal, global::System.Guid AlarmProfileFinanceAvg, global::System.Guid DepartureControlList, global::System.Guid AlarmProfileElektrolyt, global::System.Guid AlarmProfileDepartureControl, global::System.Guid CrashProfile, int CrashValue1, int CrashValue2, int CrashValue3, int CrashMicValue1, int CrashMicValue2, int CrashMicValue3, bool VDIMode, global::System.Guid Battery1, global::System.Guid Battery2, global::System.Guid Battery3, long LoadSensor, short LoadSensorThreshold, global::System.Guid AlarmProfileLoadSensorBattery, global::System.Guid AlarmProfileHybridBat, bool Disconnected, global::System.Guid ServicePartner, string M30, string M31, string M32, string M33, string M34, string M35, string M36, string M37, string M38, string M39, string M40, string M41, string M42, string M43, string M44, string M45, string M46, string M47, string M48, string M49, string M50, string M51, string M52, string M53, string M54, string M55, string M56, string M57, string M58, string M59, global::System.Guid KpiProfile, global::System.Guid AlarmProfileUvv11, global::System.Guid AlarmProfileUvv12, global::System.Guid AlarmProfileUvv13, global::System.Guid AlarmProfileUvv14, global::System.Guid AlarmProfileUvv15, global::System.Guid AlarmProfileUvv16, global::System.Guid AlarmProfileUvv17, global::System.Guid AlarmProfileUvv18, global::System.Guid AlarmProfileUvv19, global::System.Guid AlarmProfileUvv20, global::System.Guid KpiLoadType, global::System.Guid KpiLoginType, global::System.Guid AlarmProfileKpiPower, global::System.Guid AlarmProfileKpiLogin, global::System.Guid AlarmProfileKpiUsed, global::System.Guid AlarmProfileKpiBls, global::System.Guid AlarmProfileKpiTotal, global::System.Guid AlarmProfileLongLogin, int CO2Factor, bool NewUnconfigured, global::System.DateTime BuiltYear, global::System.Guid AlarmProfileCrashCountI, global::System.Guid AlarmProfileCrashCountII, global::System.Guid AlarmProfileCrashCountIII, global::System.Guid AlarmProfileRelCrashCountI, global::System.Guid AlarmProfileRelCrashCountII, global::System.Guid AlarmProfileRelCrashCountIII, global::System.Guid LastProfile, global::System.Guid LastCrashProfile, int State, int HybridID, int HybridType, int HybridVersion, int HybridMemSize, int DeviceType, string DeviceVersion, global::System.DateTime LastLogTime, global::System.DateTime LastLogEntryTime, long LastLogEntryValue, int LastLogEntryPosition, global::System.DateTime LastBtrTime, global::System.DateTime LastStatusTime, global::System.DateTime LastPositionTime, global::System.DateTime LastDockTime, long LastBtrCounter, long LastEffCounter, string LastPosition, int LastDock, int Docked, int LastRunningUpdate, int LastFinishedUpdate, long HybridTimeDiff, global::System.DateTime LastBtrLogEntryTime, long LastBtrLogEntryValue, int LastBtrLogEntryPosition, global::System.DateTime LastStateLogEntryTime, long LastStateLogEntryValue, int LastStateLogEntryPosition, int ActualDbID, int OldActualDbID, global::System.DateTime RelBtrAlarmTime, global::System.DateTime RelEffAlarmTime, byte RelBtrAlarmState, byte RelEffAlarmState, int HybridEEPromReadError, int HybridWatchDogError, int HybridReadErrorWithRelais, int HybridReadErrorWithoutRelais, global::System.DateTime Event1AlarmTime, global::System.DateTime Event2AlarmTime, byte Event1AlarmState, byte Event2AlarmState, global::System.DateTime HwClockAlarmTime, byte HwClockAlarmState, global::System.DateTime CrashAlarmTime, byte CrashAlarmState, long LastRelBtr, long LastRelEff, long RelBtrLimit, long RelEffLimit, int HwClockLimit, global::System.DateTime LastFullLogEntryTime, long LastFullLogEntryValue, int LastFullLogEntryPosition, global::System.DateTime LastFullLogCsEntryTime, bool CS_TeachRunning, global::System.DateTime CS_TeachStartTime, global::System.DateTime CS_LastTeachDate, string CS_LastTeachProfile, global::System.DateTime CS_LastMessageDate, string CS_LastMessage, string DeviceVersionLong, bool HW_RepairMode, byte HW_BatteryState, byte HW_UvvState, byte HW_BtrAlarmState, byte HW_EffAlarmState, byte HW_State, byte HW_StateD2, byte HW_StateD6, byte HW_StateD7, global::System.Guid LastDriver, string LastDriverPosition, global::System.DateTime LastDriverValidDate, bool LastDriverValid, string LastPositionX, string LastIPAddress, int RunningProgCount, int RunningInfoCount, global::System.DateTime LastProgOrderTime, global::System.DateTime LastInfoOrderTime, global::System.DateTime LastPowerOn, global::System.Guid LastBattery, int LastPowerOffDuration, global::System.Guid LastUser, global::System.DateTime LastUserLogin, global::System.DateTime LastUserLogoff, global::System.DateTime LastCrash, global::System.Guid LastCrashCauser, string LastCrashPosition, byte LastCrashLevel, int LastCrashStrength, int LastCrashDuration, byte LastCrashMicLevel, int LastCrashMicStrength, byte LastCrashAction, global::System.DateTime LastCrashReset, global::System.Guid LastCrashResetCauser, global::System.DateTime LastGarageOn, global::System.Guid LastGarageOnCauser, global::System.DateTime LastGarageOff, global::System.Guid LastGarageOffCauser, bool LastBatteryInvalid, global::System.DateTime GarageAlarmTime, byte GarageAlarmState, global::System.DateTime BatLoadAlarmTime, byte BatLoadAlarmState, global::System.DateTime BatChangeAlarmTime, byte BatChangeAlarmState, global::System.DateTime WorkloadPowerAlarmTime, byte WorkloadPowerAlarmState, global::System.DateTime WorkloadLoginAlarmTime, byte WorkloadLoginAlarmState, global::System.DateTime WorkloadEffAlarmTime, byte WorkloadEffAlarmState, int LastBatteryOffDuration, long LastWorkloadPower, long LastWorkloadLogin, long LastWorkloadEff, int LastSignalStrength, int Date2010Count, global::System.DateTime LastDate2012Count, int FutureDateCount, global::System.DateTime LastFutureDateCount, int PastDateCount, global::System.DateTime LastPastDateCount, global::System.DateTime GPSAlarmTime, byte GPSAlarmState, global::System.DateTime StateAlarmTime, byte StateAlarmState, global::System.DateTime LongPowerAlarmTime, byte LongPowerAlarmState, string SelroniaDeviceType, string LastFriendlyName, global::System.DateTime ElektrolytAlarmTime, byte ElektrolytAlarmState, global::System.DateTime DepartureControlAlarmTime, byte DepartureControlAlarmState, string LastMacAddress, byte HW_ActivePassive, byte HW_VDI, byte[] LastCrashPositionX, global::System.DateTime LastDiagnosisTime, int LastDiagnosisState, long LastAccessPointMac, byte LoadSensorBatteryCapacity, global::System.DateTime LoadSensorBytteryCapacityAlarmTime, byte LoadSensorBytteryCapacityAlarmState, int PreInitDbID, long PreInitBtr, long PreInitEff, global::System.DateTime PreInitFirstLogTime, long PreInitFirstLogValue, int PreInitFirstLogPos, int PreInitOldHybridID, int PreInitOldDbID, global::System.DateTime PreInitOldLastLogTime, long PreInitOldLastLogValue, int PreInitOldLastLogPos, global::System.DateTime PreInitFirstPowerOn, int PreInitFirstPowerOnPos, long PreInitSetBtr, long PreInitSetEff, global::System.DateTime HybridBatUtcDate, byte HybridBatType, global::System.DateTime HybridBatAlarmTime, byte HybridBatAlarmState, bool CrashSensorError, long RelBtrLimit2, long RelEffLimit2, global::System.DateTime LongLoginAlarmTime, byte LongLoginAlarmState, bool ElsBlsChanged, bool DepartureControlChanged, global::System.DateTime LastHybridTime, global::System.DateTime LastLogin, int LastMonthUsedQuality, long LastMonthUsedEx, int MonthBeforeLastUsedQuality, long MonthBeforeLastUsedEx, global::System.Guid ManagerId, string ModularProPassword, int HybridSubVersion, int HwSerialNumber, global::System.DateTime NextUvv1Alarm, byte Uvv1AlarmState, global::System.DateTime Uvv1AlarmTime, global::System.DateTime NextUvv2Alarm, byte Uvv2AlarmState, global::System.DateTime Uvv2AlarmTime, global::System.DateTime NextUvv3Alarm, byte Uvv3AlarmState, global::System.DateTime Uvv3AlarmTime, global::System.DateTime NextUvv4Alarm, byte Uvv4AlarmState, global::System.DateTime Uvv4AlarmTime, global::System.DateTime NextUvv5Alarm, byte Uvv5AlarmState, global::System.DateTime Uvv5AlarmTime, global::System.DateTime NextUvv6Alarm, byte Uvv6AlarmState, global::System.DateTime Uvv6AlarmTime, global::System.DateTime NextUvv7Alarm, byte Uvv7AlarmState, global::System.DateTime Uvv7AlarmTime, global::System.DateTime NextUvv8Alarm, byte Uvv8AlarmState, global::System.DateTime Uvv8AlarmTime, global::System.DateTime NextUvv9Alarm, byte Uvv9AlarmState, global::System.DateTime Uvv9AlarmTime, global::System.DateTime NextUvv10Alarm, byte Uvv10AlarmState, global::System.DateTime Uvv10AlarmTime, global::System.DateTime NextUvv11Alarm, byte Uvv11AlarmState, global::System.DateTime Uvv11AlarmTime, global::System.DateTime NextUvv12Alarm, byte Uvv12AlarmState, global::System.DateTime Uvv12AlarmTime, global::System.DateTime NextUvv13Alarm, byte Uvv13AlarmState, global::System.DateTime Uvv13AlarmTime, global::System.DateTime NextUvv14Alarm, byte Uvv14AlarmState, global::System.DateTime Uvv14AlarmTime, global::System.DateTime NextUvv15Alarm, byte Uvv15AlarmState, global::System.DateTime Uvv15AlarmTime, global::System.DateTime NextUvv16Alarm, byte Uvv16AlarmState, global::System.DateTime Uvv16AlarmTime, global::System.DateTime NextUvv17Alarm, byte Uvv17AlarmState, global::System.DateTime Uvv17AlarmTime, global::System.DateTime NextUvv18Alarm, byte Uvv18AlarmState, global::System.DateTime Uvv18AlarmTime, global::System.DateTime NextUvv19Alarm, byte Uvv19AlarmState, global::System.DateTime Uvv19AlarmTime, global::System.DateTime NextUvv20Alarm, byte Uvv20AlarmState, global::System.DateTime Uvv20AlarmTime, long NextBtr1Alarm, byte Btr1AlarmState, global::System.DateTime Btr1AlarmTime, long NextBtr2Alarm, byte Btr2AlarmState, global::System.DateTime Btr2AlarmTime, long NextBtr3Alarm, byte Btr3AlarmState, global::System.DateTime Btr3AlarmTime, long NextBtr4Alarm, byte Btr4AlarmState, global::System.DateTime Btr4AlarmTime, long NextBtr5Alarm, byte Btr5AlarmState, global::System.DateTime Btr5AlarmTime, long NextBtr6Alarm, byte Btr6AlarmState, global::System.DateTime Btr6AlarmTime, long NextBtr7Alarm, byte Btr7AlarmState, global::System.DateTime Btr7AlarmTime, long NextBtr8Alarm, byte Btr8AlarmState, global::System.DateTime Btr8AlarmTime, long NextBtr9Alarm, byte Btr9AlarmState, global::System.DateTime Btr9AlarmTime, long NextBtr10Alarm, byte Btr10AlarmState, global::System.DateTime Btr10AlarmTime, int Uvv1Daytime, int Uvv2Daytime, int Uvv3Daytime, int Uvv4Daytime, int Uvv5Daytime, int Uvv6Daytime, int Uvv7Daytime, int Uvv8Daytime, int Uvv9Daytime, int Uvv10Daytime, int Uvv11Daytime, int Uvv12Daytime, int Uvv13Daytime, int Uvv14Daytime, int Uvv15Daytime, int Uvv16Daytime, int Uvv17Daytime, int Uvv18Daytime, int Uvv19Daytime, int Uvv20Daytime, byte PowerKpiAlarmState, global::System.DateTime PowerKpiAlarmTime, byte LoginKpiAlarmState, global::System.DateTime LoginKpiAlarmTime, byte UsedKpiAlarmState, global::System.DateTime UsedKpiAlarmTime, byte BlsKpiAlarmState, global::System.DateTime BlsKpiAlarmTime, byte TotalKpiAlarmState, global::System.DateTime TotalKpiAlarmTime, short CrashCountLastFullDay, short CrashCount1Days, int CrashCount1Value, short CrashCount2Days, int CrashCount2Value, short CrashCount3Days, int CrashCount3Value, short RelCrashCount1Days, int RelCrashCount1DaysBefore, double RelCrashCount1Value, double RelCrashCount1ValueBefore, short RelCrashCount2Days, int RelCrashCount2DaysBefore, double RelCrashCount2Value, double RelCrashCount2ValueBefore, short RelCrashCount3Days, int RelCrashCount3DaysBefore, double RelCrashCount3Value, double RelCrashCount3ValueBefore, byte CrashCount1AlarmState, byte CrashCount2AlarmState, byte CrashCount3AlarmState, byte RelCrashCount1AlarmState, byte RelCrashCount2AlarmState, byte RelCrashCount3AlarmState, double KpiPower, double KpiLogin, double KpiUsed, double KpiBls, double KpiTotal, int KpiDays, global::System.DateTime KpiDateUtc, double KpiAvailableData, string KpiThresholdPower, string KpiThresholdLogin, string KpiThresholdUsed, string KpiThresholdBls, string KpiThresholdTotal, int HybridTypeVersionSub, byte UpdateState, int Dirty, int MemSize, int MemSizeMaster, int MemSizeTransponder, int MemSizeLog, int CountTransponder, int CountBattery, int CountGarageMaster, int CountGarageOnly, int CountMasterUser, int CountMasterOnly, int CountUserOnly, int NeedUpdateOrder, int DiffUpdateCellCount, byte[] ModulesTimestamp, byte[] DxModulesStateTimestamp, byte[] DxModulesStateUvvTimestamp, byte[] DxModulesStateBtrTimestamp, byte[] DxModulesStateKpiTimestamp, byte[] StatLogCurrentKpiTimestamp, byte[] KpiProfilesTimestamp, global::System.DateTime DxModulesStateProgDataTime, int CrashRelaisCountToday, int Selected)
            {
                DxCenterInfoRow row = (DxCenterInfoRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Deleted, IsValid, CreationTime, LastChangeTime, Icon, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, Profile, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M19, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, InternalNumber, SerialNumber, LiftPole, ForkRake, AccessoryEquipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, ModulNr, SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, AlarmProfileElektrolyt, AlarmProfileDepartureControl, CrashProfile, CrashValue1, CrashValue2, CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, AlarmProfileLoadSensorBattery, AlarmProfileHybridBat, Disconnected, ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, M59, KpiProfile, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadType, KpiLoginType, AlarmProfileKpiPower, AlarmProfileKpiLogin, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProfileCrashCountII, AlarmProfileCrashCountIII, AlarmProfileRelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, LastCrashProfile, State, HybridID, HybridType, HybridVersion, HybridMemSize, DeviceType, DeviceVersion, LastLogTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, LastBtrTime, LastStatusTime, LastPositionTime, LastDockTime, LastBtrCounter, LastEffCounter, LastPosition, LastDock, Docked, LastRunningUpdate, LastFinishedUpdate, HybridTimeDiff, LastBtrLogEntryTime, LastBtrLogEntryValue, LastBtrLogEntryPosition, LastStateLogEntryTime, LastStateLogEntryValue, LastStateLogEntryPosition, ActualDbID, OldActualDbID, RelBtrAlarmTime, RelEffAlarmTime, RelBtrAlarmState, RelEffAlarmState, HybridEEPromReadError, HybridWatchDogError, HybridReadErrorWithRelais, HybridReadErrorWithoutRelais, Event1AlarmTime, Event2AlarmTime, Event1AlarmState, Event2AlarmState, HwClockAlarmTime, HwClockAlarmState, CrashAlarmTime, CrashAlarmState, LastRelBtr, LastRelEff, RelBtrLimit, RelEffLimit, HwClockLimit, LastFullLogEntryTime, LastFullLogEntryValue, LastFullLogEntryPosition, LastFullLogCsEntryTime, CS_TeachRunning, CS_TeachStartTime, CS_LastTeachDate, CS_LastTeachProfile, CS_LastMessageDate, CS_LastMessage, DeviceVersionLong, HW_RepairMode, HW_BatteryState, HW_UvvState, HW_BtrAlarmState, HW_EffAlarmState, HW_State, HW_StateD2, HW_StateD6, HW_StateD7, LastDriver, LastDriverPosition, LastDriverValidDate, LastDriverValid, LastPositionX, LastIPAddress, RunningProgCount, RunningInfoCount, LastProgOrderTime, LastInfoOrderTime, LastPowerOn, LastBattery, LastPowerOffDuration, LastUser, LastUserLogin, LastUserLogoff, LastCrash, LastCrashCauser, LastCrashPosition, LastCrashLevel, LastCrashStrength, LastCrashDuration, LastCrashMicLevel, LastCrashMicStrength, LastCrashAction, LastCrashReset, LastCrashResetCauser, LastGarageOn, LastGarageOnCauser, LastGarageOff, LastGarageOffCauser, LastBatteryInvalid, GarageAlarmTime, GarageAlarmState, BatLoadAlarmTime, BatLoadAlarmState, BatChangeAlarmTime, BatChangeAlarmState, WorkloadPowerAlarmTime, WorkloadPowerAlarmState, WorkloadLoginAlarmTime, WorkloadLoginAlarmState, WorkloadEffAlarmTime, WorkloadEffAlarmState, LastBatteryOffDuration, LastWorkloadPower, LastWorkloadLogin, LastWorkloadEff, LastSignalStrength, Date2010Count, LastDate2012Count, FutureDateCount, LastFutureDateCount, PastDateCount, LastPastDateCount, GPSAlarmTime, GPSAlarmState, StateAlarmTime, StateAlarmState, LongPowerAlarmTime, LongPowerAlarmState, SelroniaDeviceType, LastFriendlyName, ElektrolytAlarmTime, ElektrolytAlarmState, DepartureControlAlarmTime, DepartureControlAlarmState, LastMacAddress, HW_ActivePassive, HW_VDI, LastCrashPositionX, LastDiagnosisTime, LastDiagnosisState, LastAccessPointMac, LoadSensorBatteryCapacity, LoadSensorBytteryCapacityAlarmTime, LoadSensorBytteryCapacityAlarmState, PreInitDbID, PreInitBtr, PreInitEff, PreInitFirstLogTime, PreInitFirstLogValue, PreInitFirstLogPos, PreInitOldHybridID, PreInitOldDbID, PreInitOldLastLogTime, PreInitOldLastLogValue, PreInitOldLastLogPos, PreInitFirstPowerOn, PreInitFirstPowerOnPos, PreInitSetBtr, PreInitSetEff, HybridBatUtcDate, HybridBatType, HybridBatAlarmTime, HybridBatAlarmState, CrashSensorError, RelBtrLimit2, RelEffLimit2, LongLoginAlarmTime, LongLoginAlarmState, ElsBlsChanged, DepartureControlChanged, LastHybridTime, LastLogin, LastMonthUsedQuality, LastMonthUsedEx, MonthBeforeLastUsedQuality, MonthBeforeLastUsedEx, ManagerId, ModularProPassword, HybridSubVersion, HwSerialNumber, NextUvv1Alarm, Uvv1AlarmState, Uvv1AlarmTime, NextUvv2Alarm, Uvv2AlarmState, Uvv2AlarmTime, NextUvv3Alarm, Uvv3AlarmState, Uvv3AlarmTime, NextUvv4Alarm, Uvv4AlarmState, Uvv4AlarmTime, NextUvv5Alarm, Uvv5AlarmState, Uvv5AlarmTime, NextUvv6Alarm, Uvv6AlarmState, Uvv6AlarmTime, NextUvv7Alarm, Uvv7AlarmState, Uvv7AlarmTime, NextUvv8Alarm, Uvv8AlarmState, Uvv8AlarmTime, NextUvv9Alarm, Uvv9AlarmState, Uvv9AlarmTime, NextUvv10Alarm, Uvv10AlarmState, Uvv10AlarmTime, NextUvv11Alarm, Uvv11AlarmState, Uvv11AlarmTime, NextUvv12Alarm, Uvv12AlarmState, Uvv12AlarmTime, NextUvv13Alarm, Uvv13AlarmState, Uvv13AlarmTime, NextUvv14Alarm, Uvv14AlarmState, Uvv14AlarmTime, NextUvv15Alarm, Uvv15AlarmState, Uvv15AlarmTime, NextUvv16Alarm, Uvv16AlarmState, Uvv16AlarmTime, NextUvv17Alarm, Uvv17AlarmState, Uvv17AlarmTime, NextUvv18Alarm, Uvv18AlarmState, Uvv18AlarmTime, NextUvv19Alarm, Uvv19AlarmState, Uvv19AlarmTime, NextUvv20Alarm, Uvv20AlarmState, Uvv20AlarmTime, NextBtr1Alarm, Btr1AlarmState, Btr1AlarmTime, NextBtr2Alarm, Btr2AlarmState, Btr2AlarmTime, NextBtr3Alarm, Btr3AlarmState, Btr3AlarmTime, NextBtr4Alarm, Btr4AlarmState, Btr4AlarmTime, NextBtr5Alarm, Btr5AlarmState, Btr5AlarmTime, NextBtr6Alarm, Btr6AlarmState, Btr6AlarmTime, NextBtr7Alarm, Btr7AlarmState, Btr7AlarmTime, NextBtr8Alarm, Btr8AlarmState, Btr8AlarmTime, NextBtr9Alarm, Btr9AlarmState, Btr9AlarmTime, NextBtr10Alarm, Btr10AlarmState, Btr10AlarmTime, Uvv1Daytime, Uvv2Daytime, Uvv3Daytime, Uvv4Daytime, Uvv5Daytime, Uvv6Daytime, Uvv7Daytime, Uvv8Daytime, Uvv9Daytime, Uvv10Daytime, Uvv11Daytime, Uvv12Daytime, Uvv13Daytime, Uvv14Daytime, Uvv15Daytime, Uvv16Daytime, Uvv17Daytime, Uvv18Daytime, Uvv19Daytime, Uvv20Daytime, PowerKpiAlarmState, PowerKpiAlarmTime, LoginKpiAlarmState, LoginKpiAlarmTime, UsedKpiAlarmState, UsedKpiAlarmTime, BlsKpiAlarmState, BlsKpiAlarmTime, TotalKpiAlarmState, TotalKpiAlarmTime, CrashCountLastFullDay, CrashCount1Days, CrashCount1Value, CrashCount2Days, CrashCount2Value, CrashCount3Days, CrashCount3Value, RelCrashCount1Days, RelCrashCount1DaysBefore, RelCrashCount1Value, RelCrashCount1ValueBefore, RelCrashCount2Days, RelCrashCount2DaysBefore, RelCrashCount2Value, RelCrashCount2ValueBefore, RelCrashCount3Days, RelCrashCount3DaysBefore, RelCrashCount3Value, RelCrashCount3ValueBefore, CrashCount1AlarmState, CrashCount2AlarmState, CrashCount3AlarmState, RelCrashCount1AlarmState, RelCrashCount2AlarmState, RelCrashCount3AlarmState, KpiPower, KpiLogin, KpiUsed, KpiBls, KpiTotal, KpiDays, KpiDateUtc, KpiAvailableData, KpiThresholdPower, KpiThresholdLogin, KpiThresholdUsed, KpiThresholdBls, KpiThresholdTotal, HybridTypeVersionSub, UpdateState, Dirty, MemSize, MemSizeMaster, MemSizeTransponder, MemSizeLog, CountTransponder, CountBattery, CountGarageMaster, CountGarageOnly, CountMasterUser, CountMasterOnly, CountUserOnly, NeedUpdateOrder, DiffUpdateCellCount, ModulesTimestamp, DxModulesStateTimestamp, DxModulesStateUvvTimestamp, DxModulesStateBtrTimestamp, DxModulesStateKpiTimestamp, StatLogCurrentKpiTimestamp, KpiProfilesTimestamp, DxModulesStateProgDataTime, CrashRelaisCountToday, Selected };
                this.Rows.Add(row);
                return row;
            }

            public DxCenterInfoRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxCenterInfoRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxCenterInfoDataTable cln = (DxCenterInfoDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxCenterInfoDataTable();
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
                this.columnUvv1Daytime = base.Columns["Uvv1Daytime"];
                this.columnUvv2Daytime = base.Columns["Uvv2Daytime"];
                this.columnUvv3Daytime = base.Columns["Uvv3Daytime"];
                this.columnUvv4Daytime = base.Columns["Uvv4Daytime"];
                this.columnUvv5Daytime = base.Columns["Uvv5Daytime"];
                this.columnUvv6Daytime = base.Columns["Uvv6Daytime"];
                this.columnUvv7Daytime = base.Columns["Uvv7Daytime"];
                this.columnUvv8Daytime = base.Columns["Uvv8Daytime"];
                this.columnUvv9Daytime = base.Columns["Uvv9Daytime"];
                this.columnUvv10Daytime = base.Columns["Uvv10Daytime"];
                this.columnUvv11Daytime = base.Columns["Uvv11Daytime"];
                this.columnUvv12Daytime = base.Columns["Uvv12Daytime"];
                this.columnUvv13Daytime = base.Columns["Uvv13Daytime"];
                this.columnUvv14Daytime = base.Columns["Uvv14Daytime"];
                this.columnUvv15Daytime = base.Columns["Uvv15Daytime"];
                this.columnUvv16Daytime = base.Columns["Uvv16Daytime"];
                this.columnUvv17Daytime = base.Columns["Uvv17Daytime"];
                this.columnUvv18Daytime = base.Columns["Uvv18Daytime"];
                this.columnUvv19Daytime = base.Columns["Uvv19Daytime"];
                this.columnUvv20Daytime = base.Columns["Uvv20Daytime"];
                this.columnPowerKpiAlarmState = base.Columns["PowerKpiAlarmState"];
                this.columnPowerKpiAlarmTime = base.Columns["PowerKpiAlarmTime"];
                this.columnLoginKpiAlarmState = base.Columns["LoginKpiAlarmState"];
                this.columnLoginKpiAlarmTime = base.Columns["LoginKpiAlarmTime"];
                this.columnUsedKpiAlarmState = base.Columns["UsedKpiAlarmState"];
                this.columnUsedKpiAlarmTime = base.Columns["UsedKpiAlarmTime"];
                this.columnBlsKpiAlarmState = base.Columns["BlsKpiAlarmState"];
                this.columnBlsKpiAlarmTime = base.Columns["BlsKpiAlarmTime"];
                this.columnTotalKpiAlarmState = base.Columns["TotalKpiAlarmState"];
                this.columnTotalKpiAlarmTime = base.Columns["TotalKpiAlarmTime"];
                this.columnCrashCountLastFullDay = base.Columns["CrashCountLastFullDay"];
                this.columnCrashCount1Days = base.Columns["CrashCount1Days"];
                this.columnCrashCount1Value = base.Columns["CrashCount1Value"];
                this.columnCrashCount2Days = base.Columns["CrashCount2Days"];
                this.columnCrashCount2Value = base.Columns["CrashCount2Value"];
                this.columnCrashCount3Days = base.Columns["CrashCount3Days"];
                this.columnCrashCount3Value = base.Columns["CrashCount3Value"];
                this.columnRelCrashCount1Days = base.Columns["RelCrashCount1Days"];
                this.columnRelCrashCount1DaysBefore = base.Columns["RelCrashCount1DaysBefore"];
                this.columnRelCrashCount1Value = base.Columns["RelCrashCount1Value"];
                this.columnRelCrashCount1ValueBefore = base.Columns["RelCrashCount1ValueBefore"];
                this.columnRelCrashCount2Days = base.Columns["RelCrashCount2Days"];
                this.columnRelCrashCount2DaysBefore = base.Columns["RelCrashCount2DaysBefore"];
                this.columnRelCrashCount2Value = base.Columns["RelCrashCount2Value"];
                this.columnRelCrashCount2ValueBefore = base.Columns["RelCrashCount2ValueBefore"];
                this.columnRelCrashCount3Days = base.Columns["RelCrashCount3Days"];
                this.columnRelCrashCount3DaysBefore = base.Columns["RelCrashCount3DaysBefore"];
                this.columnRelCrashCount3Value = base.Columns["RelCrashCount3Value"];
                this.columnRelCrashCount3ValueBefore = base.Columns["RelCrashCount3ValueBefore"];
                this.columnCrashCount1AlarmState = base.Columns["CrashCount1AlarmState"];
                this.columnCrashCount2AlarmState = base.Columns["CrashCount2AlarmState"];
                this.columnCrashCount3AlarmState = base.Columns["CrashCount3AlarmState"];
                this.columnRelCrashCount1AlarmState = base.Columns["RelCrashCount1AlarmState"];
                this.columnRelCrashCount2AlarmState = base.Columns["RelCrashCount2AlarmState"];
                this.columnRelCrashCount3AlarmState = base.Columns["RelCrashCount3AlarmState"];
                this.columnKpiPower = base.Columns["KpiPower"];
                this.columnKpiLogin = base.Columns["KpiLogin"];
                this.columnKpiUsed = base.Columns["KpiUsed"];
                this.columnKpiBls = base.Columns["KpiBls"];
                this.columnKpiTotal = base.Columns["KpiTotal"];
                this.columnKpiDays = base.Columns["KpiDays"];
                this.columnKpiDateUtc = base.Columns["KpiDateUtc"];
                this.columnKpiAvailableData = base.Columns["KpiAvailableData"];
                this.columnKpiThresholdPower = base.Columns["KpiThresholdPower"];
                this.columnKpiThresholdLogin = base.Columns["KpiThresholdLogin"];
                this.columnKpiThresholdUsed = base.Columns["KpiThresholdUsed"];
                this.columnKpiThresholdBls = base.Columns["KpiThresholdBls"];
                this.columnKpiThresholdTotal = base.Columns["KpiThresholdTotal"];
                this.columnHybridTypeVersionSub = base.Columns["HybridTypeVersionSub"];
                this.columnUpdateState = base.Columns["UpdateState"];
                this.columnDirty = base.Columns["Dirty"];
                this.columnMemSize = base.Columns["MemSize"];
                this.columnMemSizeMaster = base.Columns["MemSizeMaster"];
                this.columnMemSizeTransponder = base.Columns["MemSizeTransponder"];
                this.columnMemSizeLog = base.Columns["MemSizeLog"];
                this.columnCountTransponder = base.Columns["CountTransponder"];
                this.columnCountBattery = base.Columns["CountBattery"];
                this.columnCountGarageMaster = base.Columns["CountGarageMaster"];
                this.columnCountGarageOnly = base.Columns["CountGarageOnly"];
                this.columnCountMasterUser = base.Columns["CountMasterUser"];
                this.columnCountMasterOnly = base.Columns["CountMasterOnly"];
                this.columnCountUserOnly = base.Columns["CountUserOnly"];
                this.columnNeedUpdateOrder = base.Columns["NeedUpdateOrder"];
                this.columnDiffUpdateCellCount = base.Columns["DiffUpdateCellCount"];
                this.columnModulesTimestamp = base.Columns["ModulesTimestamp"];
                this.columnDxModulesStateTimestamp = base.Columns["DxModulesStateTimestamp"];
                this.columnDxModulesStateUvvTimestamp = base.Columns["DxModulesStateUvvTimestamp"];
                this.columnDxModulesStateBtrTimestamp = base.Columns["DxModulesStateBtrTimestamp"];
                this.columnDxModulesStateKpiTimestamp = base.Columns["DxModulesStateKpiTimestamp"];
                this.columnStatLogCurrentKpiTimestamp = base.Columns["StatLogCurrentKpiTimestamp"];
                this.columnKpiProfilesTimestamp = base.Columns["KpiProfilesTimestamp"];
                this.columnDxModulesStateProgDataTime = base.Columns["DxModulesStateProgDataTime"];
                this.columnCrashRelaisCountToday = base.Columns["CrashRelaisCountToday"];
                this.columnSelected = base.Columns["Selected"];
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
                this.columnUvv1Daytime = new global::System.Data.DataColumn("Uvv1Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv1Daytime);
                this.columnUvv2Daytime = new global::System.Data.DataColumn("Uvv2Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv2Daytime);
                this.columnUvv3Daytime = new global::System.Data.DataColumn("Uvv3Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv3Daytime);
                this.columnUvv4Daytime = new global::System.Data.DataColumn("Uvv4Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv4Daytime);
                this.columnUvv5Daytime = new global::System.Data.DataColumn("Uvv5Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv5Daytime);
                this.columnUvv6Daytime = new global::System.Data.DataColumn("Uvv6Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv6Daytime);
                this.columnUvv7Daytime = new global::System.Data.DataColumn("Uvv7Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv7Daytime);
                this.columnUvv8Daytime = new global::System.Data.DataColumn("Uvv8Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv8Daytime);
                this.columnUvv9Daytime = new global::System.Data.DataColumn("Uvv9Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv9Daytime);
                this.columnUvv10Daytime = new global::System.Data.DataColumn("Uvv10Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv10Daytime);
                this.columnUvv11Daytime = new global::System.Data.DataColumn("Uvv11Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv11Daytime);
                this.columnUvv12Daytime = new global::System.Data.DataColumn("Uvv12Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv12Daytime);
                this.columnUvv13Daytime = new global::System.Data.DataColumn("Uvv13Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv13Daytime);
                this.columnUvv14Daytime = new global::System.Data.DataColumn("Uvv14Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv14Daytime);
                this.columnUvv15Daytime = new global::System.Data.DataColumn("Uvv15Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv15Daytime);
                this.columnUvv16Daytime = new global::System.Data.DataColumn("Uvv16Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv16Daytime);
                this.columnUvv17Daytime = new global::System.Data.DataColumn("Uvv17Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv17Daytime);
                this.columnUvv18Daytime = new global::System.Data.DataColumn("Uvv18Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv18Daytime);
                this.columnUvv19Daytime = new global::System.Data.DataColumn("Uvv19Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv19Daytime);
                this.columnUvv20Daytime = new global::System.Data.DataColumn("Uvv20Daytime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvv20Daytime);
                this.columnPowerKpiAlarmState = new global::System.Data.DataColumn("PowerKpiAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerKpiAlarmState);
                this.columnPowerKpiAlarmTime = new global::System.Data.DataColumn("PowerKpiAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerKpiAlarmTime);
                this.columnLoginKpiAlarmState = new global::System.Data.DataColumn("LoginKpiAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginKpiAlarmState);
                this.columnLoginKpiAlarmTime = new global::System.Data.DataColumn("LoginKpiAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginKpiAlarmTime);
                this.columnUsedKpiAlarmState = new global::System.Data.DataColumn("UsedKpiAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedKpiAlarmState);
                this.columnUsedKpiAlarmTime = new global::System.Data.DataColumn("UsedKpiAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedKpiAlarmTime);
                this.columnBlsKpiAlarmState = new global::System.Data.DataColumn("BlsKpiAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsKpiAlarmState);
                this.columnBlsKpiAlarmTime = new global::System.Data.DataColumn("BlsKpiAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsKpiAlarmTime);
                this.columnTotalKpiAlarmState = new global::System.Data.DataColumn("TotalKpiAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalKpiAlarmState);
                this.columnTotalKpiAlarmTime = new global::System.Data.DataColumn("TotalKpiAlarmTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalKpiAlarmTime);
                this.columnCrashCountLastFullDay = new global::System.Data.DataColumn("CrashCountLastFullDay", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCountLastFullDay);
                this.columnCrashCount1Days = new global::System.Data.DataColumn("CrashCount1Days", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCount1Days);
                this.columnCrashCount1Value = new global::System.Data.DataColumn("CrashCount1Value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCount1Value);
                this.columnCrashCount2Days = new global::System.Data.DataColumn("CrashCount2Days", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCount2Days);
                this.columnCrashCount2Value = new global::System.Data.DataColumn("CrashCount2Value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCount2Value);
                this.columnCrashCount3Days = new global::System.Data.DataColumn("CrashCount3Days", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCount3Days);
                this.columnCrashCount3Value = new global::System.Data.DataColumn("CrashCount3Value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCount3Value);
                this.columnRelCrashCount1Days = new global::System.Data.DataColumn("RelCrashCount1Days", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount1Days);
                this.columnRelCrashCount1DaysBefore = new global::System.Data.DataColumn("RelCrashCount1DaysBefore", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount1DaysBefore);
                this.columnRelCrashCount1Value = new global::System.Data.DataColumn("RelCrashCount1Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount1Value);
                this.columnRelCrashCount1ValueBefore = new global::System.Data.DataColumn("RelCrashCount1ValueBefore", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount1ValueBefore);
                this.columnRelCrashCount2Days = new global::System.Data.DataColumn("RelCrashCount2Days", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount2Days);
                this.columnRelCrashCount2DaysBefore = new global::System.Data.DataColumn("RelCrashCount2DaysBefore", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount2DaysBefore);
                this.columnRelCrashCount2Value = new global::System.Data.DataColumn("RelCrashCount2Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount2Value);
                this.columnRelCrashCount2ValueBefore = new global::System.Data.DataColumn("RelCrashCount2ValueBefore", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount2ValueBefore);
                this.columnRelCrashCount3Days = new global::System.Data.DataColumn("RelCrashCount3Days", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount3Days);
                this.columnRelCrashCount3DaysBefore = new global::System.Data.DataColumn("RelCrashCount3DaysBefore", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount3DaysBefore);
                this.columnRelCrashCount3Value = new global::System.Data.DataColumn("RelCrashCount3Value", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount3Value);
                this.columnRelCrashCount3ValueBefore = new global::System.Data.DataColumn("RelCrashCount3ValueBefore", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount3ValueBefore);
                this.columnCrashCount1AlarmState = new global::System.Data.DataColumn("CrashCount1AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCount1AlarmState);
                this.columnCrashCount2AlarmState = new global::System.Data.DataColumn("CrashCount2AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCount2AlarmState);
                this.columnCrashCount3AlarmState = new global::System.Data.DataColumn("CrashCount3AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCount3AlarmState);
                this.columnRelCrashCount1AlarmState = new global::System.Data.DataColumn("RelCrashCount1AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount1AlarmState);
                this.columnRelCrashCount2AlarmState = new global::System.Data.DataColumn("RelCrashCount2AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount2AlarmState);
                this.columnRelCrashCount3AlarmState = new global::System.Data.DataColumn("RelCrashCount3AlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelCrashCount3AlarmState);
                this.columnKpiPower = new global::System.Data.DataColumn("KpiPower", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiPower);
                this.columnKpiLogin = new global::System.Data.DataColumn("KpiLogin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiLogin);
                this.columnKpiUsed = new global::System.Data.DataColumn("KpiUsed", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiUsed);
                this.columnKpiBls = new global::System.Data.DataColumn("KpiBls", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiBls);
                this.columnKpiTotal = new global::System.Data.DataColumn("KpiTotal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiTotal);
                this.columnKpiDays = new global::System.Data.DataColumn("KpiDays", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiDays);
                this.columnKpiDateUtc = new global::System.Data.DataColumn("KpiDateUtc", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiDateUtc);
                this.columnKpiAvailableData = new global::System.Data.DataColumn("KpiAvailableData", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiAvailableData);
                this.columnKpiThresholdPower = new global::System.Data.DataColumn("KpiThresholdPower", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiThresholdPower);
                this.columnKpiThresholdLogin = new global::System.Data.DataColumn("KpiThresholdLogin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiThresholdLogin);
                this.columnKpiThresholdUsed = new global::System.Data.DataColumn("KpiThresholdUsed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiThresholdUsed);
                this.columnKpiThresholdBls = new global::System.Data.DataColumn("KpiThresholdBls", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiThresholdBls);
                this.columnKpiThresholdTotal = new global::System.Data.DataColumn("KpiThresholdTotal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiThresholdTotal);
                this.columnHybridTypeVersionSub = new global::System.Data.DataColumn("HybridTypeVersionSub", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHybridTypeVersionSub);
                this.columnUpdateState = new global::System.Data.DataColumn("UpdateState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateState);
                this.columnDirty = new global::System.Data.DataColumn("Dirty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirty);
                this.columnMemSize = new global::System.Data.DataColumn("MemSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemSize);
                this.columnMemSizeMaster = new global::System.Data.DataColumn("MemSizeMaster", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemSizeMaster);
                this.columnMemSizeTransponder = new global::System.Data.DataColumn("MemSizeTransponder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemSizeTransponder);
                this.columnMemSizeLog = new global::System.Data.DataColumn("MemSizeLog", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemSizeLog);
                this.columnCountTransponder = new global::System.Data.DataColumn("CountTransponder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountTransponder);
                this.columnCountBattery = new global::System.Data.DataColumn("CountBattery", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountBattery);
                this.columnCountGarageMaster = new global::System.Data.DataColumn("CountGarageMaster", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountGarageMaster);
                this.columnCountGarageOnly = new global::System.Data.DataColumn("CountGarageOnly", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountGarageOnly);
                this.columnCountMasterUser = new global::System.Data.DataColumn("CountMasterUser", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountMasterUser);
                this.columnCountMasterOnly = new global::System.Data.DataColumn("CountMasterOnly", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountMasterOnly);
                this.columnCountUserOnly = new global::System.Data.DataColumn("CountUserOnly", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountUserOnly);
                this.columnNeedUpdateOrder = new global::System.Data.DataColumn("NeedUpdateOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNeedUpdateOrder);
                this.columnDiffUpdateCellCount = new global::System.Data.DataColumn("DiffUpdateCellCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiffUpdateCellCount);
                this.columnModulesTimestamp = new global::System.Data.DataColumn("ModulesTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulesTimestamp);
                this.columnDxModulesStateTimestamp = new global::System.Data.DataColumn("DxModulesStateTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDxModulesStateTimestamp);
                this.columnDxModulesStateUvvTimestamp = new global::System.Data.DataColumn("DxModulesStateUvvTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDxModulesStateUvvTimestamp);
                this.columnDxModulesStateBtrTimestamp = new global::System.Data.DataColumn("DxModulesStateBtrTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDxModulesStateBtrTimestamp);
                this.columnDxModulesStateKpiTimestamp = new global::System.Data.DataColumn("DxModulesStateKpiTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDxModulesStateKpiTimestamp);
                this.columnStatLogCurrentKpiTimestamp = new global::System.Data.DataColumn("StatLogCurrentKpiTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatLogCurrentKpiTimestamp);
                this.columnKpiProfilesTimestamp = new global::System.Data.DataColumn("KpiProfilesTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiProfilesTimestamp);
                this.columnDxModulesStateProgDataTime = new global::System.Data.DataColumn("DxModulesStateProgDataTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDxModulesStateProgDataTime);
                this.columnCrashRelaisCountToday = new global::System.Data.DataColumn("CrashRelaisCountToday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisCountToday);
                this.columnSelected = new global::System.Data.DataColumn("Selected", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelected);
                // The view's values that the info centre shows beside them: KPI factors, date errors, CO2 and the user counters.
                base.Columns.Add("Y", typeof(int));
                base.Columns.Add("Z", typeof(double));
                base.Columns.Add("DateErrorCount", typeof(int));
                base.Columns.Add("LastDateErrorCount", typeof(global::System.DateTime));
                foreach (string co2 in new[] { "LastCO2", "LastRelCO2", "LastMonthCO2", "MonthBeforeLastCO2", "DiffCO2" })
                    base.Columns.Add(co2, typeof(double));
                for (int i = 1; i <= 5; i++)
                {
                    base.Columns.Add("UserBtr" + i, typeof(long));
                    base.Columns.Add("UserEff" + i, typeof(long));
                }
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
            }

            public DxCenterInfoRow NewDxCenterInfoRow()
            {
                return (DxCenterInfoRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxCenterInfoRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxCenterInfoRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxCenterInfoRowChanged?.Invoke(this, new DxCenterInfoRowChangeEvent((DxCenterInfoRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxCenterInfoRowChanging?.Invoke(this, new DxCenterInfoRowChangeEvent((DxCenterInfoRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxCenterInfoRowDeleted?.Invoke(this, new DxCenterInfoRowChangeEvent((DxCenterInfoRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxCenterInfoRowDeleting?.Invoke(this, new DxCenterInfoRowChangeEvent((DxCenterInfoRow)e.Row, e.Action));
            }

            public void RemoveDxCenterInfoRow(DxCenterInfoRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxCenterInfoRowChangeEventHandler(object sender, DxCenterInfoRowChangeEvent e);

        public class DxCenterInfoRowChangeEvent : global::System.EventArgs
        {
            public DxCenterInfoRowChangeEvent(DxCenterInfoRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxCenterInfoRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxCenterInfo.</summary>
        public partial class DxCenterInfoRow : global::System.Data.DataRow
        {
            private DxCenterInfoDataTable tableDxCenterInfo;

            internal DxCenterInfoRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxCenterInfo = (DxCenterInfoDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxCenterInfo.ModulIDColumn]; }
                set { this[this.tableDxCenterInfo.ModulIDColumn] = value; }
            }

            public bool Deleted
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxCenterInfo.DeletedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Deleted' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DeletedColumn] = value; }
            }

            public bool IsValid
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxCenterInfo.IsValidColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'IsValid' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.IsValidColumn] = value; }
            }

            public global::System.DateTime CreationTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.CreationTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CreationTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CreationTimeColumn] = value; }
            }

            public global::System.DateTime LastChangeTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastChangeTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastChangeTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastChangeTimeColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.IconColumn] = value; }
            }

            public string Name
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.NameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NameColumn] = value; }
            }

            public string Address
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.AddressColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Address' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AddressColumn] = value; }
            }

            public string Type
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.TypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Type' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.TypeColumn] = value; }
            }

            public string Description
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.DescriptionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Description' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DescriptionColumn] = value; }
            }

            public global::System.Guid ModulGroup
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.ModulGroupColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulGroup' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ModulGroupColumn] = value; }
            }

            public int ModulType
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.ModulTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulType' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ModulTypeColumn] = value; }
            }

            public int OptionalConnector
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.OptionalConnectorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OptionalConnector' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.OptionalConnectorColumn] = value; }
            }

            public global::System.Guid Profile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.ProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Profile' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ProfileColumn] = value; }
            }

            public string Notes
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.NotesColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Notes' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NotesColumn] = value; }
            }

            public string M0
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M0Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M0' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M0Column] = value; }
            }

            public string M1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M1' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M1Column] = value; }
            }

            public string M2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M2' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M2Column] = value; }
            }

            public string M3
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M3' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M3Column] = value; }
            }

            public string M4
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M4' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M4Column] = value; }
            }

            public string M5
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M5' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M5Column] = value; }
            }

            public string M6
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M6' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M6Column] = value; }
            }

            public string M7
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M7' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M7Column] = value; }
            }

            public string M8
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M8Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M8' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M8Column] = value; }
            }

            public string M9
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M9Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M9' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M9Column] = value; }
            }

            public string M10
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M10Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M10' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M10Column] = value; }
            }

            public string M11
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M11Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M11' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M11Column] = value; }
            }

            public string M12
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M12Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M12' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M12Column] = value; }
            }

            public string M13
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M13Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M13' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M13Column] = value; }
            }

            public string M14
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M14Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M14' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M14Column] = value; }
            }

            public global::System.Guid AlarmProfileCrash
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileCrashColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileCrash' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileCrashColumn] = value; }
            }

            public global::System.Guid AlarmProfileEvent1
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileEvent1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileEvent1' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileEvent1Column] = value; }
            }

            public global::System.Guid AlarmProfileEvent2
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileEvent2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileEvent2' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileEvent2Column] = value; }
            }

            public global::System.Guid AlarmProfileRelBtr
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileRelBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileRelBtr' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileRelBtrColumn] = value; }
            }

            public global::System.Guid AlarmProfileRelEff
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileRelEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileRelEff' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileRelEffColumn] = value; }
            }

            public global::System.Guid AlarmProfileHwClock
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileHwClockColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileHwClock' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileHwClockColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv1
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv1' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv1Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv2
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv2' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv2Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv3
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv3' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv3Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv4
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv4' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv4Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv5
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv5' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv5Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv6
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv6' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv6Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv7
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv7' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv7Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv8
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv8Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv8' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv8Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv9
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv9Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv9' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv9Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv10
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv10Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv10' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv10Column] = value; }
            }

            public bool Locked
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxCenterInfo.LockedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Locked' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LockedColumn] = value; }
            }

            public string M15
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M15Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M15' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M15Column] = value; }
            }

            public string M16
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M16Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M16' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M16Column] = value; }
            }

            public string M17
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M17Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M17' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M17Column] = value; }
            }

            public string M18
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M18Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M18' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M18Column] = value; }
            }

            public string M19
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M19Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M19' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M19Column] = value; }
            }

            public string M20
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M20Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M20' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M20Column] = value; }
            }

            public string M21
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M21Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M21' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M21Column] = value; }
            }

            public string M22
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M22Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M22' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M22Column] = value; }
            }

            public string M23
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M23Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M23' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M23Column] = value; }
            }

            public string M24
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M24Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M24' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M24Column] = value; }
            }

            public string M25
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M25Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M25' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M25Column] = value; }
            }

            public string M26
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M26Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M26' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M26Column] = value; }
            }

            public string M27
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M27Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M27' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M27Column] = value; }
            }

            public string M28
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M28Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M28' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M28Column] = value; }
            }

            public string M29
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M29Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M29' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M29Column] = value; }
            }

            public string Manufacturer
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.ManufacturerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Manufacturer' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ManufacturerColumn] = value; }
            }

            public string Model
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.ModelColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Model' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ModelColumn] = value; }
            }

            public string InternalNumber
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.InternalNumberColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'InternalNumber' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.InternalNumberColumn] = value; }
            }

            public string SerialNumber
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.SerialNumberColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SerialNumber' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.SerialNumberColumn] = value; }
            }

            public string LiftPole
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.LiftPoleColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LiftPole' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LiftPoleColumn] = value; }
            }

            public string ForkRake
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.ForkRakeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ForkRake' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ForkRakeColumn] = value; }
            }

            public string AccessoryEquipment
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.AccessoryEquipmentColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AccessoryEquipment' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AccessoryEquipmentColumn] = value; }
            }

            public string TireFront
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.TireFrontColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TireFront' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.TireFrontColumn] = value; }
            }

            public string TireRear
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.TireRearColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TireRear' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.TireRearColumn] = value; }
            }

            public byte DriveType
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.DriveTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DriveType' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DriveTypeColumn] = value; }
            }

            public global::System.Guid ShiftModel
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.ShiftModelColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ShiftModel' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ShiftModelColumn] = value; }
            }

            public global::System.Guid ModulClass
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.ModulClassColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulClass' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ModulClassColumn] = value; }
            }

            public global::System.Guid AlarmProfileGarage
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileGarageColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileGarage' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileGarageColumn] = value; }
            }

            public global::System.Guid AlarmProfileBatLoad
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileBatLoadColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBatLoad' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileBatLoadColumn] = value; }
            }

            public global::System.Guid AlarmProfileBatChange
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileBatChangeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBatChange' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileBatChangeColumn] = value; }
            }

            public global::System.Guid AlarmProfileWorkloadPower
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileWorkloadPowerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileWorkloadPower' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileWorkloadPowerColumn] = value; }
            }

            public global::System.Guid AlarmProfileWorkloadLogin
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileWorkloadLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileWorkloadLogin' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileWorkloadLoginColumn] = value; }
            }

            public global::System.Guid AlarmProfileWorkloadEff
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileWorkloadEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileWorkloadEff' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileWorkloadEffColumn] = value; }
            }

            public int ModulNr
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.ModulNrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulNr' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ModulNrColumn] = value; }
            }

            public int SmartLockV2Snr
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.SmartLockV2SnrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SmartLockV2Snr' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.SmartLockV2SnrColumn] = value; }
            }

            public global::System.Guid FinanceProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.FinanceProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FinanceProfile' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.FinanceProfileColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.ParentScopeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ParentScope' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ParentScopeColumn] = value; }
            }

            public global::System.Guid AlarmProfileBtr1
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileBtr1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr1' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileBtr1Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr2
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileBtr2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr2' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileBtr2Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr3
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileBtr3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr3' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileBtr3Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr4
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileBtr4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr4' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileBtr4Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr5
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileBtr5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr5' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileBtr5Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr6
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileBtr6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr6' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileBtr6Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr7
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileBtr7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr7' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileBtr7Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr8
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileBtr8Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr8' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileBtr8Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr9
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileBtr9Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr9' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileBtr9Column] = value; }
            }

            public global::System.Guid AlarmProfileBtr10
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileBtr10Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileBtr10' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileBtr10Column] = value; }
            }

            public global::System.Guid AlarmProfileGPS
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileGPSColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileGPS' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileGPSColumn] = value; }
            }

            public global::System.Guid AlarmProfileState
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileStateColumn] = value; }
            }

            public global::System.Guid AlarmProfileLongPower
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileLongPowerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileLongPower' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileLongPowerColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceMonthBtr
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileFinanceMonthBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceMonthBtr' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileFinanceMonthBtrColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceMonthEff
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileFinanceMonthEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceMonthEff' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileFinanceMonthEffColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceAvgBtr
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileFinanceAvgBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceAvgBtr' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileFinanceAvgBtrColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceAvgEff
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileFinanceAvgEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceAvgEff' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileFinanceAvgEffColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceMonth
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileFinanceMonthColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceMonth' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileFinanceMonthColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceTotal
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileFinanceTotalColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceTotal' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileFinanceTotalColumn] = value; }
            }

            public global::System.Guid AlarmProfileFinanceAvg
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileFinanceAvgColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileFinanceAvg' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileFinanceAvgColumn] = value; }
            }

            public global::System.Guid DepartureControlList
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.DepartureControlListColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DepartureControlList' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DepartureControlListColumn] = value; }
            }

            public global::System.Guid AlarmProfileElektrolyt
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileElektrolytColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileElektrolyt' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileElektrolytColumn] = value; }
            }

            public global::System.Guid AlarmProfileDepartureControl
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileDepartureControlColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileDepartureControl' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileDepartureControlColumn] = value; }
            }

            public global::System.Guid CrashProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.CrashProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashProfile' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashProfileColumn] = value; }
            }

            public int CrashValue1
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CrashValue1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashValue1' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashValue1Column] = value; }
            }

            public int CrashValue2
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CrashValue2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashValue2' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashValue2Column] = value; }
            }

            public int CrashValue3
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CrashValue3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashValue3' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashValue3Column] = value; }
            }

            public int CrashMicValue1
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CrashMicValue1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashMicValue1' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashMicValue1Column] = value; }
            }

            public int CrashMicValue2
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CrashMicValue2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashMicValue2' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashMicValue2Column] = value; }
            }

            public int CrashMicValue3
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CrashMicValue3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashMicValue3' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashMicValue3Column] = value; }
            }

            public bool VDIMode
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxCenterInfo.VDIModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'VDIMode' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.VDIModeColumn] = value; }
            }

            public global::System.Guid Battery1
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.Battery1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Battery1' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Battery1Column] = value; }
            }

            public global::System.Guid Battery2
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.Battery2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Battery2' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Battery2Column] = value; }
            }

            public global::System.Guid Battery3
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.Battery3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Battery3' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Battery3Column] = value; }
            }

            public long LoadSensor
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LoadSensorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoadSensor' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LoadSensorColumn] = value; }
            }

            public short LoadSensorThreshold
            {
                get
                {
                    try
                    {
                        return (short)this[this.tableDxCenterInfo.LoadSensorThresholdColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoadSensorThreshold' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LoadSensorThresholdColumn] = value; }
            }

            public global::System.Guid AlarmProfileLoadSensorBattery
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileLoadSensorBatteryColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileLoadSensorBattery' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileLoadSensorBatteryColumn] = value; }
            }

            public global::System.Guid AlarmProfileHybridBat
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileHybridBatColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileHybridBat' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileHybridBatColumn] = value; }
            }

            public bool Disconnected
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxCenterInfo.DisconnectedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Disconnected' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DisconnectedColumn] = value; }
            }

            public global::System.Guid ServicePartner
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.ServicePartnerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ServicePartner' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ServicePartnerColumn] = value; }
            }

            public string M30
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M30Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M30' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M30Column] = value; }
            }

            public string M31
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M31Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M31' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M31Column] = value; }
            }

            public string M32
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M32Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M32' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M32Column] = value; }
            }

            public string M33
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M33Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M33' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M33Column] = value; }
            }

            public string M34
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M34Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M34' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M34Column] = value; }
            }

            public string M35
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M35Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M35' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M35Column] = value; }
            }

            public string M36
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M36Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M36' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M36Column] = value; }
            }

            public string M37
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M37Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M37' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M37Column] = value; }
            }

            public string M38
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M38Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M38' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M38Column] = value; }
            }

            public string M39
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M39Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M39' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M39Column] = value; }
            }

            public string M40
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M40Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M40' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M40Column] = value; }
            }

            public string M41
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M41Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M41' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M41Column] = value; }
            }

            public string M42
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M42Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M42' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M42Column] = value; }
            }

            public string M43
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M43Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M43' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M43Column] = value; }
            }

            public string M44
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M44Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M44' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M44Column] = value; }
            }

            public string M45
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M45Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M45' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M45Column] = value; }
            }

            public string M46
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M46Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M46' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M46Column] = value; }
            }

            public string M47
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M47Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M47' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M47Column] = value; }
            }

            public string M48
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M48Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M48' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M48Column] = value; }
            }

            public string M49
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M49Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M49' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M49Column] = value; }
            }

            public string M50
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M50Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M50' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M50Column] = value; }
            }

            public string M51
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M51Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M51' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M51Column] = value; }
            }

            public string M52
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M52Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M52' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M52Column] = value; }
            }

            public string M53
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M53Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M53' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M53Column] = value; }
            }

            public string M54
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M54Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M54' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M54Column] = value; }
            }

            public string M55
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M55Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M55' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M55Column] = value; }
            }

            public string M56
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M56Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M56' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M56Column] = value; }
            }

            public string M57
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M57Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M57' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M57Column] = value; }
            }

            public string M58
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M58Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M58' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M58Column] = value; }
            }

            public string M59
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.M59Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M59' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.M59Column] = value; }
            }

            public global::System.Guid KpiProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.KpiProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiProfile' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiProfileColumn] = value; }
            }

            public global::System.Guid AlarmProfileUvv11
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv11Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv11' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv11Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv12
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv12Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv12' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv12Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv13
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv13Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv13' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv13Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv14
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv14Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv14' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv14Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv15
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv15Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv15' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv15Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv16
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv16Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv16' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv16Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv17
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv17Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv17' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv17Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv18
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv18Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv18' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv18Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv19
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv19Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv19' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv19Column] = value; }
            }

            public global::System.Guid AlarmProfileUvv20
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileUvv20Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileUvv20' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileUvv20Column] = value; }
            }

            public global::System.Guid KpiLoadType
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.KpiLoadTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiLoadType' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiLoadTypeColumn] = value; }
            }

            public global::System.Guid KpiLoginType
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.KpiLoginTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiLoginType' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiLoginTypeColumn] = value; }
            }

            public global::System.Guid AlarmProfileKpiPower
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileKpiPowerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileKpiPower' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileKpiPowerColumn] = value; }
            }

            public global::System.Guid AlarmProfileKpiLogin
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileKpiLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileKpiLogin' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileKpiLoginColumn] = value; }
            }

            public global::System.Guid AlarmProfileKpiUsed
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileKpiUsedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileKpiUsed' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileKpiUsedColumn] = value; }
            }

            public global::System.Guid AlarmProfileKpiBls
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileKpiBlsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileKpiBls' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileKpiBlsColumn] = value; }
            }

            public global::System.Guid AlarmProfileKpiTotal
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileKpiTotalColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileKpiTotal' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileKpiTotalColumn] = value; }
            }

            public global::System.Guid AlarmProfileLongLogin
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileLongLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileLongLogin' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileLongLoginColumn] = value; }
            }

            public int CO2Factor
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CO2FactorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CO2Factor' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CO2FactorColumn] = value; }
            }

            public bool NewUnconfigured
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxCenterInfo.NewUnconfiguredColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NewUnconfigured' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NewUnconfiguredColumn] = value; }
            }

            public global::System.DateTime BuiltYear
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.BuiltYearColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BuiltYear' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.BuiltYearColumn] = value; }
            }

            public global::System.Guid AlarmProfileCrashCountI
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileCrashCountIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileCrashCountI' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileCrashCountIColumn] = value; }
            }

            public global::System.Guid AlarmProfileCrashCountII
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileCrashCountIIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileCrashCountII' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileCrashCountIIColumn] = value; }
            }

            public global::System.Guid AlarmProfileCrashCountIII
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileCrashCountIIIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileCrashCountIII' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileCrashCountIIIColumn] = value; }
            }

            public global::System.Guid AlarmProfileRelCrashCountI
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileRelCrashCountIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileRelCrashCountI' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileRelCrashCountIColumn] = value; }
            }

            public global::System.Guid AlarmProfileRelCrashCountII
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileRelCrashCountIIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileRelCrashCountII' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileRelCrashCountIIColumn] = value; }
            }

            public global::System.Guid AlarmProfileRelCrashCountIII
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.AlarmProfileRelCrashCountIIIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileRelCrashCountIII' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.AlarmProfileRelCrashCountIIIColumn] = value; }
            }

            public global::System.Guid LastProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.LastProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastProfile' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastProfileColumn] = value; }
            }

            public global::System.Guid LastCrashProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.LastCrashProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashProfile' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastCrashProfileColumn] = value; }
            }

            public int State
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.StateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'State' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.StateColumn] = value; }
            }

            public int HybridID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.HybridIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridID' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridIDColumn] = value; }
            }

            public int HybridType
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.HybridTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridType' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridTypeColumn] = value; }
            }

            public int HybridVersion
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.HybridVersionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridVersion' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridVersionColumn] = value; }
            }

            public int HybridMemSize
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.HybridMemSizeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridMemSize' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridMemSizeColumn] = value; }
            }

            public int DeviceType
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.DeviceTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DeviceType' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DeviceTypeColumn] = value; }
            }

            public string DeviceVersion
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.DeviceVersionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DeviceVersion' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DeviceVersionColumn] = value; }
            }

            public global::System.DateTime LastLogTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastLogTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastLogTimeColumn] = value; }
            }

            public global::System.DateTime LastLogEntryTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastLogEntryTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogEntryTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastLogEntryTimeColumn] = value; }
            }

            public long LastLogEntryValue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LastLogEntryValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogEntryValue' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastLogEntryValueColumn] = value; }
            }

            public int LastLogEntryPosition
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastLogEntryPositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogEntryPosition' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastLogEntryPositionColumn] = value; }
            }

            public global::System.DateTime LastBtrTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastBtrTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBtrTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastBtrTimeColumn] = value; }
            }

            public global::System.DateTime LastStatusTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastStatusTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastStatusTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastStatusTimeColumn] = value; }
            }

            public global::System.DateTime LastPositionTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastPositionTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPositionTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastPositionTimeColumn] = value; }
            }

            public global::System.DateTime LastDockTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastDockTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDockTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastDockTimeColumn] = value; }
            }

            public long LastBtrCounter
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LastBtrCounterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBtrCounter' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastBtrCounterColumn] = value; }
            }

            public long LastEffCounter
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LastEffCounterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastEffCounter' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastEffCounterColumn] = value; }
            }

            public string LastPosition
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.LastPositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPosition' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastPositionColumn] = value; }
            }

            public int LastDock
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastDockColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDock' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastDockColumn] = value; }
            }

            public int Docked
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.DockedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Docked' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DockedColumn] = value; }
            }

            public int LastRunningUpdate
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastRunningUpdateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastRunningUpdate' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastRunningUpdateColumn] = value; }
            }

            public int LastFinishedUpdate
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastFinishedUpdateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastFinishedUpdate' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastFinishedUpdateColumn] = value; }
            }

            public long HybridTimeDiff
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.HybridTimeDiffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridTimeDiff' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridTimeDiffColumn] = value; }
            }

            public global::System.DateTime LastBtrLogEntryTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastBtrLogEntryTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBtrLogEntryTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastBtrLogEntryTimeColumn] = value; }
            }

            public long LastBtrLogEntryValue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LastBtrLogEntryValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBtrLogEntryValue' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastBtrLogEntryValueColumn] = value; }
            }

            public int LastBtrLogEntryPosition
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastBtrLogEntryPositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBtrLogEntryPosition' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastBtrLogEntryPositionColumn] = value; }
            }

            public global::System.DateTime LastStateLogEntryTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastStateLogEntryTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastStateLogEntryTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastStateLogEntryTimeColumn] = value; }
            }

            public long LastStateLogEntryValue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LastStateLogEntryValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastStateLogEntryValue' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastStateLogEntryValueColumn] = value; }
            }

            public int LastStateLogEntryPosition
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastStateLogEntryPositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastStateLogEntryPosition' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastStateLogEntryPositionColumn] = value; }
            }

            public int ActualDbID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.ActualDbIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActualDbID' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ActualDbIDColumn] = value; }
            }

            public int OldActualDbID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.OldActualDbIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OldActualDbID' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.OldActualDbIDColumn] = value; }
            }

            public global::System.DateTime RelBtrAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.RelBtrAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelBtrAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelBtrAlarmTimeColumn] = value; }
            }

            public global::System.DateTime RelEffAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.RelEffAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelEffAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelEffAlarmTimeColumn] = value; }
            }

            public byte RelBtrAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.RelBtrAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelBtrAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelBtrAlarmStateColumn] = value; }
            }

            public byte RelEffAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.RelEffAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelEffAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelEffAlarmStateColumn] = value; }
            }

            public int HybridEEPromReadError
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.HybridEEPromReadErrorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridEEPromReadError' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridEEPromReadErrorColumn] = value; }
            }

            public int HybridWatchDogError
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.HybridWatchDogErrorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridWatchDogError' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridWatchDogErrorColumn] = value; }
            }

            public int HybridReadErrorWithRelais
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.HybridReadErrorWithRelaisColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridReadErrorWithRelais' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridReadErrorWithRelaisColumn] = value; }
            }

            public int HybridReadErrorWithoutRelais
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.HybridReadErrorWithoutRelaisColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridReadErrorWithoutRelais' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridReadErrorWithoutRelaisColumn] = value; }
            }

            public global::System.DateTime Event1AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Event1AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Event1AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Event1AlarmTimeColumn] = value; }
            }

            public global::System.DateTime Event2AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Event2AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Event2AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Event2AlarmTimeColumn] = value; }
            }

            public byte Event1AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Event1AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Event1AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Event1AlarmStateColumn] = value; }
            }

            public byte Event2AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Event2AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Event2AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Event2AlarmStateColumn] = value; }
            }

            public global::System.DateTime HwClockAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.HwClockAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HwClockAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HwClockAlarmTimeColumn] = value; }
            }

            public byte HwClockAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.HwClockAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HwClockAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HwClockAlarmStateColumn] = value; }
            }

            public global::System.DateTime CrashAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.CrashAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashAlarmTimeColumn] = value; }
            }

            public byte CrashAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.CrashAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashAlarmStateColumn] = value; }
            }

            public long LastRelBtr
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LastRelBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastRelBtr' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastRelBtrColumn] = value; }
            }

            public long LastRelEff
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LastRelEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastRelEff' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastRelEffColumn] = value; }
            }

            public long RelBtrLimit
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.RelBtrLimitColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelBtrLimit' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelBtrLimitColumn] = value; }
            }

            public long RelEffLimit
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.RelEffLimitColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelEffLimit' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelEffLimitColumn] = value; }
            }

            public int HwClockLimit
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.HwClockLimitColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HwClockLimit' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HwClockLimitColumn] = value; }
            }

            public global::System.DateTime LastFullLogEntryTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastFullLogEntryTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastFullLogEntryTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastFullLogEntryTimeColumn] = value; }
            }

            public long LastFullLogEntryValue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LastFullLogEntryValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastFullLogEntryValue' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastFullLogEntryValueColumn] = value; }
            }

            public int LastFullLogEntryPosition
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastFullLogEntryPositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastFullLogEntryPosition' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastFullLogEntryPositionColumn] = value; }
            }

            public global::System.DateTime LastFullLogCsEntryTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastFullLogCsEntryTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastFullLogCsEntryTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastFullLogCsEntryTimeColumn] = value; }
            }

            public bool CS_TeachRunning
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxCenterInfo.CS_TeachRunningColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_TeachRunning' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CS_TeachRunningColumn] = value; }
            }

            public global::System.DateTime CS_TeachStartTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.CS_TeachStartTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_TeachStartTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CS_TeachStartTimeColumn] = value; }
            }

            public global::System.DateTime CS_LastTeachDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.CS_LastTeachDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_LastTeachDate' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CS_LastTeachDateColumn] = value; }
            }

            public string CS_LastTeachProfile
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.CS_LastTeachProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_LastTeachProfile' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CS_LastTeachProfileColumn] = value; }
            }

            public global::System.DateTime CS_LastMessageDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.CS_LastMessageDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_LastMessageDate' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CS_LastMessageDateColumn] = value; }
            }

            public string CS_LastMessage
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.CS_LastMessageColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CS_LastMessage' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CS_LastMessageColumn] = value; }
            }

            public string DeviceVersionLong
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.DeviceVersionLongColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DeviceVersionLong' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DeviceVersionLongColumn] = value; }
            }

            public bool HW_RepairMode
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxCenterInfo.HW_RepairModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_RepairMode' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HW_RepairModeColumn] = value; }
            }

            public byte HW_BatteryState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.HW_BatteryStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_BatteryState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HW_BatteryStateColumn] = value; }
            }

            public byte HW_UvvState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.HW_UvvStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_UvvState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HW_UvvStateColumn] = value; }
            }

            public byte HW_BtrAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.HW_BtrAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_BtrAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HW_BtrAlarmStateColumn] = value; }
            }

            public byte HW_EffAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.HW_EffAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_EffAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HW_EffAlarmStateColumn] = value; }
            }

            public byte HW_State
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.HW_StateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_State' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HW_StateColumn] = value; }
            }

            public byte HW_StateD2
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.HW_StateD2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_StateD2' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HW_StateD2Column] = value; }
            }

            public byte HW_StateD6
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.HW_StateD6Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_StateD6' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HW_StateD6Column] = value; }
            }

            public byte HW_StateD7
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.HW_StateD7Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_StateD7' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HW_StateD7Column] = value; }
            }

            public global::System.Guid LastDriver
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.LastDriverColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDriver' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastDriverColumn] = value; }
            }

            public string LastDriverPosition
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.LastDriverPositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDriverPosition' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastDriverPositionColumn] = value; }
            }

            public global::System.DateTime LastDriverValidDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastDriverValidDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDriverValidDate' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastDriverValidDateColumn] = value; }
            }

            public bool LastDriverValid
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxCenterInfo.LastDriverValidColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDriverValid' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastDriverValidColumn] = value; }
            }

            public string LastPositionX
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.LastPositionXColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPositionX' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastPositionXColumn] = value; }
            }

            public string LastIPAddress
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.LastIPAddressColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastIPAddress' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastIPAddressColumn] = value; }
            }

            public int RunningProgCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.RunningProgCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RunningProgCount' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RunningProgCountColumn] = value; }
            }

            public int RunningInfoCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.RunningInfoCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RunningInfoCount' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RunningInfoCountColumn] = value; }
            }

            public global::System.DateTime LastProgOrderTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastProgOrderTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastProgOrderTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastProgOrderTimeColumn] = value; }
            }

            public global::System.DateTime LastInfoOrderTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastInfoOrderTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastInfoOrderTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastInfoOrderTimeColumn] = value; }
            }

            public global::System.DateTime LastPowerOn
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastPowerOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPowerOn' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastPowerOnColumn] = value; }
            }

            public global::System.Guid LastBattery
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.LastBatteryColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBattery' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastBatteryColumn] = value; }
            }

            public int LastPowerOffDuration
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastPowerOffDurationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPowerOffDuration' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastPowerOffDurationColumn] = value; }
            }

            public global::System.Guid LastUser
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.LastUserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastUser' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastUserColumn] = value; }
            }

            public global::System.DateTime LastUserLogin
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastUserLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastUserLogin' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastUserLoginColumn] = value; }
            }

            public global::System.DateTime LastUserLogoff
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastUserLogoffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastUserLogoff' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastUserLogoffColumn] = value; }
            }

            public global::System.DateTime LastCrash
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastCrashColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrash' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastCrashColumn] = value; }
            }

            public global::System.Guid LastCrashCauser
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.LastCrashCauserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashCauser' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastCrashCauserColumn] = value; }
            }

            public string LastCrashPosition
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.LastCrashPositionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashPosition' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastCrashPositionColumn] = value; }
            }

            public byte LastCrashLevel
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.LastCrashLevelColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashLevel' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastCrashLevelColumn] = value; }
            }

            public int LastCrashStrength
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastCrashStrengthColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashStrength' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastCrashStrengthColumn] = value; }
            }

            public int LastCrashDuration
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastCrashDurationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashDuration' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastCrashDurationColumn] = value; }
            }

            public byte LastCrashMicLevel
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.LastCrashMicLevelColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashMicLevel' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastCrashMicLevelColumn] = value; }
            }

            public int LastCrashMicStrength
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastCrashMicStrengthColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashMicStrength' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastCrashMicStrengthColumn] = value; }
            }

            public byte LastCrashAction
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.LastCrashActionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashAction' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastCrashActionColumn] = value; }
            }

            public global::System.DateTime LastCrashReset
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastCrashResetColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashReset' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastCrashResetColumn] = value; }
            }

            public global::System.Guid LastCrashResetCauser
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.LastCrashResetCauserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashResetCauser' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastCrashResetCauserColumn] = value; }
            }

            public global::System.DateTime LastGarageOn
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastGarageOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastGarageOn' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastGarageOnColumn] = value; }
            }

            public global::System.Guid LastGarageOnCauser
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.LastGarageOnCauserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastGarageOnCauser' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastGarageOnCauserColumn] = value; }
            }

            public global::System.DateTime LastGarageOff
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastGarageOffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastGarageOff' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastGarageOffColumn] = value; }
            }

            public global::System.Guid LastGarageOffCauser
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.LastGarageOffCauserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastGarageOffCauser' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastGarageOffCauserColumn] = value; }
            }

            public bool LastBatteryInvalid
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxCenterInfo.LastBatteryInvalidColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBatteryInvalid' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastBatteryInvalidColumn] = value; }
            }

            public global::System.DateTime GarageAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.GarageAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GarageAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.GarageAlarmTimeColumn] = value; }
            }

            public byte GarageAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.GarageAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GarageAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.GarageAlarmStateColumn] = value; }
            }

            public global::System.DateTime BatLoadAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.BatLoadAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatLoadAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.BatLoadAlarmTimeColumn] = value; }
            }

            public byte BatLoadAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.BatLoadAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatLoadAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.BatLoadAlarmStateColumn] = value; }
            }

            public global::System.DateTime BatChangeAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.BatChangeAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatChangeAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.BatChangeAlarmTimeColumn] = value; }
            }

            public byte BatChangeAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.BatChangeAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatChangeAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.BatChangeAlarmStateColumn] = value; }
            }

            public global::System.DateTime WorkloadPowerAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.WorkloadPowerAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'WorkloadPowerAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.WorkloadPowerAlarmTimeColumn] = value; }
            }

            public byte WorkloadPowerAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.WorkloadPowerAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'WorkloadPowerAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.WorkloadPowerAlarmStateColumn] = value; }
            }

            public global::System.DateTime WorkloadLoginAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.WorkloadLoginAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'WorkloadLoginAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.WorkloadLoginAlarmTimeColumn] = value; }
            }

            public byte WorkloadLoginAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.WorkloadLoginAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'WorkloadLoginAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.WorkloadLoginAlarmStateColumn] = value; }
            }

            public global::System.DateTime WorkloadEffAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.WorkloadEffAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'WorkloadEffAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.WorkloadEffAlarmTimeColumn] = value; }
            }

            public byte WorkloadEffAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.WorkloadEffAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'WorkloadEffAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.WorkloadEffAlarmStateColumn] = value; }
            }

            public int LastBatteryOffDuration
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastBatteryOffDurationColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBatteryOffDuration' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastBatteryOffDurationColumn] = value; }
            }

            public long LastWorkloadPower
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LastWorkloadPowerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastWorkloadPower' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastWorkloadPowerColumn] = value; }
            }

            public long LastWorkloadLogin
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LastWorkloadLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastWorkloadLogin' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastWorkloadLoginColumn] = value; }
            }

            public long LastWorkloadEff
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LastWorkloadEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastWorkloadEff' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastWorkloadEffColumn] = value; }
            }

            public int LastSignalStrength
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastSignalStrengthColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastSignalStrength' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastSignalStrengthColumn] = value; }
            }

            public int Date2010Count
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Date2010CountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Date2010Count' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Date2010CountColumn] = value; }
            }

            public global::System.DateTime LastDate2012Count
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastDate2012CountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDate2012Count' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastDate2012CountColumn] = value; }
            }

            public int FutureDateCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.FutureDateCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'FutureDateCount' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.FutureDateCountColumn] = value; }
            }

            public global::System.DateTime LastFutureDateCount
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastFutureDateCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastFutureDateCount' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastFutureDateCountColumn] = value; }
            }

            public int PastDateCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.PastDateCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PastDateCount' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PastDateCountColumn] = value; }
            }

            public global::System.DateTime LastPastDateCount
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastPastDateCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPastDateCount' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastPastDateCountColumn] = value; }
            }

            public global::System.DateTime GPSAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.GPSAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GPSAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.GPSAlarmTimeColumn] = value; }
            }

            public byte GPSAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.GPSAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GPSAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.GPSAlarmStateColumn] = value; }
            }

            public global::System.DateTime StateAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.StateAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StateAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.StateAlarmTimeColumn] = value; }
            }

            public byte StateAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.StateAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StateAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.StateAlarmStateColumn] = value; }
            }

            public global::System.DateTime LongPowerAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LongPowerAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LongPowerAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LongPowerAlarmTimeColumn] = value; }
            }

            public byte LongPowerAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.LongPowerAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LongPowerAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LongPowerAlarmStateColumn] = value; }
            }

            public string SelroniaDeviceType
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.SelroniaDeviceTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SelroniaDeviceType' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.SelroniaDeviceTypeColumn] = value; }
            }

            public string LastFriendlyName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.LastFriendlyNameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastFriendlyName' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastFriendlyNameColumn] = value; }
            }

            public global::System.DateTime ElektrolytAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.ElektrolytAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ElektrolytAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ElektrolytAlarmTimeColumn] = value; }
            }

            public byte ElektrolytAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.ElektrolytAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ElektrolytAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ElektrolytAlarmStateColumn] = value; }
            }

            public global::System.DateTime DepartureControlAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.DepartureControlAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DepartureControlAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DepartureControlAlarmTimeColumn] = value; }
            }

            public byte DepartureControlAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.DepartureControlAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DepartureControlAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DepartureControlAlarmStateColumn] = value; }
            }

            public string LastMacAddress
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.LastMacAddressColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastMacAddress' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastMacAddressColumn] = value; }
            }

            public byte HW_ActivePassive
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.HW_ActivePassiveColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_ActivePassive' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HW_ActivePassiveColumn] = value; }
            }

            public byte HW_VDI
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.HW_VDIColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HW_VDI' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HW_VDIColumn] = value; }
            }

            public byte[] LastCrashPositionX
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterInfo.LastCrashPositionXColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashPositionX' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastCrashPositionXColumn] = value; }
            }

            public global::System.DateTime LastDiagnosisTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastDiagnosisTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDiagnosisTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastDiagnosisTimeColumn] = value; }
            }

            public int LastDiagnosisState
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastDiagnosisStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastDiagnosisState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastDiagnosisStateColumn] = value; }
            }

            public long LastAccessPointMac
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LastAccessPointMacColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastAccessPointMac' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastAccessPointMacColumn] = value; }
            }

            public byte LoadSensorBatteryCapacity
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.LoadSensorBatteryCapacityColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoadSensorBatteryCapacity' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LoadSensorBatteryCapacityColumn] = value; }
            }

            public global::System.DateTime LoadSensorBytteryCapacityAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LoadSensorBytteryCapacityAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoadSensorBytteryCapacityAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LoadSensorBytteryCapacityAlarmTimeColumn] = value; }
            }

            public byte LoadSensorBytteryCapacityAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.LoadSensorBytteryCapacityAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoadSensorBytteryCapacityAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LoadSensorBytteryCapacityAlarmStateColumn] = value; }
            }

            public int PreInitDbID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.PreInitDbIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitDbID' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitDbIDColumn] = value; }
            }

            public long PreInitBtr
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.PreInitBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitBtr' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitBtrColumn] = value; }
            }

            public long PreInitEff
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.PreInitEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitEff' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitEffColumn] = value; }
            }

            public global::System.DateTime PreInitFirstLogTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.PreInitFirstLogTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitFirstLogTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitFirstLogTimeColumn] = value; }
            }

            public long PreInitFirstLogValue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.PreInitFirstLogValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitFirstLogValue' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitFirstLogValueColumn] = value; }
            }

            public int PreInitFirstLogPos
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.PreInitFirstLogPosColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitFirstLogPos' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitFirstLogPosColumn] = value; }
            }

            public int PreInitOldHybridID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.PreInitOldHybridIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitOldHybridID' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitOldHybridIDColumn] = value; }
            }

            public int PreInitOldDbID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.PreInitOldDbIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitOldDbID' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitOldDbIDColumn] = value; }
            }

            public global::System.DateTime PreInitOldLastLogTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.PreInitOldLastLogTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitOldLastLogTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitOldLastLogTimeColumn] = value; }
            }

            public long PreInitOldLastLogValue
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.PreInitOldLastLogValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitOldLastLogValue' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitOldLastLogValueColumn] = value; }
            }

            public int PreInitOldLastLogPos
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.PreInitOldLastLogPosColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitOldLastLogPos' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitOldLastLogPosColumn] = value; }
            }

            public global::System.DateTime PreInitFirstPowerOn
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.PreInitFirstPowerOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitFirstPowerOn' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitFirstPowerOnColumn] = value; }
            }

            public int PreInitFirstPowerOnPos
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.PreInitFirstPowerOnPosColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitFirstPowerOnPos' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitFirstPowerOnPosColumn] = value; }
            }

            public long PreInitSetBtr
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.PreInitSetBtrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitSetBtr' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitSetBtrColumn] = value; }
            }

            public long PreInitSetEff
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.PreInitSetEffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PreInitSetEff' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PreInitSetEffColumn] = value; }
            }

            public global::System.DateTime HybridBatUtcDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.HybridBatUtcDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridBatUtcDate' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridBatUtcDateColumn] = value; }
            }

            public byte HybridBatType
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.HybridBatTypeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridBatType' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridBatTypeColumn] = value; }
            }

            public global::System.DateTime HybridBatAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.HybridBatAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridBatAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridBatAlarmTimeColumn] = value; }
            }

            public byte HybridBatAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.HybridBatAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridBatAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridBatAlarmStateColumn] = value; }
            }

            public bool CrashSensorError
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxCenterInfo.CrashSensorErrorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashSensorError' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashSensorErrorColumn] = value; }
            }

            public long RelBtrLimit2
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.RelBtrLimit2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelBtrLimit2' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelBtrLimit2Column] = value; }
            }

            public long RelEffLimit2
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.RelEffLimit2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelEffLimit2' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelEffLimit2Column] = value; }
            }

            public global::System.DateTime LongLoginAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LongLoginAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LongLoginAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LongLoginAlarmTimeColumn] = value; }
            }

            public byte LongLoginAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.LongLoginAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LongLoginAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LongLoginAlarmStateColumn] = value; }
            }

            public bool ElsBlsChanged
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxCenterInfo.ElsBlsChangedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ElsBlsChanged' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ElsBlsChangedColumn] = value; }
            }

            public bool DepartureControlChanged
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxCenterInfo.DepartureControlChangedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DepartureControlChanged' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DepartureControlChangedColumn] = value; }
            }

            public global::System.DateTime LastHybridTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastHybridTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastHybridTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastHybridTimeColumn] = value; }
            }

            public global::System.DateTime LastLogin
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LastLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogin' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastLoginColumn] = value; }
            }

            public int LastMonthUsedQuality
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.LastMonthUsedQualityColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastMonthUsedQuality' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastMonthUsedQualityColumn] = value; }
            }

            public long LastMonthUsedEx
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.LastMonthUsedExColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastMonthUsedEx' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LastMonthUsedExColumn] = value; }
            }

            public int MonthBeforeLastUsedQuality
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.MonthBeforeLastUsedQualityColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MonthBeforeLastUsedQuality' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.MonthBeforeLastUsedQualityColumn] = value; }
            }

            public long MonthBeforeLastUsedEx
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.MonthBeforeLastUsedExColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MonthBeforeLastUsedEx' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.MonthBeforeLastUsedExColumn] = value; }
            }

            public global::System.Guid ManagerId
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableDxCenterInfo.ManagerIdColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ManagerId' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ManagerIdColumn] = value; }
            }

            public string ModularProPassword
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.ModularProPasswordColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModularProPassword' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ModularProPasswordColumn] = value; }
            }

            public int HybridSubVersion
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.HybridSubVersionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridSubVersion' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridSubVersionColumn] = value; }
            }

            public int HwSerialNumber
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.HwSerialNumberColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HwSerialNumber' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HwSerialNumberColumn] = value; }
            }

            public global::System.DateTime NextUvv1Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv1AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv1Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv1AlarmColumn] = value; }
            }

            public byte Uvv1AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv1AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv1AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv1AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv1AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv1AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv1AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv1AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv2Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv2AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv2Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv2AlarmColumn] = value; }
            }

            public byte Uvv2AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv2AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv2AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv2AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv2AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv2AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv2AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv2AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv3Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv3AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv3Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv3AlarmColumn] = value; }
            }

            public byte Uvv3AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv3AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv3AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv3AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv3AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv3AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv3AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv3AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv4Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv4AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv4Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv4AlarmColumn] = value; }
            }

            public byte Uvv4AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv4AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv4AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv4AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv4AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv4AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv4AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv4AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv5Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv5AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv5Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv5AlarmColumn] = value; }
            }

            public byte Uvv5AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv5AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv5AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv5AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv5AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv5AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv5AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv5AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv6Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv6AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv6Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv6AlarmColumn] = value; }
            }

            public byte Uvv6AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv6AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv6AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv6AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv6AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv6AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv6AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv6AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv7Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv7AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv7Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv7AlarmColumn] = value; }
            }

            public byte Uvv7AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv7AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv7AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv7AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv7AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv7AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv7AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv7AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv8Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv8AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv8Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv8AlarmColumn] = value; }
            }

            public byte Uvv8AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv8AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv8AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv8AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv8AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv8AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv8AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv8AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv9Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv9AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv9Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv9AlarmColumn] = value; }
            }

            public byte Uvv9AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv9AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv9AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv9AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv9AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv9AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv9AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv9AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv10Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv10AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv10Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv10AlarmColumn] = value; }
            }

            public byte Uvv10AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv10AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv10AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv10AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv10AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv10AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv10AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv10AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv11Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv11AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv11Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv11AlarmColumn] = value; }
            }

            public byte Uvv11AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv11AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv11AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv11AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv11AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv11AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv11AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv11AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv12Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv12AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv12Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv12AlarmColumn] = value; }
            }

            public byte Uvv12AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv12AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv12AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv12AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv12AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv12AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv12AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv12AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv13Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv13AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv13Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv13AlarmColumn] = value; }
            }

            public byte Uvv13AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv13AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv13AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv13AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv13AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv13AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv13AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv13AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv14Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv14AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv14Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv14AlarmColumn] = value; }
            }

            public byte Uvv14AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv14AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv14AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv14AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv14AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv14AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv14AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv14AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv15Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv15AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv15Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv15AlarmColumn] = value; }
            }

            public byte Uvv15AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv15AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv15AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv15AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv15AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv15AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv15AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv15AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv16Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv16AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv16Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv16AlarmColumn] = value; }
            }

            public byte Uvv16AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv16AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv16AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv16AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv16AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv16AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv16AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv16AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv17Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv17AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv17Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv17AlarmColumn] = value; }
            }

            public byte Uvv17AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv17AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv17AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv17AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv17AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv17AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv17AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv17AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv18Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv18AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv18Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv18AlarmColumn] = value; }
            }

            public byte Uvv18AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv18AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv18AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv18AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv18AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv18AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv18AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv18AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv19Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv19AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv19Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv19AlarmColumn] = value; }
            }

            public byte Uvv19AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv19AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv19AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv19AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv19AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv19AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv19AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv19AlarmTimeColumn] = value; }
            }

            public global::System.DateTime NextUvv20Alarm
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.NextUvv20AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextUvv20Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextUvv20AlarmColumn] = value; }
            }

            public byte Uvv20AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Uvv20AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv20AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv20AlarmStateColumn] = value; }
            }

            public global::System.DateTime Uvv20AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Uvv20AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv20AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv20AlarmTimeColumn] = value; }
            }

            public long NextBtr1Alarm
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.NextBtr1AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextBtr1Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextBtr1AlarmColumn] = value; }
            }

            public byte Btr1AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Btr1AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr1AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr1AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr1AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Btr1AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr1AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr1AlarmTimeColumn] = value; }
            }

            public long NextBtr2Alarm
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.NextBtr2AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextBtr2Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextBtr2AlarmColumn] = value; }
            }

            public byte Btr2AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Btr2AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr2AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr2AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr2AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Btr2AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr2AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr2AlarmTimeColumn] = value; }
            }

            public long NextBtr3Alarm
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.NextBtr3AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextBtr3Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextBtr3AlarmColumn] = value; }
            }

            public byte Btr3AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Btr3AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr3AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr3AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr3AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Btr3AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr3AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr3AlarmTimeColumn] = value; }
            }

            public long NextBtr4Alarm
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.NextBtr4AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextBtr4Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextBtr4AlarmColumn] = value; }
            }

            public byte Btr4AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Btr4AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr4AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr4AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr4AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Btr4AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr4AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr4AlarmTimeColumn] = value; }
            }

            public long NextBtr5Alarm
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.NextBtr5AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextBtr5Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextBtr5AlarmColumn] = value; }
            }

            public byte Btr5AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Btr5AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr5AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr5AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr5AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Btr5AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr5AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr5AlarmTimeColumn] = value; }
            }

            public long NextBtr6Alarm
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.NextBtr6AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextBtr6Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextBtr6AlarmColumn] = value; }
            }

            public byte Btr6AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Btr6AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr6AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr6AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr6AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Btr6AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr6AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr6AlarmTimeColumn] = value; }
            }

            public long NextBtr7Alarm
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.NextBtr7AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextBtr7Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextBtr7AlarmColumn] = value; }
            }

            public byte Btr7AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Btr7AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr7AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr7AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr7AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Btr7AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr7AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr7AlarmTimeColumn] = value; }
            }

            public long NextBtr8Alarm
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.NextBtr8AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextBtr8Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextBtr8AlarmColumn] = value; }
            }

            public byte Btr8AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Btr8AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr8AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr8AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr8AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Btr8AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr8AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr8AlarmTimeColumn] = value; }
            }

            public long NextBtr9Alarm
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.NextBtr9AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextBtr9Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextBtr9AlarmColumn] = value; }
            }

            public byte Btr9AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Btr9AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr9AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr9AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr9AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Btr9AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr9AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr9AlarmTimeColumn] = value; }
            }

            public long NextBtr10Alarm
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxCenterInfo.NextBtr10AlarmColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NextBtr10Alarm' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NextBtr10AlarmColumn] = value; }
            }

            public byte Btr10AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.Btr10AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr10AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr10AlarmStateColumn] = value; }
            }

            public global::System.DateTime Btr10AlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.Btr10AlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr10AlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Btr10AlarmTimeColumn] = value; }
            }

            public int Uvv1Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv1DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv1Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv1DaytimeColumn] = value; }
            }

            public int Uvv2Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv2DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv2Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv2DaytimeColumn] = value; }
            }

            public int Uvv3Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv3DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv3Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv3DaytimeColumn] = value; }
            }

            public int Uvv4Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv4DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv4Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv4DaytimeColumn] = value; }
            }

            public int Uvv5Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv5DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv5Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv5DaytimeColumn] = value; }
            }

            public int Uvv6Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv6DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv6Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv6DaytimeColumn] = value; }
            }

            public int Uvv7Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv7DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv7Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv7DaytimeColumn] = value; }
            }

            public int Uvv8Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv8DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv8Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv8DaytimeColumn] = value; }
            }

            public int Uvv9Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv9DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv9Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv9DaytimeColumn] = value; }
            }

            public int Uvv10Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv10DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv10Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv10DaytimeColumn] = value; }
            }

            public int Uvv11Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv11DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv11Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv11DaytimeColumn] = value; }
            }

            public int Uvv12Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv12DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv12Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv12DaytimeColumn] = value; }
            }

            public int Uvv13Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv13DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv13Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv13DaytimeColumn] = value; }
            }

            public int Uvv14Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv14DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv14Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv14DaytimeColumn] = value; }
            }

            public int Uvv15Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv15DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv15Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv15DaytimeColumn] = value; }
            }

            public int Uvv16Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv16DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv16Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv16DaytimeColumn] = value; }
            }

            public int Uvv17Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv17DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv17Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv17DaytimeColumn] = value; }
            }

            public int Uvv18Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv18DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv18Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv18DaytimeColumn] = value; }
            }

            public int Uvv19Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv19DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv19Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv19DaytimeColumn] = value; }
            }

            public int Uvv20Daytime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.Uvv20DaytimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Uvv20Daytime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.Uvv20DaytimeColumn] = value; }
            }

            public byte PowerKpiAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.PowerKpiAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PowerKpiAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PowerKpiAlarmStateColumn] = value; }
            }

            public global::System.DateTime PowerKpiAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.PowerKpiAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PowerKpiAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.PowerKpiAlarmTimeColumn] = value; }
            }

            public byte LoginKpiAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.LoginKpiAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoginKpiAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LoginKpiAlarmStateColumn] = value; }
            }

            public global::System.DateTime LoginKpiAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.LoginKpiAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoginKpiAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.LoginKpiAlarmTimeColumn] = value; }
            }

            public byte UsedKpiAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.UsedKpiAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsedKpiAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.UsedKpiAlarmStateColumn] = value; }
            }

            public global::System.DateTime UsedKpiAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.UsedKpiAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsedKpiAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.UsedKpiAlarmTimeColumn] = value; }
            }

            public byte BlsKpiAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.BlsKpiAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BlsKpiAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.BlsKpiAlarmStateColumn] = value; }
            }

            public global::System.DateTime BlsKpiAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.BlsKpiAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BlsKpiAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.BlsKpiAlarmTimeColumn] = value; }
            }

            public byte TotalKpiAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.TotalKpiAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalKpiAlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.TotalKpiAlarmStateColumn] = value; }
            }

            public global::System.DateTime TotalKpiAlarmTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.TotalKpiAlarmTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalKpiAlarmTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.TotalKpiAlarmTimeColumn] = value; }
            }

            public short CrashCountLastFullDay
            {
                get
                {
                    try
                    {
                        return (short)this[this.tableDxCenterInfo.CrashCountLastFullDayColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashCountLastFullDay' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashCountLastFullDayColumn] = value; }
            }

            public short CrashCount1Days
            {
                get
                {
                    try
                    {
                        return (short)this[this.tableDxCenterInfo.CrashCount1DaysColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashCount1Days' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashCount1DaysColumn] = value; }
            }

            public int CrashCount1Value
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CrashCount1ValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashCount1Value' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashCount1ValueColumn] = value; }
            }

            public short CrashCount2Days
            {
                get
                {
                    try
                    {
                        return (short)this[this.tableDxCenterInfo.CrashCount2DaysColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashCount2Days' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashCount2DaysColumn] = value; }
            }

            public int CrashCount2Value
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CrashCount2ValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashCount2Value' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashCount2ValueColumn] = value; }
            }

            public short CrashCount3Days
            {
                get
                {
                    try
                    {
                        return (short)this[this.tableDxCenterInfo.CrashCount3DaysColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashCount3Days' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashCount3DaysColumn] = value; }
            }

            public int CrashCount3Value
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CrashCount3ValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashCount3Value' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashCount3ValueColumn] = value; }
            }

            public short RelCrashCount1Days
            {
                get
                {
                    try
                    {
                        return (short)this[this.tableDxCenterInfo.RelCrashCount1DaysColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount1Days' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount1DaysColumn] = value; }
            }

            public int RelCrashCount1DaysBefore
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.RelCrashCount1DaysBeforeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount1DaysBefore' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount1DaysBeforeColumn] = value; }
            }

            public double RelCrashCount1Value
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxCenterInfo.RelCrashCount1ValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount1Value' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount1ValueColumn] = value; }
            }

            public double RelCrashCount1ValueBefore
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxCenterInfo.RelCrashCount1ValueBeforeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount1ValueBefore' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount1ValueBeforeColumn] = value; }
            }

            public short RelCrashCount2Days
            {
                get
                {
                    try
                    {
                        return (short)this[this.tableDxCenterInfo.RelCrashCount2DaysColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount2Days' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount2DaysColumn] = value; }
            }

            public int RelCrashCount2DaysBefore
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.RelCrashCount2DaysBeforeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount2DaysBefore' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount2DaysBeforeColumn] = value; }
            }

            public double RelCrashCount2Value
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxCenterInfo.RelCrashCount2ValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount2Value' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount2ValueColumn] = value; }
            }

            public double RelCrashCount2ValueBefore
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxCenterInfo.RelCrashCount2ValueBeforeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount2ValueBefore' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount2ValueBeforeColumn] = value; }
            }

            public short RelCrashCount3Days
            {
                get
                {
                    try
                    {
                        return (short)this[this.tableDxCenterInfo.RelCrashCount3DaysColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount3Days' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount3DaysColumn] = value; }
            }

            public int RelCrashCount3DaysBefore
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.RelCrashCount3DaysBeforeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount3DaysBefore' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount3DaysBeforeColumn] = value; }
            }

            public double RelCrashCount3Value
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxCenterInfo.RelCrashCount3ValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount3Value' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount3ValueColumn] = value; }
            }

            public double RelCrashCount3ValueBefore
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxCenterInfo.RelCrashCount3ValueBeforeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount3ValueBefore' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount3ValueBeforeColumn] = value; }
            }

            public byte CrashCount1AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.CrashCount1AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashCount1AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashCount1AlarmStateColumn] = value; }
            }

            public byte CrashCount2AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.CrashCount2AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashCount2AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashCount2AlarmStateColumn] = value; }
            }

            public byte CrashCount3AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.CrashCount3AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashCount3AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashCount3AlarmStateColumn] = value; }
            }

            public byte RelCrashCount1AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.RelCrashCount1AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount1AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount1AlarmStateColumn] = value; }
            }

            public byte RelCrashCount2AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.RelCrashCount2AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount2AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount2AlarmStateColumn] = value; }
            }

            public byte RelCrashCount3AlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.RelCrashCount3AlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RelCrashCount3AlarmState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.RelCrashCount3AlarmStateColumn] = value; }
            }

            public double KpiPower
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxCenterInfo.KpiPowerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiPower' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiPowerColumn] = value; }
            }

            public double KpiLogin
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxCenterInfo.KpiLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiLogin' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiLoginColumn] = value; }
            }

            public double KpiUsed
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxCenterInfo.KpiUsedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiUsed' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiUsedColumn] = value; }
            }

            public double KpiBls
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxCenterInfo.KpiBlsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiBls' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiBlsColumn] = value; }
            }

            public double KpiTotal
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxCenterInfo.KpiTotalColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiTotal' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiTotalColumn] = value; }
            }

            public int KpiDays
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.KpiDaysColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiDays' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiDaysColumn] = value; }
            }

            public global::System.DateTime KpiDateUtc
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.KpiDateUtcColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiDateUtc' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiDateUtcColumn] = value; }
            }

            public double KpiAvailableData
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDxCenterInfo.KpiAvailableDataColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiAvailableData' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiAvailableDataColumn] = value; }
            }

            public string KpiThresholdPower
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.KpiThresholdPowerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiThresholdPower' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiThresholdPowerColumn] = value; }
            }

            public string KpiThresholdLogin
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.KpiThresholdLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiThresholdLogin' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiThresholdLoginColumn] = value; }
            }

            public string KpiThresholdUsed
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.KpiThresholdUsedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiThresholdUsed' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiThresholdUsedColumn] = value; }
            }

            public string KpiThresholdBls
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.KpiThresholdBlsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiThresholdBls' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiThresholdBlsColumn] = value; }
            }

            public string KpiThresholdTotal
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDxCenterInfo.KpiThresholdTotalColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiThresholdTotal' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiThresholdTotalColumn] = value; }
            }

            public int HybridTypeVersionSub
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.HybridTypeVersionSubColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'HybridTypeVersionSub' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.HybridTypeVersionSubColumn] = value; }
            }

            public byte UpdateState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxCenterInfo.UpdateStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UpdateState' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.UpdateStateColumn] = value; }
            }

            public int Dirty
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.DirtyColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Dirty' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DirtyColumn] = value; }
            }

            public int MemSize
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.MemSizeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MemSize' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.MemSizeColumn] = value; }
            }

            public int MemSizeMaster
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.MemSizeMasterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MemSizeMaster' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.MemSizeMasterColumn] = value; }
            }

            public int MemSizeTransponder
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.MemSizeTransponderColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MemSizeTransponder' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.MemSizeTransponderColumn] = value; }
            }

            public int MemSizeLog
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.MemSizeLogColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MemSizeLog' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.MemSizeLogColumn] = value; }
            }

            public int CountTransponder
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CountTransponderColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CountTransponder' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CountTransponderColumn] = value; }
            }

            public int CountBattery
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CountBatteryColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CountBattery' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CountBatteryColumn] = value; }
            }

            public int CountGarageMaster
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CountGarageMasterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CountGarageMaster' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CountGarageMasterColumn] = value; }
            }

            public int CountGarageOnly
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CountGarageOnlyColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CountGarageOnly' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CountGarageOnlyColumn] = value; }
            }

            public int CountMasterUser
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CountMasterUserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CountMasterUser' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CountMasterUserColumn] = value; }
            }

            public int CountMasterOnly
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CountMasterOnlyColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CountMasterOnly' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CountMasterOnlyColumn] = value; }
            }

            public int CountUserOnly
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CountUserOnlyColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CountUserOnly' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CountUserOnlyColumn] = value; }
            }

            public int NeedUpdateOrder
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.NeedUpdateOrderColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NeedUpdateOrder' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.NeedUpdateOrderColumn] = value; }
            }

            public int DiffUpdateCellCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.DiffUpdateCellCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DiffUpdateCellCount' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DiffUpdateCellCountColumn] = value; }
            }

            public byte[] ModulesTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterInfo.ModulesTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesTimestamp' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.ModulesTimestampColumn] = value; }
            }

            public byte[] DxModulesStateTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterInfo.DxModulesStateTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DxModulesStateTimestamp' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DxModulesStateTimestampColumn] = value; }
            }

            public byte[] DxModulesStateUvvTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterInfo.DxModulesStateUvvTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DxModulesStateUvvTimestamp' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DxModulesStateUvvTimestampColumn] = value; }
            }

            public byte[] DxModulesStateBtrTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterInfo.DxModulesStateBtrTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DxModulesStateBtrTimestamp' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DxModulesStateBtrTimestampColumn] = value; }
            }

            public byte[] DxModulesStateKpiTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterInfo.DxModulesStateKpiTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DxModulesStateKpiTimestamp' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DxModulesStateKpiTimestampColumn] = value; }
            }

            public byte[] StatLogCurrentKpiTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterInfo.StatLogCurrentKpiTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StatLogCurrentKpiTimestamp' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.StatLogCurrentKpiTimestampColumn] = value; }
            }

            public byte[] KpiProfilesTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterInfo.KpiProfilesTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiProfilesTimestamp' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.KpiProfilesTimestampColumn] = value; }
            }

            public global::System.DateTime DxModulesStateProgDataTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterInfo.DxModulesStateProgDataTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DxModulesStateProgDataTime' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.DxModulesStateProgDataTimeColumn] = value; }
            }

            public int CrashRelaisCountToday
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.CrashRelaisCountTodayColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashRelaisCountToday' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.CrashRelaisCountTodayColumn] = value; }
            }

            public int Selected
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxCenterInfo.SelectedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Selected' in table 'DxCenterInfo' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterInfo.SelectedColumn] = value; }
            }

            public bool IsDeletedNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DeletedColumn);
            }

            public void SetDeletedNull()
            {
                this[this.tableDxCenterInfo.DeletedColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsValidNull()
            {
                return this.IsNull(this.tableDxCenterInfo.IsValidColumn);
            }

            public void SetIsValidNull()
            {
                this[this.tableDxCenterInfo.IsValidColumn] = global::System.Convert.DBNull;
            }

            public bool IsCreationTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CreationTimeColumn);
            }

            public void SetCreationTimeNull()
            {
                this[this.tableDxCenterInfo.CreationTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastChangeTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastChangeTimeColumn);
            }

            public void SetLastChangeTimeNull()
            {
                this[this.tableDxCenterInfo.LastChangeTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableDxCenterInfo.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableDxCenterInfo.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsNameNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NameColumn);
            }

            public void SetNameNull()
            {
                this[this.tableDxCenterInfo.NameColumn] = global::System.Convert.DBNull;
            }

            public bool IsAddressNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AddressColumn);
            }

            public void SetAddressNull()
            {
                this[this.tableDxCenterInfo.AddressColumn] = global::System.Convert.DBNull;
            }

            public bool IsTypeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.TypeColumn);
            }

            public void SetTypeNull()
            {
                this[this.tableDxCenterInfo.TypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsDescriptionNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DescriptionColumn);
            }

            public void SetDescriptionNull()
            {
                this[this.tableDxCenterInfo.DescriptionColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulGroupNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ModulGroupColumn);
            }

            public void SetModulGroupNull()
            {
                this[this.tableDxCenterInfo.ModulGroupColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulTypeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ModulTypeColumn);
            }

            public void SetModulTypeNull()
            {
                this[this.tableDxCenterInfo.ModulTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsOptionalConnectorNull()
            {
                return this.IsNull(this.tableDxCenterInfo.OptionalConnectorColumn);
            }

            public void SetOptionalConnectorNull()
            {
                this[this.tableDxCenterInfo.OptionalConnectorColumn] = global::System.Convert.DBNull;
            }

            public bool IsProfileNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ProfileColumn);
            }

            public void SetProfileNull()
            {
                this[this.tableDxCenterInfo.ProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsNotesNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NotesColumn);
            }

            public void SetNotesNull()
            {
                this[this.tableDxCenterInfo.NotesColumn] = global::System.Convert.DBNull;
            }

            public bool IsM0Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M0Column);
            }

            public void SetM0Null()
            {
                this[this.tableDxCenterInfo.M0Column] = global::System.Convert.DBNull;
            }

            public bool IsM1Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M1Column);
            }

            public void SetM1Null()
            {
                this[this.tableDxCenterInfo.M1Column] = global::System.Convert.DBNull;
            }

            public bool IsM2Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M2Column);
            }

            public void SetM2Null()
            {
                this[this.tableDxCenterInfo.M2Column] = global::System.Convert.DBNull;
            }

            public bool IsM3Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M3Column);
            }

            public void SetM3Null()
            {
                this[this.tableDxCenterInfo.M3Column] = global::System.Convert.DBNull;
            }

            public bool IsM4Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M4Column);
            }

            public void SetM4Null()
            {
                this[this.tableDxCenterInfo.M4Column] = global::System.Convert.DBNull;
            }

            public bool IsM5Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M5Column);
            }

            public void SetM5Null()
            {
                this[this.tableDxCenterInfo.M5Column] = global::System.Convert.DBNull;
            }

            public bool IsM6Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M6Column);
            }

            public void SetM6Null()
            {
                this[this.tableDxCenterInfo.M6Column] = global::System.Convert.DBNull;
            }

            public bool IsM7Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M7Column);
            }

            public void SetM7Null()
            {
                this[this.tableDxCenterInfo.M7Column] = global::System.Convert.DBNull;
            }

            public bool IsM8Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M8Column);
            }

            public void SetM8Null()
            {
                this[this.tableDxCenterInfo.M8Column] = global::System.Convert.DBNull;
            }

            public bool IsM9Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M9Column);
            }

            public void SetM9Null()
            {
                this[this.tableDxCenterInfo.M9Column] = global::System.Convert.DBNull;
            }

            public bool IsM10Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M10Column);
            }

            public void SetM10Null()
            {
                this[this.tableDxCenterInfo.M10Column] = global::System.Convert.DBNull;
            }

            public bool IsM11Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M11Column);
            }

            public void SetM11Null()
            {
                this[this.tableDxCenterInfo.M11Column] = global::System.Convert.DBNull;
            }

            public bool IsM12Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M12Column);
            }

            public void SetM12Null()
            {
                this[this.tableDxCenterInfo.M12Column] = global::System.Convert.DBNull;
            }

            public bool IsM13Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M13Column);
            }

            public void SetM13Null()
            {
                this[this.tableDxCenterInfo.M13Column] = global::System.Convert.DBNull;
            }

            public bool IsM14Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M14Column);
            }

            public void SetM14Null()
            {
                this[this.tableDxCenterInfo.M14Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileCrashNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileCrashColumn);
            }

            public void SetAlarmProfileCrashNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileCrashColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileEvent1Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileEvent1Column);
            }

            public void SetAlarmProfileEvent1Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileEvent1Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileEvent2Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileEvent2Column);
            }

            public void SetAlarmProfileEvent2Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileEvent2Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileRelBtrNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileRelBtrColumn);
            }

            public void SetAlarmProfileRelBtrNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileRelBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileRelEffNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileRelEffColumn);
            }

            public void SetAlarmProfileRelEffNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileRelEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileHwClockNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileHwClockColumn);
            }

            public void SetAlarmProfileHwClockNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileHwClockColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv1Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv1Column);
            }

            public void SetAlarmProfileUvv1Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv1Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv2Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv2Column);
            }

            public void SetAlarmProfileUvv2Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv2Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv3Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv3Column);
            }

            public void SetAlarmProfileUvv3Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv3Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv4Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv4Column);
            }

            public void SetAlarmProfileUvv4Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv4Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv5Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv5Column);
            }

            public void SetAlarmProfileUvv5Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv5Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv6Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv6Column);
            }

            public void SetAlarmProfileUvv6Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv6Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv7Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv7Column);
            }

            public void SetAlarmProfileUvv7Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv7Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv8Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv8Column);
            }

            public void SetAlarmProfileUvv8Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv8Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv9Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv9Column);
            }

            public void SetAlarmProfileUvv9Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv9Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv10Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv10Column);
            }

            public void SetAlarmProfileUvv10Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv10Column] = global::System.Convert.DBNull;
            }

            public bool IsLockedNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LockedColumn);
            }

            public void SetLockedNull()
            {
                this[this.tableDxCenterInfo.LockedColumn] = global::System.Convert.DBNull;
            }

            public bool IsM15Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M15Column);
            }

            public void SetM15Null()
            {
                this[this.tableDxCenterInfo.M15Column] = global::System.Convert.DBNull;
            }

            public bool IsM16Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M16Column);
            }

            public void SetM16Null()
            {
                this[this.tableDxCenterInfo.M16Column] = global::System.Convert.DBNull;
            }

            public bool IsM17Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M17Column);
            }

            public void SetM17Null()
            {
                this[this.tableDxCenterInfo.M17Column] = global::System.Convert.DBNull;
            }

            public bool IsM18Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M18Column);
            }

            public void SetM18Null()
            {
                this[this.tableDxCenterInfo.M18Column] = global::System.Convert.DBNull;
            }

            public bool IsM19Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M19Column);
            }

            public void SetM19Null()
            {
                this[this.tableDxCenterInfo.M19Column] = global::System.Convert.DBNull;
            }

            public bool IsM20Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M20Column);
            }

            public void SetM20Null()
            {
                this[this.tableDxCenterInfo.M20Column] = global::System.Convert.DBNull;
            }

            public bool IsM21Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M21Column);
            }

            public void SetM21Null()
            {
                this[this.tableDxCenterInfo.M21Column] = global::System.Convert.DBNull;
            }

            public bool IsM22Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M22Column);
            }

            public void SetM22Null()
            {
                this[this.tableDxCenterInfo.M22Column] = global::System.Convert.DBNull;
            }

            public bool IsM23Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M23Column);
            }

            public void SetM23Null()
            {
                this[this.tableDxCenterInfo.M23Column] = global::System.Convert.DBNull;
            }

            public bool IsM24Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M24Column);
            }

            public void SetM24Null()
            {
                this[this.tableDxCenterInfo.M24Column] = global::System.Convert.DBNull;
            }

            public bool IsM25Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M25Column);
            }

            public void SetM25Null()
            {
                this[this.tableDxCenterInfo.M25Column] = global::System.Convert.DBNull;
            }

            public bool IsM26Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M26Column);
            }

            public void SetM26Null()
            {
                this[this.tableDxCenterInfo.M26Column] = global::System.Convert.DBNull;
            }

            public bool IsM27Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M27Column);
            }

            public void SetM27Null()
            {
                this[this.tableDxCenterInfo.M27Column] = global::System.Convert.DBNull;
            }

            public bool IsM28Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M28Column);
            }

            public void SetM28Null()
            {
                this[this.tableDxCenterInfo.M28Column] = global::System.Convert.DBNull;
            }

            public bool IsM29Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M29Column);
            }

            public void SetM29Null()
            {
                this[this.tableDxCenterInfo.M29Column] = global::System.Convert.DBNull;
            }

            public bool IsManufacturerNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ManufacturerColumn);
            }

            public void SetManufacturerNull()
            {
                this[this.tableDxCenterInfo.ManufacturerColumn] = global::System.Convert.DBNull;
            }

            public bool IsModelNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ModelColumn);
            }

            public void SetModelNull()
            {
                this[this.tableDxCenterInfo.ModelColumn] = global::System.Convert.DBNull;
            }

            public bool IsInternalNumberNull()
            {
                return this.IsNull(this.tableDxCenterInfo.InternalNumberColumn);
            }

            public void SetInternalNumberNull()
            {
                this[this.tableDxCenterInfo.InternalNumberColumn] = global::System.Convert.DBNull;
            }

            public bool IsSerialNumberNull()
            {
                return this.IsNull(this.tableDxCenterInfo.SerialNumberColumn);
            }

            public void SetSerialNumberNull()
            {
                this[this.tableDxCenterInfo.SerialNumberColumn] = global::System.Convert.DBNull;
            }

            public bool IsLiftPoleNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LiftPoleColumn);
            }

            public void SetLiftPoleNull()
            {
                this[this.tableDxCenterInfo.LiftPoleColumn] = global::System.Convert.DBNull;
            }

            public bool IsForkRakeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ForkRakeColumn);
            }

            public void SetForkRakeNull()
            {
                this[this.tableDxCenterInfo.ForkRakeColumn] = global::System.Convert.DBNull;
            }

            public bool IsAccessoryEquipmentNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AccessoryEquipmentColumn);
            }

            public void SetAccessoryEquipmentNull()
            {
                this[this.tableDxCenterInfo.AccessoryEquipmentColumn] = global::System.Convert.DBNull;
            }

            public bool IsTireFrontNull()
            {
                return this.IsNull(this.tableDxCenterInfo.TireFrontColumn);
            }

            public void SetTireFrontNull()
            {
                this[this.tableDxCenterInfo.TireFrontColumn] = global::System.Convert.DBNull;
            }

            public bool IsTireRearNull()
            {
                return this.IsNull(this.tableDxCenterInfo.TireRearColumn);
            }

            public void SetTireRearNull()
            {
                this[this.tableDxCenterInfo.TireRearColumn] = global::System.Convert.DBNull;
            }

            public bool IsDriveTypeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DriveTypeColumn);
            }

            public void SetDriveTypeNull()
            {
                this[this.tableDxCenterInfo.DriveTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsShiftModelNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ShiftModelColumn);
            }

            public void SetShiftModelNull()
            {
                this[this.tableDxCenterInfo.ShiftModelColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulClassNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ModulClassColumn);
            }

            public void SetModulClassNull()
            {
                this[this.tableDxCenterInfo.ModulClassColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileGarageNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileGarageColumn);
            }

            public void SetAlarmProfileGarageNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileGarageColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBatLoadNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileBatLoadColumn);
            }

            public void SetAlarmProfileBatLoadNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileBatLoadColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBatChangeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileBatChangeColumn);
            }

            public void SetAlarmProfileBatChangeNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileBatChangeColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileWorkloadPowerNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileWorkloadPowerColumn);
            }

            public void SetAlarmProfileWorkloadPowerNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileWorkloadPowerColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileWorkloadLoginNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileWorkloadLoginColumn);
            }

            public void SetAlarmProfileWorkloadLoginNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileWorkloadLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileWorkloadEffNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileWorkloadEffColumn);
            }

            public void SetAlarmProfileWorkloadEffNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileWorkloadEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulNrNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ModulNrColumn);
            }

            public void SetModulNrNull()
            {
                this[this.tableDxCenterInfo.ModulNrColumn] = global::System.Convert.DBNull;
            }

            public bool IsSmartLockV2SnrNull()
            {
                return this.IsNull(this.tableDxCenterInfo.SmartLockV2SnrColumn);
            }

            public void SetSmartLockV2SnrNull()
            {
                this[this.tableDxCenterInfo.SmartLockV2SnrColumn] = global::System.Convert.DBNull;
            }

            public bool IsFinanceProfileNull()
            {
                return this.IsNull(this.tableDxCenterInfo.FinanceProfileColumn);
            }

            public void SetFinanceProfileNull()
            {
                this[this.tableDxCenterInfo.FinanceProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsParentScopeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ParentScopeColumn);
            }

            public void SetParentScopeNull()
            {
                this[this.tableDxCenterInfo.ParentScopeColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr1Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileBtr1Column);
            }

            public void SetAlarmProfileBtr1Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileBtr1Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr2Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileBtr2Column);
            }

            public void SetAlarmProfileBtr2Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileBtr2Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr3Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileBtr3Column);
            }

            public void SetAlarmProfileBtr3Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileBtr3Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr4Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileBtr4Column);
            }

            public void SetAlarmProfileBtr4Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileBtr4Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr5Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileBtr5Column);
            }

            public void SetAlarmProfileBtr5Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileBtr5Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr6Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileBtr6Column);
            }

            public void SetAlarmProfileBtr6Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileBtr6Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr7Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileBtr7Column);
            }

            public void SetAlarmProfileBtr7Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileBtr7Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr8Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileBtr8Column);
            }

            public void SetAlarmProfileBtr8Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileBtr8Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr9Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileBtr9Column);
            }

            public void SetAlarmProfileBtr9Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileBtr9Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileBtr10Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileBtr10Column);
            }

            public void SetAlarmProfileBtr10Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileBtr10Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileGPSNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileGPSColumn);
            }

            public void SetAlarmProfileGPSNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileGPSColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileStateColumn);
            }

            public void SetAlarmProfileStateNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileLongPowerNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileLongPowerColumn);
            }

            public void SetAlarmProfileLongPowerNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileLongPowerColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceMonthBtrNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileFinanceMonthBtrColumn);
            }

            public void SetAlarmProfileFinanceMonthBtrNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileFinanceMonthBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceMonthEffNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileFinanceMonthEffColumn);
            }

            public void SetAlarmProfileFinanceMonthEffNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileFinanceMonthEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceAvgBtrNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileFinanceAvgBtrColumn);
            }

            public void SetAlarmProfileFinanceAvgBtrNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileFinanceAvgBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceAvgEffNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileFinanceAvgEffColumn);
            }

            public void SetAlarmProfileFinanceAvgEffNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileFinanceAvgEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceMonthNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileFinanceMonthColumn);
            }

            public void SetAlarmProfileFinanceMonthNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileFinanceMonthColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceTotalNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileFinanceTotalColumn);
            }

            public void SetAlarmProfileFinanceTotalNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileFinanceTotalColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileFinanceAvgNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileFinanceAvgColumn);
            }

            public void SetAlarmProfileFinanceAvgNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileFinanceAvgColumn] = global::System.Convert.DBNull;
            }

            public bool IsDepartureControlListNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DepartureControlListColumn);
            }

            public void SetDepartureControlListNull()
            {
                this[this.tableDxCenterInfo.DepartureControlListColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileElektrolytNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileElektrolytColumn);
            }

            public void SetAlarmProfileElektrolytNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileElektrolytColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileDepartureControlNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileDepartureControlColumn);
            }

            public void SetAlarmProfileDepartureControlNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileDepartureControlColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashProfileNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashProfileColumn);
            }

            public void SetCrashProfileNull()
            {
                this[this.tableDxCenterInfo.CrashProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashValue1Null()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashValue1Column);
            }

            public void SetCrashValue1Null()
            {
                this[this.tableDxCenterInfo.CrashValue1Column] = global::System.Convert.DBNull;
            }

            public bool IsCrashValue2Null()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashValue2Column);
            }

            public void SetCrashValue2Null()
            {
                this[this.tableDxCenterInfo.CrashValue2Column] = global::System.Convert.DBNull;
            }

            public bool IsCrashValue3Null()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashValue3Column);
            }

            public void SetCrashValue3Null()
            {
                this[this.tableDxCenterInfo.CrashValue3Column] = global::System.Convert.DBNull;
            }

            public bool IsCrashMicValue1Null()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashMicValue1Column);
            }

            public void SetCrashMicValue1Null()
            {
                this[this.tableDxCenterInfo.CrashMicValue1Column] = global::System.Convert.DBNull;
            }

            public bool IsCrashMicValue2Null()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashMicValue2Column);
            }

            public void SetCrashMicValue2Null()
            {
                this[this.tableDxCenterInfo.CrashMicValue2Column] = global::System.Convert.DBNull;
            }

            public bool IsCrashMicValue3Null()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashMicValue3Column);
            }

            public void SetCrashMicValue3Null()
            {
                this[this.tableDxCenterInfo.CrashMicValue3Column] = global::System.Convert.DBNull;
            }

            public bool IsVDIModeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.VDIModeColumn);
            }

            public void SetVDIModeNull()
            {
                this[this.tableDxCenterInfo.VDIModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBattery1Null()
            {
                return this.IsNull(this.tableDxCenterInfo.Battery1Column);
            }

            public void SetBattery1Null()
            {
                this[this.tableDxCenterInfo.Battery1Column] = global::System.Convert.DBNull;
            }

            public bool IsBattery2Null()
            {
                return this.IsNull(this.tableDxCenterInfo.Battery2Column);
            }

            public void SetBattery2Null()
            {
                this[this.tableDxCenterInfo.Battery2Column] = global::System.Convert.DBNull;
            }

            public bool IsBattery3Null()
            {
                return this.IsNull(this.tableDxCenterInfo.Battery3Column);
            }

            public void SetBattery3Null()
            {
                this[this.tableDxCenterInfo.Battery3Column] = global::System.Convert.DBNull;
            }

            public bool IsLoadSensorNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LoadSensorColumn);
            }

            public void SetLoadSensorNull()
            {
                this[this.tableDxCenterInfo.LoadSensorColumn] = global::System.Convert.DBNull;
            }

            public bool IsLoadSensorThresholdNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LoadSensorThresholdColumn);
            }

            public void SetLoadSensorThresholdNull()
            {
                this[this.tableDxCenterInfo.LoadSensorThresholdColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileLoadSensorBatteryNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileLoadSensorBatteryColumn);
            }

            public void SetAlarmProfileLoadSensorBatteryNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileLoadSensorBatteryColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileHybridBatNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileHybridBatColumn);
            }

            public void SetAlarmProfileHybridBatNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileHybridBatColumn] = global::System.Convert.DBNull;
            }

            public bool IsDisconnectedNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DisconnectedColumn);
            }

            public void SetDisconnectedNull()
            {
                this[this.tableDxCenterInfo.DisconnectedColumn] = global::System.Convert.DBNull;
            }

            public bool IsServicePartnerNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ServicePartnerColumn);
            }

            public void SetServicePartnerNull()
            {
                this[this.tableDxCenterInfo.ServicePartnerColumn] = global::System.Convert.DBNull;
            }

            public bool IsM30Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M30Column);
            }

            public void SetM30Null()
            {
                this[this.tableDxCenterInfo.M30Column] = global::System.Convert.DBNull;
            }

            public bool IsM31Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M31Column);
            }

            public void SetM31Null()
            {
                this[this.tableDxCenterInfo.M31Column] = global::System.Convert.DBNull;
            }

            public bool IsM32Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M32Column);
            }

            public void SetM32Null()
            {
                this[this.tableDxCenterInfo.M32Column] = global::System.Convert.DBNull;
            }

            public bool IsM33Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M33Column);
            }

            public void SetM33Null()
            {
                this[this.tableDxCenterInfo.M33Column] = global::System.Convert.DBNull;
            }

            public bool IsM34Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M34Column);
            }

            public void SetM34Null()
            {
                this[this.tableDxCenterInfo.M34Column] = global::System.Convert.DBNull;
            }

            public bool IsM35Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M35Column);
            }

            public void SetM35Null()
            {
                this[this.tableDxCenterInfo.M35Column] = global::System.Convert.DBNull;
            }

            public bool IsM36Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M36Column);
            }

            public void SetM36Null()
            {
                this[this.tableDxCenterInfo.M36Column] = global::System.Convert.DBNull;
            }

            public bool IsM37Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M37Column);
            }

            public void SetM37Null()
            {
                this[this.tableDxCenterInfo.M37Column] = global::System.Convert.DBNull;
            }

            public bool IsM38Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M38Column);
            }

            public void SetM38Null()
            {
                this[this.tableDxCenterInfo.M38Column] = global::System.Convert.DBNull;
            }

            public bool IsM39Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M39Column);
            }

            public void SetM39Null()
            {
                this[this.tableDxCenterInfo.M39Column] = global::System.Convert.DBNull;
            }

            public bool IsM40Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M40Column);
            }

            public void SetM40Null()
            {
                this[this.tableDxCenterInfo.M40Column] = global::System.Convert.DBNull;
            }

            public bool IsM41Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M41Column);
            }

            public void SetM41Null()
            {
                this[this.tableDxCenterInfo.M41Column] = global::System.Convert.DBNull;
            }

            public bool IsM42Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M42Column);
            }

            public void SetM42Null()
            {
                this[this.tableDxCenterInfo.M42Column] = global::System.Convert.DBNull;
            }

            public bool IsM43Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M43Column);
            }

            public void SetM43Null()
            {
                this[this.tableDxCenterInfo.M43Column] = global::System.Convert.DBNull;
            }

            public bool IsM44Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M44Column);
            }

            public void SetM44Null()
            {
                this[this.tableDxCenterInfo.M44Column] = global::System.Convert.DBNull;
            }

            public bool IsM45Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M45Column);
            }

            public void SetM45Null()
            {
                this[this.tableDxCenterInfo.M45Column] = global::System.Convert.DBNull;
            }

            public bool IsM46Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M46Column);
            }

            public void SetM46Null()
            {
                this[this.tableDxCenterInfo.M46Column] = global::System.Convert.DBNull;
            }

            public bool IsM47Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M47Column);
            }

            public void SetM47Null()
            {
                this[this.tableDxCenterInfo.M47Column] = global::System.Convert.DBNull;
            }

            public bool IsM48Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M48Column);
            }

            public void SetM48Null()
            {
                this[this.tableDxCenterInfo.M48Column] = global::System.Convert.DBNull;
            }

            public bool IsM49Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M49Column);
            }

            public void SetM49Null()
            {
                this[this.tableDxCenterInfo.M49Column] = global::System.Convert.DBNull;
            }

            public bool IsM50Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M50Column);
            }

            public void SetM50Null()
            {
                this[this.tableDxCenterInfo.M50Column] = global::System.Convert.DBNull;
            }

            public bool IsM51Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M51Column);
            }

            public void SetM51Null()
            {
                this[this.tableDxCenterInfo.M51Column] = global::System.Convert.DBNull;
            }

            public bool IsM52Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M52Column);
            }

            public void SetM52Null()
            {
                this[this.tableDxCenterInfo.M52Column] = global::System.Convert.DBNull;
            }

            public bool IsM53Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M53Column);
            }

            public void SetM53Null()
            {
                this[this.tableDxCenterInfo.M53Column] = global::System.Convert.DBNull;
            }

            public bool IsM54Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M54Column);
            }

            public void SetM54Null()
            {
                this[this.tableDxCenterInfo.M54Column] = global::System.Convert.DBNull;
            }

            public bool IsM55Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M55Column);
            }

            public void SetM55Null()
            {
                this[this.tableDxCenterInfo.M55Column] = global::System.Convert.DBNull;
            }

            public bool IsM56Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M56Column);
            }

            public void SetM56Null()
            {
                this[this.tableDxCenterInfo.M56Column] = global::System.Convert.DBNull;
            }

            public bool IsM57Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M57Column);
            }

            public void SetM57Null()
            {
                this[this.tableDxCenterInfo.M57Column] = global::System.Convert.DBNull;
            }

            public bool IsM58Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M58Column);
            }

            public void SetM58Null()
            {
                this[this.tableDxCenterInfo.M58Column] = global::System.Convert.DBNull;
            }

            public bool IsM59Null()
            {
                return this.IsNull(this.tableDxCenterInfo.M59Column);
            }

            public void SetM59Null()
            {
                this[this.tableDxCenterInfo.M59Column] = global::System.Convert.DBNull;
            }

            public bool IsKpiProfileNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiProfileColumn);
            }

            public void SetKpiProfileNull()
            {
                this[this.tableDxCenterInfo.KpiProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv11Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv11Column);
            }

            public void SetAlarmProfileUvv11Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv11Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv12Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv12Column);
            }

            public void SetAlarmProfileUvv12Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv12Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv13Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv13Column);
            }

            public void SetAlarmProfileUvv13Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv13Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv14Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv14Column);
            }

            public void SetAlarmProfileUvv14Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv14Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv15Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv15Column);
            }

            public void SetAlarmProfileUvv15Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv15Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv16Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv16Column);
            }

            public void SetAlarmProfileUvv16Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv16Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv17Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv17Column);
            }

            public void SetAlarmProfileUvv17Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv17Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv18Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv18Column);
            }

            public void SetAlarmProfileUvv18Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv18Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv19Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv19Column);
            }

            public void SetAlarmProfileUvv19Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv19Column] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileUvv20Null()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileUvv20Column);
            }

            public void SetAlarmProfileUvv20Null()
            {
                this[this.tableDxCenterInfo.AlarmProfileUvv20Column] = global::System.Convert.DBNull;
            }

            public bool IsKpiLoadTypeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiLoadTypeColumn);
            }

            public void SetKpiLoadTypeNull()
            {
                this[this.tableDxCenterInfo.KpiLoadTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiLoginTypeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiLoginTypeColumn);
            }

            public void SetKpiLoginTypeNull()
            {
                this[this.tableDxCenterInfo.KpiLoginTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileKpiPowerNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileKpiPowerColumn);
            }

            public void SetAlarmProfileKpiPowerNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileKpiPowerColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileKpiLoginNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileKpiLoginColumn);
            }

            public void SetAlarmProfileKpiLoginNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileKpiLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileKpiUsedNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileKpiUsedColumn);
            }

            public void SetAlarmProfileKpiUsedNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileKpiUsedColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileKpiBlsNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileKpiBlsColumn);
            }

            public void SetAlarmProfileKpiBlsNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileKpiBlsColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileKpiTotalNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileKpiTotalColumn);
            }

            public void SetAlarmProfileKpiTotalNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileKpiTotalColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileLongLoginNull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileLongLoginColumn);
            }

            public void SetAlarmProfileLongLoginNull()
            {
                this[this.tableDxCenterInfo.AlarmProfileLongLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsCO2FactorNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CO2FactorColumn);
            }

            public void SetCO2FactorNull()
            {
                this[this.tableDxCenterInfo.CO2FactorColumn] = global::System.Convert.DBNull;
            }

            public bool IsNewUnconfiguredNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NewUnconfiguredColumn);
            }

            public void SetNewUnconfiguredNull()
            {
                this[this.tableDxCenterInfo.NewUnconfiguredColumn] = global::System.Convert.DBNull;
            }

            public bool IsBuiltYearNull()
            {
                return this.IsNull(this.tableDxCenterInfo.BuiltYearColumn);
            }

            public void SetBuiltYearNull()
            {
                this[this.tableDxCenterInfo.BuiltYearColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileCrashCountINull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileCrashCountIColumn);
            }

            public void SetAlarmProfileCrashCountINull()
            {
                this[this.tableDxCenterInfo.AlarmProfileCrashCountIColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileCrashCountIINull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileCrashCountIIColumn);
            }

            public void SetAlarmProfileCrashCountIINull()
            {
                this[this.tableDxCenterInfo.AlarmProfileCrashCountIIColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileCrashCountIIINull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileCrashCountIIIColumn);
            }

            public void SetAlarmProfileCrashCountIIINull()
            {
                this[this.tableDxCenterInfo.AlarmProfileCrashCountIIIColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileRelCrashCountINull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileRelCrashCountIColumn);
            }

            public void SetAlarmProfileRelCrashCountINull()
            {
                this[this.tableDxCenterInfo.AlarmProfileRelCrashCountIColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileRelCrashCountIINull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileRelCrashCountIIColumn);
            }

            public void SetAlarmProfileRelCrashCountIINull()
            {
                this[this.tableDxCenterInfo.AlarmProfileRelCrashCountIIColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileRelCrashCountIIINull()
            {
                return this.IsNull(this.tableDxCenterInfo.AlarmProfileRelCrashCountIIIColumn);
            }

            public void SetAlarmProfileRelCrashCountIIINull()
            {
                this[this.tableDxCenterInfo.AlarmProfileRelCrashCountIIIColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastProfileNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastProfileColumn);
            }

            public void SetLastProfileNull()
            {
                this[this.tableDxCenterInfo.LastProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashProfileNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastCrashProfileColumn);
            }

            public void SetLastCrashProfileNull()
            {
                this[this.tableDxCenterInfo.LastCrashProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.StateColumn);
            }

            public void SetStateNull()
            {
                this[this.tableDxCenterInfo.StateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridIDNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridIDColumn);
            }

            public void SetHybridIDNull()
            {
                this[this.tableDxCenterInfo.HybridIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridTypeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridTypeColumn);
            }

            public void SetHybridTypeNull()
            {
                this[this.tableDxCenterInfo.HybridTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridVersionNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridVersionColumn);
            }

            public void SetHybridVersionNull()
            {
                this[this.tableDxCenterInfo.HybridVersionColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridMemSizeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridMemSizeColumn);
            }

            public void SetHybridMemSizeNull()
            {
                this[this.tableDxCenterInfo.HybridMemSizeColumn] = global::System.Convert.DBNull;
            }

            public bool IsDeviceTypeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DeviceTypeColumn);
            }

            public void SetDeviceTypeNull()
            {
                this[this.tableDxCenterInfo.DeviceTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsDeviceVersionNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DeviceVersionColumn);
            }

            public void SetDeviceVersionNull()
            {
                this[this.tableDxCenterInfo.DeviceVersionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLogTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastLogTimeColumn);
            }

            public void SetLastLogTimeNull()
            {
                this[this.tableDxCenterInfo.LastLogTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLogEntryTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastLogEntryTimeColumn);
            }

            public void SetLastLogEntryTimeNull()
            {
                this[this.tableDxCenterInfo.LastLogEntryTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLogEntryValueNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastLogEntryValueColumn);
            }

            public void SetLastLogEntryValueNull()
            {
                this[this.tableDxCenterInfo.LastLogEntryValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLogEntryPositionNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastLogEntryPositionColumn);
            }

            public void SetLastLogEntryPositionNull()
            {
                this[this.tableDxCenterInfo.LastLogEntryPositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBtrTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastBtrTimeColumn);
            }

            public void SetLastBtrTimeNull()
            {
                this[this.tableDxCenterInfo.LastBtrTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastStatusTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastStatusTimeColumn);
            }

            public void SetLastStatusTimeNull()
            {
                this[this.tableDxCenterInfo.LastStatusTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPositionTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastPositionTimeColumn);
            }

            public void SetLastPositionTimeNull()
            {
                this[this.tableDxCenterInfo.LastPositionTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDockTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastDockTimeColumn);
            }

            public void SetLastDockTimeNull()
            {
                this[this.tableDxCenterInfo.LastDockTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBtrCounterNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastBtrCounterColumn);
            }

            public void SetLastBtrCounterNull()
            {
                this[this.tableDxCenterInfo.LastBtrCounterColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastEffCounterNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastEffCounterColumn);
            }

            public void SetLastEffCounterNull()
            {
                this[this.tableDxCenterInfo.LastEffCounterColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPositionNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastPositionColumn);
            }

            public void SetLastPositionNull()
            {
                this[this.tableDxCenterInfo.LastPositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDockNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastDockColumn);
            }

            public void SetLastDockNull()
            {
                this[this.tableDxCenterInfo.LastDockColumn] = global::System.Convert.DBNull;
            }

            public bool IsDockedNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DockedColumn);
            }

            public void SetDockedNull()
            {
                this[this.tableDxCenterInfo.DockedColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastRunningUpdateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastRunningUpdateColumn);
            }

            public void SetLastRunningUpdateNull()
            {
                this[this.tableDxCenterInfo.LastRunningUpdateColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastFinishedUpdateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastFinishedUpdateColumn);
            }

            public void SetLastFinishedUpdateNull()
            {
                this[this.tableDxCenterInfo.LastFinishedUpdateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridTimeDiffNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridTimeDiffColumn);
            }

            public void SetHybridTimeDiffNull()
            {
                this[this.tableDxCenterInfo.HybridTimeDiffColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBtrLogEntryTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastBtrLogEntryTimeColumn);
            }

            public void SetLastBtrLogEntryTimeNull()
            {
                this[this.tableDxCenterInfo.LastBtrLogEntryTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBtrLogEntryValueNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastBtrLogEntryValueColumn);
            }

            public void SetLastBtrLogEntryValueNull()
            {
                this[this.tableDxCenterInfo.LastBtrLogEntryValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBtrLogEntryPositionNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastBtrLogEntryPositionColumn);
            }

            public void SetLastBtrLogEntryPositionNull()
            {
                this[this.tableDxCenterInfo.LastBtrLogEntryPositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastStateLogEntryTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastStateLogEntryTimeColumn);
            }

            public void SetLastStateLogEntryTimeNull()
            {
                this[this.tableDxCenterInfo.LastStateLogEntryTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastStateLogEntryValueNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastStateLogEntryValueColumn);
            }

            public void SetLastStateLogEntryValueNull()
            {
                this[this.tableDxCenterInfo.LastStateLogEntryValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastStateLogEntryPositionNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastStateLogEntryPositionColumn);
            }

            public void SetLastStateLogEntryPositionNull()
            {
                this[this.tableDxCenterInfo.LastStateLogEntryPositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsActualDbIDNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ActualDbIDColumn);
            }

            public void SetActualDbIDNull()
            {
                this[this.tableDxCenterInfo.ActualDbIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsOldActualDbIDNull()
            {
                return this.IsNull(this.tableDxCenterInfo.OldActualDbIDColumn);
            }

            public void SetOldActualDbIDNull()
            {
                this[this.tableDxCenterInfo.OldActualDbIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelBtrAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelBtrAlarmTimeColumn);
            }

            public void SetRelBtrAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.RelBtrAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelEffAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelEffAlarmTimeColumn);
            }

            public void SetRelEffAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.RelEffAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelBtrAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelBtrAlarmStateColumn);
            }

            public void SetRelBtrAlarmStateNull()
            {
                this[this.tableDxCenterInfo.RelBtrAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelEffAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelEffAlarmStateColumn);
            }

            public void SetRelEffAlarmStateNull()
            {
                this[this.tableDxCenterInfo.RelEffAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridEEPromReadErrorNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridEEPromReadErrorColumn);
            }

            public void SetHybridEEPromReadErrorNull()
            {
                this[this.tableDxCenterInfo.HybridEEPromReadErrorColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridWatchDogErrorNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridWatchDogErrorColumn);
            }

            public void SetHybridWatchDogErrorNull()
            {
                this[this.tableDxCenterInfo.HybridWatchDogErrorColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridReadErrorWithRelaisNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridReadErrorWithRelaisColumn);
            }

            public void SetHybridReadErrorWithRelaisNull()
            {
                this[this.tableDxCenterInfo.HybridReadErrorWithRelaisColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridReadErrorWithoutRelaisNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridReadErrorWithoutRelaisColumn);
            }

            public void SetHybridReadErrorWithoutRelaisNull()
            {
                this[this.tableDxCenterInfo.HybridReadErrorWithoutRelaisColumn] = global::System.Convert.DBNull;
            }

            public bool IsEvent1AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Event1AlarmTimeColumn);
            }

            public void SetEvent1AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Event1AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsEvent2AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Event2AlarmTimeColumn);
            }

            public void SetEvent2AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Event2AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsEvent1AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Event1AlarmStateColumn);
            }

            public void SetEvent1AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Event1AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsEvent2AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Event2AlarmStateColumn);
            }

            public void SetEvent2AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Event2AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHwClockAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HwClockAlarmTimeColumn);
            }

            public void SetHwClockAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.HwClockAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsHwClockAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HwClockAlarmStateColumn);
            }

            public void SetHwClockAlarmStateNull()
            {
                this[this.tableDxCenterInfo.HwClockAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashAlarmTimeColumn);
            }

            public void SetCrashAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.CrashAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashAlarmStateColumn);
            }

            public void SetCrashAlarmStateNull()
            {
                this[this.tableDxCenterInfo.CrashAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastRelBtrNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastRelBtrColumn);
            }

            public void SetLastRelBtrNull()
            {
                this[this.tableDxCenterInfo.LastRelBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastRelEffNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastRelEffColumn);
            }

            public void SetLastRelEffNull()
            {
                this[this.tableDxCenterInfo.LastRelEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelBtrLimitNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelBtrLimitColumn);
            }

            public void SetRelBtrLimitNull()
            {
                this[this.tableDxCenterInfo.RelBtrLimitColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelEffLimitNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelEffLimitColumn);
            }

            public void SetRelEffLimitNull()
            {
                this[this.tableDxCenterInfo.RelEffLimitColumn] = global::System.Convert.DBNull;
            }

            public bool IsHwClockLimitNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HwClockLimitColumn);
            }

            public void SetHwClockLimitNull()
            {
                this[this.tableDxCenterInfo.HwClockLimitColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastFullLogEntryTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastFullLogEntryTimeColumn);
            }

            public void SetLastFullLogEntryTimeNull()
            {
                this[this.tableDxCenterInfo.LastFullLogEntryTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastFullLogEntryValueNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastFullLogEntryValueColumn);
            }

            public void SetLastFullLogEntryValueNull()
            {
                this[this.tableDxCenterInfo.LastFullLogEntryValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastFullLogEntryPositionNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastFullLogEntryPositionColumn);
            }

            public void SetLastFullLogEntryPositionNull()
            {
                this[this.tableDxCenterInfo.LastFullLogEntryPositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastFullLogCsEntryTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastFullLogCsEntryTimeColumn);
            }

            public void SetLastFullLogCsEntryTimeNull()
            {
                this[this.tableDxCenterInfo.LastFullLogCsEntryTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_TeachRunningNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CS_TeachRunningColumn);
            }

            public void SetCS_TeachRunningNull()
            {
                this[this.tableDxCenterInfo.CS_TeachRunningColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_TeachStartTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CS_TeachStartTimeColumn);
            }

            public void SetCS_TeachStartTimeNull()
            {
                this[this.tableDxCenterInfo.CS_TeachStartTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_LastTeachDateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CS_LastTeachDateColumn);
            }

            public void SetCS_LastTeachDateNull()
            {
                this[this.tableDxCenterInfo.CS_LastTeachDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_LastTeachProfileNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CS_LastTeachProfileColumn);
            }

            public void SetCS_LastTeachProfileNull()
            {
                this[this.tableDxCenterInfo.CS_LastTeachProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_LastMessageDateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CS_LastMessageDateColumn);
            }

            public void SetCS_LastMessageDateNull()
            {
                this[this.tableDxCenterInfo.CS_LastMessageDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCS_LastMessageNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CS_LastMessageColumn);
            }

            public void SetCS_LastMessageNull()
            {
                this[this.tableDxCenterInfo.CS_LastMessageColumn] = global::System.Convert.DBNull;
            }

            public bool IsDeviceVersionLongNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DeviceVersionLongColumn);
            }

            public void SetDeviceVersionLongNull()
            {
                this[this.tableDxCenterInfo.DeviceVersionLongColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_RepairModeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HW_RepairModeColumn);
            }

            public void SetHW_RepairModeNull()
            {
                this[this.tableDxCenterInfo.HW_RepairModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_BatteryStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HW_BatteryStateColumn);
            }

            public void SetHW_BatteryStateNull()
            {
                this[this.tableDxCenterInfo.HW_BatteryStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_UvvStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HW_UvvStateColumn);
            }

            public void SetHW_UvvStateNull()
            {
                this[this.tableDxCenterInfo.HW_UvvStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_BtrAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HW_BtrAlarmStateColumn);
            }

            public void SetHW_BtrAlarmStateNull()
            {
                this[this.tableDxCenterInfo.HW_BtrAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_EffAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HW_EffAlarmStateColumn);
            }

            public void SetHW_EffAlarmStateNull()
            {
                this[this.tableDxCenterInfo.HW_EffAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_StateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HW_StateColumn);
            }

            public void SetHW_StateNull()
            {
                this[this.tableDxCenterInfo.HW_StateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_StateD2Null()
            {
                return this.IsNull(this.tableDxCenterInfo.HW_StateD2Column);
            }

            public void SetHW_StateD2Null()
            {
                this[this.tableDxCenterInfo.HW_StateD2Column] = global::System.Convert.DBNull;
            }

            public bool IsHW_StateD6Null()
            {
                return this.IsNull(this.tableDxCenterInfo.HW_StateD6Column);
            }

            public void SetHW_StateD6Null()
            {
                this[this.tableDxCenterInfo.HW_StateD6Column] = global::System.Convert.DBNull;
            }

            public bool IsHW_StateD7Null()
            {
                return this.IsNull(this.tableDxCenterInfo.HW_StateD7Column);
            }

            public void SetHW_StateD7Null()
            {
                this[this.tableDxCenterInfo.HW_StateD7Column] = global::System.Convert.DBNull;
            }

            public bool IsLastDriverNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastDriverColumn);
            }

            public void SetLastDriverNull()
            {
                this[this.tableDxCenterInfo.LastDriverColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDriverPositionNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastDriverPositionColumn);
            }

            public void SetLastDriverPositionNull()
            {
                this[this.tableDxCenterInfo.LastDriverPositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDriverValidDateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastDriverValidDateColumn);
            }

            public void SetLastDriverValidDateNull()
            {
                this[this.tableDxCenterInfo.LastDriverValidDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDriverValidNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastDriverValidColumn);
            }

            public void SetLastDriverValidNull()
            {
                this[this.tableDxCenterInfo.LastDriverValidColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPositionXNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastPositionXColumn);
            }

            public void SetLastPositionXNull()
            {
                this[this.tableDxCenterInfo.LastPositionXColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastIPAddressNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastIPAddressColumn);
            }

            public void SetLastIPAddressNull()
            {
                this[this.tableDxCenterInfo.LastIPAddressColumn] = global::System.Convert.DBNull;
            }

            public bool IsRunningProgCountNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RunningProgCountColumn);
            }

            public void SetRunningProgCountNull()
            {
                this[this.tableDxCenterInfo.RunningProgCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsRunningInfoCountNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RunningInfoCountColumn);
            }

            public void SetRunningInfoCountNull()
            {
                this[this.tableDxCenterInfo.RunningInfoCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastProgOrderTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastProgOrderTimeColumn);
            }

            public void SetLastProgOrderTimeNull()
            {
                this[this.tableDxCenterInfo.LastProgOrderTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastInfoOrderTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastInfoOrderTimeColumn);
            }

            public void SetLastInfoOrderTimeNull()
            {
                this[this.tableDxCenterInfo.LastInfoOrderTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPowerOnNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastPowerOnColumn);
            }

            public void SetLastPowerOnNull()
            {
                this[this.tableDxCenterInfo.LastPowerOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBatteryNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastBatteryColumn);
            }

            public void SetLastBatteryNull()
            {
                this[this.tableDxCenterInfo.LastBatteryColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPowerOffDurationNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastPowerOffDurationColumn);
            }

            public void SetLastPowerOffDurationNull()
            {
                this[this.tableDxCenterInfo.LastPowerOffDurationColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastUserNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastUserColumn);
            }

            public void SetLastUserNull()
            {
                this[this.tableDxCenterInfo.LastUserColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastUserLoginNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastUserLoginColumn);
            }

            public void SetLastUserLoginNull()
            {
                this[this.tableDxCenterInfo.LastUserLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastUserLogoffNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastUserLogoffColumn);
            }

            public void SetLastUserLogoffNull()
            {
                this[this.tableDxCenterInfo.LastUserLogoffColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastCrashColumn);
            }

            public void SetLastCrashNull()
            {
                this[this.tableDxCenterInfo.LastCrashColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashCauserNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastCrashCauserColumn);
            }

            public void SetLastCrashCauserNull()
            {
                this[this.tableDxCenterInfo.LastCrashCauserColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashPositionNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastCrashPositionColumn);
            }

            public void SetLastCrashPositionNull()
            {
                this[this.tableDxCenterInfo.LastCrashPositionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashLevelNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastCrashLevelColumn);
            }

            public void SetLastCrashLevelNull()
            {
                this[this.tableDxCenterInfo.LastCrashLevelColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashStrengthNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastCrashStrengthColumn);
            }

            public void SetLastCrashStrengthNull()
            {
                this[this.tableDxCenterInfo.LastCrashStrengthColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashDurationNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastCrashDurationColumn);
            }

            public void SetLastCrashDurationNull()
            {
                this[this.tableDxCenterInfo.LastCrashDurationColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashMicLevelNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastCrashMicLevelColumn);
            }

            public void SetLastCrashMicLevelNull()
            {
                this[this.tableDxCenterInfo.LastCrashMicLevelColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashMicStrengthNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastCrashMicStrengthColumn);
            }

            public void SetLastCrashMicStrengthNull()
            {
                this[this.tableDxCenterInfo.LastCrashMicStrengthColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashActionNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastCrashActionColumn);
            }

            public void SetLastCrashActionNull()
            {
                this[this.tableDxCenterInfo.LastCrashActionColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashResetNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastCrashResetColumn);
            }

            public void SetLastCrashResetNull()
            {
                this[this.tableDxCenterInfo.LastCrashResetColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashResetCauserNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastCrashResetCauserColumn);
            }

            public void SetLastCrashResetCauserNull()
            {
                this[this.tableDxCenterInfo.LastCrashResetCauserColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastGarageOnNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastGarageOnColumn);
            }

            public void SetLastGarageOnNull()
            {
                this[this.tableDxCenterInfo.LastGarageOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastGarageOnCauserNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastGarageOnCauserColumn);
            }

            public void SetLastGarageOnCauserNull()
            {
                this[this.tableDxCenterInfo.LastGarageOnCauserColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastGarageOffNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastGarageOffColumn);
            }

            public void SetLastGarageOffNull()
            {
                this[this.tableDxCenterInfo.LastGarageOffColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastGarageOffCauserNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastGarageOffCauserColumn);
            }

            public void SetLastGarageOffCauserNull()
            {
                this[this.tableDxCenterInfo.LastGarageOffCauserColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBatteryInvalidNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastBatteryInvalidColumn);
            }

            public void SetLastBatteryInvalidNull()
            {
                this[this.tableDxCenterInfo.LastBatteryInvalidColumn] = global::System.Convert.DBNull;
            }

            public bool IsGarageAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.GarageAlarmTimeColumn);
            }

            public void SetGarageAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.GarageAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsGarageAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.GarageAlarmStateColumn);
            }

            public void SetGarageAlarmStateNull()
            {
                this[this.tableDxCenterInfo.GarageAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatLoadAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.BatLoadAlarmTimeColumn);
            }

            public void SetBatLoadAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.BatLoadAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatLoadAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.BatLoadAlarmStateColumn);
            }

            public void SetBatLoadAlarmStateNull()
            {
                this[this.tableDxCenterInfo.BatLoadAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatChangeAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.BatChangeAlarmTimeColumn);
            }

            public void SetBatChangeAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.BatChangeAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatChangeAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.BatChangeAlarmStateColumn);
            }

            public void SetBatChangeAlarmStateNull()
            {
                this[this.tableDxCenterInfo.BatChangeAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsWorkloadPowerAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.WorkloadPowerAlarmTimeColumn);
            }

            public void SetWorkloadPowerAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.WorkloadPowerAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsWorkloadPowerAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.WorkloadPowerAlarmStateColumn);
            }

            public void SetWorkloadPowerAlarmStateNull()
            {
                this[this.tableDxCenterInfo.WorkloadPowerAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsWorkloadLoginAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.WorkloadLoginAlarmTimeColumn);
            }

            public void SetWorkloadLoginAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.WorkloadLoginAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsWorkloadLoginAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.WorkloadLoginAlarmStateColumn);
            }

            public void SetWorkloadLoginAlarmStateNull()
            {
                this[this.tableDxCenterInfo.WorkloadLoginAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsWorkloadEffAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.WorkloadEffAlarmTimeColumn);
            }

            public void SetWorkloadEffAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.WorkloadEffAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsWorkloadEffAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.WorkloadEffAlarmStateColumn);
            }

            public void SetWorkloadEffAlarmStateNull()
            {
                this[this.tableDxCenterInfo.WorkloadEffAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBatteryOffDurationNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastBatteryOffDurationColumn);
            }

            public void SetLastBatteryOffDurationNull()
            {
                this[this.tableDxCenterInfo.LastBatteryOffDurationColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastWorkloadPowerNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastWorkloadPowerColumn);
            }

            public void SetLastWorkloadPowerNull()
            {
                this[this.tableDxCenterInfo.LastWorkloadPowerColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastWorkloadLoginNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastWorkloadLoginColumn);
            }

            public void SetLastWorkloadLoginNull()
            {
                this[this.tableDxCenterInfo.LastWorkloadLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastWorkloadEffNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastWorkloadEffColumn);
            }

            public void SetLastWorkloadEffNull()
            {
                this[this.tableDxCenterInfo.LastWorkloadEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastSignalStrengthNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastSignalStrengthColumn);
            }

            public void SetLastSignalStrengthNull()
            {
                this[this.tableDxCenterInfo.LastSignalStrengthColumn] = global::System.Convert.DBNull;
            }

            public bool IsDate2010CountNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Date2010CountColumn);
            }

            public void SetDate2010CountNull()
            {
                this[this.tableDxCenterInfo.Date2010CountColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDate2012CountNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastDate2012CountColumn);
            }

            public void SetLastDate2012CountNull()
            {
                this[this.tableDxCenterInfo.LastDate2012CountColumn] = global::System.Convert.DBNull;
            }

            public bool IsFutureDateCountNull()
            {
                return this.IsNull(this.tableDxCenterInfo.FutureDateCountColumn);
            }

            public void SetFutureDateCountNull()
            {
                this[this.tableDxCenterInfo.FutureDateCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastFutureDateCountNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastFutureDateCountColumn);
            }

            public void SetLastFutureDateCountNull()
            {
                this[this.tableDxCenterInfo.LastFutureDateCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsPastDateCountNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PastDateCountColumn);
            }

            public void SetPastDateCountNull()
            {
                this[this.tableDxCenterInfo.PastDateCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPastDateCountNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastPastDateCountColumn);
            }

            public void SetLastPastDateCountNull()
            {
                this[this.tableDxCenterInfo.LastPastDateCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsGPSAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.GPSAlarmTimeColumn);
            }

            public void SetGPSAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.GPSAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsGPSAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.GPSAlarmStateColumn);
            }

            public void SetGPSAlarmStateNull()
            {
                this[this.tableDxCenterInfo.GPSAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsStateAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.StateAlarmTimeColumn);
            }

            public void SetStateAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.StateAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsStateAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.StateAlarmStateColumn);
            }

            public void SetStateAlarmStateNull()
            {
                this[this.tableDxCenterInfo.StateAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsLongPowerAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LongPowerAlarmTimeColumn);
            }

            public void SetLongPowerAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.LongPowerAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLongPowerAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LongPowerAlarmStateColumn);
            }

            public void SetLongPowerAlarmStateNull()
            {
                this[this.tableDxCenterInfo.LongPowerAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsSelroniaDeviceTypeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.SelroniaDeviceTypeColumn);
            }

            public void SetSelroniaDeviceTypeNull()
            {
                this[this.tableDxCenterInfo.SelroniaDeviceTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastFriendlyNameNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastFriendlyNameColumn);
            }

            public void SetLastFriendlyNameNull()
            {
                this[this.tableDxCenterInfo.LastFriendlyNameColumn] = global::System.Convert.DBNull;
            }

            public bool IsElektrolytAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ElektrolytAlarmTimeColumn);
            }

            public void SetElektrolytAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.ElektrolytAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsElektrolytAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ElektrolytAlarmStateColumn);
            }

            public void SetElektrolytAlarmStateNull()
            {
                this[this.tableDxCenterInfo.ElektrolytAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsDepartureControlAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DepartureControlAlarmTimeColumn);
            }

            public void SetDepartureControlAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.DepartureControlAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsDepartureControlAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DepartureControlAlarmStateColumn);
            }

            public void SetDepartureControlAlarmStateNull()
            {
                this[this.tableDxCenterInfo.DepartureControlAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastMacAddressNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastMacAddressColumn);
            }

            public void SetLastMacAddressNull()
            {
                this[this.tableDxCenterInfo.LastMacAddressColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_ActivePassiveNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HW_ActivePassiveColumn);
            }

            public void SetHW_ActivePassiveNull()
            {
                this[this.tableDxCenterInfo.HW_ActivePassiveColumn] = global::System.Convert.DBNull;
            }

            public bool IsHW_VDINull()
            {
                return this.IsNull(this.tableDxCenterInfo.HW_VDIColumn);
            }

            public void SetHW_VDINull()
            {
                this[this.tableDxCenterInfo.HW_VDIColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashPositionXNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastCrashPositionXColumn);
            }

            public void SetLastCrashPositionXNull()
            {
                this[this.tableDxCenterInfo.LastCrashPositionXColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDiagnosisTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastDiagnosisTimeColumn);
            }

            public void SetLastDiagnosisTimeNull()
            {
                this[this.tableDxCenterInfo.LastDiagnosisTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastDiagnosisStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastDiagnosisStateColumn);
            }

            public void SetLastDiagnosisStateNull()
            {
                this[this.tableDxCenterInfo.LastDiagnosisStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastAccessPointMacNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastAccessPointMacColumn);
            }

            public void SetLastAccessPointMacNull()
            {
                this[this.tableDxCenterInfo.LastAccessPointMacColumn] = global::System.Convert.DBNull;
            }

            public bool IsLoadSensorBatteryCapacityNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LoadSensorBatteryCapacityColumn);
            }

            public void SetLoadSensorBatteryCapacityNull()
            {
                this[this.tableDxCenterInfo.LoadSensorBatteryCapacityColumn] = global::System.Convert.DBNull;
            }

            public bool IsLoadSensorBytteryCapacityAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LoadSensorBytteryCapacityAlarmTimeColumn);
            }

            public void SetLoadSensorBytteryCapacityAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.LoadSensorBytteryCapacityAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLoadSensorBytteryCapacityAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LoadSensorBytteryCapacityAlarmStateColumn);
            }

            public void SetLoadSensorBytteryCapacityAlarmStateNull()
            {
                this[this.tableDxCenterInfo.LoadSensorBytteryCapacityAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitDbIDNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitDbIDColumn);
            }

            public void SetPreInitDbIDNull()
            {
                this[this.tableDxCenterInfo.PreInitDbIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitBtrNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitBtrColumn);
            }

            public void SetPreInitBtrNull()
            {
                this[this.tableDxCenterInfo.PreInitBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitEffNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitEffColumn);
            }

            public void SetPreInitEffNull()
            {
                this[this.tableDxCenterInfo.PreInitEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitFirstLogTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitFirstLogTimeColumn);
            }

            public void SetPreInitFirstLogTimeNull()
            {
                this[this.tableDxCenterInfo.PreInitFirstLogTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitFirstLogValueNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitFirstLogValueColumn);
            }

            public void SetPreInitFirstLogValueNull()
            {
                this[this.tableDxCenterInfo.PreInitFirstLogValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitFirstLogPosNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitFirstLogPosColumn);
            }

            public void SetPreInitFirstLogPosNull()
            {
                this[this.tableDxCenterInfo.PreInitFirstLogPosColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitOldHybridIDNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitOldHybridIDColumn);
            }

            public void SetPreInitOldHybridIDNull()
            {
                this[this.tableDxCenterInfo.PreInitOldHybridIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitOldDbIDNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitOldDbIDColumn);
            }

            public void SetPreInitOldDbIDNull()
            {
                this[this.tableDxCenterInfo.PreInitOldDbIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitOldLastLogTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitOldLastLogTimeColumn);
            }

            public void SetPreInitOldLastLogTimeNull()
            {
                this[this.tableDxCenterInfo.PreInitOldLastLogTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitOldLastLogValueNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitOldLastLogValueColumn);
            }

            public void SetPreInitOldLastLogValueNull()
            {
                this[this.tableDxCenterInfo.PreInitOldLastLogValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitOldLastLogPosNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitOldLastLogPosColumn);
            }

            public void SetPreInitOldLastLogPosNull()
            {
                this[this.tableDxCenterInfo.PreInitOldLastLogPosColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitFirstPowerOnNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitFirstPowerOnColumn);
            }

            public void SetPreInitFirstPowerOnNull()
            {
                this[this.tableDxCenterInfo.PreInitFirstPowerOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitFirstPowerOnPosNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitFirstPowerOnPosColumn);
            }

            public void SetPreInitFirstPowerOnPosNull()
            {
                this[this.tableDxCenterInfo.PreInitFirstPowerOnPosColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitSetBtrNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitSetBtrColumn);
            }

            public void SetPreInitSetBtrNull()
            {
                this[this.tableDxCenterInfo.PreInitSetBtrColumn] = global::System.Convert.DBNull;
            }

            public bool IsPreInitSetEffNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PreInitSetEffColumn);
            }

            public void SetPreInitSetEffNull()
            {
                this[this.tableDxCenterInfo.PreInitSetEffColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridBatUtcDateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridBatUtcDateColumn);
            }

            public void SetHybridBatUtcDateNull()
            {
                this[this.tableDxCenterInfo.HybridBatUtcDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridBatTypeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridBatTypeColumn);
            }

            public void SetHybridBatTypeNull()
            {
                this[this.tableDxCenterInfo.HybridBatTypeColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridBatAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridBatAlarmTimeColumn);
            }

            public void SetHybridBatAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.HybridBatAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridBatAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridBatAlarmStateColumn);
            }

            public void SetHybridBatAlarmStateNull()
            {
                this[this.tableDxCenterInfo.HybridBatAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashSensorErrorNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashSensorErrorColumn);
            }

            public void SetCrashSensorErrorNull()
            {
                this[this.tableDxCenterInfo.CrashSensorErrorColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelBtrLimit2Null()
            {
                return this.IsNull(this.tableDxCenterInfo.RelBtrLimit2Column);
            }

            public void SetRelBtrLimit2Null()
            {
                this[this.tableDxCenterInfo.RelBtrLimit2Column] = global::System.Convert.DBNull;
            }

            public bool IsRelEffLimit2Null()
            {
                return this.IsNull(this.tableDxCenterInfo.RelEffLimit2Column);
            }

            public void SetRelEffLimit2Null()
            {
                this[this.tableDxCenterInfo.RelEffLimit2Column] = global::System.Convert.DBNull;
            }

            public bool IsLongLoginAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LongLoginAlarmTimeColumn);
            }

            public void SetLongLoginAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.LongLoginAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLongLoginAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LongLoginAlarmStateColumn);
            }

            public void SetLongLoginAlarmStateNull()
            {
                this[this.tableDxCenterInfo.LongLoginAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsElsBlsChangedNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ElsBlsChangedColumn);
            }

            public void SetElsBlsChangedNull()
            {
                this[this.tableDxCenterInfo.ElsBlsChangedColumn] = global::System.Convert.DBNull;
            }

            public bool IsDepartureControlChangedNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DepartureControlChangedColumn);
            }

            public void SetDepartureControlChangedNull()
            {
                this[this.tableDxCenterInfo.DepartureControlChangedColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastHybridTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastHybridTimeColumn);
            }

            public void SetLastHybridTimeNull()
            {
                this[this.tableDxCenterInfo.LastHybridTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLoginNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastLoginColumn);
            }

            public void SetLastLoginNull()
            {
                this[this.tableDxCenterInfo.LastLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastMonthUsedQualityNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastMonthUsedQualityColumn);
            }

            public void SetLastMonthUsedQualityNull()
            {
                this[this.tableDxCenterInfo.LastMonthUsedQualityColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastMonthUsedExNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LastMonthUsedExColumn);
            }

            public void SetLastMonthUsedExNull()
            {
                this[this.tableDxCenterInfo.LastMonthUsedExColumn] = global::System.Convert.DBNull;
            }

            public bool IsMonthBeforeLastUsedQualityNull()
            {
                return this.IsNull(this.tableDxCenterInfo.MonthBeforeLastUsedQualityColumn);
            }

            public void SetMonthBeforeLastUsedQualityNull()
            {
                this[this.tableDxCenterInfo.MonthBeforeLastUsedQualityColumn] = global::System.Convert.DBNull;
            }

            public bool IsMonthBeforeLastUsedExNull()
            {
                return this.IsNull(this.tableDxCenterInfo.MonthBeforeLastUsedExColumn);
            }

            public void SetMonthBeforeLastUsedExNull()
            {
                this[this.tableDxCenterInfo.MonthBeforeLastUsedExColumn] = global::System.Convert.DBNull;
            }

            public bool IsManagerIdNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ManagerIdColumn);
            }

            public void SetManagerIdNull()
            {
                this[this.tableDxCenterInfo.ManagerIdColumn] = global::System.Convert.DBNull;
            }

            public bool IsModularProPasswordNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ModularProPasswordColumn);
            }

            public void SetModularProPasswordNull()
            {
                this[this.tableDxCenterInfo.ModularProPasswordColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridSubVersionNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridSubVersionColumn);
            }

            public void SetHybridSubVersionNull()
            {
                this[this.tableDxCenterInfo.HybridSubVersionColumn] = global::System.Convert.DBNull;
            }

            public bool IsHwSerialNumberNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HwSerialNumberColumn);
            }

            public void SetHwSerialNumberNull()
            {
                this[this.tableDxCenterInfo.HwSerialNumberColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv1AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv1AlarmColumn);
            }

            public void SetNextUvv1AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv1AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv1AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv1AlarmStateColumn);
            }

            public void SetUvv1AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv1AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv1AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv1AlarmTimeColumn);
            }

            public void SetUvv1AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv1AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv2AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv2AlarmColumn);
            }

            public void SetNextUvv2AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv2AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv2AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv2AlarmStateColumn);
            }

            public void SetUvv2AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv2AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv2AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv2AlarmTimeColumn);
            }

            public void SetUvv2AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv2AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv3AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv3AlarmColumn);
            }

            public void SetNextUvv3AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv3AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv3AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv3AlarmStateColumn);
            }

            public void SetUvv3AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv3AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv3AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv3AlarmTimeColumn);
            }

            public void SetUvv3AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv3AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv4AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv4AlarmColumn);
            }

            public void SetNextUvv4AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv4AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv4AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv4AlarmStateColumn);
            }

            public void SetUvv4AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv4AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv4AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv4AlarmTimeColumn);
            }

            public void SetUvv4AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv4AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv5AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv5AlarmColumn);
            }

            public void SetNextUvv5AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv5AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv5AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv5AlarmStateColumn);
            }

            public void SetUvv5AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv5AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv5AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv5AlarmTimeColumn);
            }

            public void SetUvv5AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv5AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv6AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv6AlarmColumn);
            }

            public void SetNextUvv6AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv6AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv6AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv6AlarmStateColumn);
            }

            public void SetUvv6AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv6AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv6AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv6AlarmTimeColumn);
            }

            public void SetUvv6AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv6AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv7AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv7AlarmColumn);
            }

            public void SetNextUvv7AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv7AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv7AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv7AlarmStateColumn);
            }

            public void SetUvv7AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv7AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv7AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv7AlarmTimeColumn);
            }

            public void SetUvv7AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv7AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv8AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv8AlarmColumn);
            }

            public void SetNextUvv8AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv8AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv8AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv8AlarmStateColumn);
            }

            public void SetUvv8AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv8AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv8AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv8AlarmTimeColumn);
            }

            public void SetUvv8AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv8AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv9AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv9AlarmColumn);
            }

            public void SetNextUvv9AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv9AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv9AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv9AlarmStateColumn);
            }

            public void SetUvv9AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv9AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv9AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv9AlarmTimeColumn);
            }

            public void SetUvv9AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv9AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv10AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv10AlarmColumn);
            }

            public void SetNextUvv10AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv10AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv10AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv10AlarmStateColumn);
            }

            public void SetUvv10AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv10AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv10AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv10AlarmTimeColumn);
            }

            public void SetUvv10AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv10AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv11AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv11AlarmColumn);
            }

            public void SetNextUvv11AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv11AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv11AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv11AlarmStateColumn);
            }

            public void SetUvv11AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv11AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv11AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv11AlarmTimeColumn);
            }

            public void SetUvv11AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv11AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv12AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv12AlarmColumn);
            }

            public void SetNextUvv12AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv12AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv12AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv12AlarmStateColumn);
            }

            public void SetUvv12AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv12AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv12AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv12AlarmTimeColumn);
            }

            public void SetUvv12AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv12AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv13AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv13AlarmColumn);
            }

            public void SetNextUvv13AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv13AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv13AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv13AlarmStateColumn);
            }

            public void SetUvv13AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv13AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv13AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv13AlarmTimeColumn);
            }

            public void SetUvv13AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv13AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv14AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv14AlarmColumn);
            }

            public void SetNextUvv14AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv14AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv14AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv14AlarmStateColumn);
            }

            public void SetUvv14AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv14AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv14AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv14AlarmTimeColumn);
            }

            public void SetUvv14AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv14AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv15AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv15AlarmColumn);
            }

            public void SetNextUvv15AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv15AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv15AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv15AlarmStateColumn);
            }

            public void SetUvv15AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv15AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv15AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv15AlarmTimeColumn);
            }

            public void SetUvv15AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv15AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv16AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv16AlarmColumn);
            }

            public void SetNextUvv16AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv16AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv16AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv16AlarmStateColumn);
            }

            public void SetUvv16AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv16AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv16AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv16AlarmTimeColumn);
            }

            public void SetUvv16AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv16AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv17AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv17AlarmColumn);
            }

            public void SetNextUvv17AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv17AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv17AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv17AlarmStateColumn);
            }

            public void SetUvv17AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv17AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv17AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv17AlarmTimeColumn);
            }

            public void SetUvv17AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv17AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv18AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv18AlarmColumn);
            }

            public void SetNextUvv18AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv18AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv18AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv18AlarmStateColumn);
            }

            public void SetUvv18AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv18AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv18AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv18AlarmTimeColumn);
            }

            public void SetUvv18AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv18AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv19AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv19AlarmColumn);
            }

            public void SetNextUvv19AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv19AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv19AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv19AlarmStateColumn);
            }

            public void SetUvv19AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv19AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv19AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv19AlarmTimeColumn);
            }

            public void SetUvv19AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv19AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextUvv20AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextUvv20AlarmColumn);
            }

            public void SetNextUvv20AlarmNull()
            {
                this[this.tableDxCenterInfo.NextUvv20AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv20AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv20AlarmStateColumn);
            }

            public void SetUvv20AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Uvv20AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv20AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv20AlarmTimeColumn);
            }

            public void SetUvv20AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Uvv20AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextBtr1AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextBtr1AlarmColumn);
            }

            public void SetNextBtr1AlarmNull()
            {
                this[this.tableDxCenterInfo.NextBtr1AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr1AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr1AlarmStateColumn);
            }

            public void SetBtr1AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Btr1AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr1AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr1AlarmTimeColumn);
            }

            public void SetBtr1AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Btr1AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextBtr2AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextBtr2AlarmColumn);
            }

            public void SetNextBtr2AlarmNull()
            {
                this[this.tableDxCenterInfo.NextBtr2AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr2AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr2AlarmStateColumn);
            }

            public void SetBtr2AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Btr2AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr2AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr2AlarmTimeColumn);
            }

            public void SetBtr2AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Btr2AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextBtr3AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextBtr3AlarmColumn);
            }

            public void SetNextBtr3AlarmNull()
            {
                this[this.tableDxCenterInfo.NextBtr3AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr3AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr3AlarmStateColumn);
            }

            public void SetBtr3AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Btr3AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr3AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr3AlarmTimeColumn);
            }

            public void SetBtr3AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Btr3AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextBtr4AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextBtr4AlarmColumn);
            }

            public void SetNextBtr4AlarmNull()
            {
                this[this.tableDxCenterInfo.NextBtr4AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr4AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr4AlarmStateColumn);
            }

            public void SetBtr4AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Btr4AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr4AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr4AlarmTimeColumn);
            }

            public void SetBtr4AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Btr4AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextBtr5AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextBtr5AlarmColumn);
            }

            public void SetNextBtr5AlarmNull()
            {
                this[this.tableDxCenterInfo.NextBtr5AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr5AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr5AlarmStateColumn);
            }

            public void SetBtr5AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Btr5AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr5AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr5AlarmTimeColumn);
            }

            public void SetBtr5AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Btr5AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextBtr6AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextBtr6AlarmColumn);
            }

            public void SetNextBtr6AlarmNull()
            {
                this[this.tableDxCenterInfo.NextBtr6AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr6AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr6AlarmStateColumn);
            }

            public void SetBtr6AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Btr6AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr6AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr6AlarmTimeColumn);
            }

            public void SetBtr6AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Btr6AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextBtr7AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextBtr7AlarmColumn);
            }

            public void SetNextBtr7AlarmNull()
            {
                this[this.tableDxCenterInfo.NextBtr7AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr7AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr7AlarmStateColumn);
            }

            public void SetBtr7AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Btr7AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr7AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr7AlarmTimeColumn);
            }

            public void SetBtr7AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Btr7AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextBtr8AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextBtr8AlarmColumn);
            }

            public void SetNextBtr8AlarmNull()
            {
                this[this.tableDxCenterInfo.NextBtr8AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr8AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr8AlarmStateColumn);
            }

            public void SetBtr8AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Btr8AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr8AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr8AlarmTimeColumn);
            }

            public void SetBtr8AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Btr8AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextBtr9AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextBtr9AlarmColumn);
            }

            public void SetNextBtr9AlarmNull()
            {
                this[this.tableDxCenterInfo.NextBtr9AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr9AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr9AlarmStateColumn);
            }

            public void SetBtr9AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Btr9AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr9AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr9AlarmTimeColumn);
            }

            public void SetBtr9AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Btr9AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsNextBtr10AlarmNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NextBtr10AlarmColumn);
            }

            public void SetNextBtr10AlarmNull()
            {
                this[this.tableDxCenterInfo.NextBtr10AlarmColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr10AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr10AlarmStateColumn);
            }

            public void SetBtr10AlarmStateNull()
            {
                this[this.tableDxCenterInfo.Btr10AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtr10AlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Btr10AlarmTimeColumn);
            }

            public void SetBtr10AlarmTimeNull()
            {
                this[this.tableDxCenterInfo.Btr10AlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv1DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv1DaytimeColumn);
            }

            public void SetUvv1DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv1DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv2DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv2DaytimeColumn);
            }

            public void SetUvv2DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv2DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv3DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv3DaytimeColumn);
            }

            public void SetUvv3DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv3DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv4DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv4DaytimeColumn);
            }

            public void SetUvv4DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv4DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv5DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv5DaytimeColumn);
            }

            public void SetUvv5DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv5DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv6DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv6DaytimeColumn);
            }

            public void SetUvv6DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv6DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv7DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv7DaytimeColumn);
            }

            public void SetUvv7DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv7DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv8DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv8DaytimeColumn);
            }

            public void SetUvv8DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv8DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv9DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv9DaytimeColumn);
            }

            public void SetUvv9DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv9DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv10DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv10DaytimeColumn);
            }

            public void SetUvv10DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv10DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv11DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv11DaytimeColumn);
            }

            public void SetUvv11DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv11DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv12DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv12DaytimeColumn);
            }

            public void SetUvv12DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv12DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv13DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv13DaytimeColumn);
            }

            public void SetUvv13DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv13DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv14DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv14DaytimeColumn);
            }

            public void SetUvv14DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv14DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv15DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv15DaytimeColumn);
            }

            public void SetUvv15DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv15DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv16DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv16DaytimeColumn);
            }

            public void SetUvv16DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv16DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv17DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv17DaytimeColumn);
            }

            public void SetUvv17DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv17DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv18DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv18DaytimeColumn);
            }

            public void SetUvv18DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv18DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv19DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv19DaytimeColumn);
            }

            public void SetUvv19DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv19DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvv20DaytimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.Uvv20DaytimeColumn);
            }

            public void SetUvv20DaytimeNull()
            {
                this[this.tableDxCenterInfo.Uvv20DaytimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsPowerKpiAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PowerKpiAlarmStateColumn);
            }

            public void SetPowerKpiAlarmStateNull()
            {
                this[this.tableDxCenterInfo.PowerKpiAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsPowerKpiAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.PowerKpiAlarmTimeColumn);
            }

            public void SetPowerKpiAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.PowerKpiAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLoginKpiAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LoginKpiAlarmStateColumn);
            }

            public void SetLoginKpiAlarmStateNull()
            {
                this[this.tableDxCenterInfo.LoginKpiAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsLoginKpiAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.LoginKpiAlarmTimeColumn);
            }

            public void SetLoginKpiAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.LoginKpiAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsedKpiAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.UsedKpiAlarmStateColumn);
            }

            public void SetUsedKpiAlarmStateNull()
            {
                this[this.tableDxCenterInfo.UsedKpiAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsedKpiAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.UsedKpiAlarmTimeColumn);
            }

            public void SetUsedKpiAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.UsedKpiAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBlsKpiAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.BlsKpiAlarmStateColumn);
            }

            public void SetBlsKpiAlarmStateNull()
            {
                this[this.tableDxCenterInfo.BlsKpiAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsBlsKpiAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.BlsKpiAlarmTimeColumn);
            }

            public void SetBlsKpiAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.BlsKpiAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTotalKpiAlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.TotalKpiAlarmStateColumn);
            }

            public void SetTotalKpiAlarmStateNull()
            {
                this[this.tableDxCenterInfo.TotalKpiAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsTotalKpiAlarmTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.TotalKpiAlarmTimeColumn);
            }

            public void SetTotalKpiAlarmTimeNull()
            {
                this[this.tableDxCenterInfo.TotalKpiAlarmTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashCountLastFullDayNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashCountLastFullDayColumn);
            }

            public void SetCrashCountLastFullDayNull()
            {
                this[this.tableDxCenterInfo.CrashCountLastFullDayColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashCount1DaysNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashCount1DaysColumn);
            }

            public void SetCrashCount1DaysNull()
            {
                this[this.tableDxCenterInfo.CrashCount1DaysColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashCount1ValueNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashCount1ValueColumn);
            }

            public void SetCrashCount1ValueNull()
            {
                this[this.tableDxCenterInfo.CrashCount1ValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashCount2DaysNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashCount2DaysColumn);
            }

            public void SetCrashCount2DaysNull()
            {
                this[this.tableDxCenterInfo.CrashCount2DaysColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashCount2ValueNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashCount2ValueColumn);
            }

            public void SetCrashCount2ValueNull()
            {
                this[this.tableDxCenterInfo.CrashCount2ValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashCount3DaysNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashCount3DaysColumn);
            }

            public void SetCrashCount3DaysNull()
            {
                this[this.tableDxCenterInfo.CrashCount3DaysColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashCount3ValueNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashCount3ValueColumn);
            }

            public void SetCrashCount3ValueNull()
            {
                this[this.tableDxCenterInfo.CrashCount3ValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount1DaysNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount1DaysColumn);
            }

            public void SetRelCrashCount1DaysNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount1DaysColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount1DaysBeforeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount1DaysBeforeColumn);
            }

            public void SetRelCrashCount1DaysBeforeNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount1DaysBeforeColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount1ValueNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount1ValueColumn);
            }

            public void SetRelCrashCount1ValueNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount1ValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount1ValueBeforeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount1ValueBeforeColumn);
            }

            public void SetRelCrashCount1ValueBeforeNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount1ValueBeforeColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount2DaysNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount2DaysColumn);
            }

            public void SetRelCrashCount2DaysNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount2DaysColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount2DaysBeforeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount2DaysBeforeColumn);
            }

            public void SetRelCrashCount2DaysBeforeNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount2DaysBeforeColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount2ValueNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount2ValueColumn);
            }

            public void SetRelCrashCount2ValueNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount2ValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount2ValueBeforeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount2ValueBeforeColumn);
            }

            public void SetRelCrashCount2ValueBeforeNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount2ValueBeforeColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount3DaysNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount3DaysColumn);
            }

            public void SetRelCrashCount3DaysNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount3DaysColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount3DaysBeforeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount3DaysBeforeColumn);
            }

            public void SetRelCrashCount3DaysBeforeNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount3DaysBeforeColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount3ValueNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount3ValueColumn);
            }

            public void SetRelCrashCount3ValueNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount3ValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount3ValueBeforeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount3ValueBeforeColumn);
            }

            public void SetRelCrashCount3ValueBeforeNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount3ValueBeforeColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashCount1AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashCount1AlarmStateColumn);
            }

            public void SetCrashCount1AlarmStateNull()
            {
                this[this.tableDxCenterInfo.CrashCount1AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashCount2AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashCount2AlarmStateColumn);
            }

            public void SetCrashCount2AlarmStateNull()
            {
                this[this.tableDxCenterInfo.CrashCount2AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashCount3AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashCount3AlarmStateColumn);
            }

            public void SetCrashCount3AlarmStateNull()
            {
                this[this.tableDxCenterInfo.CrashCount3AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount1AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount1AlarmStateColumn);
            }

            public void SetRelCrashCount1AlarmStateNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount1AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount2AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount2AlarmStateColumn);
            }

            public void SetRelCrashCount2AlarmStateNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount2AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsRelCrashCount3AlarmStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.RelCrashCount3AlarmStateColumn);
            }

            public void SetRelCrashCount3AlarmStateNull()
            {
                this[this.tableDxCenterInfo.RelCrashCount3AlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiPowerNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiPowerColumn);
            }

            public void SetKpiPowerNull()
            {
                this[this.tableDxCenterInfo.KpiPowerColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiLoginNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiLoginColumn);
            }

            public void SetKpiLoginNull()
            {
                this[this.tableDxCenterInfo.KpiLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiUsedNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiUsedColumn);
            }

            public void SetKpiUsedNull()
            {
                this[this.tableDxCenterInfo.KpiUsedColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiBlsNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiBlsColumn);
            }

            public void SetKpiBlsNull()
            {
                this[this.tableDxCenterInfo.KpiBlsColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiTotalNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiTotalColumn);
            }

            public void SetKpiTotalNull()
            {
                this[this.tableDxCenterInfo.KpiTotalColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiDaysNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiDaysColumn);
            }

            public void SetKpiDaysNull()
            {
                this[this.tableDxCenterInfo.KpiDaysColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiDateUtcNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiDateUtcColumn);
            }

            public void SetKpiDateUtcNull()
            {
                this[this.tableDxCenterInfo.KpiDateUtcColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiAvailableDataNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiAvailableDataColumn);
            }

            public void SetKpiAvailableDataNull()
            {
                this[this.tableDxCenterInfo.KpiAvailableDataColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiThresholdPowerNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiThresholdPowerColumn);
            }

            public void SetKpiThresholdPowerNull()
            {
                this[this.tableDxCenterInfo.KpiThresholdPowerColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiThresholdLoginNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiThresholdLoginColumn);
            }

            public void SetKpiThresholdLoginNull()
            {
                this[this.tableDxCenterInfo.KpiThresholdLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiThresholdUsedNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiThresholdUsedColumn);
            }

            public void SetKpiThresholdUsedNull()
            {
                this[this.tableDxCenterInfo.KpiThresholdUsedColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiThresholdBlsNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiThresholdBlsColumn);
            }

            public void SetKpiThresholdBlsNull()
            {
                this[this.tableDxCenterInfo.KpiThresholdBlsColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiThresholdTotalNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiThresholdTotalColumn);
            }

            public void SetKpiThresholdTotalNull()
            {
                this[this.tableDxCenterInfo.KpiThresholdTotalColumn] = global::System.Convert.DBNull;
            }

            public bool IsHybridTypeVersionSubNull()
            {
                return this.IsNull(this.tableDxCenterInfo.HybridTypeVersionSubColumn);
            }

            public void SetHybridTypeVersionSubNull()
            {
                this[this.tableDxCenterInfo.HybridTypeVersionSubColumn] = global::System.Convert.DBNull;
            }

            public bool IsUpdateStateNull()
            {
                return this.IsNull(this.tableDxCenterInfo.UpdateStateColumn);
            }

            public void SetUpdateStateNull()
            {
                this[this.tableDxCenterInfo.UpdateStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsDirtyNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DirtyColumn);
            }

            public void SetDirtyNull()
            {
                this[this.tableDxCenterInfo.DirtyColumn] = global::System.Convert.DBNull;
            }

            public bool IsMemSizeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.MemSizeColumn);
            }

            public void SetMemSizeNull()
            {
                this[this.tableDxCenterInfo.MemSizeColumn] = global::System.Convert.DBNull;
            }

            public bool IsMemSizeMasterNull()
            {
                return this.IsNull(this.tableDxCenterInfo.MemSizeMasterColumn);
            }

            public void SetMemSizeMasterNull()
            {
                this[this.tableDxCenterInfo.MemSizeMasterColumn] = global::System.Convert.DBNull;
            }

            public bool IsMemSizeTransponderNull()
            {
                return this.IsNull(this.tableDxCenterInfo.MemSizeTransponderColumn);
            }

            public void SetMemSizeTransponderNull()
            {
                this[this.tableDxCenterInfo.MemSizeTransponderColumn] = global::System.Convert.DBNull;
            }

            public bool IsMemSizeLogNull()
            {
                return this.IsNull(this.tableDxCenterInfo.MemSizeLogColumn);
            }

            public void SetMemSizeLogNull()
            {
                this[this.tableDxCenterInfo.MemSizeLogColumn] = global::System.Convert.DBNull;
            }

            public bool IsCountTransponderNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CountTransponderColumn);
            }

            public void SetCountTransponderNull()
            {
                this[this.tableDxCenterInfo.CountTransponderColumn] = global::System.Convert.DBNull;
            }

            public bool IsCountBatteryNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CountBatteryColumn);
            }

            public void SetCountBatteryNull()
            {
                this[this.tableDxCenterInfo.CountBatteryColumn] = global::System.Convert.DBNull;
            }

            public bool IsCountGarageMasterNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CountGarageMasterColumn);
            }

            public void SetCountGarageMasterNull()
            {
                this[this.tableDxCenterInfo.CountGarageMasterColumn] = global::System.Convert.DBNull;
            }

            public bool IsCountGarageOnlyNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CountGarageOnlyColumn);
            }

            public void SetCountGarageOnlyNull()
            {
                this[this.tableDxCenterInfo.CountGarageOnlyColumn] = global::System.Convert.DBNull;
            }

            public bool IsCountMasterUserNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CountMasterUserColumn);
            }

            public void SetCountMasterUserNull()
            {
                this[this.tableDxCenterInfo.CountMasterUserColumn] = global::System.Convert.DBNull;
            }

            public bool IsCountMasterOnlyNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CountMasterOnlyColumn);
            }

            public void SetCountMasterOnlyNull()
            {
                this[this.tableDxCenterInfo.CountMasterOnlyColumn] = global::System.Convert.DBNull;
            }

            public bool IsCountUserOnlyNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CountUserOnlyColumn);
            }

            public void SetCountUserOnlyNull()
            {
                this[this.tableDxCenterInfo.CountUserOnlyColumn] = global::System.Convert.DBNull;
            }

            public bool IsNeedUpdateOrderNull()
            {
                return this.IsNull(this.tableDxCenterInfo.NeedUpdateOrderColumn);
            }

            public void SetNeedUpdateOrderNull()
            {
                this[this.tableDxCenterInfo.NeedUpdateOrderColumn] = global::System.Convert.DBNull;
            }

            public bool IsDiffUpdateCellCountNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DiffUpdateCellCountColumn);
            }

            public void SetDiffUpdateCellCountNull()
            {
                this[this.tableDxCenterInfo.DiffUpdateCellCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulesTimestampNull()
            {
                return this.IsNull(this.tableDxCenterInfo.ModulesTimestampColumn);
            }

            public void SetModulesTimestampNull()
            {
                this[this.tableDxCenterInfo.ModulesTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsDxModulesStateTimestampNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DxModulesStateTimestampColumn);
            }

            public void SetDxModulesStateTimestampNull()
            {
                this[this.tableDxCenterInfo.DxModulesStateTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsDxModulesStateUvvTimestampNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DxModulesStateUvvTimestampColumn);
            }

            public void SetDxModulesStateUvvTimestampNull()
            {
                this[this.tableDxCenterInfo.DxModulesStateUvvTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsDxModulesStateBtrTimestampNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DxModulesStateBtrTimestampColumn);
            }

            public void SetDxModulesStateBtrTimestampNull()
            {
                this[this.tableDxCenterInfo.DxModulesStateBtrTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsDxModulesStateKpiTimestampNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DxModulesStateKpiTimestampColumn);
            }

            public void SetDxModulesStateKpiTimestampNull()
            {
                this[this.tableDxCenterInfo.DxModulesStateKpiTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsStatLogCurrentKpiTimestampNull()
            {
                return this.IsNull(this.tableDxCenterInfo.StatLogCurrentKpiTimestampColumn);
            }

            public void SetStatLogCurrentKpiTimestampNull()
            {
                this[this.tableDxCenterInfo.StatLogCurrentKpiTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiProfilesTimestampNull()
            {
                return this.IsNull(this.tableDxCenterInfo.KpiProfilesTimestampColumn);
            }

            public void SetKpiProfilesTimestampNull()
            {
                this[this.tableDxCenterInfo.KpiProfilesTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsDxModulesStateProgDataTimeNull()
            {
                return this.IsNull(this.tableDxCenterInfo.DxModulesStateProgDataTimeColumn);
            }

            public void SetDxModulesStateProgDataTimeNull()
            {
                this[this.tableDxCenterInfo.DxModulesStateProgDataTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashRelaisCountTodayNull()
            {
                return this.IsNull(this.tableDxCenterInfo.CrashRelaisCountTodayColumn);
            }

            public void SetCrashRelaisCountTodayNull()
            {
                this[this.tableDxCenterInfo.CrashRelaisCountTodayColumn] = global::System.Convert.DBNull;
            }

            public bool IsSelectedNull()
            {
                return this.IsNull(this.tableDxCenterInfo.SelectedColumn);
            }

            public void SetSelectedNull()
            {
                this[this.tableDxCenterInfo.SelectedColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxCenterTimestamps.</summary>
        public partial class DxCenterTimestampsDataTable : global::System.Data.TypedTableBase<DxCenterTimestampsRow>
        {
            private global::System.Data.DataColumn columnModulesTimestamp;
            private global::System.Data.DataColumn columnDxModulesStateTimestamp;
            private global::System.Data.DataColumn columnDxModulesStateUvvTimestamp;
            private global::System.Data.DataColumn columnDxModulesStateProgDataTime;
            private global::System.Data.DataColumn columnStatLog24Timestamp;
            private global::System.Data.DataColumn columnDxModulesStateBtrTimestamp;
            private global::System.Data.DataColumn columnStatLogCurrentKpiTimestamp;
            private global::System.Data.DataColumn columnDxModulesStateKpiTimestamp;
            private global::System.Data.DataColumn columnKpiProfilesTimestamp;

            public DxCenterTimestampsDataTable()
            {
                this.TableName = "DxCenterTimestamps";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulesTimestampColumn => this.columnModulesTimestamp;

            public global::System.Data.DataColumn DxModulesStateTimestampColumn => this.columnDxModulesStateTimestamp;

            public global::System.Data.DataColumn DxModulesStateUvvTimestampColumn => this.columnDxModulesStateUvvTimestamp;

            public global::System.Data.DataColumn DxModulesStateProgDataTimeColumn => this.columnDxModulesStateProgDataTime;

            public global::System.Data.DataColumn StatLog24TimestampColumn => this.columnStatLog24Timestamp;

            public global::System.Data.DataColumn DxModulesStateBtrTimestampColumn => this.columnDxModulesStateBtrTimestamp;

            public global::System.Data.DataColumn StatLogCurrentKpiTimestampColumn => this.columnStatLogCurrentKpiTimestamp;

            public global::System.Data.DataColumn DxModulesStateKpiTimestampColumn => this.columnDxModulesStateKpiTimestamp;

            public global::System.Data.DataColumn KpiProfilesTimestampColumn => this.columnKpiProfilesTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxCenterTimestampsRow this[int index] => (DxCenterTimestampsRow)this.Rows[index];

            public event DxCenterTimestampsRowChangeEventHandler DxCenterTimestampsRowChanging;

            public event DxCenterTimestampsRowChangeEventHandler DxCenterTimestampsRowChanged;

            public event DxCenterTimestampsRowChangeEventHandler DxCenterTimestampsRowDeleting;

            public event DxCenterTimestampsRowChangeEventHandler DxCenterTimestampsRowDeleted;

            public void AddDxCenterTimestampsRow(DxCenterTimestampsRow row)
            {
                this.Rows.Add(row);
            }

            public DxCenterTimestampsRow AddDxCenterTimestampsRow(byte[] ModulesTimestamp, byte[] DxModulesStateTimestamp, byte[] DxModulesStateUvvTimestamp, global::System.DateTime DxModulesStateProgDataTime, byte[] StatLog24Timestamp, byte[] DxModulesStateBtrTimestamp, byte[] StatLogCurrentKpiTimestamp, byte[] DxModulesStateKpiTimestamp, byte[] KpiProfilesTimestamp)
            {
                DxCenterTimestampsRow row = (DxCenterTimestampsRow)this.NewRow();
                row.ItemArray = new object[] { ModulesTimestamp, DxModulesStateTimestamp, DxModulesStateUvvTimestamp, DxModulesStateProgDataTime, StatLog24Timestamp, DxModulesStateBtrTimestamp, StatLogCurrentKpiTimestamp, DxModulesStateKpiTimestamp, KpiProfilesTimestamp };
                this.Rows.Add(row);
                return row;
            }

            public override global::System.Data.DataTable Clone()
            {
                DxCenterTimestampsDataTable cln = (DxCenterTimestampsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxCenterTimestampsDataTable();
            }

            internal void InitVars()
            {
                this.columnModulesTimestamp = base.Columns["ModulesTimestamp"];
                this.columnDxModulesStateTimestamp = base.Columns["DxModulesStateTimestamp"];
                this.columnDxModulesStateUvvTimestamp = base.Columns["DxModulesStateUvvTimestamp"];
                this.columnDxModulesStateProgDataTime = base.Columns["DxModulesStateProgDataTime"];
                this.columnStatLog24Timestamp = base.Columns["StatLog24Timestamp"];
                this.columnDxModulesStateBtrTimestamp = base.Columns["DxModulesStateBtrTimestamp"];
                this.columnStatLogCurrentKpiTimestamp = base.Columns["StatLogCurrentKpiTimestamp"];
                this.columnDxModulesStateKpiTimestamp = base.Columns["DxModulesStateKpiTimestamp"];
                this.columnKpiProfilesTimestamp = base.Columns["KpiProfilesTimestamp"];
            }

            private void InitClass()
            {
                this.columnModulesTimestamp = new global::System.Data.DataColumn("ModulesTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulesTimestamp);
                this.columnDxModulesStateTimestamp = new global::System.Data.DataColumn("DxModulesStateTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDxModulesStateTimestamp);
                this.columnDxModulesStateUvvTimestamp = new global::System.Data.DataColumn("DxModulesStateUvvTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDxModulesStateUvvTimestamp);
                this.columnDxModulesStateProgDataTime = new global::System.Data.DataColumn("DxModulesStateProgDataTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDxModulesStateProgDataTime);
                this.columnStatLog24Timestamp = new global::System.Data.DataColumn("StatLog24Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatLog24Timestamp);
                this.columnDxModulesStateBtrTimestamp = new global::System.Data.DataColumn("DxModulesStateBtrTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDxModulesStateBtrTimestamp);
                this.columnStatLogCurrentKpiTimestamp = new global::System.Data.DataColumn("StatLogCurrentKpiTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatLogCurrentKpiTimestamp);
                this.columnDxModulesStateKpiTimestamp = new global::System.Data.DataColumn("DxModulesStateKpiTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDxModulesStateKpiTimestamp);
                this.columnKpiProfilesTimestamp = new global::System.Data.DataColumn("KpiProfilesTimestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiProfilesTimestamp);
            }

            public DxCenterTimestampsRow NewDxCenterTimestampsRow()
            {
                return (DxCenterTimestampsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxCenterTimestampsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxCenterTimestampsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxCenterTimestampsRowChanged?.Invoke(this, new DxCenterTimestampsRowChangeEvent((DxCenterTimestampsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxCenterTimestampsRowChanging?.Invoke(this, new DxCenterTimestampsRowChangeEvent((DxCenterTimestampsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxCenterTimestampsRowDeleted?.Invoke(this, new DxCenterTimestampsRowChangeEvent((DxCenterTimestampsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxCenterTimestampsRowDeleting?.Invoke(this, new DxCenterTimestampsRowChangeEvent((DxCenterTimestampsRow)e.Row, e.Action));
            }

            public void RemoveDxCenterTimestampsRow(DxCenterTimestampsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxCenterTimestampsRowChangeEventHandler(object sender, DxCenterTimestampsRowChangeEvent e);

        public class DxCenterTimestampsRowChangeEvent : global::System.EventArgs
        {
            public DxCenterTimestampsRowChangeEvent(DxCenterTimestampsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxCenterTimestampsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxCenterTimestamps.</summary>
        public partial class DxCenterTimestampsRow : global::System.Data.DataRow
        {
            private DxCenterTimestampsDataTable tableDxCenterTimestamps;

            internal DxCenterTimestampsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxCenterTimestamps = (DxCenterTimestampsDataTable)this.Table;
            }

            public byte[] ModulesTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterTimestamps.ModulesTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulesTimestamp' in table 'DxCenterTimestamps' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterTimestamps.ModulesTimestampColumn] = value; }
            }

            public byte[] DxModulesStateTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterTimestamps.DxModulesStateTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DxModulesStateTimestamp' in table 'DxCenterTimestamps' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterTimestamps.DxModulesStateTimestampColumn] = value; }
            }

            public byte[] DxModulesStateUvvTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterTimestamps.DxModulesStateUvvTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DxModulesStateUvvTimestamp' in table 'DxCenterTimestamps' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterTimestamps.DxModulesStateUvvTimestampColumn] = value; }
            }

            public global::System.DateTime DxModulesStateProgDataTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxCenterTimestamps.DxModulesStateProgDataTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DxModulesStateProgDataTime' in table 'DxCenterTimestamps' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterTimestamps.DxModulesStateProgDataTimeColumn] = value; }
            }

            public byte[] StatLog24Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterTimestamps.StatLog24TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StatLog24Timestamp' in table 'DxCenterTimestamps' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterTimestamps.StatLog24TimestampColumn] = value; }
            }

            public byte[] DxModulesStateBtrTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterTimestamps.DxModulesStateBtrTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DxModulesStateBtrTimestamp' in table 'DxCenterTimestamps' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterTimestamps.DxModulesStateBtrTimestampColumn] = value; }
            }

            public byte[] StatLogCurrentKpiTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterTimestamps.StatLogCurrentKpiTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'StatLogCurrentKpiTimestamp' in table 'DxCenterTimestamps' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterTimestamps.StatLogCurrentKpiTimestampColumn] = value; }
            }

            public byte[] DxModulesStateKpiTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterTimestamps.DxModulesStateKpiTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DxModulesStateKpiTimestamp' in table 'DxCenterTimestamps' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterTimestamps.DxModulesStateKpiTimestampColumn] = value; }
            }

            public byte[] KpiProfilesTimestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxCenterTimestamps.KpiProfilesTimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiProfilesTimestamp' in table 'DxCenterTimestamps' is DBNull.", e);
                    }
                }
                set { this[this.tableDxCenterTimestamps.KpiProfilesTimestampColumn] = value; }
            }

            public bool IsModulesTimestampNull()
            {
                return this.IsNull(this.tableDxCenterTimestamps.ModulesTimestampColumn);
            }

            public void SetModulesTimestampNull()
            {
                this[this.tableDxCenterTimestamps.ModulesTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsDxModulesStateTimestampNull()
            {
                return this.IsNull(this.tableDxCenterTimestamps.DxModulesStateTimestampColumn);
            }

            public void SetDxModulesStateTimestampNull()
            {
                this[this.tableDxCenterTimestamps.DxModulesStateTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsDxModulesStateUvvTimestampNull()
            {
                return this.IsNull(this.tableDxCenterTimestamps.DxModulesStateUvvTimestampColumn);
            }

            public void SetDxModulesStateUvvTimestampNull()
            {
                this[this.tableDxCenterTimestamps.DxModulesStateUvvTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsDxModulesStateProgDataTimeNull()
            {
                return this.IsNull(this.tableDxCenterTimestamps.DxModulesStateProgDataTimeColumn);
            }

            public void SetDxModulesStateProgDataTimeNull()
            {
                this[this.tableDxCenterTimestamps.DxModulesStateProgDataTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsStatLog24TimestampNull()
            {
                return this.IsNull(this.tableDxCenterTimestamps.StatLog24TimestampColumn);
            }

            public void SetStatLog24TimestampNull()
            {
                this[this.tableDxCenterTimestamps.StatLog24TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsDxModulesStateBtrTimestampNull()
            {
                return this.IsNull(this.tableDxCenterTimestamps.DxModulesStateBtrTimestampColumn);
            }

            public void SetDxModulesStateBtrTimestampNull()
            {
                this[this.tableDxCenterTimestamps.DxModulesStateBtrTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsStatLogCurrentKpiTimestampNull()
            {
                return this.IsNull(this.tableDxCenterTimestamps.StatLogCurrentKpiTimestampColumn);
            }

            public void SetStatLogCurrentKpiTimestampNull()
            {
                this[this.tableDxCenterTimestamps.StatLogCurrentKpiTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsDxModulesStateKpiTimestampNull()
            {
                return this.IsNull(this.tableDxCenterTimestamps.DxModulesStateKpiTimestampColumn);
            }

            public void SetDxModulesStateKpiTimestampNull()
            {
                this[this.tableDxCenterTimestamps.DxModulesStateKpiTimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsKpiProfilesTimestampNull()
            {
                return this.IsNull(this.tableDxCenterTimestamps.KpiProfilesTimestampColumn);
            }

            public void SetKpiProfilesTimestampNull()
            {
                this[this.tableDxCenterTimestamps.KpiProfilesTimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxModulesStateProg.</summary>
        public partial class DxModulesStateProgDataTable : global::System.Data.TypedTableBase<DxModulesStateProgRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnDirty;
            private global::System.Data.DataColumn columnDataTime;
            private global::System.Data.DataColumn columnLockTime;
            private global::System.Data.DataColumn columnUpdateState;
            private global::System.Data.DataColumn columnMirrorMemCount;
            private global::System.Data.DataColumn columnMaxMaster;
            private global::System.Data.DataColumn columnReserveCount;
            private global::System.Data.DataColumn columnMemCountLog;
            private global::System.Data.DataColumn columnTotalTransponderCount;
            private global::System.Data.DataColumn columnCalcBatteryCount;
            private global::System.Data.DataColumn columnCalcGarageMasterCount;
            private global::System.Data.DataColumn columnCalcGarageOnlyCount;
            private global::System.Data.DataColumn columnMasterUserCount;
            private global::System.Data.DataColumn columnMasterOnlyCount;
            private global::System.Data.DataColumn columnUserOnlyCount;
            private global::System.Data.DataColumn columnProfileQuickState;
            private global::System.Data.DataColumn columnQuickChange;
            private global::System.Data.DataColumn columnProfileDiffState;
            private global::System.Data.DataColumn columnDiffChange;
            private global::System.Data.DataColumn columnProfileDiffOrder;

            public DxModulesStateProgDataTable()
            {
                this.TableName = "DxModulesStateProg";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn DirtyColumn => this.columnDirty;

            public global::System.Data.DataColumn DataTimeColumn => this.columnDataTime;

            public global::System.Data.DataColumn LockTimeColumn => this.columnLockTime;

            public global::System.Data.DataColumn UpdateStateColumn => this.columnUpdateState;

            public global::System.Data.DataColumn MirrorMemCountColumn => this.columnMirrorMemCount;

            public global::System.Data.DataColumn MaxMasterColumn => this.columnMaxMaster;

            public global::System.Data.DataColumn ReserveCountColumn => this.columnReserveCount;

            public global::System.Data.DataColumn MemCountLogColumn => this.columnMemCountLog;

            public global::System.Data.DataColumn TotalTransponderCountColumn => this.columnTotalTransponderCount;

            public global::System.Data.DataColumn CalcBatteryCountColumn => this.columnCalcBatteryCount;

            public global::System.Data.DataColumn CalcGarageMasterCountColumn => this.columnCalcGarageMasterCount;

            public global::System.Data.DataColumn CalcGarageOnlyCountColumn => this.columnCalcGarageOnlyCount;

            public global::System.Data.DataColumn MasterUserCountColumn => this.columnMasterUserCount;

            public global::System.Data.DataColumn MasterOnlyCountColumn => this.columnMasterOnlyCount;

            public global::System.Data.DataColumn UserOnlyCountColumn => this.columnUserOnlyCount;

            public global::System.Data.DataColumn ProfileQuickStateColumn => this.columnProfileQuickState;

            public global::System.Data.DataColumn QuickChangeColumn => this.columnQuickChange;

            public global::System.Data.DataColumn ProfileDiffStateColumn => this.columnProfileDiffState;

            public global::System.Data.DataColumn DiffChangeColumn => this.columnDiffChange;

            public global::System.Data.DataColumn ProfileDiffOrderColumn => this.columnProfileDiffOrder;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxModulesStateProgRow this[int index] => (DxModulesStateProgRow)this.Rows[index];

            public event DxModulesStateProgRowChangeEventHandler DxModulesStateProgRowChanging;

            public event DxModulesStateProgRowChangeEventHandler DxModulesStateProgRowChanged;

            public event DxModulesStateProgRowChangeEventHandler DxModulesStateProgRowDeleting;

            public event DxModulesStateProgRowChangeEventHandler DxModulesStateProgRowDeleted;

            public void AddDxModulesStateProgRow(DxModulesStateProgRow row)
            {
                this.Rows.Add(row);
            }

            public DxModulesStateProgRow AddDxModulesStateProgRow(global::System.Guid ModulID, int Dirty, global::System.DateTime DataTime, global::System.DateTime LockTime, byte UpdateState, int MirrorMemCount, int MaxMaster, int ReserveCount, int MemCountLog, int TotalTransponderCount, int CalcBatteryCount, int CalcGarageMasterCount, int CalcGarageOnlyCount, int MasterUserCount, int MasterOnlyCount, int UserOnlyCount, byte ProfileQuickState, byte QuickChange, byte ProfileDiffState, byte DiffChange, int ProfileDiffOrder)
            {
                DxModulesStateProgRow row = (DxModulesStateProgRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Dirty, DataTime, LockTime, UpdateState, MirrorMemCount, MaxMaster, ReserveCount, MemCountLog, TotalTransponderCount, CalcBatteryCount, CalcGarageMasterCount, CalcGarageOnlyCount, MasterUserCount, MasterOnlyCount, UserOnlyCount, ProfileQuickState, QuickChange, ProfileDiffState, DiffChange, ProfileDiffOrder };
                this.Rows.Add(row);
                return row;
            }

            public DxModulesStateProgRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxModulesStateProgRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxModulesStateProgDataTable cln = (DxModulesStateProgDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxModulesStateProgDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnDirty = base.Columns["Dirty"];
                this.columnDataTime = base.Columns["DataTime"];
                this.columnLockTime = base.Columns["LockTime"];
                this.columnUpdateState = base.Columns["UpdateState"];
                this.columnMirrorMemCount = base.Columns["MirrorMemCount"];
                this.columnMaxMaster = base.Columns["MaxMaster"];
                this.columnReserveCount = base.Columns["ReserveCount"];
                this.columnMemCountLog = base.Columns["MemCountLog"];
                this.columnTotalTransponderCount = base.Columns["TotalTransponderCount"];
                this.columnCalcBatteryCount = base.Columns["CalcBatteryCount"];
                this.columnCalcGarageMasterCount = base.Columns["CalcGarageMasterCount"];
                this.columnCalcGarageOnlyCount = base.Columns["CalcGarageOnlyCount"];
                this.columnMasterUserCount = base.Columns["MasterUserCount"];
                this.columnMasterOnlyCount = base.Columns["MasterOnlyCount"];
                this.columnUserOnlyCount = base.Columns["UserOnlyCount"];
                this.columnProfileQuickState = base.Columns["ProfileQuickState"];
                this.columnQuickChange = base.Columns["QuickChange"];
                this.columnProfileDiffState = base.Columns["ProfileDiffState"];
                this.columnDiffChange = base.Columns["DiffChange"];
                this.columnProfileDiffOrder = base.Columns["ProfileDiffOrder"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnDirty = new global::System.Data.DataColumn("Dirty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirty);
                this.columnDataTime = new global::System.Data.DataColumn("DataTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTime);
                this.columnLockTime = new global::System.Data.DataColumn("LockTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLockTime);
                this.columnUpdateState = new global::System.Data.DataColumn("UpdateState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateState);
                this.columnMirrorMemCount = new global::System.Data.DataColumn("MirrorMemCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMirrorMemCount);
                this.columnMaxMaster = new global::System.Data.DataColumn("MaxMaster", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxMaster);
                this.columnReserveCount = new global::System.Data.DataColumn("ReserveCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReserveCount);
                this.columnMemCountLog = new global::System.Data.DataColumn("MemCountLog", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemCountLog);
                this.columnTotalTransponderCount = new global::System.Data.DataColumn("TotalTransponderCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalTransponderCount);
                this.columnCalcBatteryCount = new global::System.Data.DataColumn("CalcBatteryCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalcBatteryCount);
                this.columnCalcGarageMasterCount = new global::System.Data.DataColumn("CalcGarageMasterCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalcGarageMasterCount);
                this.columnCalcGarageOnlyCount = new global::System.Data.DataColumn("CalcGarageOnlyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalcGarageOnlyCount);
                this.columnMasterUserCount = new global::System.Data.DataColumn("MasterUserCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterUserCount);
                this.columnMasterOnlyCount = new global::System.Data.DataColumn("MasterOnlyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterOnlyCount);
                this.columnUserOnlyCount = new global::System.Data.DataColumn("UserOnlyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserOnlyCount);
                this.columnProfileQuickState = new global::System.Data.DataColumn("ProfileQuickState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileQuickState);
                this.columnQuickChange = new global::System.Data.DataColumn("QuickChange", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuickChange);
                this.columnProfileDiffState = new global::System.Data.DataColumn("ProfileDiffState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileDiffState);
                this.columnDiffChange = new global::System.Data.DataColumn("DiffChange", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiffChange);
                this.columnProfileDiffOrder = new global::System.Data.DataColumn("ProfileDiffOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileDiffOrder);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnDirty.AllowDBNull = false;
                this.columnDataTime.AllowDBNull = false;
            }

            public DxModulesStateProgRow NewDxModulesStateProgRow()
            {
                return (DxModulesStateProgRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxModulesStateProgRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxModulesStateProgRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxModulesStateProgRowChanged?.Invoke(this, new DxModulesStateProgRowChangeEvent((DxModulesStateProgRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxModulesStateProgRowChanging?.Invoke(this, new DxModulesStateProgRowChangeEvent((DxModulesStateProgRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxModulesStateProgRowDeleted?.Invoke(this, new DxModulesStateProgRowChangeEvent((DxModulesStateProgRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxModulesStateProgRowDeleting?.Invoke(this, new DxModulesStateProgRowChangeEvent((DxModulesStateProgRow)e.Row, e.Action));
            }

            public void RemoveDxModulesStateProgRow(DxModulesStateProgRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxModulesStateProgRowChangeEventHandler(object sender, DxModulesStateProgRowChangeEvent e);

        public class DxModulesStateProgRowChangeEvent : global::System.EventArgs
        {
            public DxModulesStateProgRowChangeEvent(DxModulesStateProgRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxModulesStateProgRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxModulesStateProg.</summary>
        public partial class DxModulesStateProgRow : global::System.Data.DataRow
        {
            private DxModulesStateProgDataTable tableDxModulesStateProg;

            internal DxModulesStateProgRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxModulesStateProg = (DxModulesStateProgDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxModulesStateProg.ModulIDColumn]; }
                set { this[this.tableDxModulesStateProg.ModulIDColumn] = value; }
            }

            public int Dirty
            {
                get { return (int)this[this.tableDxModulesStateProg.DirtyColumn]; }
                set { this[this.tableDxModulesStateProg.DirtyColumn] = value; }
            }

            public global::System.DateTime DataTime
            {
                get { return (global::System.DateTime)this[this.tableDxModulesStateProg.DataTimeColumn]; }
                set { this[this.tableDxModulesStateProg.DataTimeColumn] = value; }
            }

            public global::System.DateTime LockTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxModulesStateProg.LockTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LockTime' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.LockTimeColumn] = value; }
            }

            public byte UpdateState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesStateProg.UpdateStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UpdateState' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.UpdateStateColumn] = value; }
            }

            public int MirrorMemCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateProg.MirrorMemCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MirrorMemCount' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.MirrorMemCountColumn] = value; }
            }

            public int MaxMaster
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateProg.MaxMasterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MaxMaster' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.MaxMasterColumn] = value; }
            }

            public int ReserveCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateProg.ReserveCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ReserveCount' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.ReserveCountColumn] = value; }
            }

            public int MemCountLog
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateProg.MemCountLogColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MemCountLog' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.MemCountLogColumn] = value; }
            }

            public int TotalTransponderCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateProg.TotalTransponderCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalTransponderCount' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.TotalTransponderCountColumn] = value; }
            }

            public int CalcBatteryCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateProg.CalcBatteryCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CalcBatteryCount' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.CalcBatteryCountColumn] = value; }
            }

            public int CalcGarageMasterCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateProg.CalcGarageMasterCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CalcGarageMasterCount' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.CalcGarageMasterCountColumn] = value; }
            }

            public int CalcGarageOnlyCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateProg.CalcGarageOnlyCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CalcGarageOnlyCount' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.CalcGarageOnlyCountColumn] = value; }
            }

            public int MasterUserCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateProg.MasterUserCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MasterUserCount' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.MasterUserCountColumn] = value; }
            }

            public int MasterOnlyCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateProg.MasterOnlyCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MasterOnlyCount' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.MasterOnlyCountColumn] = value; }
            }

            public int UserOnlyCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateProg.UserOnlyCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UserOnlyCount' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.UserOnlyCountColumn] = value; }
            }

            public byte ProfileQuickState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesStateProg.ProfileQuickStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ProfileQuickState' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.ProfileQuickStateColumn] = value; }
            }

            public byte QuickChange
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesStateProg.QuickChangeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'QuickChange' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.QuickChangeColumn] = value; }
            }

            public byte ProfileDiffState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesStateProg.ProfileDiffStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ProfileDiffState' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.ProfileDiffStateColumn] = value; }
            }

            public byte DiffChange
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxModulesStateProg.DiffChangeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DiffChange' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.DiffChangeColumn] = value; }
            }

            public int ProfileDiffOrder
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxModulesStateProg.ProfileDiffOrderColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ProfileDiffOrder' in table 'DxModulesStateProg' is DBNull.", e);
                    }
                }
                set { this[this.tableDxModulesStateProg.ProfileDiffOrderColumn] = value; }
            }

            public bool IsLockTimeNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.LockTimeColumn);
            }

            public void SetLockTimeNull()
            {
                this[this.tableDxModulesStateProg.LockTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUpdateStateNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.UpdateStateColumn);
            }

            public void SetUpdateStateNull()
            {
                this[this.tableDxModulesStateProg.UpdateStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsMirrorMemCountNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.MirrorMemCountColumn);
            }

            public void SetMirrorMemCountNull()
            {
                this[this.tableDxModulesStateProg.MirrorMemCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsMaxMasterNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.MaxMasterColumn);
            }

            public void SetMaxMasterNull()
            {
                this[this.tableDxModulesStateProg.MaxMasterColumn] = global::System.Convert.DBNull;
            }

            public bool IsReserveCountNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.ReserveCountColumn);
            }

            public void SetReserveCountNull()
            {
                this[this.tableDxModulesStateProg.ReserveCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsMemCountLogNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.MemCountLogColumn);
            }

            public void SetMemCountLogNull()
            {
                this[this.tableDxModulesStateProg.MemCountLogColumn] = global::System.Convert.DBNull;
            }

            public bool IsTotalTransponderCountNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.TotalTransponderCountColumn);
            }

            public void SetTotalTransponderCountNull()
            {
                this[this.tableDxModulesStateProg.TotalTransponderCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsCalcBatteryCountNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.CalcBatteryCountColumn);
            }

            public void SetCalcBatteryCountNull()
            {
                this[this.tableDxModulesStateProg.CalcBatteryCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsCalcGarageMasterCountNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.CalcGarageMasterCountColumn);
            }

            public void SetCalcGarageMasterCountNull()
            {
                this[this.tableDxModulesStateProg.CalcGarageMasterCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsCalcGarageOnlyCountNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.CalcGarageOnlyCountColumn);
            }

            public void SetCalcGarageOnlyCountNull()
            {
                this[this.tableDxModulesStateProg.CalcGarageOnlyCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsMasterUserCountNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.MasterUserCountColumn);
            }

            public void SetMasterUserCountNull()
            {
                this[this.tableDxModulesStateProg.MasterUserCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsMasterOnlyCountNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.MasterOnlyCountColumn);
            }

            public void SetMasterOnlyCountNull()
            {
                this[this.tableDxModulesStateProg.MasterOnlyCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsUserOnlyCountNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.UserOnlyCountColumn);
            }

            public void SetUserOnlyCountNull()
            {
                this[this.tableDxModulesStateProg.UserOnlyCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsProfileQuickStateNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.ProfileQuickStateColumn);
            }

            public void SetProfileQuickStateNull()
            {
                this[this.tableDxModulesStateProg.ProfileQuickStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsQuickChangeNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.QuickChangeColumn);
            }

            public void SetQuickChangeNull()
            {
                this[this.tableDxModulesStateProg.QuickChangeColumn] = global::System.Convert.DBNull;
            }

            public bool IsProfileDiffStateNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.ProfileDiffStateColumn);
            }

            public void SetProfileDiffStateNull()
            {
                this[this.tableDxModulesStateProg.ProfileDiffStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsDiffChangeNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.DiffChangeColumn);
            }

            public void SetDiffChangeNull()
            {
                this[this.tableDxModulesStateProg.DiffChangeColumn] = global::System.Convert.DBNull;
            }

            public bool IsProfileDiffOrderNull()
            {
                return this.IsNull(this.tableDxModulesStateProg.ProfileDiffOrderColumn);
            }

            public void SetProfileDiffOrderNull()
            {
                this[this.tableDxModulesStateProg.ProfileDiffOrderColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxProgCenterCount.</summary>
        public partial class DxProgCenterCountDataTable : global::System.Data.TypedTableBase<DxProgCenterCountRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnTotalTransponderCount;
            private global::System.Data.DataColumn columnMasterUserCount;
            private global::System.Data.DataColumn columnMasterOnlyCount;
            private global::System.Data.DataColumn columnUserOnlyCount;
            private global::System.Data.DataColumn columnBatteryCount;
            private global::System.Data.DataColumn columnGarageMasterCount;
            private global::System.Data.DataColumn columnGarageOnlyCount;
            private global::System.Data.DataColumn columnCalcValueCount;
            private global::System.Data.DataColumn columnCellValueCount;
            private global::System.Data.DataColumn columnCalcMasterCount;
            private global::System.Data.DataColumn columnMirrorMasterCount;

            public DxProgCenterCountDataTable()
            {
                this.TableName = "DxProgCenterCount";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn TotalTransponderCountColumn => this.columnTotalTransponderCount;

            public global::System.Data.DataColumn MasterUserCountColumn => this.columnMasterUserCount;

            public global::System.Data.DataColumn MasterOnlyCountColumn => this.columnMasterOnlyCount;

            public global::System.Data.DataColumn UserOnlyCountColumn => this.columnUserOnlyCount;

            public global::System.Data.DataColumn BatteryCountColumn => this.columnBatteryCount;

            public global::System.Data.DataColumn GarageMasterCountColumn => this.columnGarageMasterCount;

            public global::System.Data.DataColumn GarageOnlyCountColumn => this.columnGarageOnlyCount;

            public global::System.Data.DataColumn CalcValueCountColumn => this.columnCalcValueCount;

            public global::System.Data.DataColumn CellValueCountColumn => this.columnCellValueCount;

            public global::System.Data.DataColumn CalcMasterCountColumn => this.columnCalcMasterCount;

            public global::System.Data.DataColumn MirrorMasterCountColumn => this.columnMirrorMasterCount;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxProgCenterCountRow this[int index] => (DxProgCenterCountRow)this.Rows[index];

            public event DxProgCenterCountRowChangeEventHandler DxProgCenterCountRowChanging;

            public event DxProgCenterCountRowChangeEventHandler DxProgCenterCountRowChanged;

            public event DxProgCenterCountRowChangeEventHandler DxProgCenterCountRowDeleting;

            public event DxProgCenterCountRowChangeEventHandler DxProgCenterCountRowDeleted;

            public void AddDxProgCenterCountRow(DxProgCenterCountRow row)
            {
                this.Rows.Add(row);
            }

            public DxProgCenterCountRow AddDxProgCenterCountRow(global::System.Guid ModulID, int TotalTransponderCount, int MasterUserCount, int MasterOnlyCount, int UserOnlyCount, int BatteryCount, int GarageMasterCount, int GarageOnlyCount, int CalcValueCount, int CellValueCount, int CalcMasterCount, int MirrorMasterCount)
            {
                DxProgCenterCountRow row = (DxProgCenterCountRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, TotalTransponderCount, MasterUserCount, MasterOnlyCount, UserOnlyCount, BatteryCount, GarageMasterCount, GarageOnlyCount, CalcValueCount, CellValueCount, CalcMasterCount, MirrorMasterCount };
                this.Rows.Add(row);
                return row;
            }

            public DxProgCenterCountRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxProgCenterCountRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxProgCenterCountDataTable cln = (DxProgCenterCountDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxProgCenterCountDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnTotalTransponderCount = base.Columns["TotalTransponderCount"];
                this.columnMasterUserCount = base.Columns["MasterUserCount"];
                this.columnMasterOnlyCount = base.Columns["MasterOnlyCount"];
                this.columnUserOnlyCount = base.Columns["UserOnlyCount"];
                this.columnBatteryCount = base.Columns["BatteryCount"];
                this.columnGarageMasterCount = base.Columns["GarageMasterCount"];
                this.columnGarageOnlyCount = base.Columns["GarageOnlyCount"];
                this.columnCalcValueCount = base.Columns["CalcValueCount"];
                this.columnCellValueCount = base.Columns["CellValueCount"];
                this.columnCalcMasterCount = base.Columns["CalcMasterCount"];
                this.columnMirrorMasterCount = base.Columns["MirrorMasterCount"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnTotalTransponderCount = new global::System.Data.DataColumn("TotalTransponderCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalTransponderCount);
                this.columnMasterUserCount = new global::System.Data.DataColumn("MasterUserCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterUserCount);
                this.columnMasterOnlyCount = new global::System.Data.DataColumn("MasterOnlyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterOnlyCount);
                this.columnUserOnlyCount = new global::System.Data.DataColumn("UserOnlyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserOnlyCount);
                this.columnBatteryCount = new global::System.Data.DataColumn("BatteryCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryCount);
                this.columnGarageMasterCount = new global::System.Data.DataColumn("GarageMasterCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageMasterCount);
                this.columnGarageOnlyCount = new global::System.Data.DataColumn("GarageOnlyCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageOnlyCount);
                this.columnCalcValueCount = new global::System.Data.DataColumn("CalcValueCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalcValueCount);
                this.columnCellValueCount = new global::System.Data.DataColumn("CellValueCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCellValueCount);
                this.columnCalcMasterCount = new global::System.Data.DataColumn("CalcMasterCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalcMasterCount);
                this.columnMirrorMasterCount = new global::System.Data.DataColumn("MirrorMasterCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMirrorMasterCount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
            }

            public DxProgCenterCountRow NewDxProgCenterCountRow()
            {
                return (DxProgCenterCountRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxProgCenterCountRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxProgCenterCountRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxProgCenterCountRowChanged?.Invoke(this, new DxProgCenterCountRowChangeEvent((DxProgCenterCountRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxProgCenterCountRowChanging?.Invoke(this, new DxProgCenterCountRowChangeEvent((DxProgCenterCountRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxProgCenterCountRowDeleted?.Invoke(this, new DxProgCenterCountRowChangeEvent((DxProgCenterCountRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxProgCenterCountRowDeleting?.Invoke(this, new DxProgCenterCountRowChangeEvent((DxProgCenterCountRow)e.Row, e.Action));
            }

            public void RemoveDxProgCenterCountRow(DxProgCenterCountRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxProgCenterCountRowChangeEventHandler(object sender, DxProgCenterCountRowChangeEvent e);

        public class DxProgCenterCountRowChangeEvent : global::System.EventArgs
        {
            public DxProgCenterCountRowChangeEvent(DxProgCenterCountRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxProgCenterCountRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxProgCenterCount.</summary>
        public partial class DxProgCenterCountRow : global::System.Data.DataRow
        {
            private DxProgCenterCountDataTable tableDxProgCenterCount;

            internal DxProgCenterCountRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxProgCenterCount = (DxProgCenterCountDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxProgCenterCount.ModulIDColumn]; }
                set { this[this.tableDxProgCenterCount.ModulIDColumn] = value; }
            }

            public int TotalTransponderCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxProgCenterCount.TotalTransponderCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalTransponderCount' in table 'DxProgCenterCount' is DBNull.", e);
                    }
                }
                set { this[this.tableDxProgCenterCount.TotalTransponderCountColumn] = value; }
            }

            public int MasterUserCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxProgCenterCount.MasterUserCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MasterUserCount' in table 'DxProgCenterCount' is DBNull.", e);
                    }
                }
                set { this[this.tableDxProgCenterCount.MasterUserCountColumn] = value; }
            }

            public int MasterOnlyCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxProgCenterCount.MasterOnlyCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MasterOnlyCount' in table 'DxProgCenterCount' is DBNull.", e);
                    }
                }
                set { this[this.tableDxProgCenterCount.MasterOnlyCountColumn] = value; }
            }

            public int UserOnlyCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxProgCenterCount.UserOnlyCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UserOnlyCount' in table 'DxProgCenterCount' is DBNull.", e);
                    }
                }
                set { this[this.tableDxProgCenterCount.UserOnlyCountColumn] = value; }
            }

            public int BatteryCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxProgCenterCount.BatteryCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryCount' in table 'DxProgCenterCount' is DBNull.", e);
                    }
                }
                set { this[this.tableDxProgCenterCount.BatteryCountColumn] = value; }
            }

            public int GarageMasterCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxProgCenterCount.GarageMasterCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GarageMasterCount' in table 'DxProgCenterCount' is DBNull.", e);
                    }
                }
                set { this[this.tableDxProgCenterCount.GarageMasterCountColumn] = value; }
            }

            public int GarageOnlyCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxProgCenterCount.GarageOnlyCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GarageOnlyCount' in table 'DxProgCenterCount' is DBNull.", e);
                    }
                }
                set { this[this.tableDxProgCenterCount.GarageOnlyCountColumn] = value; }
            }

            public int CalcValueCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxProgCenterCount.CalcValueCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CalcValueCount' in table 'DxProgCenterCount' is DBNull.", e);
                    }
                }
                set { this[this.tableDxProgCenterCount.CalcValueCountColumn] = value; }
            }

            public int CellValueCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxProgCenterCount.CellValueCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CellValueCount' in table 'DxProgCenterCount' is DBNull.", e);
                    }
                }
                set { this[this.tableDxProgCenterCount.CellValueCountColumn] = value; }
            }

            public int CalcMasterCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxProgCenterCount.CalcMasterCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CalcMasterCount' in table 'DxProgCenterCount' is DBNull.", e);
                    }
                }
                set { this[this.tableDxProgCenterCount.CalcMasterCountColumn] = value; }
            }

            public int MirrorMasterCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxProgCenterCount.MirrorMasterCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MirrorMasterCount' in table 'DxProgCenterCount' is DBNull.", e);
                    }
                }
                set { this[this.tableDxProgCenterCount.MirrorMasterCountColumn] = value; }
            }

            public bool IsTotalTransponderCountNull()
            {
                return this.IsNull(this.tableDxProgCenterCount.TotalTransponderCountColumn);
            }

            public void SetTotalTransponderCountNull()
            {
                this[this.tableDxProgCenterCount.TotalTransponderCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsMasterUserCountNull()
            {
                return this.IsNull(this.tableDxProgCenterCount.MasterUserCountColumn);
            }

            public void SetMasterUserCountNull()
            {
                this[this.tableDxProgCenterCount.MasterUserCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsMasterOnlyCountNull()
            {
                return this.IsNull(this.tableDxProgCenterCount.MasterOnlyCountColumn);
            }

            public void SetMasterOnlyCountNull()
            {
                this[this.tableDxProgCenterCount.MasterOnlyCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsUserOnlyCountNull()
            {
                return this.IsNull(this.tableDxProgCenterCount.UserOnlyCountColumn);
            }

            public void SetUserOnlyCountNull()
            {
                this[this.tableDxProgCenterCount.UserOnlyCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryCountNull()
            {
                return this.IsNull(this.tableDxProgCenterCount.BatteryCountColumn);
            }

            public void SetBatteryCountNull()
            {
                this[this.tableDxProgCenterCount.BatteryCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsGarageMasterCountNull()
            {
                return this.IsNull(this.tableDxProgCenterCount.GarageMasterCountColumn);
            }

            public void SetGarageMasterCountNull()
            {
                this[this.tableDxProgCenterCount.GarageMasterCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsGarageOnlyCountNull()
            {
                return this.IsNull(this.tableDxProgCenterCount.GarageOnlyCountColumn);
            }

            public void SetGarageOnlyCountNull()
            {
                this[this.tableDxProgCenterCount.GarageOnlyCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsCalcValueCountNull()
            {
                return this.IsNull(this.tableDxProgCenterCount.CalcValueCountColumn);
            }

            public void SetCalcValueCountNull()
            {
                this[this.tableDxProgCenterCount.CalcValueCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsCellValueCountNull()
            {
                return this.IsNull(this.tableDxProgCenterCount.CellValueCountColumn);
            }

            public void SetCellValueCountNull()
            {
                this[this.tableDxProgCenterCount.CellValueCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsCalcMasterCountNull()
            {
                return this.IsNull(this.tableDxProgCenterCount.CalcMasterCountColumn);
            }

            public void SetCalcMasterCountNull()
            {
                this[this.tableDxProgCenterCount.CalcMasterCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsMirrorMasterCountNull()
            {
                return this.IsNull(this.tableDxProgCenterCount.MirrorMasterCountColumn);
            }

            public void SetMirrorMasterCountNull()
            {
                this[this.tableDxProgCenterCount.MirrorMasterCountColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxProgCenterChangedCount.</summary>
        public partial class DxProgCenterChangedCountDataTable : global::System.Data.TypedTableBase<DxProgCenterChangedCountRow>
        {
            private global::System.Data.DataColumn columnChangedCount;
            private global::System.Data.DataColumn columnUnchangedCount;

            public DxProgCenterChangedCountDataTable()
            {
                this.TableName = "DxProgCenterChangedCount";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ChangedCountColumn => this.columnChangedCount;

            public global::System.Data.DataColumn UnchangedCountColumn => this.columnUnchangedCount;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxProgCenterChangedCountRow this[int index] => (DxProgCenterChangedCountRow)this.Rows[index];

            public event DxProgCenterChangedCountRowChangeEventHandler DxProgCenterChangedCountRowChanging;

            public event DxProgCenterChangedCountRowChangeEventHandler DxProgCenterChangedCountRowChanged;

            public event DxProgCenterChangedCountRowChangeEventHandler DxProgCenterChangedCountRowDeleting;

            public event DxProgCenterChangedCountRowChangeEventHandler DxProgCenterChangedCountRowDeleted;

            public void AddDxProgCenterChangedCountRow(DxProgCenterChangedCountRow row)
            {
                this.Rows.Add(row);
            }

            public DxProgCenterChangedCountRow AddDxProgCenterChangedCountRow(int ChangedCount, int UnchangedCount)
            {
                DxProgCenterChangedCountRow row = (DxProgCenterChangedCountRow)this.NewRow();
                row.ItemArray = new object[] { ChangedCount, UnchangedCount };
                this.Rows.Add(row);
                return row;
            }

            public override global::System.Data.DataTable Clone()
            {
                DxProgCenterChangedCountDataTable cln = (DxProgCenterChangedCountDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxProgCenterChangedCountDataTable();
            }

            internal void InitVars()
            {
                this.columnChangedCount = base.Columns["ChangedCount"];
                this.columnUnchangedCount = base.Columns["UnchangedCount"];
            }

            private void InitClass()
            {
                this.columnChangedCount = new global::System.Data.DataColumn("ChangedCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangedCount);
                this.columnUnchangedCount = new global::System.Data.DataColumn("UnchangedCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnchangedCount);
            }

            public DxProgCenterChangedCountRow NewDxProgCenterChangedCountRow()
            {
                return (DxProgCenterChangedCountRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxProgCenterChangedCountRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxProgCenterChangedCountRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxProgCenterChangedCountRowChanged?.Invoke(this, new DxProgCenterChangedCountRowChangeEvent((DxProgCenterChangedCountRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxProgCenterChangedCountRowChanging?.Invoke(this, new DxProgCenterChangedCountRowChangeEvent((DxProgCenterChangedCountRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxProgCenterChangedCountRowDeleted?.Invoke(this, new DxProgCenterChangedCountRowChangeEvent((DxProgCenterChangedCountRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxProgCenterChangedCountRowDeleting?.Invoke(this, new DxProgCenterChangedCountRowChangeEvent((DxProgCenterChangedCountRow)e.Row, e.Action));
            }

            public void RemoveDxProgCenterChangedCountRow(DxProgCenterChangedCountRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxProgCenterChangedCountRowChangeEventHandler(object sender, DxProgCenterChangedCountRowChangeEvent e);

        public class DxProgCenterChangedCountRowChangeEvent : global::System.EventArgs
        {
            public DxProgCenterChangedCountRowChangeEvent(DxProgCenterChangedCountRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxProgCenterChangedCountRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxProgCenterChangedCount.</summary>
        public partial class DxProgCenterChangedCountRow : global::System.Data.DataRow
        {
            private DxProgCenterChangedCountDataTable tableDxProgCenterChangedCount;

            internal DxProgCenterChangedCountRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxProgCenterChangedCount = (DxProgCenterChangedCountDataTable)this.Table;
            }

            public int ChangedCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxProgCenterChangedCount.ChangedCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ChangedCount' in table 'DxProgCenterChangedCount' is DBNull.", e);
                    }
                }
                set { this[this.tableDxProgCenterChangedCount.ChangedCountColumn] = value; }
            }

            public int UnchangedCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDxProgCenterChangedCount.UnchangedCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UnchangedCount' in table 'DxProgCenterChangedCount' is DBNull.", e);
                    }
                }
                set { this[this.tableDxProgCenterChangedCount.UnchangedCountColumn] = value; }
            }

            public bool IsChangedCountNull()
            {
                return this.IsNull(this.tableDxProgCenterChangedCount.ChangedCountColumn);
            }

            public void SetChangedCountNull()
            {
                this[this.tableDxProgCenterChangedCount.ChangedCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsUnchangedCountNull()
            {
                return this.IsNull(this.tableDxProgCenterChangedCount.UnchangedCountColumn);
            }

            public void SetUnchangedCountNull()
            {
                this[this.tableDxProgCenterChangedCount.UnchangedCountColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table nmLocationMacView.</summary>
        public partial class nmLocationMacViewDataTable : global::System.Data.TypedTableBase<nmLocationMacViewRow>
        {
            private global::System.Data.DataColumn columnLocationID;
            private global::System.Data.DataColumn columnLocationName;
            private global::System.Data.DataColumn columnMacNr;
            private global::System.Data.DataColumn columnMac;
            private global::System.Data.DataColumn columnAdded;
            private global::System.Data.DataColumn columnFromDate;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnDelTime;
            private global::System.Data.DataColumn columnTimestamp;

            public nmLocationMacViewDataTable()
            {
                this.TableName = "nmLocationMacView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn LocationIDColumn => this.columnLocationID;

            public global::System.Data.DataColumn LocationNameColumn => this.columnLocationName;

            public global::System.Data.DataColumn MacNrColumn => this.columnMacNr;

            public global::System.Data.DataColumn MacColumn => this.columnMac;

            public global::System.Data.DataColumn AddedColumn => this.columnAdded;

            public global::System.Data.DataColumn FromDateColumn => this.columnFromDate;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn DelTimeColumn => this.columnDelTime;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public nmLocationMacViewRow this[int index] => (nmLocationMacViewRow)this.Rows[index];

            public event nmLocationMacViewRowChangeEventHandler nmLocationMacViewRowChanging;

            public event nmLocationMacViewRowChangeEventHandler nmLocationMacViewRowChanged;

            public event nmLocationMacViewRowChangeEventHandler nmLocationMacViewRowDeleting;

            public event nmLocationMacViewRowChangeEventHandler nmLocationMacViewRowDeleted;

            public void AddnmLocationMacViewRow(nmLocationMacViewRow row)
            {
                this.Rows.Add(row);
            }

            public nmLocationMacViewRow AddnmLocationMacViewRow(global::System.Guid LocationID, string LocationName, int MacNr, long Mac, global::System.DateTime Added, global::System.DateTime FromDate, bool Deleted, global::System.DateTime DelTime, byte[] Timestamp)
            {
                nmLocationMacViewRow row = (nmLocationMacViewRow)this.NewRow();
                row.ItemArray = new object[] { LocationID, LocationName, MacNr, Mac, Added, FromDate, Deleted, DelTime, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public nmLocationMacViewRow FindByLocationIDMacNrFromDate(global::System.Guid LocationID, int MacNr, global::System.DateTime FromDate)
            {
                return (nmLocationMacViewRow)this.Rows.Find(new object[] { LocationID, MacNr, FromDate });
            }

            public override global::System.Data.DataTable Clone()
            {
                nmLocationMacViewDataTable cln = (nmLocationMacViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new nmLocationMacViewDataTable();
            }

            internal void InitVars()
            {
                this.columnLocationID = base.Columns["LocationID"];
                this.columnLocationName = base.Columns["LocationName"];
                this.columnMacNr = base.Columns["MacNr"];
                this.columnMac = base.Columns["Mac"];
                this.columnAdded = base.Columns["Added"];
                this.columnFromDate = base.Columns["FromDate"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnDelTime = base.Columns["DelTime"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnLocationID = new global::System.Data.DataColumn("LocationID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationID);
                this.columnLocationName = new global::System.Data.DataColumn("LocationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationName);
                this.columnMacNr = new global::System.Data.DataColumn("MacNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMacNr);
                this.columnMac = new global::System.Data.DataColumn("Mac", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMac);
                this.columnAdded = new global::System.Data.DataColumn("Added", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdded);
                this.columnFromDate = new global::System.Data.DataColumn("FromDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromDate);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnDelTime = new global::System.Data.DataColumn("DelTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelTime);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnLocationID, this.columnMacNr, this.columnFromDate }, true));
                this.columnLocationID.AllowDBNull = false;
                this.columnLocationName.AllowDBNull = false;
                this.columnMacNr.AllowDBNull = false;
                this.columnMac.AllowDBNull = false;
                this.columnAdded.AllowDBNull = false;
                this.columnFromDate.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
            }

            public nmLocationMacViewRow NewnmLocationMacViewRow()
            {
                return (nmLocationMacViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new nmLocationMacViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(nmLocationMacViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.nmLocationMacViewRowChanged?.Invoke(this, new nmLocationMacViewRowChangeEvent((nmLocationMacViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.nmLocationMacViewRowChanging?.Invoke(this, new nmLocationMacViewRowChangeEvent((nmLocationMacViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.nmLocationMacViewRowDeleted?.Invoke(this, new nmLocationMacViewRowChangeEvent((nmLocationMacViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.nmLocationMacViewRowDeleting?.Invoke(this, new nmLocationMacViewRowChangeEvent((nmLocationMacViewRow)e.Row, e.Action));
            }

            public void RemovenmLocationMacViewRow(nmLocationMacViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void nmLocationMacViewRowChangeEventHandler(object sender, nmLocationMacViewRowChangeEvent e);

        public class nmLocationMacViewRowChangeEvent : global::System.EventArgs
        {
            public nmLocationMacViewRowChangeEvent(nmLocationMacViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public nmLocationMacViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of nmLocationMacView.</summary>
        public partial class nmLocationMacViewRow : global::System.Data.DataRow
        {
            private nmLocationMacViewDataTable tablenmLocationMacView;

            internal nmLocationMacViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablenmLocationMacView = (nmLocationMacViewDataTable)this.Table;
            }

            public global::System.Guid LocationID
            {
                get { return (global::System.Guid)this[this.tablenmLocationMacView.LocationIDColumn]; }
                set { this[this.tablenmLocationMacView.LocationIDColumn] = value; }
            }

            public string LocationName
            {
                get { return (string)this[this.tablenmLocationMacView.LocationNameColumn]; }
                set { this[this.tablenmLocationMacView.LocationNameColumn] = value; }
            }

            public int MacNr
            {
                get { return (int)this[this.tablenmLocationMacView.MacNrColumn]; }
                set { this[this.tablenmLocationMacView.MacNrColumn] = value; }
            }

            public long Mac
            {
                get { return (long)this[this.tablenmLocationMacView.MacColumn]; }
                set { this[this.tablenmLocationMacView.MacColumn] = value; }
            }

            public global::System.DateTime Added
            {
                get { return (global::System.DateTime)this[this.tablenmLocationMacView.AddedColumn]; }
                set { this[this.tablenmLocationMacView.AddedColumn] = value; }
            }

            public global::System.DateTime FromDate
            {
                get { return (global::System.DateTime)this[this.tablenmLocationMacView.FromDateColumn]; }
                set { this[this.tablenmLocationMacView.FromDateColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tablenmLocationMacView.DeletedColumn]; }
                set { this[this.tablenmLocationMacView.DeletedColumn] = value; }
            }

            public global::System.DateTime DelTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tablenmLocationMacView.DelTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DelTime' in table 'nmLocationMacView' is DBNull.", e);
                    }
                }
                set { this[this.tablenmLocationMacView.DelTimeColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tablenmLocationMacView.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'nmLocationMacView' is DBNull.", e);
                    }
                }
                set { this[this.tablenmLocationMacView.TimestampColumn] = value; }
            }

            public bool IsDelTimeNull()
            {
                return this.IsNull(this.tablenmLocationMacView.DelTimeColumn);
            }

            public void SetDelTimeNull()
            {
                this[this.tablenmLocationMacView.DelTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tablenmLocationMacView.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tablenmLocationMacView.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table UnknownBatteries.</summary>
        public partial class UnknownBatteriesDataTable : global::System.Data.TypedTableBase<UnknownBatteriesRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnMacAddressName;
            private global::System.Data.DataColumn columnIcon;

            public UnknownBatteriesDataTable()
            {
                this.TableName = "UnknownBatteries";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn MacAddressNameColumn => this.columnMacAddressName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UnknownBatteriesRow this[int index] => (UnknownBatteriesRow)this.Rows[index];

            public event UnknownBatteriesRowChangeEventHandler UnknownBatteriesRowChanging;

            public event UnknownBatteriesRowChangeEventHandler UnknownBatteriesRowChanged;

            public event UnknownBatteriesRowChangeEventHandler UnknownBatteriesRowDeleting;

            public event UnknownBatteriesRowChangeEventHandler UnknownBatteriesRowDeleted;

            public void AddUnknownBatteriesRow(UnknownBatteriesRow row)
            {
                this.Rows.Add(row);
            }

            public UnknownBatteriesRow AddUnknownBatteriesRow(global::System.Guid ID, string MacAddressName, global::System.Guid Icon)
            {
                UnknownBatteriesRow row = (UnknownBatteriesRow)this.NewRow();
                row.ItemArray = new object[] { ID, MacAddressName, Icon };
                this.Rows.Add(row);
                return row;
            }

            public UnknownBatteriesRow FindByID(global::System.Guid ID)
            {
                return (UnknownBatteriesRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UnknownBatteriesDataTable cln = (UnknownBatteriesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UnknownBatteriesDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnMacAddressName = base.Columns["MacAddressName"];
                this.columnIcon = base.Columns["Icon"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnMacAddressName = new global::System.Data.DataColumn("MacAddressName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMacAddressName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnMacAddressName.AllowDBNull = false;
            }

            public UnknownBatteriesRow NewUnknownBatteriesRow()
            {
                return (UnknownBatteriesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UnknownBatteriesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UnknownBatteriesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UnknownBatteriesRowChanged?.Invoke(this, new UnknownBatteriesRowChangeEvent((UnknownBatteriesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UnknownBatteriesRowChanging?.Invoke(this, new UnknownBatteriesRowChangeEvent((UnknownBatteriesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UnknownBatteriesRowDeleted?.Invoke(this, new UnknownBatteriesRowChangeEvent((UnknownBatteriesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UnknownBatteriesRowDeleting?.Invoke(this, new UnknownBatteriesRowChangeEvent((UnknownBatteriesRow)e.Row, e.Action));
            }

            public void RemoveUnknownBatteriesRow(UnknownBatteriesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UnknownBatteriesRowChangeEventHandler(object sender, UnknownBatteriesRowChangeEvent e);

        public class UnknownBatteriesRowChangeEvent : global::System.EventArgs
        {
            public UnknownBatteriesRowChangeEvent(UnknownBatteriesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UnknownBatteriesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of UnknownBatteries.</summary>
        public partial class UnknownBatteriesRow : global::System.Data.DataRow
        {
            private UnknownBatteriesDataTable tableUnknownBatteries;

            internal UnknownBatteriesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableUnknownBatteries = (UnknownBatteriesDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableUnknownBatteries.IDColumn]; }
                set { this[this.tableUnknownBatteries.IDColumn] = value; }
            }

            public string MacAddressName
            {
                get { return (string)this[this.tableUnknownBatteries.MacAddressNameColumn]; }
                set { this[this.tableUnknownBatteries.MacAddressNameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableUnknownBatteries.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'UnknownBatteries' is DBNull.", e);
                    }
                }
                set { this[this.tableUnknownBatteries.IconColumn] = value; }
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableUnknownBatteries.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableUnknownBatteries.IconColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
