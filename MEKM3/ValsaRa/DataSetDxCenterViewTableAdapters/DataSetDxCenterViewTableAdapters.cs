namespace ValsaRa.DataSetDxCenterViewTableAdapters
{
    /// <summary>Reads and writes the table DxCenterInfoView of DataSetDxCenterView.</summary>
    public partial class DxCenterInfoTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxCenterInfoTableAdapter()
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
            tableMapping.DataSetTable = "DxCenterInfo";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("IsValid", "IsValid");
            tableMapping.ColumnMappings.Add("CreationTime", "CreationTime");
            tableMapping.ColumnMappings.Add("LastChangeTime", "LastChangeTime");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Address", "Address");
            tableMapping.ColumnMappings.Add("Type", "Type");
            tableMapping.ColumnMappings.Add("Description", "Description");
            tableMapping.ColumnMappings.Add("ModulGroup", "ModulGroup");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("OptionalConnector", "OptionalConnector");
            tableMapping.ColumnMappings.Add("Profile", "Profile");
            tableMapping.ColumnMappings.Add("Notes", "Notes");
            tableMapping.ColumnMappings.Add("M0", "M0");
            tableMapping.ColumnMappings.Add("M1", "M1");
            tableMapping.ColumnMappings.Add("M2", "M2");
            tableMapping.ColumnMappings.Add("M3", "M3");
            tableMapping.ColumnMappings.Add("M4", "M4");
            tableMapping.ColumnMappings.Add("M5", "M5");
            tableMapping.ColumnMappings.Add("M6", "M6");
            tableMapping.ColumnMappings.Add("M7", "M7");
            tableMapping.ColumnMappings.Add("M8", "M8");
            tableMapping.ColumnMappings.Add("M9", "M9");
            tableMapping.ColumnMappings.Add("M10", "M10");
            tableMapping.ColumnMappings.Add("M11", "M11");
            tableMapping.ColumnMappings.Add("M12", "M12");
            tableMapping.ColumnMappings.Add("M13", "M13");
            tableMapping.ColumnMappings.Add("M14", "M14");
            tableMapping.ColumnMappings.Add("AlarmProfileCrash", "AlarmProfileCrash");
            tableMapping.ColumnMappings.Add("AlarmProfileEvent1", "AlarmProfileEvent1");
            tableMapping.ColumnMappings.Add("AlarmProfileEvent2", "AlarmProfileEvent2");
            tableMapping.ColumnMappings.Add("AlarmProfileRelBtr", "AlarmProfileRelBtr");
            tableMapping.ColumnMappings.Add("AlarmProfileRelEff", "AlarmProfileRelEff");
            tableMapping.ColumnMappings.Add("AlarmProfileHwClock", "AlarmProfileHwClock");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv1", "AlarmProfileUvv1");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv2", "AlarmProfileUvv2");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv3", "AlarmProfileUvv3");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv4", "AlarmProfileUvv4");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv5", "AlarmProfileUvv5");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv6", "AlarmProfileUvv6");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv7", "AlarmProfileUvv7");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv8", "AlarmProfileUvv8");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv9", "AlarmProfileUvv9");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv10", "AlarmProfileUvv10");
            tableMapping.ColumnMappings.Add("Locked", "Locked");
            tableMapping.ColumnMappings.Add("M15", "M15");
            tableMapping.ColumnMappings.Add("M16", "M16");
            tableMapping.ColumnMappings.Add("M17", "M17");
            tableMapping.ColumnMappings.Add("M18", "M18");
            tableMapping.ColumnMappings.Add("M19", "M19");
            tableMapping.ColumnMappings.Add("M20", "M20");
            tableMapping.ColumnMappings.Add("M21", "M21");
            tableMapping.ColumnMappings.Add("M22", "M22");
            tableMapping.ColumnMappings.Add("M23", "M23");
            tableMapping.ColumnMappings.Add("M24", "M24");
            tableMapping.ColumnMappings.Add("M25", "M25");
            tableMapping.ColumnMappings.Add("M26", "M26");
            tableMapping.ColumnMappings.Add("M27", "M27");
            tableMapping.ColumnMappings.Add("M28", "M28");
            tableMapping.ColumnMappings.Add("M29", "M29");
            tableMapping.ColumnMappings.Add("Manufacturer", "Manufacturer");
            tableMapping.ColumnMappings.Add("Model", "Model");
            tableMapping.ColumnMappings.Add("InternalNumber", "InternalNumber");
            tableMapping.ColumnMappings.Add("SerialNumber", "SerialNumber");
            tableMapping.ColumnMappings.Add("LiftPole", "LiftPole");
            tableMapping.ColumnMappings.Add("ForkRake", "ForkRake");
            tableMapping.ColumnMappings.Add("AccessoryEquipment", "AccessoryEquipment");
            tableMapping.ColumnMappings.Add("TireFront", "TireFront");
            tableMapping.ColumnMappings.Add("TireRear", "TireRear");
            tableMapping.ColumnMappings.Add("DriveType", "DriveType");
            tableMapping.ColumnMappings.Add("ShiftModel", "ShiftModel");
            tableMapping.ColumnMappings.Add("ModulClass", "ModulClass");
            tableMapping.ColumnMappings.Add("AlarmProfileGarage", "AlarmProfileGarage");
            tableMapping.ColumnMappings.Add("AlarmProfileBatLoad", "AlarmProfileBatLoad");
            tableMapping.ColumnMappings.Add("AlarmProfileBatChange", "AlarmProfileBatChange");
            tableMapping.ColumnMappings.Add("AlarmProfileWorkloadPower", "AlarmProfileWorkloadPower");
            tableMapping.ColumnMappings.Add("AlarmProfileWorkloadLogin", "AlarmProfileWorkloadLogin");
            tableMapping.ColumnMappings.Add("AlarmProfileWorkloadEff", "AlarmProfileWorkloadEff");
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
            tableMapping.ColumnMappings.Add("SmartLockV2Snr", "SmartLockV2Snr");
            tableMapping.ColumnMappings.Add("FinanceProfile", "FinanceProfile");
            tableMapping.ColumnMappings.Add("ParentScope", "ParentScope");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr1", "AlarmProfileBtr1");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr2", "AlarmProfileBtr2");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr3", "AlarmProfileBtr3");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr4", "AlarmProfileBtr4");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr5", "AlarmProfileBtr5");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr6", "AlarmProfileBtr6");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr7", "AlarmProfileBtr7");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr8", "AlarmProfileBtr8");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr9", "AlarmProfileBtr9");
            tableMapping.ColumnMappings.Add("AlarmProfileBtr10", "AlarmProfileBtr10");
            tableMapping.ColumnMappings.Add("AlarmProfileGPS", "AlarmProfileGPS");
            tableMapping.ColumnMappings.Add("AlarmProfileState", "AlarmProfileState");
            tableMapping.ColumnMappings.Add("AlarmProfileLongPower", "AlarmProfileLongPower");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceMonthBtr", "AlarmProfileFinanceMonthBtr");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceMonthEff", "AlarmProfileFinanceMonthEff");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceAvgBtr", "AlarmProfileFinanceAvgBtr");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceAvgEff", "AlarmProfileFinanceAvgEff");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceMonth", "AlarmProfileFinanceMonth");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceTotal", "AlarmProfileFinanceTotal");
            tableMapping.ColumnMappings.Add("AlarmProfileFinanceAvg", "AlarmProfileFinanceAvg");
            tableMapping.ColumnMappings.Add("DepartureControlList", "DepartureControlList");
            tableMapping.ColumnMappings.Add("AlarmProfileElektrolyt", "AlarmProfileElektrolyt");
            tableMapping.ColumnMappings.Add("AlarmProfileDepartureControl", "AlarmProfileDepartureControl");
            tableMapping.ColumnMappings.Add("CrashProfile", "CrashProfile");
            tableMapping.ColumnMappings.Add("CrashValue1", "CrashValue1");
            tableMapping.ColumnMappings.Add("CrashValue2", "CrashValue2");
            tableMapping.ColumnMappings.Add("CrashValue3", "CrashValue3");
            tableMapping.ColumnMappings.Add("CrashMicValue1", "CrashMicValue1");
            tableMapping.ColumnMappings.Add("CrashMicValue2", "CrashMicValue2");
            tableMapping.ColumnMappings.Add("CrashMicValue3", "CrashMicValue3");
            tableMapping.ColumnMappings.Add("VDIMode", "VDIMode");
            tableMapping.ColumnMappings.Add("Battery1", "Battery1");
            tableMapping.ColumnMappings.Add("Battery2", "Battery2");
            tableMapping.ColumnMappings.Add("Battery3", "Battery3");
            tableMapping.ColumnMappings.Add("LoadSensor", "LoadSensor");
            tableMapping.ColumnMappings.Add("LoadSensorThreshold", "LoadSensorThreshold");
            tableMapping.ColumnMappings.Add("AlarmProfileLoadSensorBattery", "AlarmProfileLoadSensorBattery");
            tableMapping.ColumnMappings.Add("AlarmProfileHybridBat", "AlarmProfileHybridBat");
            tableMapping.ColumnMappings.Add("Disconnected", "Disconnected");
            tableMapping.ColumnMappings.Add("ServicePartner", "ServicePartner");
            tableMapping.ColumnMappings.Add("M30", "M30");
            tableMapping.ColumnMappings.Add("M31", "M31");
            tableMapping.ColumnMappings.Add("M32", "M32");
            tableMapping.ColumnMappings.Add("M33", "M33");
            tableMapping.ColumnMappings.Add("M34", "M34");
            tableMapping.ColumnMappings.Add("M35", "M35");
            tableMapping.ColumnMappings.Add("M36", "M36");
            tableMapping.ColumnMappings.Add("M37", "M37");
            tableMapping.ColumnMappings.Add("M38", "M38");
            tableMapping.ColumnMappings.Add("M39", "M39");
            tableMapping.ColumnMappings.Add("M40", "M40");
            tableMapping.ColumnMappings.Add("M41", "M41");
            tableMapping.ColumnMappings.Add("M42", "M42");
            tableMapping.ColumnMappings.Add("M43", "M43");
            tableMapping.ColumnMappings.Add("M44", "M44");
            tableMapping.ColumnMappings.Add("M45", "M45");
            tableMapping.ColumnMappings.Add("M46", "M46");
            tableMapping.ColumnMappings.Add("M47", "M47");
            tableMapping.ColumnMappings.Add("M48", "M48");
            tableMapping.ColumnMappings.Add("M49", "M49");
            tableMapping.ColumnMappings.Add("M50", "M50");
            tableMapping.ColumnMappings.Add("M51", "M51");
            tableMapping.ColumnMappings.Add("M52", "M52");
            tableMapping.ColumnMappings.Add("M53", "M53");
            tableMapping.ColumnMappings.Add("M54", "M54");
            tableMapping.ColumnMappings.Add("M55", "M55");
            tableMapping.ColumnMappings.Add("M56", "M56");
            tableMapping.ColumnMappings.Add("M57", "M57");
            tableMapping.ColumnMappings.Add("M58", "M58");
            tableMapping.ColumnMappings.Add("M59", "M59");
            tableMapping.ColumnMappings.Add("KpiProfile", "KpiProfile");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv11", "AlarmProfileUvv11");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv12", "AlarmProfileUvv12");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv13", "AlarmProfileUvv13");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv14", "AlarmProfileUvv14");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv15", "AlarmProfileUvv15");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv16", "AlarmProfileUvv16");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv17", "AlarmProfileUvv17");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv18", "AlarmProfileUvv18");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv19", "AlarmProfileUvv19");
            tableMapping.ColumnMappings.Add("AlarmProfileUvv20", "AlarmProfileUvv20");
            tableMapping.ColumnMappings.Add("KpiLoadType", "KpiLoadType");
            tableMapping.ColumnMappings.Add("KpiLoginType", "KpiLoginType");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiPower", "AlarmProfileKpiPower");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiLogin", "AlarmProfileKpiLogin");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiUsed", "AlarmProfileKpiUsed");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiBls", "AlarmProfileKpiBls");
            tableMapping.ColumnMappings.Add("AlarmProfileKpiTotal", "AlarmProfileKpiTotal");
            tableMapping.ColumnMappings.Add("AlarmProfileLongLogin", "AlarmProfileLongLogin");
            tableMapping.ColumnMappings.Add("CO2Factor", "CO2Factor");
            tableMapping.ColumnMappings.Add("NewUnconfigured", "NewUnconfigured");
            tableMapping.ColumnMappings.Add("BuiltYear", "BuiltYear");
            tableMapping.ColumnMappings.Add("AlarmProfileCrashCountI", "AlarmProfileCrashCountI");
            tableMapping.ColumnMappings.Add("AlarmProfileCrashCountII", "AlarmProfileCrashCountII");
            tableMapping.ColumnMappings.Add("AlarmProfileCrashCountIII", "AlarmProfileCrashCountIII");
            tableMapping.ColumnMappings.Add("AlarmProfileRelCrashCountI", "AlarmProfileRelCrashCountI");
            tableMapping.ColumnMappings.Add("AlarmProfileRelCrashCountII", "AlarmProfileRelCrashCountII");
            tableMapping.ColumnMappings.Add("AlarmProfileRelCrashCountIII", "AlarmProfileRelCrashCountIII");
            tableMapping.ColumnMappings.Add("LastProfile", "LastProfile");
            tableMapping.ColumnMappings.Add("LastCrashProfile", "LastCrashProfile");
            tableMapping.ColumnMappings.Add("State", "State");
            tableMapping.ColumnMappings.Add("HybridID", "HybridID");
            tableMapping.ColumnMappings.Add("HybridType", "HybridType");
            tableMapping.ColumnMappings.Add("HybridVersion", "HybridVersion");
            tableMapping.ColumnMappings.Add("HybridMemSize", "HybridMemSize");
            tableMapping.ColumnMappings.Add("DeviceType", "DeviceType");
            tableMapping.ColumnMappings.Add("DeviceVersion", "DeviceVersion");
            tableMapping.ColumnMappings.Add("LastLogTime", "LastLogTime");
            tableMapping.ColumnMappings.Add("LastLogEntryTime", "LastLogEntryTime");
            tableMapping.ColumnMappings.Add("LastLogEntryValue", "LastLogEntryValue");
            tableMapping.ColumnMappings.Add("LastLogEntryPosition", "LastLogEntryPosition");
            tableMapping.ColumnMappings.Add("LastBtrTime", "LastBtrTime");
            tableMapping.ColumnMappings.Add("LastStatusTime", "LastStatusTime");
            tableMapping.ColumnMappings.Add("LastPositionTime", "LastPositionTime");
            tableMapping.ColumnMappings.Add("LastDockTime", "LastDockTime");
            tableMapping.ColumnMappings.Add("LastBtrCounter", "LastBtrCounter");
            tableMapping.ColumnMappings.Add("LastEffCounter", "LastEffCounter");
            tableMapping.ColumnMappings.Add("LastPosition", "LastPosition");
            tableMapping.ColumnMappings.Add("LastDock", "LastDock");
            tableMapping.ColumnMappings.Add("Docked", "Docked");
            tableMapping.ColumnMappings.Add("LastRunningUpdate", "LastRunningUpdate");
            tableMapping.ColumnMappings.Add("LastFinishedUpdate", "LastFinishedUpdate");
            tableMapping.ColumnMappings.Add("HybridTimeDiff", "HybridTimeDiff");
            tableMapping.ColumnMappings.Add("LastBtrLogEntryTime", "LastBtrLogEntryTime");
            tableMapping.ColumnMappings.Add("LastBtrLogEntryValue", "LastBtrLogEntryValue");
            tableMapping.ColumnMappings.Add("LastBtrLogEntryPosition", "LastBtrLogEntryPosition");
            tableMapping.ColumnMappings.Add("LastStateLogEntryTime", "LastStateLogEntryTime");
            tableMapping.ColumnMappings.Add("LastStateLogEntryValue", "LastStateLogEntryValue");
            tableMapping.ColumnMappings.Add("LastStateLogEntryPosition", "LastStateLogEntryPosition");
            tableMapping.ColumnMappings.Add("ActualDbID", "ActualDbID");
            tableMapping.ColumnMappings.Add("OldActualDbID", "OldActualDbID");
            tableMapping.ColumnMappings.Add("RelBtrAlarmTime", "RelBtrAlarmTime");
            tableMapping.ColumnMappings.Add("RelEffAlarmTime", "RelEffAlarmTime");
            tableMapping.ColumnMappings.Add("RelBtrAlarmState", "RelBtrAlarmState");
            tableMapping.ColumnMappings.Add("RelEffAlarmState", "RelEffAlarmState");
            tableMapping.ColumnMappings.Add("HybridEEPromReadError", "HybridEEPromReadError");
            tableMapping.ColumnMappings.Add("HybridWatchDogError", "HybridWatchDogError");
            tableMapping.ColumnMappings.Add("HybridReadErrorWithRelais", "HybridReadErrorWithRelais");
            tableMapping.ColumnMappings.Add("HybridReadErrorWithoutRelais", "HybridReadErrorWithoutRelais");
            tableMapping.ColumnMappings.Add("Event1AlarmTime", "Event1AlarmTime");
            tableMapping.ColumnMappings.Add("Event2AlarmTime", "Event2AlarmTime");
            tableMapping.ColumnMappings.Add("Event1AlarmState", "Event1AlarmState");
            tableMapping.ColumnMappings.Add("Event2AlarmState", "Event2AlarmState");
            tableMapping.ColumnMappings.Add("HwClockAlarmTime", "HwClockAlarmTime");
            tableMapping.ColumnMappings.Add("HwClockAlarmState", "HwClockAlarmState");
            tableMapping.ColumnMappings.Add("CrashAlarmTime", "CrashAlarmTime");
            tableMapping.ColumnMappings.Add("CrashAlarmState", "CrashAlarmState");
            tableMapping.ColumnMappings.Add("LastRelBtr", "LastRelBtr");
            tableMapping.ColumnMappings.Add("LastRelEff", "LastRelEff");
            tableMapping.ColumnMappings.Add("RelBtrLimit", "RelBtrLimit");
            tableMapping.ColumnMappings.Add("RelEffLimit", "RelEffLimit");
            tableMapping.ColumnMappings.Add("HwClockLimit", "HwClockLimit");
            tableMapping.ColumnMappings.Add("LastFullLogEntryTime", "LastFullLogEntryTime");
            tableMapping.ColumnMappings.Add("LastFullLogEntryValue", "LastFullLogEntryValue");
            tableMapping.ColumnMappings.Add("LastFullLogEntryPosition", "LastFullLogEntryPosition");
            tableMapping.ColumnMappings.Add("LastFullLogCsEntryTime", "LastFullLogCsEntryTime");
            tableMapping.ColumnMappings.Add("CS_TeachRunning", "CS_TeachRunning");
            tableMapping.ColumnMappings.Add("CS_TeachStartTime", "CS_TeachStartTime");
            tableMapping.ColumnMappings.Add("CS_LastTeachDate", "CS_LastTeachDate");
            tableMapping.ColumnMappings.Add("CS_LastTeachProfile", "CS_LastTeachProfile");
            tableMapping.ColumnMappings.Add("CS_LastMessageDate", "CS_LastMessageDate");
            tableMapping.ColumnMappings.Add("CS_LastMessage", "CS_LastMessage");
            tableMapping.ColumnMappings.Add("DeviceVersionLong", "DeviceVersionLong");
            tableMapping.ColumnMappings.Add("HW_RepairMode", "HW_RepairMode");
            tableMapping.ColumnMappings.Add("HW_BatteryState", "HW_BatteryState");
            tableMapping.ColumnMappings.Add("HW_UvvState", "HW_UvvState");
            tableMapping.ColumnMappings.Add("HW_BtrAlarmState", "HW_BtrAlarmState");
            tableMapping.ColumnMappings.Add("HW_EffAlarmState", "HW_EffAlarmState");
            tableMapping.ColumnMappings.Add("HW_State", "HW_State");
            tableMapping.ColumnMappings.Add("HW_StateD2", "HW_StateD2");
            tableMapping.ColumnMappings.Add("HW_StateD6", "HW_StateD6");
            tableMapping.ColumnMappings.Add("HW_StateD7", "HW_StateD7");
            tableMapping.ColumnMappings.Add("LastDriver", "LastDriver");
            tableMapping.ColumnMappings.Add("LastDriverPosition", "LastDriverPosition");
            tableMapping.ColumnMappings.Add("LastDriverValidDate", "LastDriverValidDate");
            tableMapping.ColumnMappings.Add("LastDriverValid", "LastDriverValid");
            tableMapping.ColumnMappings.Add("LastPositionX", "LastPositionX");
            tableMapping.ColumnMappings.Add("LastIPAddress", "LastIPAddress");
            tableMapping.ColumnMappings.Add("RunningProgCount", "RunningProgCount");
            tableMapping.ColumnMappings.Add("RunningInfoCount", "RunningInfoCount");
            tableMapping.ColumnMappings.Add("LastProgOrderTime", "LastProgOrderTime");
            tableMapping.ColumnMappings.Add("LastInfoOrderTime", "LastInfoOrderTime");
            tableMapping.ColumnMappings.Add("LastPowerOn", "LastPowerOn");
            tableMapping.ColumnMappings.Add("LastBattery", "LastBattery");
            tableMapping.ColumnMappings.Add("LastPowerOffDuration", "LastPowerOffDuration");
            tableMapping.ColumnMappings.Add("LastUser", "LastUser");
            tableMapping.ColumnMappings.Add("LastUserLogin", "LastUserLogin");
            tableMapping.ColumnMappings.Add("LastUserLogoff", "LastUserLogoff");
            tableMapping.ColumnMappings.Add("LastCrash", "LastCrash");
            tableMapping.ColumnMappings.Add("LastCrashCauser", "LastCrashCauser");
            tableMapping.ColumnMappings.Add("LastCrashPosition", "LastCrashPosition");
            tableMapping.ColumnMappings.Add("LastCrashLevel", "LastCrashLevel");
            tableMapping.ColumnMappings.Add("LastCrashStrength", "LastCrashStrength");
            tableMapping.ColumnMappings.Add("LastCrashDuration", "LastCrashDuration");
            tableMapping.ColumnMappings.Add("LastCrashMicLevel", "LastCrashMicLevel");
            tableMapping.ColumnMappings.Add("LastCrashMicStrength", "LastCrashMicStrength");
            tableMapping.ColumnMappings.Add("LastCrashAction", "LastCrashAction");
            tableMapping.ColumnMappings.Add("LastCrashReset", "LastCrashReset");
            tableMapping.ColumnMappings.Add("LastCrashResetCauser", "LastCrashResetCauser");
            tableMapping.ColumnMappings.Add("LastGarageOn", "LastGarageOn");
            tableMapping.ColumnMappings.Add("LastGarageOnCauser", "LastGarageOnCauser");
            tableMapping.ColumnMappings.Add("LastGarageOff", "LastGarageOff");
            tableMapping.ColumnMappings.Add("LastGarageOffCauser", "LastGarageOffCauser");
            tableMapping.ColumnMappings.Add("LastBatteryInvalid", "LastBatteryInvalid");
            tableMapping.ColumnMappings.Add("GarageAlarmTime", "GarageAlarmTime");
            tableMapping.ColumnMappings.Add("GarageAlarmState", "GarageAlarmState");
            tableMapping.ColumnMappings.Add("BatLoadAlarmTime", "BatLoadAlarmTime");
            tableMapping.ColumnMappings.Add("BatLoadAlarmState", "BatLoadAlarmState");
            tableMapping.ColumnMappings.Add("BatChangeAlarmTime", "BatChangeAlarmTime");
            tableMapping.ColumnMappings.Add("BatChangeAlarmState", "BatChangeAlarmState");
            tableMapping.ColumnMappings.Add("WorkloadPowerAlarmTime", "WorkloadPowerAlarmTime");
            tableMapping.ColumnMappings.Add("WorkloadPowerAlarmState", "WorkloadPowerAlarmState");
            tableMapping.ColumnMappings.Add("WorkloadLoginAlarmTime", "WorkloadLoginAlarmTime");
            tableMapping.ColumnMappings.Add("WorkloadLoginAlarmState", "WorkloadLoginAlarmState");
            tableMapping.ColumnMappings.Add("WorkloadEffAlarmTime", "WorkloadEffAlarmTime");
            tableMapping.ColumnMappings.Add("WorkloadEffAlarmState", "WorkloadEffAlarmState");
            tableMapping.ColumnMappings.Add("LastBatteryOffDuration", "LastBatteryOffDuration");
            tableMapping.ColumnMappings.Add("LastWorkloadPower", "LastWorkloadPower");
            tableMapping.ColumnMappings.Add("LastWorkloadLogin", "LastWorkloadLogin");
            tableMapping.ColumnMappings.Add("LastWorkloadEff", "LastWorkloadEff");
            tableMapping.ColumnMappings.Add("LastSignalStrength", "LastSignalStrength");
            tableMapping.ColumnMappings.Add("Date2010Count", "Date2010Count");
            tableMapping.ColumnMappings.Add("LastDate2012Count", "LastDate2012Count");
            tableMapping.ColumnMappings.Add("FutureDateCount", "FutureDateCount");
            tableMapping.ColumnMappings.Add("LastFutureDateCount", "LastFutureDateCount");
            tableMapping.ColumnMappings.Add("PastDateCount", "PastDateCount");
            tableMapping.ColumnMappings.Add("LastPastDateCount", "LastPastDateCount");
            tableMapping.ColumnMappings.Add("GPSAlarmTime", "GPSAlarmTime");
            tableMapping.ColumnMappings.Add("GPSAlarmState", "GPSAlarmState");
            tableMapping.ColumnMappings.Add("StateAlarmTime", "StateAlarmTime");
            tableMapping.ColumnMappings.Add("StateAlarmState", "StateAlarmState");
            tableMapping.ColumnMappings.Add("LongPowerAlarmTime", "LongPowerAlarmTime");
            tableMapping.ColumnMappings.Add("LongPowerAlarmState", "LongPowerAlarmState");
            tableMapping.ColumnMappings.Add("SelroniaDeviceType", "SelroniaDeviceType");
            tableMapping.ColumnMappings.Add("LastFriendlyName", "LastFriendlyName");
            tableMapping.ColumnMappings.Add("ElektrolytAlarmTime", "ElektrolytAlarmTime");
            tableMapping.ColumnMappings.Add("ElektrolytAlarmState", "ElektrolytAlarmState");
            tableMapping.ColumnMappings.Add("DepartureControlAlarmTime", "DepartureControlAlarmTime");
            tableMapping.ColumnMappings.Add("DepartureControlAlarmState", "DepartureControlAlarmState");
            tableMapping.ColumnMappings.Add("LastMacAddress", "LastMacAddress");
            tableMapping.ColumnMappings.Add("HW_ActivePassive", "HW_ActivePassive");
            tableMapping.ColumnMappings.Add("HW_VDI", "HW_VDI");
            tableMapping.ColumnMappings.Add("LastCrashPositionX", "LastCrashPositionX");
            tableMapping.ColumnMappings.Add("LastDiagnosisTime", "LastDiagnosisTime");
            tableMapping.ColumnMappings.Add("LastDiagnosisState", "LastDiagnosisState");
            tableMapping.ColumnMappings.Add("LastAccessPointMac", "LastAccessPointMac");
            tableMapping.ColumnMappings.Add("LoadSensorBatteryCapacity", "LoadSensorBatteryCapacity");
            tableMapping.ColumnMappings.Add("LoadSensorBytteryCapacityAlarmTime", "LoadSensorBytteryCapacityAlarmTime");
            tableMapping.ColumnMappings.Add("LoadSensorBytteryCapacityAlarmState", "LoadSensorBytteryCapacityAlarmState");
            tableMapping.ColumnMappings.Add("PreInitDbID", "PreInitDbID");
            tableMapping.ColumnMappings.Add("PreInitBtr", "PreInitBtr");
            tableMapping.ColumnMappings.Add("PreInitEff", "PreInitEff");
            tableMapping.ColumnMappings.Add("PreInitFirstLogTime", "PreInitFirstLogTime");
            tableMapping.ColumnMappings.Add("PreInitFirstLogValue", "PreInitFirstLogValue");
            tableMapping.ColumnMappings.Add("PreInitFirstLogPos", "PreInitFirstLogPos");
            tableMapping.ColumnMappings.Add("PreInitOldHybridID", "PreInitOldHybridID");
            tableMapping.ColumnMappings.Add("PreInitOldDbID", "PreInitOldDbID");
            tableMapping.ColumnMappings.Add("PreInitOldLastLogTime", "PreInitOldLastLogTime");
            tableMapping.ColumnMappings.Add("PreInitOldLastLogValue", "PreInitOldLastLogValue");
            tableMapping.ColumnMappings.Add("PreInitOldLastLogPos", "PreInitOldLastLogPos");
            tableMapping.ColumnMappings.Add("PreInitFirstPowerOn", "PreInitFirstPowerOn");
            tableMapping.ColumnMappings.Add("PreInitFirstPowerOnPos", "PreInitFirstPowerOnPos");
            tableMapping.ColumnMappings.Add("PreInitSetBtr", "PreInitSetBtr");
            tableMapping.ColumnMappings.Add("PreInitSetEff", "PreInitSetEff");
            tableMapping.ColumnMappings.Add("HybridBatUtcDate", "HybridBatUtcDate");
            tableMapping.ColumnMappings.Add("HybridBatType", "HybridBatType");
            tableMapping.ColumnMappings.Add("HybridBatAlarmTime", "HybridBatAlarmTime");
            tableMapping.ColumnMappings.Add("HybridBatAlarmState", "HybridBatAlarmState");
            tableMapping.ColumnMappings.Add("CrashSensorError", "CrashSensorError");
            tableMapping.ColumnMappings.Add("RelBtrLimit2", "RelBtrLimit2");
            tableMapping.ColumnMappings.Add("RelEffLimit2", "RelEffLimit2");
            tableMapping.ColumnMappings.Add("LongLoginAlarmTime", "LongLoginAlarmTime");
            tableMapping.ColumnMappings.Add("LongLoginAlarmState", "LongLoginAlarmState");
            tableMapping.ColumnMappings.Add("ElsBlsChanged", "ElsBlsChanged");
            tableMapping.ColumnMappings.Add("DepartureControlChanged", "DepartureControlChanged");
            tableMapping.ColumnMappings.Add("LastHybridTime", "LastHybridTime");
            tableMapping.ColumnMappings.Add("LastLogin", "LastLogin");
            tableMapping.ColumnMappings.Add("LastMonthUsedQuality", "LastMonthUsedQuality");
            tableMapping.ColumnMappings.Add("LastMonthUsedEx", "LastMonthUsedEx");
            tableMapping.ColumnMappings.Add("MonthBeforeLastUsedQuality", "MonthBeforeLastUsedQuality");
            tableMapping.ColumnMappings.Add("MonthBeforeLastUsedEx", "MonthBeforeLastUsedEx");
            tableMapping.ColumnMappings.Add("ManagerId", "ManagerId");
            tableMapping.ColumnMappings.Add("ModularProPassword", "ModularProPassword");
            tableMapping.ColumnMappings.Add("HybridSubVersion", "HybridSubVersion");
            tableMapping.ColumnMappings.Add("HwSerialNumber", "HwSerialNumber");
            tableMapping.ColumnMappings.Add("NextUvv1Alarm", "NextUvv1Alarm");
            tableMapping.ColumnMappings.Add("Uvv1AlarmState", "Uvv1AlarmState");
            tableMapping.ColumnMappings.Add("Uvv1AlarmTime", "Uvv1AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv2Alarm", "NextUvv2Alarm");
            tableMapping.ColumnMappings.Add("Uvv2AlarmState", "Uvv2AlarmState");
            tableMapping.ColumnMappings.Add("Uvv2AlarmTime", "Uvv2AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv3Alarm", "NextUvv3Alarm");
            tableMapping.ColumnMappings.Add("Uvv3AlarmState", "Uvv3AlarmState");
            tableMapping.ColumnMappings.Add("Uvv3AlarmTime", "Uvv3AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv4Alarm", "NextUvv4Alarm");
            tableMapping.ColumnMappings.Add("Uvv4AlarmState", "Uvv4AlarmState");
            tableMapping.ColumnMappings.Add("Uvv4AlarmTime", "Uvv4AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv5Alarm", "NextUvv5Alarm");
            tableMapping.ColumnMappings.Add("Uvv5AlarmState", "Uvv5AlarmState");
            tableMapping.ColumnMappings.Add("Uvv5AlarmTime", "Uvv5AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv6Alarm", "NextUvv6Alarm");
            tableMapping.ColumnMappings.Add("Uvv6AlarmState", "Uvv6AlarmState");
            tableMapping.ColumnMappings.Add("Uvv6AlarmTime", "Uvv6AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv7Alarm", "NextUvv7Alarm");
            tableMapping.ColumnMappings.Add("Uvv7AlarmState", "Uvv7AlarmState");
            tableMapping.ColumnMappings.Add("Uvv7AlarmTime", "Uvv7AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv8Alarm", "NextUvv8Alarm");
            tableMapping.ColumnMappings.Add("Uvv8AlarmState", "Uvv8AlarmState");
            tableMapping.ColumnMappings.Add("Uvv8AlarmTime", "Uvv8AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv9Alarm", "NextUvv9Alarm");
            tableMapping.ColumnMappings.Add("Uvv9AlarmState", "Uvv9AlarmState");
            tableMapping.ColumnMappings.Add("Uvv9AlarmTime", "Uvv9AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv10Alarm", "NextUvv10Alarm");
            tableMapping.ColumnMappings.Add("Uvv10AlarmState", "Uvv10AlarmState");
            tableMapping.ColumnMappings.Add("Uvv10AlarmTime", "Uvv10AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv11Alarm", "NextUvv11Alarm");
            tableMapping.ColumnMappings.Add("Uvv11AlarmState", "Uvv11AlarmState");
            tableMapping.ColumnMappings.Add("Uvv11AlarmTime", "Uvv11AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv12Alarm", "NextUvv12Alarm");
            tableMapping.ColumnMappings.Add("Uvv12AlarmState", "Uvv12AlarmState");
            tableMapping.ColumnMappings.Add("Uvv12AlarmTime", "Uvv12AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv13Alarm", "NextUvv13Alarm");
            tableMapping.ColumnMappings.Add("Uvv13AlarmState", "Uvv13AlarmState");
            tableMapping.ColumnMappings.Add("Uvv13AlarmTime", "Uvv13AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv14Alarm", "NextUvv14Alarm");
            tableMapping.ColumnMappings.Add("Uvv14AlarmState", "Uvv14AlarmState");
            tableMapping.ColumnMappings.Add("Uvv14AlarmTime", "Uvv14AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv15Alarm", "NextUvv15Alarm");
            tableMapping.ColumnMappings.Add("Uvv15AlarmState", "Uvv15AlarmState");
            tableMapping.ColumnMappings.Add("Uvv15AlarmTime", "Uvv15AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv16Alarm", "NextUvv16Alarm");
            tableMapping.ColumnMappings.Add("Uvv16AlarmState", "Uvv16AlarmState");
            tableMapping.ColumnMappings.Add("Uvv16AlarmTime", "Uvv16AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv17Alarm", "NextUvv17Alarm");
            tableMapping.ColumnMappings.Add("Uvv17AlarmState", "Uvv17AlarmState");
            tableMapping.ColumnMappings.Add("Uvv17AlarmTime", "Uvv17AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv18Alarm", "NextUvv18Alarm");
            tableMapping.ColumnMappings.Add("Uvv18AlarmState", "Uvv18AlarmState");
            tableMapping.ColumnMappings.Add("Uvv18AlarmTime", "Uvv18AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv19Alarm", "NextUvv19Alarm");
            tableMapping.ColumnMappings.Add("Uvv19AlarmState", "Uvv19AlarmState");
            tableMapping.ColumnMappings.Add("Uvv19AlarmTime", "Uvv19AlarmTime");
            tableMapping.ColumnMappings.Add("NextUvv20Alarm", "NextUvv20Alarm");
            tableMapping.ColumnMappings.Add("Uvv20AlarmState", "Uvv20AlarmState");
            tableMapping.ColumnMappings.Add("Uvv20AlarmTime", "Uvv20AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr1Alarm", "NextBtr1Alarm");
            tableMapping.ColumnMappings.Add("Btr1AlarmState", "Btr1AlarmState");
            tableMapping.ColumnMappings.Add("Btr1AlarmTime", "Btr1AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr2Alarm", "NextBtr2Alarm");
            tableMapping.ColumnMappings.Add("Btr2AlarmState", "Btr2AlarmState");
            tableMapping.ColumnMappings.Add("Btr2AlarmTime", "Btr2AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr3Alarm", "NextBtr3Alarm");
            tableMapping.ColumnMappings.Add("Btr3AlarmState", "Btr3AlarmState");
            tableMapping.ColumnMappings.Add("Btr3AlarmTime", "Btr3AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr4Alarm", "NextBtr4Alarm");
            tableMapping.ColumnMappings.Add("Btr4AlarmState", "Btr4AlarmState");
            tableMapping.ColumnMappings.Add("Btr4AlarmTime", "Btr4AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr5Alarm", "NextBtr5Alarm");
            tableMapping.ColumnMappings.Add("Btr5AlarmState", "Btr5AlarmState");
            tableMapping.ColumnMappings.Add("Btr5AlarmTime", "Btr5AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr6Alarm", "NextBtr6Alarm");
            tableMapping.ColumnMappings.Add("Btr6AlarmState", "Btr6AlarmState");
            tableMapping.ColumnMappings.Add("Btr6AlarmTime", "Btr6AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr7Alarm", "NextBtr7Alarm");
            tableMapping.ColumnMappings.Add("Btr7AlarmState", "Btr7AlarmState");
            tableMapping.ColumnMappings.Add("Btr7AlarmTime", "Btr7AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr8Alarm", "NextBtr8Alarm");
            tableMapping.ColumnMappings.Add("Btr8AlarmState", "Btr8AlarmState");
            tableMapping.ColumnMappings.Add("Btr8AlarmTime", "Btr8AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr9Alarm", "NextBtr9Alarm");
            tableMapping.ColumnMappings.Add("Btr9AlarmState", "Btr9AlarmState");
            tableMapping.ColumnMappings.Add("Btr9AlarmTime", "Btr9AlarmTime");
            tableMapping.ColumnMappings.Add("NextBtr10Alarm", "NextBtr10Alarm");
            tableMapping.ColumnMappings.Add("Btr10AlarmState", "Btr10AlarmState");
            tableMapping.ColumnMappings.Add("Btr10AlarmTime", "Btr10AlarmTime");
            tableMapping.ColumnMappings.Add("Uvv1Daytime", "Uvv1Daytime");
            tableMapping.ColumnMappings.Add("Uvv2Daytime", "Uvv2Daytime");
            tableMapping.ColumnMappings.Add("Uvv3Daytime", "Uvv3Daytime");
            tableMapping.ColumnMappings.Add("Uvv4Daytime", "Uvv4Daytime");
            tableMapping.ColumnMappings.Add("Uvv5Daytime", "Uvv5Daytime");
            tableMapping.ColumnMappings.Add("Uvv6Daytime", "Uvv6Daytime");
            tableMapping.ColumnMappings.Add("Uvv7Daytime", "Uvv7Daytime");
            tableMapping.ColumnMappings.Add("Uvv8Daytime", "Uvv8Daytime");
            tableMapping.ColumnMappings.Add("Uvv9Daytime", "Uvv9Daytime");
            tableMapping.ColumnMappings.Add("Uvv10Daytime", "Uvv10Daytime");
            tableMapping.ColumnMappings.Add("Uvv11Daytime", "Uvv11Daytime");
            tableMapping.ColumnMappings.Add("Uvv12Daytime", "Uvv12Daytime");
            tableMapping.ColumnMappings.Add("Uvv13Daytime", "Uvv13Daytime");
            tableMapping.ColumnMappings.Add("Uvv14Daytime", "Uvv14Daytime");
            tableMapping.ColumnMappings.Add("Uvv15Daytime", "Uvv15Daytime");
            tableMapping.ColumnMappings.Add("Uvv16Daytime", "Uvv16Daytime");
            tableMapping.ColumnMappings.Add("Uvv17Daytime", "Uvv17Daytime");
            tableMapping.ColumnMappings.Add("Uvv18Daytime", "Uvv18Daytime");
            tableMapping.ColumnMappings.Add("Uvv19Daytime", "Uvv19Daytime");
            tableMapping.ColumnMappings.Add("Uvv20Daytime", "Uvv20Daytime");
            tableMapping.ColumnMappings.Add("PowerKpiAlarmState", "PowerKpiAlarmState");
            tableMapping.ColumnMappings.Add("PowerKpiAlarmTime", "PowerKpiAlarmTime");
            tableMapping.ColumnMappings.Add("LoginKpiAlarmState", "LoginKpiAlarmState");
            tableMapping.ColumnMappings.Add("LoginKpiAlarmTime", "LoginKpiAlarmTime");
            tableMapping.ColumnMappings.Add("UsedKpiAlarmState", "UsedKpiAlarmState");
            tableMapping.ColumnMappings.Add("UsedKpiAlarmTime", "UsedKpiAlarmTime");
            tableMapping.ColumnMappings.Add("BlsKpiAlarmState", "BlsKpiAlarmState");
            tableMapping.ColumnMappings.Add("BlsKpiAlarmTime", "BlsKpiAlarmTime");
            tableMapping.ColumnMappings.Add("TotalKpiAlarmState", "TotalKpiAlarmState");
            tableMapping.ColumnMappings.Add("TotalKpiAlarmTime", "TotalKpiAlarmTime");
            tableMapping.ColumnMappings.Add("CrashCountLastFullDay", "CrashCountLastFullDay");
            tableMapping.ColumnMappings.Add("CrashCount1Days", "CrashCount1Days");
            tableMapping.ColumnMappings.Add("CrashCount1Value", "CrashCount1Value");
            tableMapping.ColumnMappings.Add("CrashCount2Days", "CrashCount2Days");
            tableMapping.ColumnMappings.Add("CrashCount2Value", "CrashCount2Value");
            tableMapping.ColumnMappings.Add("CrashCount3Days", "CrashCount3Days");
            tableMapping.ColumnMappings.Add("CrashCount3Value", "CrashCount3Value");
            tableMapping.ColumnMappings.Add("RelCrashCount1Days", "RelCrashCount1Days");
            tableMapping.ColumnMappings.Add("RelCrashCount1DaysBefore", "RelCrashCount1DaysBefore");
            tableMapping.ColumnMappings.Add("RelCrashCount1Value", "RelCrashCount1Value");
            tableMapping.ColumnMappings.Add("RelCrashCount1ValueBefore", "RelCrashCount1ValueBefore");
            tableMapping.ColumnMappings.Add("RelCrashCount2Days", "RelCrashCount2Days");
            tableMapping.ColumnMappings.Add("RelCrashCount2DaysBefore", "RelCrashCount2DaysBefore");
            tableMapping.ColumnMappings.Add("RelCrashCount2Value", "RelCrashCount2Value");
            tableMapping.ColumnMappings.Add("RelCrashCount2ValueBefore", "RelCrashCount2ValueBefore");
            tableMapping.ColumnMappings.Add("RelCrashCount3Days", "RelCrashCount3Days");
            tableMapping.ColumnMappings.Add("RelCrashCount3DaysBefore", "RelCrashCount3DaysBefore");
            tableMapping.ColumnMappings.Add("RelCrashCount3Value", "RelCrashCount3Value");
            tableMapping.ColumnMappings.Add("RelCrashCount3ValueBefore", "RelCrashCount3ValueBefore");
            tableMapping.ColumnMappings.Add("CrashCount1AlarmState", "CrashCount1AlarmState");
            tableMapping.ColumnMappings.Add("CrashCount2AlarmState", "CrashCount2AlarmState");
            tableMapping.ColumnMappings.Add("CrashCount3AlarmState", "CrashCount3AlarmState");
            tableMapping.ColumnMappings.Add("RelCrashCount1AlarmState", "RelCrashCount1AlarmState");
            tableMapping.ColumnMappings.Add("RelCrashCount2AlarmState", "RelCrashCount2AlarmState");
            tableMapping.ColumnMappings.Add("RelCrashCount3AlarmState", "RelCrashCount3AlarmState");
            tableMapping.ColumnMappings.Add("KpiPower", "KpiPower");
            tableMapping.ColumnMappings.Add("KpiLogin", "KpiLogin");
            tableMapping.ColumnMappings.Add("KpiUsed", "KpiUsed");
            tableMapping.ColumnMappings.Add("KpiBls", "KpiBls");
            tableMapping.ColumnMappings.Add("KpiTotal", "KpiTotal");
            tableMapping.ColumnMappings.Add("KpiDays", "KpiDays");
            tableMapping.ColumnMappings.Add("KpiDateUtc", "KpiDateUtc");
            tableMapping.ColumnMappings.Add("KpiAvailableData", "KpiAvailableData");
            tableMapping.ColumnMappings.Add("KpiThresholdPower", "KpiThresholdPower");
            tableMapping.ColumnMappings.Add("KpiThresholdLogin", "KpiThresholdLogin");
            tableMapping.ColumnMappings.Add("KpiThresholdUsed", "KpiThresholdUsed");
            tableMapping.ColumnMappings.Add("KpiThresholdBls", "KpiThresholdBls");
            tableMapping.ColumnMappings.Add("KpiThresholdTotal", "KpiThresholdTotal");
            tableMapping.ColumnMappings.Add("HybridTypeVersionSub", "HybridTypeVersionSub");
            tableMapping.ColumnMappings.Add("UpdateState", "UpdateState");
            tableMapping.ColumnMappings.Add("Dirty", "Dirty");
            tableMapping.ColumnMappings.Add("MemSize", "MemSize");
            tableMapping.ColumnMappings.Add("MemSizeMaster", "MemSizeMaster");
            tableMapping.ColumnMappings.Add("MemSizeTransponder", "MemSizeTransponder");
            tableMapping.ColumnMappings.Add("MemSizeLog", "MemSizeLog");
            tableMapping.ColumnMappings.Add("CountTransponder", "CountTransponder");
            tableMapping.ColumnMappings.Add("CountBattery", "CountBattery");
            tableMapping.ColumnMappings.Add("CountGarageMaster", "CountGarageMaster");
            tableMapping.ColumnMappings.Add("CountGarageOnly", "CountGarageOnly");
            tableMapping.ColumnMappings.Add("CountMasterUser", "CountMasterUser");
            tableMapping.ColumnMappings.Add("CountMasterOnly", "CountMasterOnly");
            tableMapping.ColumnMappings.Add("CountUserOnly", "CountUserOnly");
            tableMapping.ColumnMappings.Add("NeedUpdateOrder", "NeedUpdateOrder");
            tableMapping.ColumnMappings.Add("DiffUpdateCellCount", "DiffUpdateCellCount");
            tableMapping.ColumnMappings.Add("ModulesTimestamp", "ModulesTimestamp");
            tableMapping.ColumnMappings.Add("DxModulesStateTimestamp", "DxModulesStateTimestamp");
            tableMapping.ColumnMappings.Add("DxModulesStateUvvTimestamp", "DxModulesStateUvvTimestamp");
            tableMapping.ColumnMappings.Add("DxModulesStateBtrTimestamp", "DxModulesStateBtrTimestamp");
            tableMapping.ColumnMappings.Add("DxModulesStateKpiTimestamp", "DxModulesStateKpiTimestamp");
            tableMapping.ColumnMappings.Add("StatLogCurrentKpiTimestamp", "StatLogCurrentKpiTimestamp");
            tableMapping.ColumnMappings.Add("KpiProfilesTimestamp", "KpiProfilesTimestamp");
            tableMapping.ColumnMappings.Add("DxModulesStateProgDataTime", "DxModulesStateProgDataTime");
            tableMapping.ColumnMappings.Add("CrashRelaisCountToday", "CrashRelaisCountToday");
            tableMapping.ColumnMappings.Add("Selected", "Selected");
            this._adapter.TableMappings.Add(tableMapping);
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
            this._commandCollection[0].CommandText = "SELECT ModulID, Deleted, IsValid, CreationTime, LastChangeTime, Icon, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, Profile, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M19, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, InternalNumber, SerialNumber, LiftPole, ForkRake, AccessoryEquipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, ModulNr, SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, AlarmProfileElektrolyt, AlarmProfileDepartureControl, CrashProfile, CrashValue1, CrashValue2, CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, AlarmProfileLoadSensorBattery, AlarmProfileHybridBat, Disconnected, ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, M59, KpiProfile, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadType, KpiLoginType, AlarmProfileKpiPower, AlarmProfileKpiLogin, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProfileCrashCountII, AlarmProfileCrashCountIII, AlarmProfileRelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, LastCrashProfile, State, HybridID, HybridType, HybridVersion, HybridMemSize, DeviceType, DeviceVersion, LastLogTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, LastBtrTime, LastStatusTime, LastPositionTime, LastDockTime, LastBtrCounter, LastEffCounter, LastPosition, LastDock, Docked, LastRunningUpdate, LastFinishedUpdate, HybridTimeDiff, LastBtrLogEntryTime, LastBtrLogEntryValue, LastBtrLogEntryPosition, LastStateLogEntryTime, LastStateLogEntryValue, LastStateLogEntryPosition, ActualDbID, OldActualDbID, RelBtrAlarmTime, RelEffAlarmTime, RelBtrAlarmState, RelEffAlarmState, HybridEEPromReadError, HybridWatchDogError, HybridReadErrorWithRelais, HybridReadErrorWithoutRelais, Event1AlarmTime, Event2AlarmTime, Event1AlarmState, Event2AlarmState, HwClockAlarmTime, HwClockAlarmState, CrashAlarmTime, CrashAlarmState, LastRelBtr, LastRelEff, RelBtrLimit, RelEffLimit, HwClockLimit, LastFullLogEntryTime, LastFullLogEntryValue, LastFullLogEntryPosition, LastFullLogCsEntryTime, CS_TeachRunning, CS_TeachStartTime, CS_LastTeachDate, CS_LastTeachProfile, CS_LastMessageDate, CS_LastMessage, DeviceVersionLong, HW_RepairMode, HW_BatteryState, HW_UvvState, HW_BtrAlarmState, HW_EffAlarmState, HW_State, HW_StateD2, HW_StateD6, HW_StateD7, LastDriver, LastDriverPosition, LastDriverValidDate, LastDriverValid, LastPositionX, LastIPAddress, RunningProgCount, RunningInfoCount, LastProgOrderTime, LastInfoOrderTime, LastPowerOn, LastBattery, LastPowerOffDuration, LastUser, LastUserLogin, LastUserLogoff, LastCrash, LastCrashCauser, LastCrashPosition, LastCrashLevel, LastCrashStrength, LastCrashDuration, LastCrashMicLevel, LastCrashMicStrength, LastCrashAction, LastCrashReset, LastCrashResetCauser, LastGarageOn, LastGarageOnCauser, LastGarageOff, LastGarageOffCauser, LastBatteryInvalid, GarageAlarmTime, GarageAlarmState, BatLoadAlarmTime, BatLoadAlarmState, BatChangeAlarmTime, BatChangeAlarmState, WorkloadPowerAlarmTime, WorkloadPowerAlarmState, WorkloadLoginAlarmTime, WorkloadLoginAlarmState, WorkloadEffAlarmTime, WorkloadEffAlarmState, LastBatteryOffDuration, LastWorkloadPower, LastWorkloadLogin, LastWorkloadEff, LastSignalStrength, Date2010Count, LastDate2012Count, FutureDateCount, LastFutureDateCount, PastDateCount, LastPastDateCount, GPSAlarmTime, GPSAlarmState, StateAlarmTime, StateAlarmState, LongPowerAlarmTime, LongPowerAlarmState, SelroniaDeviceType, LastFriendlyName, ElektrolytAlarmTime, ElektrolytAlarmState, DepartureControlAlarmTime, DepartureControlAlarmState, LastMacAddress, HW_ActivePassive, HW_VDI, LastCrashPositionX, LastDiagnosisTime, LastDiagnosisState, LastAccessPointMac, LoadSensorBatteryCapacity, LoadSensorBytteryCapacityAlarmTime, LoadSensorBytteryCapacityAlarmState, PreInitDbID, PreInitBtr, PreInitEff, PreInitFirstLogTime, PreInitFirstLogValue, PreInitFirstLogPos, PreInitOldHybridID, PreInitOldDbID, PreInitOldLastLogTime, PreInitOldLastLogValue, PreInitOldLastLogPos, PreInitFirstPowerOn, PreInitFirstPowerOnPos, PreInitSetBtr, PreInitSetEff, HybridBatUtcDate, HybridBatType, HybridBatAlarmTime, HybridBatAlarmState, CrashSensorError, RelBtrLimit2, RelEffLimit2, LongLoginAlarmTime, LongLoginAlarmState, ElsBlsChanged, DepartureControlChanged, LastHybridTime, LastLogin, LastMonthUsedQuality, LastMonthUsedEx, MonthBeforeLastUsedQuality, MonthBeforeLastUsedEx, ManagerId, ModularProPassword, HybridSubVersion, HwSerialNumber, NextUvv1Alarm, Uvv1AlarmState, Uvv1AlarmTime, NextUvv2Alarm, Uvv2AlarmState, Uvv2AlarmTime, NextUvv3Alarm, Uvv3AlarmState, Uvv3AlarmTime, NextUvv4Alarm, Uvv4AlarmState, Uvv4AlarmTime, NextUvv5Alarm, Uvv5AlarmState, Uvv5AlarmTime, NextUvv6Alarm, Uvv6AlarmState, Uvv6AlarmTime, NextUvv7Alarm, Uvv7AlarmState, Uvv7AlarmTime, NextUvv8Alarm, Uvv8AlarmState, Uvv8AlarmTime, NextUvv9Alarm, Uvv9AlarmState, Uvv9AlarmTime, NextUvv10Alarm, Uvv10AlarmState, Uvv10AlarmTime, NextUvv11Alarm, Uvv11AlarmState, Uvv11AlarmTime, NextUvv12Alarm, Uvv12AlarmState, Uvv12AlarmTime, NextUvv13Alarm, Uvv13AlarmState, Uvv13AlarmTime, NextUvv14Alarm, Uvv14AlarmState, Uvv14AlarmTime, NextUvv15Alarm, Uvv15AlarmState, Uvv15AlarmTime, NextUvv16Alarm, Uvv16AlarmState, Uvv16AlarmTime, NextUvv17Alarm, Uvv17AlarmState, Uvv17AlarmTime, NextUvv18Alarm, Uvv18AlarmState, Uvv18AlarmTime, NextUvv19Alarm, Uvv19AlarmState, Uvv19AlarmTime, NextUvv20Alarm, Uvv20AlarmState, Uvv20AlarmTime, NextBtr1Alarm, Btr1AlarmState, Btr1AlarmTime, NextBtr2Alarm, Btr2AlarmState, Btr2AlarmTime, NextBtr3Alarm, Btr3AlarmState, Btr3AlarmTime, NextBtr4Alarm, Btr4AlarmState, Btr4AlarmTime, NextBtr5Alarm, Btr5AlarmState, Btr5AlarmTime, NextBtr6Alarm, Btr6AlarmState, Btr6AlarmTime, NextBtr7Alarm, Btr7AlarmState, Btr7AlarmTime, NextBtr8Alarm, Btr8AlarmState, Btr8AlarmTime, NextBtr9Alarm, Btr9AlarmState, Btr9AlarmTime, NextBtr10Alarm, Btr10AlarmState, Btr10AlarmTime, Uvv1Daytime, Uvv2Daytime, Uvv3Daytime, Uvv4Daytime, Uvv5Daytime, Uvv6Daytime, Uvv7Daytime, Uvv8Daytime, Uvv9Daytime, Uvv10Daytime, Uvv11Daytime, Uvv12Daytime, Uvv13Daytime, Uvv14Daytime, Uvv15Daytime, Uvv16Daytime, Uvv17Daytime, Uvv18Daytime, Uvv19Daytime, Uvv20Daytime, PowerKpiAlarmState, PowerKpiAlarmTime, LoginKpiAlarmState, LoginKpiAlarmTime, UsedKpiAlarmState, UsedKpiAlarmTime, BlsKpiAlarmState, BlsKpiAlarmTime, TotalKpiAlarmState, TotalKpiAlarmTime, CrashCountLastFullDay, CrashCount1Days, CrashCount1Value, CrashCount2Days, CrashCount2Value, CrashCount3Days, CrashCount3Value, RelCrashCount1Days, RelCrashCount1DaysBefore, RelCrashCount1Value, RelCrashCount1ValueBefore, RelCrashCount2Days, RelCrashCount2DaysBefore, RelCrashCount2Value, RelCrashCount2ValueBefore, RelCrashCount3Days, RelCrashCount3DaysBefore, RelCrashCount3Value, RelCrashCount3ValueBefore, CrashCount1AlarmState, CrashCount2AlarmState, CrashCount3AlarmState, RelCrashCount1AlarmState, RelCrashCount2AlarmState, RelCrashCount3AlarmState, KpiPower, KpiLogin, KpiUsed, KpiBls, KpiTotal, KpiDays, KpiDateUtc, KpiAvailableData, KpiThresholdPower, KpiThresholdLogin, KpiThresholdUsed, KpiThresholdBls, KpiThresholdTotal, HybridTypeVersionSub, UpdateState, Dirty, MemSize, MemSizeMaster, MemSizeTransponder, MemSizeLog, CountTransponder, CountBattery, CountGarageMaster, CountGarageOnly, CountMasterUser, CountMasterOnly, CountUserOnly, NeedUpdateOrder, DiffUpdateCellCount, ModulesTimestamp, DxModulesStateTimestamp, DxModulesStateUvvTimestamp, DxModulesStateBtrTimestamp, DxModulesStateKpiTimestamp, StatLogCurrentKpiTimestamp, KpiProfilesTimestamp, DxModulesStateProgDataTime, CrashRelaisCountToday, Selected FROM DxCenterInfoView";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT v.*, (SELECT SUM(l.CrashActiveCount) FROM StatLog24 l WHERE (l.ModulNr = v.ModulNr) AND (l.Date = @DateNr)) AS CrashRelaisCountToday, 1 AS Selected FROM DxCenterInfoView v INNER JOIN DxNmSession ns ON ns.ModulID = v.ModulID WHERE (ns.SessionID = @SessionID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DateNr", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT v.*, (SELECT SUM(l.CrashActiveCount) FROM StatLog24 l WHERE (l.ModulNr = v.ModulNr) AND (l.Date = @DateNr)) AS CrashRelaisCountToday, CASE WHEN EXISTS (SELECT * FROM nmLocationMac lm INNER JOIN DxNmSession ns ON ns.ModulID = lm.LocationID WHERE (ns.SessionID = @SessionID) AND (lm.Deleted = 0) AND (lm.MacNr = (SELECT sl.LastAccessPointMacNr FROM StatLogLast sl WHERE (sl.ModulID = v.ModulID)))) THEN 1 ELSE 0 END AS Selected FROM DxCenterInfoView v WHERE (1 = 1)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DateNr", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT v.*, (SELECT SUM(l.CrashActiveCount) FROM StatLog24 l WHERE (l.ModulNr = v.ModulNr) AND (l.Date = @DateNr)) AS CrashRelaisCountToday, 1 AS Selected FROM DxCenterInfoView v INNER JOIN DxNmSession ns ON ns.ModulID = v.ModulID WHERE (ns.SessionID = @SessionID) AND ((v.ModulesTimestamp > @ModulesTimestamp) OR (v.DxModulesStateTimestamp > @DxModulesStateTimestamp) OR (v.DxModulesStateUvvTimestamp > @DxModulesStateUvvTimestamp) OR (v.DxModulesStateProgDataTime > @DxModulesStateProgDataTime) OR ((SELECT MAX(l.Timestamp) FROM StatLog24 l WHERE (l.ModulNr = v.ModulNr) AND (l.Date = @DateNr)) > @StatLog24Timestamp) OR (v.DxModulesStateBtrTimestamp > @DxModulesStateBtrTimestamp) OR (v.StatLogCurrentKpiTimestamp > @StatLogCurrentKpiTimestamp) OR (v.DxModulesStateKpiTimestamp > @DxModulesStateKpiTimestamp) OR (v.KpiProfilesTimestamp > @KpiProfilesTimestamp))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DxModulesStateTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DxModulesStateTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DxModulesStateUvvTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DxModulesStateUvvTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DxModulesStateProgDataTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DxModulesStateProgDataTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatLog24Timestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatLog24Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DxModulesStateBtrTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DxModulesStateBtrTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatLogCurrentKpiTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatLogCurrentKpiTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DxModulesStateKpiTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DxModulesStateKpiTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@KpiProfilesTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "KpiProfilesTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DateNr", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT v.*, (SELECT SUM(l.CrashActiveCount) FROM StatLog24 l WHERE (l.ModulNr = v.ModulNr) AND (l.Date = @DateNr)) AS CrashRelaisCountToday, CASE WHEN EXISTS (SELECT * FROM nmLocationMac lm INNER JOIN DxNmSession ns ON ns.ModulID = lm.LocationID WHERE (ns.SessionID = @SessionID) AND (lm.Deleted = 0) AND (lm.MacNr = (SELECT sl.LastAccessPointMacNr FROM StatLogLast sl WHERE (sl.ModulID = v.ModulID)))) THEN 1 ELSE 0 END AS Selected FROM DxCenterInfoView v WHERE (1 = 1) AND ((v.ModulesTimestamp > @ModulesTimestamp) OR (v.DxModulesStateTimestamp > @DxModulesStateTimestamp) OR (v.DxModulesStateUvvTimestamp > @DxModulesStateUvvTimestamp) OR (v.DxModulesStateProgDataTime > @DxModulesStateProgDataTime) OR ((SELECT MAX(l.Timestamp) FROM StatLog24 l WHERE (l.ModulNr = v.ModulNr) AND (l.Date = @DateNr)) > @StatLog24Timestamp) OR (v.DxModulesStateBtrTimestamp > @DxModulesStateBtrTimestamp) OR (v.StatLogCurrentKpiTimestamp > @StatLogCurrentKpiTimestamp) OR (v.DxModulesStateKpiTimestamp > @DxModulesStateKpiTimestamp) OR (v.KpiProfilesTimestamp > @KpiProfilesTimestamp))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulesTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulesTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DxModulesStateTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DxModulesStateTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DxModulesStateUvvTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DxModulesStateUvvTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DxModulesStateProgDataTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DxModulesStateProgDataTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatLog24Timestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatLog24Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DxModulesStateBtrTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DxModulesStateBtrTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatLogCurrentKpiTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StatLogCurrentKpiTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DxModulesStateKpiTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DxModulesStateKpiTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@KpiProfilesTimestamp", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "KpiProfilesTimestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DateNr", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT v.*, (SELECT SUM(l.CrashActiveCount) FROM StatLog24 l WHERE (l.ModulNr = v.ModulNr) AND (l.Date = @DateNr)) AS CrashRelaisCountToday, 1 AS Selected FROM DxCenterInfoView v WHERE (v.ModulID = @ModulID)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DateNr", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDxCenterView.DxCenterInfoDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.DxCenterInfoDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDxCenterView.DxCenterInfoDataTable dataTable = new DataSetDxCenterView.DxCenterInfoDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySession(DataSetDxCenterView.DxCenterInfoDataTable dataTable, global::System.Guid SessionID, short DateNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = DateNr;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillByLocationSession(DataSetDxCenterView.DxCenterInfoDataTable dataTable, short DateNr, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = DateNr;
            cmd.Parameters[1].Value = SessionID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillBySessionAndTimestamp(DataSetDxCenterView.DxCenterInfoDataTable dataTable, global::System.Guid SessionID, byte[] ModulesTimestamp, byte[] DxModulesStateTimestamp, byte[] DxModulesStateUvvTimestamp, global::System.DateTime DxModulesStateProgDataTime, byte[] StatLog24Timestamp, byte[] DxModulesStateBtrTimestamp, byte[] StatLogCurrentKpiTimestamp, byte[] DxModulesStateKpiTimestamp, byte[] KpiProfilesTimestamp, short DateNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = ModulesTimestamp != null ? (object)ModulesTimestamp : global::System.DBNull.Value;
            cmd.Parameters[2].Value = DxModulesStateTimestamp != null ? (object)DxModulesStateTimestamp : global::System.DBNull.Value;
            cmd.Parameters[3].Value = DxModulesStateUvvTimestamp != null ? (object)DxModulesStateUvvTimestamp : global::System.DBNull.Value;
            cmd.Parameters[4].Value = DxModulesStateProgDataTime;
            cmd.Parameters[5].Value = StatLog24Timestamp != null ? (object)StatLog24Timestamp : global::System.DBNull.Value;
            cmd.Parameters[6].Value = DxModulesStateBtrTimestamp != null ? (object)DxModulesStateBtrTimestamp : global::System.DBNull.Value;
            cmd.Parameters[7].Value = StatLogCurrentKpiTimestamp != null ? (object)StatLogCurrentKpiTimestamp : global::System.DBNull.Value;
            cmd.Parameters[8].Value = DxModulesStateKpiTimestamp != null ? (object)DxModulesStateKpiTimestamp : global::System.DBNull.Value;
            cmd.Parameters[9].Value = KpiProfilesTimestamp != null ? (object)KpiProfilesTimestamp : global::System.DBNull.Value;
            cmd.Parameters[10].Value = DateNr;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillByLocationSessionAndTimestamp(DataSetDxCenterView.DxCenterInfoDataTable dataTable, byte[] ModulesTimestamp, byte[] DxModulesStateTimestamp, byte[] DxModulesStateUvvTimestamp, global::System.DateTime DxModulesStateProgDataTime, byte[] StatLog24Timestamp, byte[] DxModulesStateBtrTimestamp, byte[] StatLogCurrentKpiTimestamp, byte[] DxModulesStateKpiTimestamp, byte[] KpiProfilesTimestamp, short DateNr, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulesTimestamp != null ? (object)ModulesTimestamp : global::System.DBNull.Value;
            cmd.Parameters[1].Value = DxModulesStateTimestamp != null ? (object)DxModulesStateTimestamp : global::System.DBNull.Value;
            cmd.Parameters[2].Value = DxModulesStateUvvTimestamp != null ? (object)DxModulesStateUvvTimestamp : global::System.DBNull.Value;
            cmd.Parameters[3].Value = DxModulesStateProgDataTime;
            cmd.Parameters[4].Value = StatLog24Timestamp != null ? (object)StatLog24Timestamp : global::System.DBNull.Value;
            cmd.Parameters[5].Value = DxModulesStateBtrTimestamp != null ? (object)DxModulesStateBtrTimestamp : global::System.DBNull.Value;
            cmd.Parameters[6].Value = StatLogCurrentKpiTimestamp != null ? (object)StatLogCurrentKpiTimestamp : global::System.DBNull.Value;
            cmd.Parameters[7].Value = DxModulesStateKpiTimestamp != null ? (object)DxModulesStateKpiTimestamp : global::System.DBNull.Value;
            cmd.Parameters[8].Value = KpiProfilesTimestamp != null ? (object)KpiProfilesTimestamp : global::System.DBNull.Value;
            cmd.Parameters[9].Value = DateNr;
            cmd.Parameters[10].Value = SessionID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillByModulID(DataSetDxCenterView.DxCenterInfoDataTable dataTable, short DateNr, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = DateNr;
            cmd.Parameters[1].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

    }

    /// <summary>Reads and writes the table (SELECT (SELECT MAX(Timestamp) FROM Modules) AS ModulesTimestamp, (SELECT MAX(TimeStamp) FROM DxModulesState) AS DxModulesStateTimestamp, (SELECT MAX(Timestamp) FROM DxModulesStateUvv) AS DxModulesStateUvvTimestamp, (SELECT MAX(DataTime) FROM DxModulesStateProg) AS DxModulesStateProgDataTime, (SELECT MAX(Timestamp) FROM StatLog24) AS StatLog24Timestamp, (SELECT MAX(Timestamp) FROM DxModulesStateBtr) AS DxModulesStateBtrTimestamp, (SELECT MAX(Timestamp) FROM StatLogCurrentKpi) AS StatLogCurrentKpiTimestamp, (SELECT MAX(Timestamp) FROM DxModulesStateKpi) AS DxModulesStateKpiTimestamp, (SELECT MAX(Timestamp) FROM KpiProfiles) AS KpiProfilesTimestamp) x of DataSetDxCenterView.</summary>
    public partial class DxCenterTimestampsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxCenterTimestampsTableAdapter()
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
            tableMapping.DataSetTable = "DxCenterTimestamps";
            tableMapping.ColumnMappings.Add("ModulesTimestamp", "ModulesTimestamp");
            tableMapping.ColumnMappings.Add("DxModulesStateTimestamp", "DxModulesStateTimestamp");
            tableMapping.ColumnMappings.Add("DxModulesStateUvvTimestamp", "DxModulesStateUvvTimestamp");
            tableMapping.ColumnMappings.Add("DxModulesStateProgDataTime", "DxModulesStateProgDataTime");
            tableMapping.ColumnMappings.Add("StatLog24Timestamp", "StatLog24Timestamp");
            tableMapping.ColumnMappings.Add("DxModulesStateBtrTimestamp", "DxModulesStateBtrTimestamp");
            tableMapping.ColumnMappings.Add("StatLogCurrentKpiTimestamp", "StatLogCurrentKpiTimestamp");
            tableMapping.ColumnMappings.Add("DxModulesStateKpiTimestamp", "DxModulesStateKpiTimestamp");
            tableMapping.ColumnMappings.Add("KpiProfilesTimestamp", "KpiProfilesTimestamp");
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
            this._commandCollection[0].CommandText = "SELECT ModulesTimestamp, DxModulesStateTimestamp, DxModulesStateUvvTimestamp, DxModulesStateProgDataTime, StatLog24Timestamp, DxModulesStateBtrTimestamp, StatLogCurrentKpiTimestamp, DxModulesStateKpiTimestamp, KpiProfilesTimestamp FROM (SELECT (SELECT MAX(Timestamp) FROM Modules) AS ModulesTimestamp, (SELECT MAX(TimeStamp) FROM DxModulesState) AS DxModulesStateTimestamp, (SELECT MAX(Timestamp) FROM DxModulesStateUvv) AS DxModulesStateUvvTimestamp, (SELECT MAX(DataTime) FROM DxModulesStateProg) AS DxModulesStateProgDataTime, (SELECT MAX(Timestamp) FROM StatLog24) AS StatLog24Timestamp, (SELECT MAX(Timestamp) FROM DxModulesStateBtr) AS DxModulesStateBtrTimestamp, (SELECT MAX(Timestamp) FROM StatLogCurrentKpi) AS StatLogCurrentKpiTimestamp, (SELECT MAX(Timestamp) FROM DxModulesStateKpi) AS DxModulesStateKpiTimestamp, (SELECT MAX(Timestamp) FROM KpiProfiles) AS KpiProfilesTimestamp) x";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDxCenterView.DxCenterTimestampsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.DxCenterTimestampsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDxCenterView.DxCenterTimestampsDataTable dataTable = new DataSetDxCenterView.DxCenterTimestampsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DxModulesStateProg of DataSetDxCenterView.</summary>
    public partial class DxModulesStateProgTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateProgTableAdapter()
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
            tableMapping.DataSetTable = "DxModulesStateProg";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Dirty", "Dirty");
            tableMapping.ColumnMappings.Add("DataTime", "DataTime");
            tableMapping.ColumnMappings.Add("LockTime", "LockTime");
            tableMapping.ColumnMappings.Add("UpdateState", "UpdateState");
            tableMapping.ColumnMappings.Add("MirrorMemCount", "MirrorMemCount");
            tableMapping.ColumnMappings.Add("MaxMaster", "MaxMaster");
            tableMapping.ColumnMappings.Add("ReserveCount", "ReserveCount");
            tableMapping.ColumnMappings.Add("MemCountLog", "MemCountLog");
            tableMapping.ColumnMappings.Add("TotalTransponderCount", "TotalTransponderCount");
            tableMapping.ColumnMappings.Add("CalcBatteryCount", "CalcBatteryCount");
            tableMapping.ColumnMappings.Add("CalcGarageMasterCount", "CalcGarageMasterCount");
            tableMapping.ColumnMappings.Add("CalcGarageOnlyCount", "CalcGarageOnlyCount");
            tableMapping.ColumnMappings.Add("MasterUserCount", "MasterUserCount");
            tableMapping.ColumnMappings.Add("MasterOnlyCount", "MasterOnlyCount");
            tableMapping.ColumnMappings.Add("UserOnlyCount", "UserOnlyCount");
            tableMapping.ColumnMappings.Add("ProfileQuickState", "ProfileQuickState");
            tableMapping.ColumnMappings.Add("QuickChange", "QuickChange");
            tableMapping.ColumnMappings.Add("ProfileDiffState", "ProfileDiffState");
            tableMapping.ColumnMappings.Add("DiffChange", "DiffChange");
            tableMapping.ColumnMappings.Add("ProfileDiffOrder", "ProfileDiffOrder");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[14];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, Dirty, DataTime, LockTime, UpdateState, MirrorMemCount, MaxMaster, ReserveCount, MemCountLog, TotalTransponderCount, CalcBatteryCount, CalcGarageMasterCount, CalcGarageOnlyCount, MasterUserCount, MasterOnlyCount, UserOnlyCount, ProfileQuickState, QuickChange, ProfileDiffState, DiffChange, ProfileDiffOrder FROM DxModulesStateProg";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT Dirty FROM DxModulesStateProg WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT UpdateState FROM DxModulesStateProg WHERE (ModulID = @ModulID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "INSERT INTO DxModulesStateProg (ModulID, Dirty, DataTime) VALUES (@ModulID, 1, @DataTime)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DataTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DataTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "DELETE FROM DxModulesStateProg WHERE (ModulID = @ModulID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE DxModulesStateProg SET LockTime = GETUTCDATE() WHERE (ModulID = @ModulID) AND ((LockTime IS NULL) OR (LockTime < DATEADD(minute, -10, GETUTCDATE())))";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE DxModulesStateProg SET Dirty = CASE WHEN Dirty = @Dirty THEN 0 ELSE Dirty END, DataTime = GETUTCDATE(), LockTime = NULL, UpdateState = @UpdateState, MirrorMemCount = @MirrorMemCount, MaxMaster = @MaxMaster, ReserveCount = @ReserveCount, MemCountLog = @MemCountLog, TotalTransponderCount = @TotalTransponderCount, CalcBatteryCount = @CalcBatteryCount, CalcGarageMasterCount = @CalcGarageMasterCount, CalcGarageOnlyCount = @CalcGarageOnlyCount, MasterUserCount = @MasterUserCount, MasterOnlyCount = @MasterOnlyCount, UserOnlyCount = @UserOnlyCount, ProfileQuickState = @ProfileQuickState, QuickChange = @QuickChange, ProfileDiffState = @ProfileDiffState, DiffChange = @DiffChange, ProfileDiffOrder = @ProfileDiffOrder WHERE (ModulID = @ModulID)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Dirty", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Dirty", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MirrorMemCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MirrorMemCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxMaster", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxMaster", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ReserveCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ReserveCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemCountLog", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemCountLog", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TotalTransponderCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TotalTransponderCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CalcBatteryCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CalcBatteryCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CalcGarageMasterCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CalcGarageMasterCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CalcGarageOnlyCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CalcGarageOnlyCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MasterUserCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MasterUserCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MasterOnlyCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MasterOnlyCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserOnlyCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserOnlyCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileQuickState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileQuickState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@QuickChange", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "QuickChange", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileDiffState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileDiffState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DiffChange", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DiffChange", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileDiffOrder", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileDiffOrder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "UPDATE DxModulesStateProg SET Dirty = Dirty + 1 ;";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "UPDATE DxModulesStateProg SET Dirty = Dirty + 1 WHERE (ModulID = @ModulID)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "UPDATE DxModulesStateProg SET Dirty = Dirty + 1 WHERE ModulID IN (SELECT ModulID FROM nmModulUser WHERE (UserID = @UserID) UNION SELECT ModulID FROM UserLinkDrivingRights WHERE (UserID = @UserID) UNION SELECT ModulID FROM nmModulUserDeleted WHERE (UserID = @UserID))";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "UPDATE DxModulesStateProg SET Dirty = Dirty + 1 WHERE ModulID IN (SELECT ModulID FROM Modules WHERE (Battery1 = @BatteryID) OR (Battery2 = @BatteryID) OR (Battery3 = @BatteryID) UNION SELECT ModulID FROM nmModulUser WHERE (UserID = @BatteryID) UNION SELECT ModulID FROM UserLinkDrivingRights WHERE (UserID = @BatteryID))";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BatteryID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BatteryID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "UPDATE DxModulesStateProg SET Dirty = Dirty + 1 WHERE ModulID IN (SELECT ModulID FROM Modules WHERE (Profile = @ProfileID))";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ProfileID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ProfileID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = "UPDATE DxModulesStateProg SET Dirty = Dirty + 1 WHERE ModulID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = "UPDATE DxModulesStateProg SET Dirty = Dirty + 1 WHERE ModulID IN (SELECT ModulID FROM Modules WHERE (DepartureControlList <> @DepartureControlList))";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DepartureControlList", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DepartureControlList", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDxCenterView.DxModulesStateProgDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.DxModulesStateProgDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDxCenterView.DxModulesStateProgDataTable dataTable = new DataSetDxCenterView.DxModulesStateProgDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int? GetDirty(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = ModulID;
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual object GetUpdateStateByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = ModulID;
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
            return returnValue;
        }

        public virtual int InsertData(global::System.Guid ModulID, global::System.DateTime DataTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = DataTime;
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

        public virtual int DeleteData(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = ModulID;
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

        public virtual int Lock(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = ModulID;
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

        public virtual int SetData(int Dirty, byte UpdateState, int MirrorMemCount, int MaxMaster, int ReserveCount, int MemCountLog, global::System.Nullable<int> TotalTransponderCount, global::System.Nullable<int> CalcBatteryCount, global::System.Nullable<int> CalcGarageMasterCount, global::System.Nullable<int> CalcGarageOnlyCount, global::System.Nullable<int> MasterUserCount, global::System.Nullable<int> MasterOnlyCount, global::System.Nullable<int> UserOnlyCount, byte ProfileQuickState, byte QuickChange, byte ProfileDiffState, byte DiffChange, int ProfileDiffOrder, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = Dirty;
            cmd.Parameters[1].Value = UpdateState;
            cmd.Parameters[2].Value = MirrorMemCount;
            cmd.Parameters[3].Value = MaxMaster;
            cmd.Parameters[4].Value = ReserveCount;
            cmd.Parameters[5].Value = MemCountLog;
            cmd.Parameters[6].Value = TotalTransponderCount.HasValue ? (object)TotalTransponderCount.Value : global::System.DBNull.Value;
            cmd.Parameters[7].Value = CalcBatteryCount.HasValue ? (object)CalcBatteryCount.Value : global::System.DBNull.Value;
            cmd.Parameters[8].Value = CalcGarageMasterCount.HasValue ? (object)CalcGarageMasterCount.Value : global::System.DBNull.Value;
            cmd.Parameters[9].Value = CalcGarageOnlyCount.HasValue ? (object)CalcGarageOnlyCount.Value : global::System.DBNull.Value;
            cmd.Parameters[10].Value = MasterUserCount.HasValue ? (object)MasterUserCount.Value : global::System.DBNull.Value;
            cmd.Parameters[11].Value = MasterOnlyCount.HasValue ? (object)MasterOnlyCount.Value : global::System.DBNull.Value;
            cmd.Parameters[12].Value = UserOnlyCount.HasValue ? (object)UserOnlyCount.Value : global::System.DBNull.Value;
            cmd.Parameters[13].Value = ProfileQuickState;
            cmd.Parameters[14].Value = QuickChange;
            cmd.Parameters[15].Value = ProfileDiffState;
            cmd.Parameters[16].Value = DiffChange;
            cmd.Parameters[17].Value = ProfileDiffOrder;
            cmd.Parameters[18].Value = ModulID;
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

        public virtual int SetDirtyAll()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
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

        public virtual int SetDirtyByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            cmd.Parameters[0].Value = ModulID;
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

        public virtual int SetDirtyByUserID(global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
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

        public virtual int SetDirtyByBatteryID(global::System.Guid BatteryID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            cmd.Parameters[0].Value = BatteryID;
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

        public virtual int SetDirtyByProfile(global::System.Guid ProfileID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            cmd.Parameters[0].Value = ProfileID;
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

        public virtual int SetDirtyBySession(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[12];
            cmd.Parameters[0].Value = SessionID;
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

        public virtual int SetDirtyByAllDepartureControl(global::System.Guid DepartureControlList)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[13];
            cmd.Parameters[0].Value = DepartureControlList;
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

    /// <summary>Reads and writes the table (SELECT m.ModulID, r.MasterUserCount + r.UserOnlyCount + r.BatteryCount + r.GarageMasterCount + r.GarageOnlyCount + (SELECT COUNT(*) FROM Users mu WHERE (mu.IsDeleted = 0) AND (mu.IsValid = 1) AND (mu.IsMaster = 1) AND (mu.Transponder <> 0) AND mu.UserID NOT IN (SELECT UserID FROM nmModulUser WHERE (ModulID = m.ModulID))) AS TotalTransponderCount, r.MasterUserCount, (SELECT COUNT(*) FROM Users mu WHERE (mu.IsDeleted = 0) AND (mu.IsValid = 1) AND (mu.IsMaster = 1) AND (mu.Transponder <> 0) AND mu.UserID NOT IN (SELECT UserID FROM nmModulUser WHERE (ModulID = m.ModulID))) AS MasterOnlyCount, r.UserOnlyCount, r.BatteryCount, r.GarageMasterCount, r.GarageOnlyCount, (SELECT COUNT(*) FROM DxMirrorCells c WHERE (c.ModulID = m.ModulID) AND (c.CalcValue <> -1)) AS CalcValueCount, (SELECT COUNT(*) FROM DxMirrorCells c WHERE (c.ModulID = m.ModulID) AND (c.CellValue <> -1)) AS CellValueCount, (SELECT COUNT(*) FROM DxMirrorCells c INNER JOIN Users cu ON cu.Transponder = c.CalcValue WHERE (c.ModulID = m.ModulID) AND (cu.IsMaster = 1)) AS CalcMasterCount, (SELECT COUNT(*) FROM DxMirrorCells c INNER JOIN Users cu ON cu.Transponder = c.CellValue WHERE (c.ModulID = m.ModulID) AND (cu.IsMaster = 1)) AS MirrorMasterCount FROM Modules m CROSS APPLY (SELECT ISNULL(SUM(CASE WHEN u.IsMaster = 1 AND u.IsGarage = 0 THEN 1 ELSE 0 END), 0) AS MasterUserCount, ISNULL(SUM(CASE WHEN u.IsMaster = 0 AND u.IsBattery = 0 AND u.IsGarage = 0 THEN 1 ELSE 0 END), 0) AS UserOnlyCount, ISNULL(SUM(CASE WHEN u.IsBattery = 1 THEN 1 ELSE 0 END), 0) AS BatteryCount, ISNULL(SUM(CASE WHEN u.IsGarage = 1 AND u.IsMaster = 1 THEN 1 ELSE 0 END), 0) AS GarageMasterCount, ISNULL(SUM(CASE WHEN u.IsGarage = 1 AND u.IsMaster = 0 AND u.IsBattery = 0 THEN 1 ELSE 0 END), 0) AS GarageOnlyCount FROM nmModulUser n INNER JOIN Users u ON u.UserID = n.UserID WHERE (n.ModulID = m.ModulID) AND (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0)) r) x of DataSetDxCenterView.</summary>
    public partial class DxProgCenterCountTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxProgCenterCountTableAdapter()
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
            tableMapping.DataSetTable = "DxProgCenterCount";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("TotalTransponderCount", "TotalTransponderCount");
            tableMapping.ColumnMappings.Add("MasterUserCount", "MasterUserCount");
            tableMapping.ColumnMappings.Add("MasterOnlyCount", "MasterOnlyCount");
            tableMapping.ColumnMappings.Add("UserOnlyCount", "UserOnlyCount");
            tableMapping.ColumnMappings.Add("BatteryCount", "BatteryCount");
            tableMapping.ColumnMappings.Add("GarageMasterCount", "GarageMasterCount");
            tableMapping.ColumnMappings.Add("GarageOnlyCount", "GarageOnlyCount");
            tableMapping.ColumnMappings.Add("CalcValueCount", "CalcValueCount");
            tableMapping.ColumnMappings.Add("CellValueCount", "CellValueCount");
            tableMapping.ColumnMappings.Add("CalcMasterCount", "CalcMasterCount");
            tableMapping.ColumnMappings.Add("MirrorMasterCount", "MirrorMasterCount");
            this._adapter.TableMappings.Add(tableMapping);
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
            this._commandCollection[0].CommandText = "SELECT ModulID, TotalTransponderCount, MasterUserCount, MasterOnlyCount, UserOnlyCount, BatteryCount, GarageMasterCount, GarageOnlyCount, CalcValueCount, CellValueCount, CalcMasterCount, MirrorMasterCount FROM (SELECT m.ModulID, r.MasterUserCount + r.UserOnlyCount + r.BatteryCount + r.GarageMasterCount + r.GarageOnlyCount + (SELECT COUNT(*) FROM Users mu WHERE (mu.IsDeleted = 0) AND (mu.IsValid = 1) AND (mu.IsMaster = 1) AND (mu.Transponder <> 0) AND mu.UserID NOT IN (SELECT UserID FROM nmModulUser WHERE (ModulID = m.ModulID))) AS TotalTransponderCount, r.MasterUserCount, (SELECT COUNT(*) FROM Users mu WHERE (mu.IsDeleted = 0) AND (mu.IsValid = 1) AND (mu.IsMaster = 1) AND (mu.Transponder <> 0) AND mu.UserID NOT IN (SELECT UserID FROM nmModulUser WHERE (ModulID = m.ModulID))) AS MasterOnlyCount, r.UserOnlyCount, r.BatteryCount, r.GarageMasterCount, r.GarageOnlyCount, (SELECT COUNT(*) FROM DxMirrorCells c WHERE (c.ModulID = m.ModulID) AND (c.CalcValue <> -1)) AS CalcValueCount, (SELECT COUNT(*) FROM DxMirrorCells c WHERE (c.ModulID = m.ModulID) AND (c.CellValue <> -1)) AS CellValueCount, (SELECT COUNT(*) FROM DxMirrorCells c INNER JOIN Users cu ON cu.Transponder = c.CalcValue WHERE (c.ModulID = m.ModulID) AND (cu.IsMaster = 1)) AS CalcMasterCount, (SELECT COUNT(*) FROM DxMirrorCells c INNER JOIN Users cu ON cu.Transponder = c.CellValue WHERE (c.ModulID = m.ModulID) AND (cu.IsMaster = 1)) AS MirrorMasterCount FROM Modules m CROSS APPLY (SELECT ISNULL(SUM(CASE WHEN u.IsMaster = 1 AND u.IsGarage = 0 THEN 1 ELSE 0 END), 0) AS MasterUserCount, ISNULL(SUM(CASE WHEN u.IsMaster = 0 AND u.IsBattery = 0 AND u.IsGarage = 0 THEN 1 ELSE 0 END), 0) AS UserOnlyCount, ISNULL(SUM(CASE WHEN u.IsBattery = 1 THEN 1 ELSE 0 END), 0) AS BatteryCount, ISNULL(SUM(CASE WHEN u.IsGarage = 1 AND u.IsMaster = 1 THEN 1 ELSE 0 END), 0) AS GarageMasterCount, ISNULL(SUM(CASE WHEN u.IsGarage = 1 AND u.IsMaster = 0 AND u.IsBattery = 0 THEN 1 ELSE 0 END), 0) AS GarageOnlyCount FROM nmModulUser n INNER JOIN Users u ON u.UserID = n.UserID WHERE (n.ModulID = m.ModulID) AND (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0)) r) x";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, TotalTransponderCount, MasterUserCount, MasterOnlyCount, UserOnlyCount, BatteryCount, GarageMasterCount, GarageOnlyCount, CalcValueCount, CellValueCount, CalcMasterCount, MirrorMasterCount FROM (SELECT m.ModulID, r.MasterUserCount + r.UserOnlyCount + r.BatteryCount + r.GarageMasterCount + r.GarageOnlyCount + (SELECT COUNT(*) FROM Users mu WHERE (mu.IsDeleted = 0) AND (mu.IsValid = 1) AND (mu.IsMaster = 1) AND (mu.Transponder <> 0) AND mu.UserID NOT IN (SELECT UserID FROM nmModulUser WHERE (ModulID = m.ModulID))) AS TotalTransponderCount, r.MasterUserCount, (SELECT COUNT(*) FROM Users mu WHERE (mu.IsDeleted = 0) AND (mu.IsValid = 1) AND (mu.IsMaster = 1) AND (mu.Transponder <> 0) AND mu.UserID NOT IN (SELECT UserID FROM nmModulUser WHERE (ModulID = m.ModulID))) AS MasterOnlyCount, r.UserOnlyCount, r.BatteryCount, r.GarageMasterCount, r.GarageOnlyCount, (SELECT COUNT(*) FROM DxMirrorCells c WHERE (c.ModulID = m.ModulID) AND (c.CalcValue <> -1)) AS CalcValueCount, (SELECT COUNT(*) FROM DxMirrorCells c WHERE (c.ModulID = m.ModulID) AND (c.CellValue <> -1)) AS CellValueCount, (SELECT COUNT(*) FROM DxMirrorCells c INNER JOIN Users cu ON cu.Transponder = c.CalcValue WHERE (c.ModulID = m.ModulID) AND (cu.IsMaster = 1)) AS CalcMasterCount, (SELECT COUNT(*) FROM DxMirrorCells c INNER JOIN Users cu ON cu.Transponder = c.CellValue WHERE (c.ModulID = m.ModulID) AND (cu.IsMaster = 1)) AS MirrorMasterCount FROM Modules m CROSS APPLY (SELECT ISNULL(SUM(CASE WHEN u.IsMaster = 1 AND u.IsGarage = 0 THEN 1 ELSE 0 END), 0) AS MasterUserCount, ISNULL(SUM(CASE WHEN u.IsMaster = 0 AND u.IsBattery = 0 AND u.IsGarage = 0 THEN 1 ELSE 0 END), 0) AS UserOnlyCount, ISNULL(SUM(CASE WHEN u.IsBattery = 1 THEN 1 ELSE 0 END), 0) AS BatteryCount, ISNULL(SUM(CASE WHEN u.IsGarage = 1 AND u.IsMaster = 1 THEN 1 ELSE 0 END), 0) AS GarageMasterCount, ISNULL(SUM(CASE WHEN u.IsGarage = 1 AND u.IsMaster = 0 AND u.IsBattery = 0 THEN 1 ELSE 0 END), 0) AS GarageOnlyCount FROM nmModulUser n INNER JOIN Users u ON u.UserID = n.UserID WHERE (n.ModulID = m.ModulID) AND (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0)) r) x WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDxCenterView.DxProgCenterCountDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.DxProgCenterCountDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDxCenterView.DxProgCenterCountDataTable dataTable = new DataSetDxCenterView.DxProgCenterCountDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDxCenterView.DxProgCenterCountDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.DxProgCenterCountDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDxCenterView.DxProgCenterCountDataTable dataTable = new DataSetDxCenterView.DxProgCenterCountDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT CAST(NULL AS int) AS ChangedCount, CAST(NULL AS int) AS UnchangedCount) x of DataSetDxCenterView.</summary>
    public partial class DxProgCenterChangedCountTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxProgCenterChangedCountTableAdapter()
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
            tableMapping.DataSetTable = "DxProgCenterChangedCount";
            tableMapping.ColumnMappings.Add("ChangedCount", "ChangedCount");
            tableMapping.ColumnMappings.Add("UnchangedCount", "UnchangedCount");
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
            this._commandCollection[0].CommandText = "SELECT ChangedCount, UnchangedCount FROM (SELECT CAST(NULL AS int) AS ChangedCount, CAST(NULL AS int) AS UnchangedCount) x";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "WITH W AS (SELECT TOP (@MaxCells) u.Transponder, u.IsMaster, ROW_NUMBER() OVER (ORDER BY u.IsMaster DESC, u.UserNr) - 1 AS Pos FROM Users u WHERE (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0) AND ((u.UserID IN (SELECT UserID FROM nmModulUser WHERE (ModulID = @ModulID))) OR (u.IsMaster = 1)) ORDER BY u.IsMaster DESC, u.UserNr) SELECT ISNULL(SUM(CASE WHEN c.CellNr IS NULL THEN 1 ELSE 0 END), 0) AS ChangedCount, ISNULL(SUM(CASE WHEN c.CellNr IS NULL THEN 0 ELSE 1 END), 0) AS UnchangedCount FROM W LEFT OUTER JOIN DxMirrorCells c ON (c.ModulID = @ModulID) AND (c.CalcValue = W.Transponder)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxCells", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxCells", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "WITH W AS (SELECT TOP (@MaxCells) u.Transponder, u.IsMaster, ROW_NUMBER() OVER (ORDER BY u.IsMaster DESC, u.UserNr) - 1 AS Pos FROM Users u WHERE (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0) AND ((u.UserID IN (SELECT UserID FROM nmModulUser WHERE (ModulID = @ModulID)))) ORDER BY u.IsMaster DESC, u.UserNr) SELECT ISNULL(SUM(CASE WHEN c.CellNr IS NULL THEN 1 ELSE 0 END), 0) AS ChangedCount, ISNULL(SUM(CASE WHEN c.CellNr IS NULL THEN 0 ELSE 1 END), 0) AS UnchangedCount FROM W LEFT OUTER JOIN DxMirrorCells c ON (c.ModulID = @ModulID) AND (c.CalcValue = W.Transponder)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxCells", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxCells", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "WITH W AS (SELECT TOP (@MaxCells) u.Transponder, u.IsMaster, ROW_NUMBER() OVER (ORDER BY u.IsMaster DESC, u.UserNr) - 1 AS Pos FROM Users u WHERE (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0) AND ((u.UserID IN (SELECT UserID FROM nmModulUser WHERE (ModulID = @ModulID))) OR (u.IsMaster = 1)) ORDER BY u.IsMaster DESC, u.UserNr) SELECT ISNULL(SUM(CASE WHEN c.CellNr IS NULL THEN 1 ELSE 0 END), 0) AS ChangedCount, ISNULL(SUM(CASE WHEN c.CellNr IS NULL THEN 0 ELSE 1 END), 0) AS UnchangedCount FROM W LEFT OUTER JOIN DxMirrorCells c ON (c.ModulID = @ModulID) AND (c.CalcValue = W.Transponder) AND ((W.IsMaster = 1 AND c.CellNr <= @MaxMasterNr) OR (W.IsMaster = 0 AND c.CellNr > @MaxMasterNr))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxCells", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxCells", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxMasterNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxMasterNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "WITH W AS (SELECT TOP (@MaxCells) u.Transponder, u.IsMaster, ROW_NUMBER() OVER (ORDER BY u.IsMaster DESC, u.UserNr) - 1 AS Pos FROM Users u WHERE (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0) AND ((u.UserID IN (SELECT UserID FROM nmModulUser WHERE (ModulID = @ModulID))) OR (u.IsMaster = 1)) ORDER BY u.IsMaster DESC, u.UserNr) SELECT ISNULL(SUM(CASE WHEN c.CellNr IS NULL THEN 1 ELSE 0 END), 0) AS ChangedCount, ISNULL(SUM(CASE WHEN c.CellNr IS NULL THEN 0 ELSE 1 END), 0) AS UnchangedCount FROM W LEFT OUTER JOIN DxMirrorCells c ON (c.ModulID = @ModulID) AND (c.CellValue = W.Transponder)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxCells", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxCells", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "WITH W AS (SELECT TOP (@MaxCells) u.Transponder, u.IsMaster, ROW_NUMBER() OVER (ORDER BY u.IsMaster DESC, u.UserNr) - 1 AS Pos FROM Users u WHERE (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0) AND ((u.UserID IN (SELECT UserID FROM nmModulUser WHERE (ModulID = @ModulID)))) ORDER BY u.IsMaster DESC, u.UserNr) SELECT ISNULL(SUM(CASE WHEN c.CellNr IS NULL THEN 1 ELSE 0 END), 0) AS ChangedCount, ISNULL(SUM(CASE WHEN c.CellNr IS NULL THEN 0 ELSE 1 END), 0) AS UnchangedCount FROM W LEFT OUTER JOIN DxMirrorCells c ON (c.ModulID = @ModulID) AND (c.CellValue = W.Transponder)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxCells", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxCells", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "WITH W AS (SELECT TOP (@MaxCells) u.Transponder, u.IsMaster, ROW_NUMBER() OVER (ORDER BY u.IsMaster DESC, u.UserNr) - 1 AS Pos FROM Users u WHERE (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0) AND ((u.UserID IN (SELECT UserID FROM nmModulUser WHERE (ModulID = @ModulID))) OR (u.IsMaster = 1)) ORDER BY u.IsMaster DESC, u.UserNr) SELECT ISNULL(SUM(CASE WHEN c.CellNr IS NULL THEN 1 ELSE 0 END), 0) AS ChangedCount, ISNULL(SUM(CASE WHEN c.CellNr IS NULL THEN 0 ELSE 1 END), 0) AS UnchangedCount FROM W LEFT OUTER JOIN DxMirrorCells c ON (c.ModulID = @ModulID) AND (c.CellValue = W.Transponder) AND ((W.IsMaster = 1 AND c.CellNr <= @MaxMasterNr) OR (W.IsMaster = 0 AND c.CellNr > @MaxMasterNr))";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxCells", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxCells", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxMasterNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxMasterNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.DxProgCenterChangedCountDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable = new DataSetDxCenterView.DxProgCenterChangedCountDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByCalcWithCellByte(DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable, global::System.Guid ModulID, int MaxCells)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.DxProgCenterChangedCountDataTable GetDataByCalcWithCellByte(global::System.Guid ModulID, int MaxCells)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable = new DataSetDxCenterView.DxProgCenterChangedCountDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByCalcWithoutMasters(DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable, global::System.Guid ModulID, int MaxCells)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.DxProgCenterChangedCountDataTable GetDataByCalcWithoutMasters(global::System.Guid ModulID, int MaxCells)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable = new DataSetDxCenterView.DxProgCenterChangedCountDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByCalcOrderedMasters(DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable, global::System.Guid ModulID, int MaxCells, int MaxMasterNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            cmd.Parameters[2].Value = MaxMasterNr;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.DxProgCenterChangedCountDataTable GetDataByCalcOrderedMasters(global::System.Guid ModulID, int MaxCells, int MaxMasterNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            cmd.Parameters[2].Value = MaxMasterNr;
            DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable = new DataSetDxCenterView.DxProgCenterChangedCountDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByCellWithCellByte(DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable, global::System.Guid ModulID, int MaxCells)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.DxProgCenterChangedCountDataTable GetDataByCellWithCellByte(global::System.Guid ModulID, int MaxCells)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable = new DataSetDxCenterView.DxProgCenterChangedCountDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByCellWithoutMasters(DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable, global::System.Guid ModulID, int MaxCells)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.DxProgCenterChangedCountDataTable GetDataByCellWithoutMasters(global::System.Guid ModulID, int MaxCells)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable = new DataSetDxCenterView.DxProgCenterChangedCountDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByCellOrderedMasters(DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable, global::System.Guid ModulID, int MaxCells, int MaxMasterNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            cmd.Parameters[2].Value = MaxMasterNr;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.DxProgCenterChangedCountDataTable GetDataByCellOrderedMasters(global::System.Guid ModulID, int MaxCells, int MaxMasterNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            cmd.Parameters[2].Value = MaxMasterNr;
            DataSetDxCenterView.DxProgCenterChangedCountDataTable dataTable = new DataSetDxCenterView.DxProgCenterChangedCountDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT lm.LocationID, l.Name AS LocationName, lm.MacNr, a.Mac, lm.Added, lm.FromDate, CAST(CASE WHEN lm.Deleted = 1 OR l.Deleted = 1 THEN 1 ELSE 0 END AS bit) AS Deleted, lm.DelTime, lm.Timestamp FROM nmLocationMac lm INNER JOIN Locations l ON l.LocationID = lm.LocationID INNER JOIN DsysAccessPoints a ON a.MacNr = lm.MacNr) v of DataSetDxCenterView.</summary>
    public partial class nmLocationMacViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public nmLocationMacViewTableAdapter()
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
            tableMapping.DataSetTable = "nmLocationMacView";
            tableMapping.ColumnMappings.Add("LocationID", "LocationID");
            tableMapping.ColumnMappings.Add("LocationName", "LocationName");
            tableMapping.ColumnMappings.Add("MacNr", "MacNr");
            tableMapping.ColumnMappings.Add("Mac", "Mac");
            tableMapping.ColumnMappings.Add("Added", "Added");
            tableMapping.ColumnMappings.Add("FromDate", "FromDate");
            tableMapping.ColumnMappings.Add("Deleted", "Deleted");
            tableMapping.ColumnMappings.Add("DelTime", "DelTime");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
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
            this._commandCollection[0].CommandText = "SELECT LocationID, LocationName, MacNr, Mac, Added, FromDate, Deleted, DelTime, Timestamp FROM (SELECT lm.LocationID, l.Name AS LocationName, lm.MacNr, a.Mac, lm.Added, lm.FromDate, CAST(CASE WHEN lm.Deleted = 1 OR l.Deleted = 1 THEN 1 ELSE 0 END AS bit) AS Deleted, lm.DelTime, lm.Timestamp FROM nmLocationMac lm INNER JOIN Locations l ON l.LocationID = lm.LocationID INNER JOIN DsysAccessPoints a ON a.MacNr = lm.MacNr) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT LocationID, LocationName, MacNr, Mac, Added, FromDate, Deleted, DelTime, Timestamp FROM (SELECT lm.LocationID, l.Name AS LocationName, lm.MacNr, a.Mac, lm.Added, lm.FromDate, CAST(CASE WHEN lm.Deleted = 1 OR l.Deleted = 1 THEN 1 ELSE 0 END AS bit) AS Deleted, lm.DelTime, lm.Timestamp FROM nmLocationMac lm INNER JOIN Locations l ON l.LocationID = lm.LocationID INNER JOIN DsysAccessPoints a ON a.MacNr = lm.MacNr) v WHERE (Timestamp > @Timestamp)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT LocationID, LocationName, MacNr, Mac, Added, FromDate, Deleted, DelTime, Timestamp FROM (SELECT lm.LocationID, l.Name AS LocationName, lm.MacNr, a.Mac, lm.Added, lm.FromDate, CAST(CASE WHEN lm.Deleted = 1 OR l.Deleted = 1 THEN 1 ELSE 0 END AS bit) AS Deleted, lm.DelTime, lm.Timestamp FROM nmLocationMac lm INNER JOIN Locations l ON l.LocationID = lm.LocationID INNER JOIN DsysAccessPoints a ON a.MacNr = lm.MacNr) v WHERE LocationID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT LocationID, LocationName, MacNr, Mac, Added, FromDate, Deleted, DelTime, Timestamp FROM (SELECT lm.LocationID, l.Name AS LocationName, lm.MacNr, a.Mac, lm.Added, lm.FromDate, CAST(CASE WHEN lm.Deleted = 1 OR l.Deleted = 1 THEN 1 ELSE 0 END AS bit) AS Deleted, lm.DelTime, lm.Timestamp FROM nmLocationMac lm INNER JOIN Locations l ON l.LocationID = lm.LocationID INNER JOIN DsysAccessPoints a ON a.MacNr = lm.MacNr) v WHERE (Timestamp > @Timestamp) AND LocationID IN (SELECT ModulID FROM DxNmSession WHERE (SessionID = @SessionID))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Timestamp", global::System.Data.SqlDbType.Timestamp, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Timestamp", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT MAX(Timestamp) FROM nmLocationMac ;";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDxCenterView.nmLocationMacViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.nmLocationMacViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDxCenterView.nmLocationMacViewDataTable dataTable = new DataSetDxCenterView.nmLocationMacViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByTimestamp(DataSetDxCenterView.nmLocationMacViewDataTable dataTable, byte[] Timestamp)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillBySession(DataSetDxCenterView.nmLocationMacViewDataTable dataTable, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SessionID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillBySessionAndTimestamp(DataSetDxCenterView.nmLocationMacViewDataTable dataTable, byte[] Timestamp, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = Timestamp != null ? (object)Timestamp : global::System.DBNull.Value;
            cmd.Parameters[1].Value = SessionID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual byte[] GetMaxTimestamp()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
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

    }

    /// <summary>Reads and writes the table (SELECT BatteryID AS ID, Name AS MacAddressName, CAST(NULL AS uniqueidentifier) AS Icon FROM UnknownBatteries) v of DataSetDxCenterView.</summary>
    public partial class UnknownBatteriesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UnknownBatteriesTableAdapter()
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
            tableMapping.DataSetTable = "UnknownBatteries";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("MacAddressName", "MacAddressName");
            tableMapping.ColumnMappings.Add("Icon", "Icon");
            this._adapter.TableMappings.Add(tableMapping);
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
            this._commandCollection[0].CommandText = "SELECT ID, MacAddressName, Icon FROM (SELECT BatteryID AS ID, Name AS MacAddressName, CAST(NULL AS uniqueidentifier) AS Icon FROM UnknownBatteries) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "DELETE FROM UnknownBatteries WHERE (BatteryID = @ID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDxCenterView.UnknownBatteriesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDxCenterView.UnknownBatteriesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDxCenterView.UnknownBatteriesDataTable dataTable = new DataSetDxCenterView.UnknownBatteriesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByID(global::System.Guid ID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = ID;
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

}
