namespace MEKM3
{
    /// <summary>Typed DataSet DataSetExportMekm3Modules: its tables and typed rows.</summary>
    public partial class DataSetExportMekm3Modules : global::System.Data.DataSet
    {
        private ModulesDataTable tableModules;
        private DxModulesStateDataTable tableDxModulesState;
        private DsysConfigDataTable tableDsysConfig;

        public DataSetExportMekm3Modules()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public ModulesDataTable Modules => this.tableModules;

        [global::System.ComponentModel.Browsable(false)]
        public DxModulesStateDataTable DxModulesState => this.tableDxModulesState;

        [global::System.ComponentModel.Browsable(false)]
        public DsysConfigDataTable DsysConfig => this.tableDsysConfig;

        public override global::System.Data.DataSet Clone()
        {
            DataSetExportMekm3Modules cln = (DataSetExportMekm3Modules)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableModules = (ModulesDataTable)base.Tables["Modules"];
            if (this.tableModules != null) this.tableModules.InitVars();
            this.tableDxModulesState = (DxModulesStateDataTable)base.Tables["DxModulesState"];
            if (this.tableDxModulesState != null) this.tableDxModulesState.InitVars();
            this.tableDsysConfig = (DsysConfigDataTable)base.Tables["DsysConfig"];
            if (this.tableDsysConfig != null) this.tableDsysConfig.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetExportMekm3Modules";
            this.EnforceConstraints = true;
            this.tableModules = new ModulesDataTable();
            base.Tables.Add(this.tableModules);
            this.tableDxModulesState = new DxModulesStateDataTable();
            base.Tables.Add(this.tableDxModulesState);
            this.tableDsysConfig = new DsysConfigDataTable();
            base.Tables.Add(this.tableDsysConfig);
        }

        /// <summary>The table Modules.</summary>
        public partial class ModulesDataTable : global::System.Data.TypedTableBase<ModulesRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnTimestamp;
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

            public ModulesDataTable()
            {
                this.TableName = "Modules";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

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

            public ModulesRow AddModulesRow(global::System.Guid ModulID, byte[] Timestamp, bool Deleted, bool IsValid, global::System.DateTime CreationTime, global::System.DateTime LastChangeTime, global::System.Guid Icon, string Name, string Address, string Type, string Description, global::System.Guid ModulGroup, int ModulType, int OptionalConnector, global::System.Guid Profile, string Notes, string M0, string M1, string M2, string M3, string M4, string M5, string M6, string M7, string M8, string M9, string M10, string M11, string M12, string M13, string M14, global::System.Guid AlarmProfileCrash, global::System.Guid AlarmProfileEvent1, global::System.Guid AlarmProfileEvent2, global::System.Guid AlarmProfileRelBtr, global::System.Guid AlarmProfileRelEff, global::System.Guid AlarmProfileHwClock, global::System.Guid AlarmProfileUvv1, global::System.Guid AlarmProfileUvv2, global::System.Guid AlarmProfileUvv3, global::System.Guid AlarmProfileUvv4, global::System.Guid AlarmProfileUvv5, global::System.Guid AlarmProfileUvv6, global::System.Guid AlarmProfileUvv7, global::System.Guid AlarmProfileUvv8, global::System.Guid AlarmProfileUvv9, global::System.Guid AlarmProfileUvv10, bool Locked, string M15, string M16, string M17, string M18, string M19, string M20, string M21, string M22, string M23, string M24, string M25, string M26, string M27, string M28, string M29, string Manufacturer, string Model, string InternalNumber, string SerialNumber, string LiftPole, string ForkRake, string AccessoryEquipment, string TireFront, string TireRear, byte DriveType, global::System.Guid ShiftModel, global::System.Guid ModulClass, global::System.Guid AlarmProfileGarage, global::System.Guid AlarmProfileBatLoad, global::System.Guid AlarmProfileBatChange, global::System.Guid AlarmProfileWorkloadPower, global::System.Guid AlarmProfileWorkloadLogin, global::System.Guid AlarmProfileWorkloadEff, int ModulNr, int SmartLockV2Snr, global::System.Guid FinanceProfile, global::System.Guid ParentScope, global::System.Guid AlarmProfileBtr1, global::System.Guid AlarmProfileBtr2, global::System.Guid AlarmProfileBtr3, global::System.Guid AlarmProfileBtr4, global::System.Guid AlarmProfileBtr5, global::System.Guid AlarmProfileBtr6, global::System.Guid AlarmProfileBtr7, global::System.Guid AlarmProfileBtr8, global::System.Guid AlarmProfileBtr9, global::System.Guid AlarmProfileBtr10, global::System.Guid AlarmProfileGPS, global::System.Guid AlarmProfileState, global::System.Guid AlarmProfileLongPower, global::System.Guid AlarmProfileFinanceMonthBtr, global::System.Guid AlarmProfileFinanceMonthEff, global::System.Guid AlarmProfileFinanceAvgBtr, global::System.Guid AlarmProfileFinanceAvgEff, global::System.Guid AlarmProfileFinanceMonth, global::System.Guid AlarmProfileFinanceTotal, global::System.Guid AlarmProfileFinanceAvg, global::System.Guid DepartureControlList, global::System.Guid CrashProfile, int CrashValue1, int CrashValue2, int CrashValue3, int CrashMicValue1, int CrashMicValue2, int CrashMicValue3, bool VDIMode, global::System.Guid Battery1, global::System.Guid Battery2, global::System.Guid Battery3, long LoadSensor, short LoadSensorThreshold, bool Disconnected, global::System.Guid ServicePartner, string M30, string M31, string M32, string M33, string M34, string M35, string M36, string M37, string M38, string M39, string M40, string M41, string M42, string M43, string M44, string M45, string M46, string M47, string M48, string M49, string M50, string M51, string M52, string M53, string M54, string M55, string M56, string M57, string M58, string M59, global::System.Guid KpiProfile, global::System.Guid AlarmProfileUvv11, global::System.Guid AlarmProfileUvv12, global::System.Guid AlarmProfileUvv13, global::System.Guid AlarmProfileUvv14, global::System.Guid AlarmProfileUvv15, global::System.Guid AlarmProfileUvv16, global::System.Guid AlarmProfileUvv17, global::System.Guid AlarmProfileUvv18, global::System.Guid AlarmProfileUvv19, global::System.Guid AlarmProfileUvv20, global::System.Guid KpiLoadType, global::System.Guid KpiLoginType, global::System.Guid AlarmProfileKpiPower, global::System.Guid AlarmProfileKpiLogin, global::System.Guid AlarmProfileKpiUsed, global::System.Guid AlarmProfileKpiBls, global::System.Guid AlarmProfileKpiTotal, global::System.Guid AlarmProfileLongLogin, int CO2Factor, bool NewUnconfigured, global::System.DateTime BuiltYear, global::System.Guid AlarmProfileCrashCountI, global::System.Guid AlarmProfileCrashCountII, global::System.Guid AlarmProfileCrashCountIII, global::System.Guid AlarmProfileRelCrashCountI, global::System.Guid AlarmProfileRelCrashCountII, global::System.Guid AlarmProfileRelCrashCountIII)
            {
                ModulesRow row = (ModulesRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Timestamp, Deleted, IsValid, CreationTime, LastChangeTime, Icon, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, Profile, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M19, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, InternalNumber, SerialNumber, LiftPole, ForkRake, AccessoryEquipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, ModulNr, SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, CrashProfile, CrashValue1, CrashValue2, CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, Disconnected, ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, M59, KpiProfile, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadType, KpiLoginType, AlarmProfileKpiPower, AlarmProfileKpiLogin, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProfileCrashCountII, AlarmProfileCrashCountIII, AlarmProfileRelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII };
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
                this.columnTimestamp = base.Columns["Timestamp"];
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
                get
                {
                    try
                    {
                        return (int)this[this.tableModules.ModulNrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulNr' in table 'Modules' is DBNull.", e);
                    }
                }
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
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.ParentScopeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ParentScope' in table 'Modules' is DBNull.", e);
                    }
                }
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
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.DepartureControlListColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DepartureControlList' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.DepartureControlListColumn] = value; }
            }

            public global::System.Guid CrashProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.CrashProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashProfile' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.CrashProfileColumn] = value; }
            }

            public int CrashValue1
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableModules.CrashValue1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashValue1' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.CrashValue1Column] = value; }
            }

            public int CrashValue2
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableModules.CrashValue2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashValue2' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.CrashValue2Column] = value; }
            }

            public int CrashValue3
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableModules.CrashValue3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashValue3' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.CrashValue3Column] = value; }
            }

            public int CrashMicValue1
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableModules.CrashMicValue1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashMicValue1' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.CrashMicValue1Column] = value; }
            }

            public int CrashMicValue2
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableModules.CrashMicValue2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashMicValue2' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.CrashMicValue2Column] = value; }
            }

            public int CrashMicValue3
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableModules.CrashMicValue3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashMicValue3' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.CrashMicValue3Column] = value; }
            }

            public bool VDIMode
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableModules.VDIModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'VDIMode' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.VDIModeColumn] = value; }
            }

            public global::System.Guid Battery1
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.Battery1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Battery1' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.Battery1Column] = value; }
            }

            public global::System.Guid Battery2
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.Battery2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Battery2' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.Battery2Column] = value; }
            }

            public global::System.Guid Battery3
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.Battery3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Battery3' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.Battery3Column] = value; }
            }

            public long LoadSensor
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableModules.LoadSensorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoadSensor' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.LoadSensorColumn] = value; }
            }

            public short LoadSensorThreshold
            {
                get
                {
                    try
                    {
                        return (short)this[this.tableModules.LoadSensorThresholdColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoadSensorThreshold' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.LoadSensorThresholdColumn] = value; }
            }

            public bool Disconnected
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableModules.DisconnectedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Disconnected' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.DisconnectedColumn] = value; }
            }

            public global::System.Guid ServicePartner
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableModules.ServicePartnerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ServicePartner' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.ServicePartnerColumn] = value; }
            }

            public string M30
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M30Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M30' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M30Column] = value; }
            }

            public string M31
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M31Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M31' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M31Column] = value; }
            }

            public string M32
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M32Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M32' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M32Column] = value; }
            }

            public string M33
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M33Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M33' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M33Column] = value; }
            }

            public string M34
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M34Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M34' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M34Column] = value; }
            }

            public string M35
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M35Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M35' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M35Column] = value; }
            }

            public string M36
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M36Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M36' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M36Column] = value; }
            }

            public string M37
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M37Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M37' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M37Column] = value; }
            }

            public string M38
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M38Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M38' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M38Column] = value; }
            }

            public string M39
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M39Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M39' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M39Column] = value; }
            }

            public string M40
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M40Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M40' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M40Column] = value; }
            }

            public string M41
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M41Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M41' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M41Column] = value; }
            }

            public string M42
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M42Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M42' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M42Column] = value; }
            }

            public string M43
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M43Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M43' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M43Column] = value; }
            }

            public string M44
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M44Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M44' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M44Column] = value; }
            }

            public string M45
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M45Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M45' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M45Column] = value; }
            }

            public string M46
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M46Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M46' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M46Column] = value; }
            }

            public string M47
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M47Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M47' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M47Column] = value; }
            }

            public string M48
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M48Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M48' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M48Column] = value; }
            }

            public string M49
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M49Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M49' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M49Column] = value; }
            }

            public string M50
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M50Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M50' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M50Column] = value; }
            }

            public string M51
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M51Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M51' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M51Column] = value; }
            }

            public string M52
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M52Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M52' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M52Column] = value; }
            }

            public string M53
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M53Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M53' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M53Column] = value; }
            }

            public string M54
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M54Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M54' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M54Column] = value; }
            }

            public string M55
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M55Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M55' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M55Column] = value; }
            }

            public string M56
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M56Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M56' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M56Column] = value; }
            }

            public string M57
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M57Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M57' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M57Column] = value; }
            }

            public string M58
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M58Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M58' in table 'Modules' is DBNull.", e);
                    }
                }
                set { this[this.tableModules.M58Column] = value; }
            }

            public string M59
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableModules.M59Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'M59' in table 'Modules' is DBNull.", e);
                    }
                }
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

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableModules.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableModules.TimestampColumn] = global::System.Convert.DBNull;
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

            public bool IsModulNrNull()
            {
                return this.IsNull(this.tableModules.ModulNrColumn);
            }

            public void SetModulNrNull()
            {
                this[this.tableModules.ModulNrColumn] = global::System.Convert.DBNull;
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

            public bool IsParentScopeNull()
            {
                return this.IsNull(this.tableModules.ParentScopeColumn);
            }

            public void SetParentScopeNull()
            {
                this[this.tableModules.ParentScopeColumn] = global::System.Convert.DBNull;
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

            public bool IsDepartureControlListNull()
            {
                return this.IsNull(this.tableModules.DepartureControlListColumn);
            }

            public void SetDepartureControlListNull()
            {
                this[this.tableModules.DepartureControlListColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashProfileNull()
            {
                return this.IsNull(this.tableModules.CrashProfileColumn);
            }

            public void SetCrashProfileNull()
            {
                this[this.tableModules.CrashProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashValue1Null()
            {
                return this.IsNull(this.tableModules.CrashValue1Column);
            }

            public void SetCrashValue1Null()
            {
                this[this.tableModules.CrashValue1Column] = global::System.Convert.DBNull;
            }

            public bool IsCrashValue2Null()
            {
                return this.IsNull(this.tableModules.CrashValue2Column);
            }

            public void SetCrashValue2Null()
            {
                this[this.tableModules.CrashValue2Column] = global::System.Convert.DBNull;
            }

            public bool IsCrashValue3Null()
            {
                return this.IsNull(this.tableModules.CrashValue3Column);
            }

            public void SetCrashValue3Null()
            {
                this[this.tableModules.CrashValue3Column] = global::System.Convert.DBNull;
            }

            public bool IsCrashMicValue1Null()
            {
                return this.IsNull(this.tableModules.CrashMicValue1Column);
            }

            public void SetCrashMicValue1Null()
            {
                this[this.tableModules.CrashMicValue1Column] = global::System.Convert.DBNull;
            }

            public bool IsCrashMicValue2Null()
            {
                return this.IsNull(this.tableModules.CrashMicValue2Column);
            }

            public void SetCrashMicValue2Null()
            {
                this[this.tableModules.CrashMicValue2Column] = global::System.Convert.DBNull;
            }

            public bool IsCrashMicValue3Null()
            {
                return this.IsNull(this.tableModules.CrashMicValue3Column);
            }

            public void SetCrashMicValue3Null()
            {
                this[this.tableModules.CrashMicValue3Column] = global::System.Convert.DBNull;
            }

            public bool IsVDIModeNull()
            {
                return this.IsNull(this.tableModules.VDIModeColumn);
            }

            public void SetVDIModeNull()
            {
                this[this.tableModules.VDIModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBattery1Null()
            {
                return this.IsNull(this.tableModules.Battery1Column);
            }

            public void SetBattery1Null()
            {
                this[this.tableModules.Battery1Column] = global::System.Convert.DBNull;
            }

            public bool IsBattery2Null()
            {
                return this.IsNull(this.tableModules.Battery2Column);
            }

            public void SetBattery2Null()
            {
                this[this.tableModules.Battery2Column] = global::System.Convert.DBNull;
            }

            public bool IsBattery3Null()
            {
                return this.IsNull(this.tableModules.Battery3Column);
            }

            public void SetBattery3Null()
            {
                this[this.tableModules.Battery3Column] = global::System.Convert.DBNull;
            }

            public bool IsLoadSensorNull()
            {
                return this.IsNull(this.tableModules.LoadSensorColumn);
            }

            public void SetLoadSensorNull()
            {
                this[this.tableModules.LoadSensorColumn] = global::System.Convert.DBNull;
            }

            public bool IsLoadSensorThresholdNull()
            {
                return this.IsNull(this.tableModules.LoadSensorThresholdColumn);
            }

            public void SetLoadSensorThresholdNull()
            {
                this[this.tableModules.LoadSensorThresholdColumn] = global::System.Convert.DBNull;
            }

            public bool IsDisconnectedNull()
            {
                return this.IsNull(this.tableModules.DisconnectedColumn);
            }

            public void SetDisconnectedNull()
            {
                this[this.tableModules.DisconnectedColumn] = global::System.Convert.DBNull;
            }

            public bool IsServicePartnerNull()
            {
                return this.IsNull(this.tableModules.ServicePartnerColumn);
            }

            public void SetServicePartnerNull()
            {
                this[this.tableModules.ServicePartnerColumn] = global::System.Convert.DBNull;
            }

            public bool IsM30Null()
            {
                return this.IsNull(this.tableModules.M30Column);
            }

            public void SetM30Null()
            {
                this[this.tableModules.M30Column] = global::System.Convert.DBNull;
            }

            public bool IsM31Null()
            {
                return this.IsNull(this.tableModules.M31Column);
            }

            public void SetM31Null()
            {
                this[this.tableModules.M31Column] = global::System.Convert.DBNull;
            }

            public bool IsM32Null()
            {
                return this.IsNull(this.tableModules.M32Column);
            }

            public void SetM32Null()
            {
                this[this.tableModules.M32Column] = global::System.Convert.DBNull;
            }

            public bool IsM33Null()
            {
                return this.IsNull(this.tableModules.M33Column);
            }

            public void SetM33Null()
            {
                this[this.tableModules.M33Column] = global::System.Convert.DBNull;
            }

            public bool IsM34Null()
            {
                return this.IsNull(this.tableModules.M34Column);
            }

            public void SetM34Null()
            {
                this[this.tableModules.M34Column] = global::System.Convert.DBNull;
            }

            public bool IsM35Null()
            {
                return this.IsNull(this.tableModules.M35Column);
            }

            public void SetM35Null()
            {
                this[this.tableModules.M35Column] = global::System.Convert.DBNull;
            }

            public bool IsM36Null()
            {
                return this.IsNull(this.tableModules.M36Column);
            }

            public void SetM36Null()
            {
                this[this.tableModules.M36Column] = global::System.Convert.DBNull;
            }

            public bool IsM37Null()
            {
                return this.IsNull(this.tableModules.M37Column);
            }

            public void SetM37Null()
            {
                this[this.tableModules.M37Column] = global::System.Convert.DBNull;
            }

            public bool IsM38Null()
            {
                return this.IsNull(this.tableModules.M38Column);
            }

            public void SetM38Null()
            {
                this[this.tableModules.M38Column] = global::System.Convert.DBNull;
            }

            public bool IsM39Null()
            {
                return this.IsNull(this.tableModules.M39Column);
            }

            public void SetM39Null()
            {
                this[this.tableModules.M39Column] = global::System.Convert.DBNull;
            }

            public bool IsM40Null()
            {
                return this.IsNull(this.tableModules.M40Column);
            }

            public void SetM40Null()
            {
                this[this.tableModules.M40Column] = global::System.Convert.DBNull;
            }

            public bool IsM41Null()
            {
                return this.IsNull(this.tableModules.M41Column);
            }

            public void SetM41Null()
            {
                this[this.tableModules.M41Column] = global::System.Convert.DBNull;
            }

            public bool IsM42Null()
            {
                return this.IsNull(this.tableModules.M42Column);
            }

            public void SetM42Null()
            {
                this[this.tableModules.M42Column] = global::System.Convert.DBNull;
            }

            public bool IsM43Null()
            {
                return this.IsNull(this.tableModules.M43Column);
            }

            public void SetM43Null()
            {
                this[this.tableModules.M43Column] = global::System.Convert.DBNull;
            }

            public bool IsM44Null()
            {
                return this.IsNull(this.tableModules.M44Column);
            }

            public void SetM44Null()
            {
                this[this.tableModules.M44Column] = global::System.Convert.DBNull;
            }

            public bool IsM45Null()
            {
                return this.IsNull(this.tableModules.M45Column);
            }

            public void SetM45Null()
            {
                this[this.tableModules.M45Column] = global::System.Convert.DBNull;
            }

            public bool IsM46Null()
            {
                return this.IsNull(this.tableModules.M46Column);
            }

            public void SetM46Null()
            {
                this[this.tableModules.M46Column] = global::System.Convert.DBNull;
            }

            public bool IsM47Null()
            {
                return this.IsNull(this.tableModules.M47Column);
            }

            public void SetM47Null()
            {
                this[this.tableModules.M47Column] = global::System.Convert.DBNull;
            }

            public bool IsM48Null()
            {
                return this.IsNull(this.tableModules.M48Column);
            }

            public void SetM48Null()
            {
                this[this.tableModules.M48Column] = global::System.Convert.DBNull;
            }

            public bool IsM49Null()
            {
                return this.IsNull(this.tableModules.M49Column);
            }

            public void SetM49Null()
            {
                this[this.tableModules.M49Column] = global::System.Convert.DBNull;
            }

            public bool IsM50Null()
            {
                return this.IsNull(this.tableModules.M50Column);
            }

            public void SetM50Null()
            {
                this[this.tableModules.M50Column] = global::System.Convert.DBNull;
            }

            public bool IsM51Null()
            {
                return this.IsNull(this.tableModules.M51Column);
            }

            public void SetM51Null()
            {
                this[this.tableModules.M51Column] = global::System.Convert.DBNull;
            }

            public bool IsM52Null()
            {
                return this.IsNull(this.tableModules.M52Column);
            }

            public void SetM52Null()
            {
                this[this.tableModules.M52Column] = global::System.Convert.DBNull;
            }

            public bool IsM53Null()
            {
                return this.IsNull(this.tableModules.M53Column);
            }

            public void SetM53Null()
            {
                this[this.tableModules.M53Column] = global::System.Convert.DBNull;
            }

            public bool IsM54Null()
            {
                return this.IsNull(this.tableModules.M54Column);
            }

            public void SetM54Null()
            {
                this[this.tableModules.M54Column] = global::System.Convert.DBNull;
            }

            public bool IsM55Null()
            {
                return this.IsNull(this.tableModules.M55Column);
            }

            public void SetM55Null()
            {
                this[this.tableModules.M55Column] = global::System.Convert.DBNull;
            }

            public bool IsM56Null()
            {
                return this.IsNull(this.tableModules.M56Column);
            }

            public void SetM56Null()
            {
                this[this.tableModules.M56Column] = global::System.Convert.DBNull;
            }

            public bool IsM57Null()
            {
                return this.IsNull(this.tableModules.M57Column);
            }

            public void SetM57Null()
            {
                this[this.tableModules.M57Column] = global::System.Convert.DBNull;
            }

            public bool IsM58Null()
            {
                return this.IsNull(this.tableModules.M58Column);
            }

            public void SetM58Null()
            {
                this[this.tableModules.M58Column] = global::System.Convert.DBNull;
            }

            public bool IsM59Null()
            {
                return this.IsNull(this.tableModules.M59Column);
            }

            public void SetM59Null()
            {
                this[this.tableModules.M59Column] = global::System.Convert.DBNull;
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

        /// <summary>The table DsysConfig.</summary>
        public partial class DsysConfigDataTable : global::System.Data.TypedTableBase<DsysConfigRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnParamValue;

            public DsysConfigDataTable()
            {
                this.TableName = "DsysConfig";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn ParamValueColumn => this.columnParamValue;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysConfigRow this[int index] => (DsysConfigRow)this.Rows[index];

            public event DsysConfigRowChangeEventHandler DsysConfigRowChanging;

            public event DsysConfigRowChangeEventHandler DsysConfigRowChanged;

            public event DsysConfigRowChangeEventHandler DsysConfigRowDeleting;

            public event DsysConfigRowChangeEventHandler DsysConfigRowDeleted;

            public void AddDsysConfigRow(DsysConfigRow row)
            {
                this.Rows.Add(row);
            }

            public DsysConfigRow AddDsysConfigRow(string ID, string ParamValue)
            {
                DsysConfigRow row = (DsysConfigRow)this.NewRow();
                row.ItemArray = new object[] { ID, ParamValue };
                this.Rows.Add(row);
                return row;
            }

            public DsysConfigRow FindByID(string ID)
            {
                return (DsysConfigRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysConfigDataTable cln = (DsysConfigDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysConfigDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnParamValue = base.Columns["ParamValue"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnParamValue = new global::System.Data.DataColumn("ParamValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParamValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnParamValue.AllowDBNull = false;
            }

            public DsysConfigRow NewDsysConfigRow()
            {
                return (DsysConfigRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysConfigRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysConfigRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysConfigRowChanged?.Invoke(this, new DsysConfigRowChangeEvent((DsysConfigRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysConfigRowChanging?.Invoke(this, new DsysConfigRowChangeEvent((DsysConfigRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysConfigRowDeleted?.Invoke(this, new DsysConfigRowChangeEvent((DsysConfigRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysConfigRowDeleting?.Invoke(this, new DsysConfigRowChangeEvent((DsysConfigRow)e.Row, e.Action));
            }

            public void RemoveDsysConfigRow(DsysConfigRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysConfigRowChangeEventHandler(object sender, DsysConfigRowChangeEvent e);

        public class DsysConfigRowChangeEvent : global::System.EventArgs
        {
            public DsysConfigRowChangeEvent(DsysConfigRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysConfigRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysConfig.</summary>
        public partial class DsysConfigRow : global::System.Data.DataRow
        {
            private DsysConfigDataTable tableDsysConfig;

            internal DsysConfigRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysConfig = (DsysConfigDataTable)this.Table;
            }

            public string ID
            {
                get { return (string)this[this.tableDsysConfig.IDColumn]; }
                set { this[this.tableDsysConfig.IDColumn] = value; }
            }

            public string ParamValue
            {
                get { return (string)this[this.tableDsysConfig.ParamValueColumn]; }
                set { this[this.tableDsysConfig.ParamValueColumn] = value; }
            }
        }

    }
}
