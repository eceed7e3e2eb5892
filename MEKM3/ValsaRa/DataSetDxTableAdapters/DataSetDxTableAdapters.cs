namespace ValsaRa.DataSetDxTableAdapters
{
    /// <summary>Reads and writes the table DxModulesState of DataSetDx.</summary>
    public partial class DxModulesStateTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateTableAdapter()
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
            tableMapping.DataSetTable = "DxModulesState";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("TimeStamp", "TimeStamp");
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
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[56];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, TimeStamp, State, HybridID, HybridType, HybridVersion, HybridMemSize, DeviceType, DeviceVersion, LastLogTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, LastBtrTime, LastStatusTime, LastPositionTime, LastDockTime, LastBtrCounter, LastEffCounter, LastPosition, LastDock, Docked, LastRunningUpdate, LastFinishedUpdate, HybridTimeDiff, LastBtrLogEntryTime, LastBtrLogEntryValue, LastBtrLogEntryPosition, LastStateLogEntryTime, LastStateLogEntryValue, LastStateLogEntryPosition, ActualDbID, OldActualDbID, RelBtrAlarmTime, RelEffAlarmTime, RelBtrAlarmState, RelEffAlarmState, HybridEEPromReadError, HybridWatchDogError, HybridReadErrorWithRelais, HybridReadErrorWithoutRelais, Event1AlarmTime, Event2AlarmTime, Event1AlarmState, Event2AlarmState, HwClockAlarmTime, HwClockAlarmState, CrashAlarmTime, CrashAlarmState, LastRelBtr, LastRelEff, RelBtrLimit, RelEffLimit, HwClockLimit, LastFullLogEntryTime, LastFullLogEntryValue, LastFullLogEntryPosition, LastFullLogCsEntryTime, CS_TeachRunning, CS_TeachStartTime, CS_LastTeachDate, CS_LastTeachProfile, CS_LastMessageDate, CS_LastMessage, DeviceVersionLong, HW_RepairMode, HW_BatteryState, HW_UvvState, HW_BtrAlarmState, HW_EffAlarmState, HW_State, HW_StateD2, HW_StateD6, HW_StateD7, LastDriver, LastDriverPosition, LastDriverValidDate, LastDriverValid, LastPositionX, LastIPAddress, RunningProgCount, RunningInfoCount, LastProgOrderTime, LastInfoOrderTime, LastPowerOn, LastBattery, LastPowerOffDuration, LastUser, LastUserLogin, LastUserLogoff, LastCrash, LastCrashCauser, LastCrashPosition, LastCrashLevel, LastCrashStrength, LastCrashDuration, LastCrashMicLevel, LastCrashMicStrength, LastCrashAction, LastCrashReset, LastCrashResetCauser, LastGarageOn, LastGarageOnCauser, LastGarageOff, LastGarageOffCauser, LastBatteryInvalid, GarageAlarmTime, GarageAlarmState, BatLoadAlarmTime, BatLoadAlarmState, BatChangeAlarmTime, BatChangeAlarmState, WorkloadPowerAlarmTime, WorkloadPowerAlarmState, WorkloadLoginAlarmTime, WorkloadLoginAlarmState, WorkloadEffAlarmTime, WorkloadEffAlarmState, LastBatteryOffDuration, LastWorkloadPower, LastWorkloadLogin, LastWorkloadEff, LastSignalStrength, Date2010Count, LastDate2012Count, FutureDateCount, LastFutureDateCount, PastDateCount, LastPastDateCount, GPSAlarmTime, GPSAlarmState, StateAlarmTime, StateAlarmState, LongPowerAlarmTime, LongPowerAlarmState, SelroniaDeviceType, LastFriendlyName, ElektrolytAlarmTime, ElektrolytAlarmState, DepartureControlAlarmTime, DepartureControlAlarmState, LastMacAddress, HW_ActivePassive, HW_VDI, LastCrashPositionX, LastDiagnosisTime, LastDiagnosisState, LastAccessPointMac, LoadSensorBatteryCapacity, LoadSensorBytteryCapacityAlarmTime, LoadSensorBytteryCapacityAlarmState, PreInitDbID, PreInitBtr, PreInitEff, PreInitFirstLogTime, PreInitFirstLogValue, PreInitFirstLogPos, PreInitOldHybridID, PreInitOldDbID, PreInitOldLastLogTime, PreInitOldLastLogValue, PreInitOldLastLogPos, PreInitFirstPowerOn, PreInitFirstPowerOnPos, PreInitSetBtr, PreInitSetEff, HybridBatUtcDate, HybridBatType, HybridBatAlarmTime, HybridBatAlarmState, CrashSensorError, RelBtrLimit2, RelEffLimit2, LongLoginAlarmTime, LongLoginAlarmState, ElsBlsChanged, DepartureControlChanged, LastHybridTime, LastLogin, LastMonthUsedQuality, LastMonthUsedEx, MonthBeforeLastUsedQuality, MonthBeforeLastUsedEx, ManagerId, ModularProPassword, HybridSubVersion, HwSerialNumber FROM DxModulesState";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "UPDATE DxModulesState SET State = @State, HybridType = @HybridType, HybridVersion = @HybridVersion, LastHybridTime = @LastHybridTime, HybridTimeDiff = @HybridTimeDiff, HW_RepairMode = @HW_RepairMode, HW_BatteryState = @HW_BatteryState, HW_UvvState = @HW_UvvState, HW_BtrAlarmState = @HW_BtrAlarmState, HW_EffAlarmState = @HW_EffAlarmState, HW_State = @HW_State, HW_StateD2 = @HW_StateD2, HW_StateD6 = @HW_StateD6, HW_StateD7 = @HW_StateD7, HW_ActivePassive = @HW_ActivePassive, HW_VDI = @HW_VDI, LoadSensorBatteryCapacity = @LoadSensorBatteryCapacity, LastBtrCounter = @LastBtrCounter, LastEffCounter = @LastEffCounter, LastPositionX = @LastPositionX, LastPowerOn = @LastPowerOn, LastBattery = @LastBattery, LastBatteryInvalid = @LastBatteryInvalid, LastPowerOffDuration = @LastPowerOffDuration, LastUser = @LastUser, LastUserLogin = @LastUserLogin, LastUserLogoff = @LastUserLogoff, LastCrash = @LastCrash, LastCrashCauser = @LastCrashCauser, LastCrashPosition = @LastCrashPosition, LastCrashLevel = @LastCrashLevel, LastCrashStrength = @LastCrashStrength, LastCrashDuration = @LastCrashDuration, LastCrashMicLevel = @LastCrashMicLevel, LastCrashMicStrength = @LastCrashMicStrength, LastCrashAction = @LastCrashAction, LastCrashPositionX = @LastCrashPositionX, LastCrashReset = @LastCrashReset, LastCrashResetCauser = @LastCrashResetCauser, LastGarageOn = @LastGarageOn, LastGarageOnCauser = @LastGarageOnCauser, LastGarageOff = @LastGarageOff, LastGarageOffCauser = @LastGarageOffCauser, LastAccessPointMac = @LastAccessPointMac, LastStatusTime = @LastStatusTime, DeviceVersionLong = CAST(@SubVersion AS nvarchar(20)), HybridID = @HybridID WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridVersion", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridVersion", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastHybridTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastHybridTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridTimeDiff", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridTimeDiff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HW_RepairMode", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HW_RepairMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HW_BatteryState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HW_BatteryState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HW_UvvState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HW_UvvState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HW_BtrAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HW_BtrAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HW_EffAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HW_EffAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HW_State", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HW_State", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HW_StateD2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HW_StateD2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HW_StateD6", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HW_StateD6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HW_StateD7", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HW_StateD7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HW_ActivePassive", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HW_ActivePassive", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HW_VDI", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HW_VDI", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoadSensorBatteryCapacity", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoadSensorBatteryCapacity", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastBtrCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastBtrCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastEffCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastEffCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastPositionX", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastPositionX", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastPowerOn", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastPowerOn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastBattery", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastBattery", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastBatteryInvalid", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastBatteryInvalid", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastPowerOffDuration", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastPowerOffDuration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastUser", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastUser", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastUserLogin", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastUserLogin", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastUserLogoff", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastUserLogoff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrash", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashCauser", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashCauser", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashPosition", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashPosition", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashStrength", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashStrength", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashDuration", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashDuration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashMicLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashMicLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashMicStrength", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashMicStrength", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashAction", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashPositionX", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashPositionX", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashReset", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashReset", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashResetCauser", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashResetCauser", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastGarageOn", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastGarageOn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastGarageOnCauser", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastGarageOnCauser", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastGarageOff", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastGarageOff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastGarageOffCauser", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastGarageOffCauser", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastAccessPointMac", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastAccessPointMac", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastStatusTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastStatusTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SubVersion", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SubVersion", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE DxModulesState SET State = @State, LastStatusTime = GETUTCDATE(), TlockInShiplan = @TlockInShiplan, ContactState = @ContactState, VeloState = @VeloState, AutomowerState = @AutomowerState, AutoLockState = @AutoLockState, GerminatorState = @GerminatorState, SmartTerraState = @SmartTerraState, SmartBoxState = @SmartBoxState, AutoLockBikeE2State = @AutoLockBikeE2State, GpsModulAlarm = @GpsModulAlarm WHERE (ModulID = @ModulID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TlockInShiplan", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TlockInShiplan", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ContactState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ContactState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VeloState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VeloState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AutomowerState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AutomowerState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AutoLockState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AutoLockState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GerminatorState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GerminatorState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SmartTerraState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SmartTerraState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SmartBoxState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SmartBoxState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AutoLockBikeE2State", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AutoLockBikeE2State", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GpsModulAlarm", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GpsModulAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE DxModulesState SET PreInitSetBtr = @BtrCounter - ISNULL(PreInitBtr, 0), PreInitSetEff = @EffCounter - ISNULL(PreInitEff, 0) WHERE (ModulID = @ModulID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE s SET RelBtrLimit = CASE WHEN pb.AlarmUse = 1 THEN (CAST(pb.AlarmParam1 AS bigint) * 4294967296) + CAST(pb.AlarmParam2 AS bigint) * 3600 END, RelBtrLimit2 = CASE WHEN pb.WarningUse = 1 THEN (CAST(pb.AlarmParam1 AS bigint) * 4294967296) + CAST(pb.WarningParam2 AS bigint) * 3600 END, RelEffLimit = CASE WHEN pe.AlarmUse = 1 THEN (CAST(pe.AlarmParam1 AS bigint) * 4294967296) + CAST(pe.AlarmParam2 AS bigint) * 3600 END, RelEffLimit2 = CASE WHEN pe.WarningUse = 1 THEN (CAST(pe.AlarmParam1 AS bigint) * 4294967296) + CAST(pe.WarningParam2 AS bigint) * 3600 END FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID LEFT OUTER JOIN UI_AlarmProfiles pb ON pb.AlarmProfileID = m.AlarmProfileRelBtr LEFT OUTER JOIN UI_AlarmProfiles pe ON pe.AlarmProfileID = m.AlarmProfileRelEff WHERE (m.Deleted = 0) ;";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE s SET HwClockLimit = CASE WHEN p.AlarmUse = 1 THEN p.AlarmParam1 END FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID LEFT OUTER JOIN UI_AlarmProfiles p ON p.AlarmProfileID = m.AlarmProfileHwClock WHERE (m.Deleted = 0) ;";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT ModulID, TimeStamp, State, HybridID, HybridType, HybridVersion, HybridMemSize, DeviceType, DeviceVersion, LastLogTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, LastBtrTime, LastStatusTime, LastPositionTime, LastDockTime, LastBtrCounter, LastEffCounter, LastPosition, LastDock, Docked, LastRunningUpdate, LastFinishedUpdate, HybridTimeDiff, LastBtrLogEntryTime, LastBtrLogEntryValue, LastBtrLogEntryPosition, LastStateLogEntryTime, LastStateLogEntryValue, LastStateLogEntryPosition, ActualDbID, OldActualDbID, RelBtrAlarmTime, RelEffAlarmTime, RelBtrAlarmState, RelEffAlarmState, HybridEEPromReadError, HybridWatchDogError, HybridReadErrorWithRelais, HybridReadErrorWithoutRelais, Event1AlarmTime, Event2AlarmTime, Event1AlarmState, Event2AlarmState, HwClockAlarmTime, HwClockAlarmState, CrashAlarmTime, CrashAlarmState, LastRelBtr, LastRelEff, RelBtrLimit, RelEffLimit, HwClockLimit, LastFullLogEntryTime, LastFullLogEntryValue, LastFullLogEntryPosition, LastFullLogCsEntryTime, CS_TeachRunning, CS_TeachStartTime, CS_LastTeachDate, CS_LastTeachProfile, CS_LastMessageDate, CS_LastMessage, DeviceVersionLong, HW_RepairMode, HW_BatteryState, HW_UvvState, HW_BtrAlarmState, HW_EffAlarmState, HW_State, HW_StateD2, HW_StateD6, HW_StateD7, LastDriver, LastDriverPosition, LastDriverValidDate, LastDriverValid, LastPositionX, LastIPAddress, RunningProgCount, RunningInfoCount, LastProgOrderTime, LastInfoOrderTime, LastPowerOn, LastBattery, LastPowerOffDuration, LastUser, LastUserLogin, LastUserLogoff, LastCrash, LastCrashCauser, LastCrashPosition, LastCrashLevel, LastCrashStrength, LastCrashDuration, LastCrashMicLevel, LastCrashMicStrength, LastCrashAction, LastCrashReset, LastCrashResetCauser, LastGarageOn, LastGarageOnCauser, LastGarageOff, LastGarageOffCauser, LastBatteryInvalid, GarageAlarmTime, GarageAlarmState, BatLoadAlarmTime, BatLoadAlarmState, BatChangeAlarmTime, BatChangeAlarmState, WorkloadPowerAlarmTime, WorkloadPowerAlarmState, WorkloadLoginAlarmTime, WorkloadLoginAlarmState, WorkloadEffAlarmTime, WorkloadEffAlarmState, LastBatteryOffDuration, LastWorkloadPower, LastWorkloadLogin, LastWorkloadEff, LastSignalStrength, Date2010Count, LastDate2012Count, FutureDateCount, LastFutureDateCount, PastDateCount, LastPastDateCount, GPSAlarmTime, GPSAlarmState, StateAlarmTime, StateAlarmState, LongPowerAlarmTime, LongPowerAlarmState, SelroniaDeviceType, LastFriendlyName, ElektrolytAlarmTime, ElektrolytAlarmState, DepartureControlAlarmTime, DepartureControlAlarmState, LastMacAddress, HW_ActivePassive, HW_VDI, LastCrashPositionX, LastDiagnosisTime, LastDiagnosisState, LastAccessPointMac, LoadSensorBatteryCapacity, LoadSensorBytteryCapacityAlarmTime, LoadSensorBytteryCapacityAlarmState, PreInitDbID, PreInitBtr, PreInitEff, PreInitFirstLogTime, PreInitFirstLogValue, PreInitFirstLogPos, PreInitOldHybridID, PreInitOldDbID, PreInitOldLastLogTime, PreInitOldLastLogValue, PreInitOldLastLogPos, PreInitFirstPowerOn, PreInitFirstPowerOnPos, PreInitSetBtr, PreInitSetEff, HybridBatUtcDate, HybridBatType, HybridBatAlarmTime, HybridBatAlarmState, CrashSensorError, RelBtrLimit2, RelEffLimit2, LongLoginAlarmTime, LongLoginAlarmState, ElsBlsChanged, DepartureControlChanged, LastHybridTime, LastLogin, LastMonthUsedQuality, LastMonthUsedEx, MonthBeforeLastUsedQuality, MonthBeforeLastUsedEx, ManagerId, ModularProPassword, HybridSubVersion, HwSerialNumber FROM DxModulesState WHERE (ModulID = @ModulID)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "SELECT ModulID, TimeStamp, State, HybridID, HybridType, HybridVersion, HybridMemSize, DeviceType, DeviceVersion, LastLogTime, LastLogEntryTime, LastLogEntryValue, LastLogEntryPosition, LastBtrTime, LastStatusTime, LastPositionTime, LastDockTime, LastBtrCounter, LastEffCounter, LastPosition, LastDock, Docked, LastRunningUpdate, LastFinishedUpdate, HybridTimeDiff, LastBtrLogEntryTime, LastBtrLogEntryValue, LastBtrLogEntryPosition, LastStateLogEntryTime, LastStateLogEntryValue, LastStateLogEntryPosition, ActualDbID, OldActualDbID, RelBtrAlarmTime, RelEffAlarmTime, RelBtrAlarmState, RelEffAlarmState, HybridEEPromReadError, HybridWatchDogError, HybridReadErrorWithRelais, HybridReadErrorWithoutRelais, Event1AlarmTime, Event2AlarmTime, Event1AlarmState, Event2AlarmState, HwClockAlarmTime, HwClockAlarmState, CrashAlarmTime, CrashAlarmState, LastRelBtr, LastRelEff, RelBtrLimit, RelEffLimit, HwClockLimit, LastFullLogEntryTime, LastFullLogEntryValue, LastFullLogEntryPosition, LastFullLogCsEntryTime, CS_TeachRunning, CS_TeachStartTime, CS_LastTeachDate, CS_LastTeachProfile, CS_LastMessageDate, CS_LastMessage, DeviceVersionLong, HW_RepairMode, HW_BatteryState, HW_UvvState, HW_BtrAlarmState, HW_EffAlarmState, HW_State, HW_StateD2, HW_StateD6, HW_StateD7, LastDriver, LastDriverPosition, LastDriverValidDate, LastDriverValid, LastPositionX, LastIPAddress, RunningProgCount, RunningInfoCount, LastProgOrderTime, LastInfoOrderTime, LastPowerOn, LastBattery, LastPowerOffDuration, LastUser, LastUserLogin, LastUserLogoff, LastCrash, LastCrashCauser, LastCrashPosition, LastCrashLevel, LastCrashStrength, LastCrashDuration, LastCrashMicLevel, LastCrashMicStrength, LastCrashAction, LastCrashReset, LastCrashResetCauser, LastGarageOn, LastGarageOnCauser, LastGarageOff, LastGarageOffCauser, LastBatteryInvalid, GarageAlarmTime, GarageAlarmState, BatLoadAlarmTime, BatLoadAlarmState, BatChangeAlarmTime, BatChangeAlarmState, WorkloadPowerAlarmTime, WorkloadPowerAlarmState, WorkloadLoginAlarmTime, WorkloadLoginAlarmState, WorkloadEffAlarmTime, WorkloadEffAlarmState, LastBatteryOffDuration, LastWorkloadPower, LastWorkloadLogin, LastWorkloadEff, LastSignalStrength, Date2010Count, LastDate2012Count, FutureDateCount, LastFutureDateCount, PastDateCount, LastPastDateCount, GPSAlarmTime, GPSAlarmState, StateAlarmTime, StateAlarmState, LongPowerAlarmTime, LongPowerAlarmState, SelroniaDeviceType, LastFriendlyName, ElektrolytAlarmTime, ElektrolytAlarmState, DepartureControlAlarmTime, DepartureControlAlarmState, LastMacAddress, HW_ActivePassive, HW_VDI, LastCrashPositionX, LastDiagnosisTime, LastDiagnosisState, LastAccessPointMac, LoadSensorBatteryCapacity, LoadSensorBytteryCapacityAlarmTime, LoadSensorBytteryCapacityAlarmState, PreInitDbID, PreInitBtr, PreInitEff, PreInitFirstLogTime, PreInitFirstLogValue, PreInitFirstLogPos, PreInitOldHybridID, PreInitOldDbID, PreInitOldLastLogTime, PreInitOldLastLogValue, PreInitOldLastLogPos, PreInitFirstPowerOn, PreInitFirstPowerOnPos, PreInitSetBtr, PreInitSetEff, HybridBatUtcDate, HybridBatType, HybridBatAlarmTime, HybridBatAlarmState, CrashSensorError, RelBtrLimit2, RelEffLimit2, LongLoginAlarmTime, LongLoginAlarmState, ElsBlsChanged, DepartureControlChanged, LastHybridTime, LastLogin, LastMonthUsedQuality, LastMonthUsedEx, MonthBeforeLastUsedQuality, MonthBeforeLastUsedEx, ManagerId, ModularProPassword, HybridSubVersion, HwSerialNumber FROM DxModulesState WHERE (CS_TeachRunning = 1) ;";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "SELECT COUNT(*) FROM DxModulesState WHERE (ModulID = @ModulID)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "INSERT INTO DxModulesState (ModulID, DeviceVersion, State) VALUES (@ModulID, @DeviceVersion, @State)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DeviceVersion", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DeviceVersion", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@State", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "State", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "UPDATE DxModulesState SET LastLogEntryTime = NULL, LastLogEntryValue = 0, LastLogEntryPosition = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "UPDATE DxModulesState SET LastRunningUpdate = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = "UPDATE DxModulesState SET HybridEEPromReadError = 0, HybridWatchDogError = 0, HybridReadErrorWithRelais = 0, HybridReadErrorWithoutRelais = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = "UPDATE DxModulesState SET HybridReadErrorWithRelais = HybridReadErrorWithRelais + 1 WHERE (ModulID = @ModulID)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[14].Connection = this.Connection;
            this._commandCollection[14].CommandText = "UPDATE DxModulesState SET HybridReadErrorWithoutRelais = HybridReadErrorWithoutRelais + 1 WHERE (ModulID = @ModulID)";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[15].Connection = this.Connection;
            this._commandCollection[15].CommandText = "UPDATE DxModulesState SET LastFinishedUpdate = @LastFinishedUpdate WHERE (ModulID = @ModulID)";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastFinishedUpdate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastFinishedUpdate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[16].Connection = this.Connection;
            this._commandCollection[16].CommandText = "UPDATE DxModulesState SET ActualDbID = @ActualDbID WHERE (ModulID = @ModulID)";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActualDbID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActualDbID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[17].Connection = this.Connection;
            this._commandCollection[17].CommandText = "UPDATE DxModulesState SET LastPositionX = @LastPositionX, LastPositionTime = GETUTCDATE() WHERE (ModulID = @ModulID)";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastPositionX", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastPositionX", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[18].Connection = this.Connection;
            this._commandCollection[18].CommandText = "UPDATE DxModulesState SET LastFriendlyName = @LastFriendlyName WHERE (ModulID = @ModulID)";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastFriendlyName", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastFriendlyName", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[19].Connection = this.Connection;
            this._commandCollection[19].CommandText = "UPDATE DxModulesState SET LastMacAddress = @LastMacAddress WHERE (ModulID = @ModulID)";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastMacAddress", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastMacAddress", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[20].Connection = this.Connection;
            this._commandCollection[20].CommandText = "UPDATE DxModulesState SET LastAccessPointMac = @LastAccessPointMac WHERE (ModulID = @ModulID)";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastAccessPointMac", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastAccessPointMac", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[21].Connection = this.Connection;
            this._commandCollection[21].CommandText = "UPDATE DxModulesState SET LastUser = @LastUser, LastUserLogin = @LastUserLogin WHERE (ModulID = @ModulID)";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastUser", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastUser", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastUserLogin", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastUserLogin", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[22].Connection = this.Connection;
            this._commandCollection[22].CommandText = "UPDATE DxModulesState SET LastUserLogoff = @LastUserLogoff WHERE (ModulID = @ModulID)";
            this._commandCollection[22].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastUserLogoff", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastUserLogoff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[23].Connection = this.Connection;
            this._commandCollection[23].CommandText = "UPDATE DxModulesState SET LastGarageOn = @LastGarageOn, LastGarageOnCauser = @Causer WHERE (ModulID = @ModulID)";
            this._commandCollection[23].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastGarageOn", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastGarageOn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Causer", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Causer", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[24].Connection = this.Connection;
            this._commandCollection[24].CommandText = "UPDATE DxModulesState SET LastGarageOff = @LastGarageOff, LastGarageOffCauser = @Causer WHERE (ModulID = @ModulID)";
            this._commandCollection[24].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastGarageOff", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastGarageOff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Causer", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Causer", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[25] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[25].Connection = this.Connection;
            this._commandCollection[25].CommandText = "UPDATE DxModulesState SET LastCrashReset = @LastCrashReset, LastCrashResetCauser = @Causer WHERE (ModulID = @ModulID)";
            this._commandCollection[25].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[25].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashReset", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashReset", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[25].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Causer", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Causer", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[25].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[26] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[26].Connection = this.Connection;
            this._commandCollection[26].CommandText = "UPDATE DxModulesState SET LastBatteryInvalid = @LastBatteryInvalid WHERE (ModulID = @ModulID) AND (LastPowerOn <= @RowDate OR LastPowerOn IS NULL)";
            this._commandCollection[26].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastBatteryInvalid", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastBatteryInvalid", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RowDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RowDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[27].Connection = this.Connection;
            this._commandCollection[27].CommandText = "UPDATE DxModulesState SET LastBattery = @LastBattery WHERE (ModulID = @ModulID) AND (LastPowerOn <= @RowDate OR LastPowerOn IS NULL)";
            this._commandCollection[27].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastBattery", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastBattery", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RowDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RowDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[28].Connection = this.Connection;
            this._commandCollection[28].CommandText = "UPDATE DxModulesState SET HybridBatUtcDate = @HybridBatUtcDate, HybridBatType = @HybridBatType WHERE (ModulID = @ModulID)";
            this._commandCollection[28].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridBatUtcDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridBatUtcDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridBatType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridBatType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[29].Connection = this.Connection;
            this._commandCollection[29].CommandText = "UPDATE DxModulesState SET DepartureControlChanged = @Changed WHERE (ModulID = @ModulID)";
            this._commandCollection[29].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Changed", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Changed", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[30].Connection = this.Connection;
            this._commandCollection[30].CommandText = "UPDATE DxModulesState SET ElsBlsChanged = @Changed WHERE (ModulID = @ModulID)";
            this._commandCollection[30].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Changed", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Changed", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[31] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[31].Connection = this.Connection;
            this._commandCollection[31].CommandText = "SELECT ModularProPassword FROM DxModulesState WHERE (ModulID = @ModulID)";
            this._commandCollection[31].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[32] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[32].Connection = this.Connection;
            this._commandCollection[32].CommandText = "UPDATE DxModulesState SET LastBtrLogEntryTime = @Time, LastBtrLogEntryValue = @Value, LastBtrLogEntryPosition = @Position WHERE (ModulID = @ModulID)";
            this._commandCollection[32].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Time", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Time", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Value", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Value", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Position", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Position", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[33] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[33].Connection = this.Connection;
            this._commandCollection[33].CommandText = "UPDATE DxModulesState SET LastStateLogEntryTime = @Time, LastStateLogEntryValue = @Value, LastStateLogEntryPosition = @Position WHERE (ModulID = @ModulID)";
            this._commandCollection[33].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[33].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Time", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Time", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[33].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Value", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Value", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[33].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Position", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Position", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[33].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[34] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[34].Connection = this.Connection;
            this._commandCollection[34].CommandText = "UPDATE DxModulesState SET LastPowerOn = @LastPowerOn, LastPowerOffDuration = @LastPowerOffDuration WHERE (ModulID = @ModulID)";
            this._commandCollection[34].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[34].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastPowerOn", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastPowerOn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastPowerOffDuration", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastPowerOffDuration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[35] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[35].Connection = this.Connection;
            this._commandCollection[35].CommandText = "UPDATE DxModulesState SET LastIPAddress = @LastIPAddress, LastSignalStrength = @LastSignalStrength WHERE (ModulID = @ModulID)";
            this._commandCollection[35].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[35].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastIPAddress", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastIPAddress", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[35].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[35].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastSignalStrength", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastSignalStrength", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[36] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[36].Connection = this.Connection;
            this._commandCollection[36].CommandText = "UPDATE DxModulesState SET LastPositionX = @LastPositionX, LastPositionTime = GETUTCDATE() WHERE (ModulID = @ModulID)";
            this._commandCollection[36].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[36].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastPositionX", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastPositionX", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[36].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[37] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[37].Connection = this.Connection;
            this._commandCollection[37].CommandText = "UPDATE DxModulesState SET LastPositionTime = @LastPositionTime, LastPosition = @LastPosition WHERE (ModulID = @ModulID)";
            this._commandCollection[37].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[37].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastPositionTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastPositionTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[37].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastPosition", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastPosition", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[37].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[38] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[38].Connection = this.Connection;
            this._commandCollection[38].CommandText = "UPDATE DxModulesState SET LastBtrTime = @LastBtrTime, LastBtrCounter = @LastBtrCounter, LastEffCounter = @LastEffCounter WHERE (ModulID = @ModulID)";
            this._commandCollection[38].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[38].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastBtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastBtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[38].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastBtrCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastBtrCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[38].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastEffCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastEffCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[38].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[39] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[39].Connection = this.Connection;
            this._commandCollection[39].CommandText = "UPDATE DxModulesState SET LastCrash = @LastCrash, LastCrashAction = @LastCrashAction, LastCrashCauser = @LastCrashCauser, LastCrashPositionX = @LastCrashPosition, LastCrashLevel = @LastCrashLevel, LastCrashStrength = @LastCrashStrength, LastCrashMicLevel = @LastCrashMicLevel, LastCrashMicStrength = @LastCrashMicStrength, LastCrashDuration = @LastCrashDuration WHERE (ModulID = @ModulID)";
            this._commandCollection[39].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrash", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashAction", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashCauser", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashCauser", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashPosition", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashPosition", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashStrength", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashStrength", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashMicLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashMicLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashMicStrength", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashMicStrength", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastCrashDuration", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastCrashDuration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[40] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[40].Connection = this.Connection;
            this._commandCollection[40].CommandText = "UPDATE DxModulesStateProg SET Dirty = Dirty + 1 WHERE (ModulID = @ModulID)";
            this._commandCollection[40].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[40].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[41] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[41].Connection = this.Connection;
            this._commandCollection[41].CommandText = "UPDATE DxModulesState SET RunningProgCount = (SELECT COUNT(*) FROM DaOrders o WHERE (o.ModulID = @ModulID) AND ((o.OrderGroup & @OrderGroup) <> 0) AND (o.OrderFinishTime IS NULL) AND ((o.OrderState & @StateMask) = 0)), LastProgOrderTime = @LastProgOrderTime WHERE (ModulID = @ModulID)";
            this._commandCollection[41].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[41].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastProgOrderTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastProgOrderTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[41].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[41].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderGroup", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[41].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StateMask", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StateMask", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[42] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[42].Connection = this.Connection;
            this._commandCollection[42].CommandText = "UPDATE DxModulesState SET RunningInfoCount = (SELECT COUNT(*) FROM DaOrders o WHERE (o.ModulID = @ModulID) AND ((o.OrderGroup & @OrderGroup) <> 0) AND (o.OrderFinishTime IS NULL) AND ((o.OrderState & @StateMask) = 0) AND (o.OrderIn = @OrderIn)), LastInfoOrderTime = @LastInfoOrderTime WHERE (ModulID = @ModulID)";
            this._commandCollection[42].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastInfoOrderTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastInfoOrderTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderGroup", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderGroup", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StateMask", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StateMask", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderIn", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderIn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[43] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[43].Connection = this.Connection;
            this._commandCollection[43].CommandText = "UPDATE DxModulesState SET HybridID = @OldHybridID WHERE (ModulID = @ModulID) AND (HybridID = @HybridID) AND (ActualDbID = @DatabaseID)";
            this._commandCollection[43].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OldHybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OldHybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DatabaseID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DatabaseID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[44] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[44].Connection = this.Connection;
            this._commandCollection[44].CommandText = "UPDATE s SET DepartureControlChanged = @DepartureControlChanged FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID WHERE (m.ModulType IN (@ModulType1, @ModulType2))";
            this._commandCollection[44].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[44].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DepartureControlChanged", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DepartureControlChanged", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[44].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulType1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[44].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulType2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[45] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[45].Connection = this.Connection;
            this._commandCollection[45].CommandText = "UPDATE DxModulesState SET ManagerId = @ManagerId, ModularProPassword = @ModularProPassword WHERE (ModulID = @ModulID)";
            this._commandCollection[45].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[45].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ManagerId", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ManagerId", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[45].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModularProPassword", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModularProPassword", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[45].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[46] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[46].Connection = this.Connection;
            this._commandCollection[46].CommandText = "UPDATE DxModulesState SET LastDiagnosisTime = @LastDiagnosisTime, LastDiagnosisState = @LastDiagnosisState WHERE (ModulID = @ModulID)";
            this._commandCollection[46].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[46].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDiagnosisTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDiagnosisTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[46].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDiagnosisState", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDiagnosisState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[46].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[47] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[47].Connection = this.Connection;
            this._commandCollection[47].CommandText = "SELECT COUNT(*) FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID WHERE (m.Deleted = 0) AND (s.HybridType = @HybridType) AND (s.HybridVersion >= @VersionFrom) AND (s.HybridVersion <= @VersionTo) AND (m.ModulType NOT IN (@ExcludedModulType1, @ExcludedModulType2))";
            this._commandCollection[47].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[47].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[47].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VersionFrom", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VersionFrom", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[47].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VersionTo", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VersionTo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[47].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludedModulType1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludedModulType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[47].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludedModulType2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludedModulType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[48] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[48].Connection = this.Connection;
            this._commandCollection[48].CommandText = "UPDATE DxModulesState SET PreInitDbID = @PreInitDbID, PreInitBtr = @PreInitBtr, PreInitEff = @PreInitEff, PreInitFirstLogTime = @PreInitFirstLogTime, PreInitFirstLogValue = @PreInitFirstLogValue, PreInitFirstLogPos = @PreInitFirstLogPos WHERE (ModulID = @ModulID)";
            this._commandCollection[48].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[48].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PreInitDbID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PreInitDbID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[48].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PreInitBtr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PreInitBtr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[48].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PreInitEff", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PreInitEff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[48].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PreInitFirstLogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PreInitFirstLogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[48].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PreInitFirstLogValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PreInitFirstLogValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[48].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PreInitFirstLogPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PreInitFirstLogPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[48].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[49] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[49].Connection = this.Connection;
            this._commandCollection[49].CommandText = "UPDATE DxModulesState SET PreInitOldHybridID = NULL, PreInitOldDbID = NULL, PreInitOldLastLogTime = NULL, PreInitOldLastLogValue = NULL, PreInitOldLastLogPos = NULL WHERE (ModulID = @ModulID)";
            this._commandCollection[49].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[50] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[50].Connection = this.Connection;
            this._commandCollection[50].CommandText = "UPDATE DxModulesState SET LastDriver = @LastDriver, LastDriverPosition = @LastDriverPosition, LastDriverValid = 1, LastDriverValidDate = DATEADD(second, @ValidSeconds, GETUTCDATE()) WHERE (ModulID = @ModulID)";
            this._commandCollection[50].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[50].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDriver", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDriver", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[50].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDriverPosition", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDriverPosition", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[50].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ValidSeconds", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ValidSeconds", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[50].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[51] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[51].Connection = this.Connection;
            this._commandCollection[51].CommandText = "UPDATE DxModulesState SET LastDriverValid = 1, LastDriverValidDate = DATEADD(second, @ValidSeconds, GETUTCDATE()) WHERE (ModulID = @ModulID) AND (LastDriver = @LastDriver)";
            this._commandCollection[51].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[51].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ValidSeconds", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ValidSeconds", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[51].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[51].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastDriver", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastDriver", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[52] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[52].Connection = this.Connection;
            this._commandCollection[52].CommandText = "SELECT TOP 1 s.ModulID FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID WHERE (m.Deleted = 0) AND (s.HybridID = @HybridID) AND (s.ActualDbID = @ActualDbID) AND (m.ModulType NOT IN (@ExcludedModulType1, @ExcludedModulType2))";
            this._commandCollection[52].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[52].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[52].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActualDbID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActualDbID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[52].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludedModulType1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludedModulType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[52].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludedModulType2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludedModulType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[53] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[53].Connection = this.Connection;
            this._commandCollection[53].CommandText = "SELECT COUNT(*) FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID WHERE (m.Deleted = 0) AND (s.PreInitOldHybridID = @HybridID) AND (s.PreInitOldDbID = @DbID)";
            this._commandCollection[53].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[53].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[53].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DbID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DbID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[54] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[54].Connection = this.Connection;
            this._commandCollection[54].CommandText = "SELECT TOP 1 s.ModulID FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID WHERE (m.Deleted = 0) AND (s.HybridID = @HybridID) AND (m.ModulType NOT IN (@ExcludedModulType1, @ExcludedModulType2)) AND (s.PreInitDbID = @PreInitDbID)";
            this._commandCollection[54].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[54].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[54].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludedModulType1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludedModulType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[54].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludedModulType2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludedModulType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[54].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PreInitDbID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PreInitDbID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[55] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[55].Connection = this.Connection;
            this._commandCollection[55].CommandText = "SELECT TOP 1 s.ModulID FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID WHERE (m.Deleted = 0) AND (s.PreInitOldHybridID = @PreInitOldHybridID) AND (m.ModulType NOT IN (@ExcludedModulType1, @ExcludedModulType2)) AND (s.PreInitOldDbID = @PreInitOldDbID)";
            this._commandCollection[55].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[55].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PreInitOldHybridID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PreInitOldHybridID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[55].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludedModulType1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludedModulType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[55].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExcludedModulType2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExcludedModulType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[55].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PreInitOldDbID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PreInitOldDbID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxModulesStateDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulesStateDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxModulesStateDataTable dataTable = new DataSetDx.DxModulesStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int UpdateLastStatusModularPro(int State, int HybridType, int HybridVersion, global::System.DateTime LastHybridTime, long HybridTimeDiff, bool HW_RepairMode, byte HW_BatteryState, byte HW_UvvState, byte HW_BtrAlarmState, byte HW_EffAlarmState, byte HW_State, byte HW_StateD2, byte HW_StateD6, byte HW_StateD7, byte HW_ActivePassive, byte HW_VDI, global::System.Nullable<byte> LoadSensorBatteryCapacity, long LastBtrCounter, long LastEffCounter, string LastPositionX, global::System.DateTime LastPowerOn, global::System.Nullable<global::System.Guid> LastBattery, bool LastBatteryInvalid, global::System.Nullable<int> LastPowerOffDuration, global::System.Guid LastUser, global::System.Nullable<global::System.DateTime> LastUserLogin, global::System.Nullable<global::System.DateTime> LastUserLogoff, global::System.Nullable<global::System.DateTime> LastCrash, global::System.Guid LastCrashCauser, string LastCrashPosition, global::System.Nullable<byte> LastCrashLevel, global::System.Nullable<int> LastCrashStrength, global::System.Nullable<int> LastCrashDuration, global::System.Nullable<byte> LastCrashMicLevel, global::System.Nullable<int> LastCrashMicStrength, global::System.Nullable<byte> LastCrashAction, byte[] LastCrashPositionX, global::System.Nullable<global::System.DateTime> LastCrashReset, global::System.Guid LastCrashResetCauser, global::System.Nullable<global::System.DateTime> LastGarageOn, global::System.Guid LastGarageOnCauser, global::System.Nullable<global::System.DateTime> LastGarageOff, global::System.Guid LastGarageOffCauser, global::System.Nullable<long> LastAccessPointMac, global::System.DateTime LastStatusTime, int SubVersion, int HybridID, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = State;
            cmd.Parameters[1].Value = HybridType;
            cmd.Parameters[2].Value = HybridVersion;
            cmd.Parameters[3].Value = LastHybridTime;
            cmd.Parameters[4].Value = HybridTimeDiff;
            cmd.Parameters[5].Value = HW_RepairMode;
            cmd.Parameters[6].Value = HW_BatteryState;
            cmd.Parameters[7].Value = HW_UvvState;
            cmd.Parameters[8].Value = HW_BtrAlarmState;
            cmd.Parameters[9].Value = HW_EffAlarmState;
            cmd.Parameters[10].Value = HW_State;
            cmd.Parameters[11].Value = HW_StateD2;
            cmd.Parameters[12].Value = HW_StateD6;
            cmd.Parameters[13].Value = HW_StateD7;
            cmd.Parameters[14].Value = HW_ActivePassive;
            cmd.Parameters[15].Value = HW_VDI;
            cmd.Parameters[16].Value = LoadSensorBatteryCapacity.HasValue ? (object)LoadSensorBatteryCapacity.Value : global::System.DBNull.Value;
            cmd.Parameters[17].Value = LastBtrCounter;
            cmd.Parameters[18].Value = LastEffCounter;
            cmd.Parameters[19].Value = LastPositionX != null ? (object)LastPositionX : global::System.DBNull.Value;
            cmd.Parameters[20].Value = LastPowerOn;
            cmd.Parameters[21].Value = LastBattery.HasValue ? (object)LastBattery.Value : global::System.DBNull.Value;
            cmd.Parameters[22].Value = LastBatteryInvalid;
            cmd.Parameters[23].Value = LastPowerOffDuration.HasValue ? (object)LastPowerOffDuration.Value : global::System.DBNull.Value;
            cmd.Parameters[24].Value = LastUser;
            cmd.Parameters[25].Value = LastUserLogin.HasValue ? (object)LastUserLogin.Value : global::System.DBNull.Value;
            cmd.Parameters[26].Value = LastUserLogoff.HasValue ? (object)LastUserLogoff.Value : global::System.DBNull.Value;
            cmd.Parameters[27].Value = LastCrash.HasValue ? (object)LastCrash.Value : global::System.DBNull.Value;
            cmd.Parameters[28].Value = LastCrashCauser;
            cmd.Parameters[29].Value = LastCrashPosition != null ? (object)LastCrashPosition : global::System.DBNull.Value;
            cmd.Parameters[30].Value = LastCrashLevel.HasValue ? (object)LastCrashLevel.Value : global::System.DBNull.Value;
            cmd.Parameters[31].Value = LastCrashStrength.HasValue ? (object)LastCrashStrength.Value : global::System.DBNull.Value;
            cmd.Parameters[32].Value = LastCrashDuration.HasValue ? (object)LastCrashDuration.Value : global::System.DBNull.Value;
            cmd.Parameters[33].Value = LastCrashMicLevel.HasValue ? (object)LastCrashMicLevel.Value : global::System.DBNull.Value;
            cmd.Parameters[34].Value = LastCrashMicStrength.HasValue ? (object)LastCrashMicStrength.Value : global::System.DBNull.Value;
            cmd.Parameters[35].Value = LastCrashAction.HasValue ? (object)LastCrashAction.Value : global::System.DBNull.Value;
            cmd.Parameters[36].Value = LastCrashPositionX != null ? (object)LastCrashPositionX : global::System.DBNull.Value;
            cmd.Parameters[37].Value = LastCrashReset.HasValue ? (object)LastCrashReset.Value : global::System.DBNull.Value;
            cmd.Parameters[38].Value = LastCrashResetCauser;
            cmd.Parameters[39].Value = LastGarageOn.HasValue ? (object)LastGarageOn.Value : global::System.DBNull.Value;
            cmd.Parameters[40].Value = LastGarageOnCauser;
            cmd.Parameters[41].Value = LastGarageOff.HasValue ? (object)LastGarageOff.Value : global::System.DBNull.Value;
            cmd.Parameters[42].Value = LastGarageOffCauser;
            cmd.Parameters[43].Value = LastAccessPointMac.HasValue ? (object)LastAccessPointMac.Value : global::System.DBNull.Value;
            cmd.Parameters[44].Value = LastStatusTime;
            cmd.Parameters[45].Value = SubVersion;
            cmd.Parameters[46].Value = HybridID;
            cmd.Parameters[47].Value = ModulID;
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

        public virtual int SetStateAndTime(int State, global::System.Nullable<bool> TlockInShiplan, global::System.Nullable<byte> ContactState, global::System.Nullable<byte> VeloState, global::System.Nullable<byte> AutomowerState, global::System.Nullable<byte> AutoLockState, global::System.Nullable<byte> GerminatorState, global::System.Nullable<byte> SmartTerraState, global::System.Nullable<byte> SmartBoxState, global::System.Nullable<byte> AutoLockBikeE2State, global::System.Nullable<byte> GpsModulAlarm, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = State;
            cmd.Parameters[1].Value = TlockInShiplan.HasValue ? (object)TlockInShiplan.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = ContactState.HasValue ? (object)ContactState.Value : global::System.DBNull.Value;
            cmd.Parameters[3].Value = VeloState.HasValue ? (object)VeloState.Value : global::System.DBNull.Value;
            cmd.Parameters[4].Value = AutomowerState.HasValue ? (object)AutomowerState.Value : global::System.DBNull.Value;
            cmd.Parameters[5].Value = AutoLockState.HasValue ? (object)AutoLockState.Value : global::System.DBNull.Value;
            cmd.Parameters[6].Value = GerminatorState.HasValue ? (object)GerminatorState.Value : global::System.DBNull.Value;
            cmd.Parameters[7].Value = SmartTerraState.HasValue ? (object)SmartTerraState.Value : global::System.DBNull.Value;
            cmd.Parameters[8].Value = SmartBoxState.HasValue ? (object)SmartBoxState.Value : global::System.DBNull.Value;
            cmd.Parameters[9].Value = AutoLockBikeE2State.HasValue ? (object)AutoLockBikeE2State.Value : global::System.DBNull.Value;
            cmd.Parameters[10].Value = GpsModulAlarm.HasValue ? (object)GpsModulAlarm.Value : global::System.DBNull.Value;
            cmd.Parameters[11].Value = ModulID;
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

        public virtual int CalcPreInitSetBtr(long BtrCounter, long EffCounter, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = BtrCounter;
            cmd.Parameters[1].Value = EffCounter;
            cmd.Parameters[2].Value = ModulID;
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

        public virtual int CalcRelLimitsForAllModules()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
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

        public virtual int CalcHwClockLimitForAllModules()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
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

        public virtual int FillByModulID(DataSetDx.DxModulesStateDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulesStateDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDx.DxModulesStateDataTable dataTable = new DataSetDx.DxModulesStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByTeachValues(DataSetDx.DxModulesStateDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulesStateDataTable GetDataByTeachValues()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxModulesStateDataTable dataTable = new DataSetDx.DxModulesStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int? CountByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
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

        public virtual int InsertNewModulState(global::System.Guid ModulID, string DeviceVersion, int State)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = DeviceVersion != null ? (object)DeviceVersion : global::System.DBNull.Value;
            cmd.Parameters[2].Value = State;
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

        public virtual int ClearLastLogEntry(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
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

        public virtual int ClearRunningUpdate(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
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

        public virtual int ClearHybridErrorCounters(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[12];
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

        public virtual int IncHybridReadErrorWithRelais(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[13];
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

        public virtual int IncHybridReadErrorWithoutRelais(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[14];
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

        public virtual int SetLastFinishedUpdateNr(int LastFinishedUpdate, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[15];
            cmd.Parameters[0].Value = LastFinishedUpdate;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual int SetActualDbID(int ActualDbID, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[16];
            cmd.Parameters[0].Value = ActualDbID;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual int SetLastPositionX(string LastPositionX, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[17];
            cmd.Parameters[0].Value = LastPositionX != null ? (object)LastPositionX : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual int SetLastFriendlyName(string LastFriendlyName, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[18];
            cmd.Parameters[0].Value = LastFriendlyName != null ? (object)LastFriendlyName : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual int SetLastMacAddress(string LastMacAddress, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[19];
            cmd.Parameters[0].Value = LastMacAddress != null ? (object)LastMacAddress : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual int SetLastAccessPointMac(global::System.Nullable<long> LastAccessPointMac, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[20];
            cmd.Parameters[0].Value = LastAccessPointMac.HasValue ? (object)LastAccessPointMac.Value : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual int SetLastUserLogin(global::System.Guid LastUser, global::System.DateTime LastUserLogin, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[21];
            cmd.Parameters[0].Value = LastUser;
            cmd.Parameters[1].Value = LastUserLogin;
            cmd.Parameters[2].Value = ModulID;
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

        public virtual int SetLastUserLogoff(global::System.DateTime LastUserLogoff, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[22];
            cmd.Parameters[0].Value = LastUserLogoff;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual int SetLastGarageOn(global::System.DateTime LastGarageOn, global::System.Guid Causer, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[23];
            cmd.Parameters[0].Value = LastGarageOn;
            cmd.Parameters[1].Value = Causer;
            cmd.Parameters[2].Value = ModulID;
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

        public virtual int SetLastGarageOff(global::System.DateTime LastGarageOff, global::System.Guid Causer, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[24];
            cmd.Parameters[0].Value = LastGarageOff;
            cmd.Parameters[1].Value = Causer;
            cmd.Parameters[2].Value = ModulID;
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

        public virtual int SetLastCrashReset(global::System.DateTime LastCrashReset, global::System.Guid Causer, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[25];
            cmd.Parameters[0].Value = LastCrashReset;
            cmd.Parameters[1].Value = Causer;
            cmd.Parameters[2].Value = ModulID;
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

        public virtual int SetLastBatteryInvalid(bool LastBatteryInvalid, global::System.Guid ModulID, global::System.DateTime RowDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[26];
            cmd.Parameters[0].Value = LastBatteryInvalid;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = RowDate;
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

        public virtual int SetLastBattery(global::System.Guid LastBattery, global::System.Guid ModulID, global::System.DateTime RowDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[27];
            cmd.Parameters[0].Value = LastBattery;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = RowDate;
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

        public virtual int SetHybridBatUtcDate(global::System.DateTime HybridBatUtcDate, byte HybridBatType, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[28];
            cmd.Parameters[0].Value = HybridBatUtcDate;
            cmd.Parameters[1].Value = HybridBatType;
            cmd.Parameters[2].Value = ModulID;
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

        public virtual int SetDepartureControlChanged(bool Changed, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[29];
            cmd.Parameters[0].Value = Changed;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual int SetElsBlsChanged(bool Changed, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[30];
            cmd.Parameters[0].Value = Changed;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual string GetModularProPassword(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[31];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(string) : (string)returnValue;
        }

        public virtual int SetLastBtrLogEntry(global::System.DateTime Time, global::System.Nullable<long> Value, global::System.Nullable<int> Position, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[32];
            cmd.Parameters[0].Value = Time;
            cmd.Parameters[1].Value = Value.HasValue ? (object)Value.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = Position.HasValue ? (object)Position.Value : global::System.DBNull.Value;
            cmd.Parameters[3].Value = ModulID;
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

        public virtual int SetLastStateLogEntry(global::System.DateTime Time, global::System.Nullable<long> Value, global::System.Nullable<int> Position, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[33];
            cmd.Parameters[0].Value = Time;
            cmd.Parameters[1].Value = Value.HasValue ? (object)Value.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = Position.HasValue ? (object)Position.Value : global::System.DBNull.Value;
            cmd.Parameters[3].Value = ModulID;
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

        public virtual int SetLastPowerOn(global::System.DateTime LastPowerOn, global::System.Nullable<int> LastPowerOffDuration, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[34];
            cmd.Parameters[0].Value = LastPowerOn;
            cmd.Parameters[1].Value = LastPowerOffDuration.HasValue ? (object)LastPowerOffDuration.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = ModulID;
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

        public virtual int SetLastIPAddressAndSignalStrength(string LastIPAddress, global::System.Guid ModulID, global::System.Nullable<int> LastSignalStrength)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[35];
            cmd.Parameters[0].Value = LastIPAddress != null ? (object)LastIPAddress : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = LastSignalStrength.HasValue ? (object)LastSignalStrength.Value : global::System.DBNull.Value;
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

        public virtual int SetLastPositionX_SaveIndoorLocator(string LastPositionX, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[36];
            cmd.Parameters[0].Value = LastPositionX != null ? (object)LastPositionX : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual int UpdateLastPosition(global::System.DateTime LastPositionTime, string LastPosition, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[37];
            cmd.Parameters[0].Value = LastPositionTime;
            cmd.Parameters[1].Value = LastPosition != null ? (object)LastPosition : global::System.DBNull.Value;
            cmd.Parameters[2].Value = ModulID;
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

        public virtual int UpdateLastBTR(global::System.DateTime LastBtrTime, global::System.Nullable<long> LastBtrCounter, global::System.Nullable<long> LastEffCounter, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[38];
            cmd.Parameters[0].Value = LastBtrTime;
            cmd.Parameters[1].Value = LastBtrCounter.HasValue ? (object)LastBtrCounter.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = LastEffCounter.HasValue ? (object)LastEffCounter.Value : global::System.DBNull.Value;
            cmd.Parameters[3].Value = ModulID;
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

        public virtual int SetLastCrash(global::System.DateTime LastCrash, global::System.Nullable<byte> LastCrashAction, global::System.Nullable<global::System.Guid> LastCrashCauser, byte[] LastCrashPosition, global::System.Nullable<byte> LastCrashLevel, global::System.Nullable<int> LastCrashStrength, global::System.Nullable<byte> LastCrashMicLevel, global::System.Nullable<int> LastCrashMicStrength, global::System.Nullable<int> LastCrashDuration, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[39];
            cmd.Parameters[0].Value = LastCrash;
            cmd.Parameters[1].Value = LastCrashAction.HasValue ? (object)LastCrashAction.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = LastCrashCauser.HasValue ? (object)LastCrashCauser.Value : global::System.DBNull.Value;
            cmd.Parameters[3].Value = LastCrashPosition != null ? (object)LastCrashPosition : global::System.DBNull.Value;
            cmd.Parameters[4].Value = LastCrashLevel.HasValue ? (object)LastCrashLevel.Value : global::System.DBNull.Value;
            cmd.Parameters[5].Value = LastCrashStrength.HasValue ? (object)LastCrashStrength.Value : global::System.DBNull.Value;
            cmd.Parameters[6].Value = LastCrashMicLevel.HasValue ? (object)LastCrashMicLevel.Value : global::System.DBNull.Value;
            cmd.Parameters[7].Value = LastCrashMicStrength.HasValue ? (object)LastCrashMicStrength.Value : global::System.DBNull.Value;
            cmd.Parameters[8].Value = LastCrashDuration.HasValue ? (object)LastCrashDuration.Value : global::System.DBNull.Value;
            cmd.Parameters[9].Value = ModulID;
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

        public virtual int SetProgStateDirtyByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[40];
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

        public virtual int SetRunningProgCount_LastProgOrderTime_ByModulID(global::System.DateTime LastProgOrderTime, global::System.Guid ModulID, int OrderGroup, int StateMask)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[41];
            cmd.Parameters[0].Value = LastProgOrderTime;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = OrderGroup;
            cmd.Parameters[3].Value = StateMask;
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

        public virtual int SetRunningInfoCount_LastInfoOrderTime_ByModulID(global::System.DateTime LastInfoOrderTime, global::System.Guid ModulID, int OrderGroup, int StateMask, int OrderIn)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[42];
            cmd.Parameters[0].Value = LastInfoOrderTime;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = OrderGroup;
            cmd.Parameters[3].Value = StateMask;
            cmd.Parameters[4].Value = OrderIn;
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

        public virtual int UpdateHybridIDUndo(global::System.Nullable<int> OldHybridID, global::System.Guid ModulID, int HybridID, int DatabaseID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[43];
            cmd.Parameters[0].Value = OldHybridID.HasValue ? (object)OldHybridID.Value : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = HybridID;
            cmd.Parameters[3].Value = DatabaseID;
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

        public virtual int SetDepartureControlChanged_All(bool DepartureControlChanged, int ModulType1, int ModulType2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[44];
            cmd.Parameters[0].Value = DepartureControlChanged;
            cmd.Parameters[1].Value = ModulType1;
            cmd.Parameters[2].Value = ModulType2;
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

        public virtual int SetManagagerId(global::System.Guid ManagerId, string ModularProPassword, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[45];
            cmd.Parameters[0].Value = ManagerId;
            cmd.Parameters[1].Value = ModularProPassword != null ? (object)ModularProPassword : global::System.DBNull.Value;
            cmd.Parameters[2].Value = ModulID;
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

        public virtual int SetLastDiagnosis(global::System.DateTime LastDiagnosisTime, int LastDiagnosisState, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[46];
            cmd.Parameters[0].Value = LastDiagnosisTime;
            cmd.Parameters[1].Value = LastDiagnosisState;
            cmd.Parameters[2].Value = ModulID;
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

        public virtual object CountHybridVersionBetween(int HybridType, int VersionFrom, int VersionTo, int ExcludedModulType1, int ExcludedModulType2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[47];
            cmd.Parameters[0].Value = HybridType;
            cmd.Parameters[1].Value = VersionFrom;
            cmd.Parameters[2].Value = VersionTo;
            cmd.Parameters[3].Value = ExcludedModulType1;
            cmd.Parameters[4].Value = ExcludedModulType2;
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

        public virtual int SetPreInitValues(int PreInitDbID, long PreInitBtr, long PreInitEff, global::System.DateTime PreInitFirstLogTime, long PreInitFirstLogValue, int PreInitFirstLogPos, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[48];
            cmd.Parameters[0].Value = PreInitDbID;
            cmd.Parameters[1].Value = PreInitBtr;
            cmd.Parameters[2].Value = PreInitEff;
            cmd.Parameters[3].Value = PreInitFirstLogTime;
            cmd.Parameters[4].Value = PreInitFirstLogValue;
            cmd.Parameters[5].Value = PreInitFirstLogPos;
            cmd.Parameters[6].Value = ModulID;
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

        public virtual int ClearPreInitOldValues(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[49];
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

        public virtual int SetLastDriverStateOn(global::System.Guid LastDriver, string LastDriverPosition, int ValidSeconds, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[50];
            cmd.Parameters[0].Value = LastDriver;
            cmd.Parameters[1].Value = LastDriverPosition != null ? (object)LastDriverPosition : global::System.DBNull.Value;
            cmd.Parameters[2].Value = ValidSeconds;
            cmd.Parameters[3].Value = ModulID;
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

        public virtual int SetLastDriverStateRefreshValidTime(int ValidSeconds, global::System.Guid ModulID, global::System.Guid LastDriver)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[51];
            cmd.Parameters[0].Value = ValidSeconds;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = LastDriver;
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

        public virtual object GetModulIdByHybridIdAndActualDbID(int HybridID, int ActualDbID, int ExcludedModulType1, int ExcludedModulType2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[52];
            cmd.Parameters[0].Value = HybridID;
            cmd.Parameters[1].Value = ActualDbID;
            cmd.Parameters[2].Value = ExcludedModulType1;
            cmd.Parameters[3].Value = ExcludedModulType2;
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

        public virtual int? IsOldPreInitModulBeforeChange(int HybridID, int DbID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[53];
            cmd.Parameters[0].Value = HybridID;
            cmd.Parameters[1].Value = DbID;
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

        public virtual object GetModulIDByHybridIDAndPreInitDbID(int HybridID, int ExcludedModulType1, int ExcludedModulType2, int PreInitDbID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[54];
            cmd.Parameters[0].Value = HybridID;
            cmd.Parameters[1].Value = ExcludedModulType1;
            cmd.Parameters[2].Value = ExcludedModulType2;
            cmd.Parameters[3].Value = PreInitDbID;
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

        public virtual object GetModulIDByPreInitOldHybridIDAndPreInitOldDbID(int PreInitOldHybridID, int ExcludedModulType1, int ExcludedModulType2, int PreInitOldDbID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[55];
            cmd.Parameters[0].Value = PreInitOldHybridID;
            cmd.Parameters[1].Value = ExcludedModulType1;
            cmd.Parameters[2].Value = ExcludedModulType2;
            cmd.Parameters[3].Value = PreInitOldDbID;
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

    }

    /// <summary>Reads and writes the table Modules of DataSetDx.</summary>
    public partial class ModulesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ModulesTableAdapter()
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
            tableMapping.DataSetTable = "Modules";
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
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, Deleted, IsValid, CreationTime, LastChangeTime, Icon, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, Profile, Timestamp, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M19, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, InternalNumber, SerialNumber, LiftPole, ForkRake, AccessoryEquipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, ModulNr, SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, AlarmProfileElektrolyt, AlarmProfileDepartureControl, CrashProfile, CrashValue1, CrashValue2, CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, AlarmProfileLoadSensorBattery, AlarmProfileHybridBat, Disconnected, ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, M59, KpiProfile, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadType, KpiLoginType, AlarmProfileKpiPower, AlarmProfileKpiLogin, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProfileCrashCountII, AlarmProfileCrashCountIII, AlarmProfileRelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, LastCrashProfile FROM Modules";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, Deleted, IsValid, CreationTime, LastChangeTime, Icon, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, Profile, Timestamp, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M19, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, InternalNumber, SerialNumber, LiftPole, ForkRake, AccessoryEquipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, ModulNr, SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, AlarmProfileElektrolyt, AlarmProfileDepartureControl, CrashProfile, CrashValue1, CrashValue2, CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, AlarmProfileLoadSensorBattery, AlarmProfileHybridBat, Disconnected, ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, M59, KpiProfile, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadType, KpiLoginType, AlarmProfileKpiPower, AlarmProfileKpiLogin, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProfileCrashCountII, AlarmProfileCrashCountIII, AlarmProfileRelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, LastCrashProfile FROM Modules WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT ModulID, Deleted, IsValid, CreationTime, LastChangeTime, Icon, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, Profile, Timestamp, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M19, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, InternalNumber, SerialNumber, LiftPole, ForkRake, AccessoryEquipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, ModulNr, SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, AlarmProfileElektrolyt, AlarmProfileDepartureControl, CrashProfile, CrashValue1, CrashValue2, CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, AlarmProfileLoadSensorBattery, AlarmProfileHybridBat, Disconnected, ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, M59, KpiProfile, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadType, KpiLoginType, AlarmProfileKpiPower, AlarmProfileKpiLogin, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProfileCrashCountII, AlarmProfileCrashCountIII, AlarmProfileRelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, LastCrashProfile FROM Modules WHERE (Deleted = 0) AND (@AlarmProfile IN (AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileLongLogin, AlarmProfileElektrolyt, AlarmProfileDepartureControl, AlarmProfileLoadSensorBattery, AlarmProfileHybridBat, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmProfile", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmProfile", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT ModulID, Deleted, IsValid, CreationTime, LastChangeTime, Icon, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, Profile, Timestamp, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M19, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, InternalNumber, SerialNumber, LiftPole, ForkRake, AccessoryEquipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, ModulNr, SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, AlarmProfileElektrolyt, AlarmProfileDepartureControl, CrashProfile, CrashValue1, CrashValue2, CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, AlarmProfileLoadSensorBattery, AlarmProfileHybridBat, Disconnected, ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, M59, KpiProfile, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadType, KpiLoginType, AlarmProfileKpiPower, AlarmProfileKpiLogin, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProfileCrashCountII, AlarmProfileCrashCountIII, AlarmProfileRelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, LastCrashProfile FROM Modules WHERE (SmartLockV2Snr = @SmartLockV2Snr) AND (ModulType = @ModulType) AND (Deleted = 0)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SmartLockV2Snr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SmartLockV2Snr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE Modules SET SmartLockV2Snr = @SmartLockV2Snr WHERE (ModulID = @ModulID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SmartLockV2Snr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SmartLockV2Snr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT ModulID, Deleted, IsValid, CreationTime, LastChangeTime, Icon, Name, Address, Type, Description, ModulGroup, ModulType, OptionalConnector, Profile, Timestamp, Notes, M0, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12, M13, M14, AlarmProfileCrash, AlarmProfileEvent1, AlarmProfileEvent2, AlarmProfileRelBtr, AlarmProfileRelEff, AlarmProfileHwClock, AlarmProfileUvv1, AlarmProfileUvv2, AlarmProfileUvv3, AlarmProfileUvv4, AlarmProfileUvv5, AlarmProfileUvv6, AlarmProfileUvv7, AlarmProfileUvv8, AlarmProfileUvv9, AlarmProfileUvv10, Locked, M15, M16, M17, M18, M19, M20, M21, M22, M23, M24, M25, M26, M27, M28, M29, Manufacturer, Model, InternalNumber, SerialNumber, LiftPole, ForkRake, AccessoryEquipment, TireFront, TireRear, DriveType, ShiftModel, ModulClass, AlarmProfileGarage, AlarmProfileBatLoad, AlarmProfileBatChange, AlarmProfileWorkloadPower, AlarmProfileWorkloadLogin, AlarmProfileWorkloadEff, ModulNr, SmartLockV2Snr, FinanceProfile, ParentScope, AlarmProfileBtr1, AlarmProfileBtr2, AlarmProfileBtr3, AlarmProfileBtr4, AlarmProfileBtr5, AlarmProfileBtr6, AlarmProfileBtr7, AlarmProfileBtr8, AlarmProfileBtr9, AlarmProfileBtr10, AlarmProfileGPS, AlarmProfileState, AlarmProfileLongPower, AlarmProfileFinanceMonthBtr, AlarmProfileFinanceMonthEff, AlarmProfileFinanceAvgBtr, AlarmProfileFinanceAvgEff, AlarmProfileFinanceMonth, AlarmProfileFinanceTotal, AlarmProfileFinanceAvg, DepartureControlList, AlarmProfileElektrolyt, AlarmProfileDepartureControl, CrashProfile, CrashValue1, CrashValue2, CrashValue3, CrashMicValue1, CrashMicValue2, CrashMicValue3, VDIMode, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, AlarmProfileLoadSensorBattery, AlarmProfileHybridBat, Disconnected, ServicePartner, M30, M31, M32, M33, M34, M35, M36, M37, M38, M39, M40, M41, M42, M43, M44, M45, M46, M47, M48, M49, M50, M51, M52, M53, M54, M55, M56, M57, M58, M59, KpiProfile, AlarmProfileUvv11, AlarmProfileUvv12, AlarmProfileUvv13, AlarmProfileUvv14, AlarmProfileUvv15, AlarmProfileUvv16, AlarmProfileUvv17, AlarmProfileUvv18, AlarmProfileUvv19, AlarmProfileUvv20, KpiLoadType, KpiLoginType, AlarmProfileKpiPower, AlarmProfileKpiLogin, AlarmProfileKpiUsed, AlarmProfileKpiBls, AlarmProfileKpiTotal, AlarmProfileLongLogin, CO2Factor, NewUnconfigured, BuiltYear, AlarmProfileCrashCountI, AlarmProfileCrashCountII, AlarmProfileCrashCountIII, AlarmProfileRelCrashCountI, AlarmProfileRelCrashCountII, AlarmProfileRelCrashCountIII, LastProfile, LastCrashProfile FROM Modules WHERE (Deleted = 0) AND (ModulID IN (SELECT ModulID FROM DxModulesState WHERE (HwSerialNumber = @HwSerialNumber) AND (HybridType = @HybridType) AND (HybridVersion = @HybridVersion)))";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HwSerialNumber", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HwSerialNumber", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridType", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HybridVersion", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HybridVersion", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT IsMaster FROM Users WHERE (UserID = @UserID)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.ModulesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.ModulesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.ModulesDataTable dataTable = new DataSetDx.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDx.ModulesDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.ModulesDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDx.ModulesDataTable dataTable = new DataSetDx.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByAlarmProfile(DataSetDx.ModulesDataTable dataTable, global::System.Guid AlarmProfile)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfile;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.ModulesDataTable GetDataByAlarmProfile(global::System.Guid AlarmProfile)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = AlarmProfile;
            DataSetDx.ModulesDataTable dataTable = new DataSetDx.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBySmartLockV2Snr(DataSetDx.ModulesDataTable dataTable, int SmartLockV2Snr, int ModulType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SmartLockV2Snr;
            cmd.Parameters[1].Value = ModulType;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.ModulesDataTable GetDataBySmartLockV2Snr(int SmartLockV2Snr, int ModulType)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = SmartLockV2Snr;
            cmd.Parameters[1].Value = ModulType;
            DataSetDx.ModulesDataTable dataTable = new DataSetDx.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int SetSmartLockV2Snr(int SmartLockV2Snr, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = SmartLockV2Snr;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual DataSetDx.ModulesDataTable GetDataByHardwareSnr(int HwSerialNumber, int HybridType, int HybridVersion)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = HwSerialNumber;
            cmd.Parameters[1].Value = HybridType;
            cmd.Parameters[2].Value = HybridVersion;
            DataSetDx.ModulesDataTable dataTable = new DataSetDx.ModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual bool? GetUserIsMaster(global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(bool?) : (bool?)returnValue;
        }

    }

    /// <summary>Reads and writes the table Profiles of DataSetDx.</summary>
    public partial class ProfilesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ProfilesTableAdapter()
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
            tableMapping.DataSetTable = "Profiles";
            tableMapping.ColumnMappings.Add("ProfileID", "ProfileID");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("ModulType", "ModulType");
            tableMapping.ColumnMappings.Add("UserCount", "UserCount");
            tableMapping.ColumnMappings.Add("LogCount", "LogCount");
            tableMapping.ColumnMappings.Add("LockWithCrash", "LockWithCrash");
            tableMapping.ColumnMappings.Add("CS_SetText", "CS_SetText");
            tableMapping.ColumnMappings.Add("CS_Para1", "CS_Para1");
            tableMapping.ColumnMappings.Add("CS_Para2", "CS_Para2");
            tableMapping.ColumnMappings.Add("PassiveCrash", "PassiveCrash");
            tableMapping.ColumnMappings.Add("R2ActiveFlash", "R2ActiveFlash");
            tableMapping.ColumnMappings.Add("R2PassiveFlash", "R2PassiveFlash");
            tableMapping.ColumnMappings.Add("LoadSensorMode", "LoadSensorMode");
            tableMapping.ColumnMappings.Add("CrashCV1", "CrashCV1");
            tableMapping.ColumnMappings.Add("CrashCV2", "CrashCV2");
            tableMapping.ColumnMappings.Add("CrashCV3", "CrashCV3");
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
            this._commandCollection[0].CommandText = "SELECT ProfileID, Name, ModulType, UserCount, LogCount, LockWithCrash, CS_SetText, CS_Para1, CS_Para2, PassiveCrash, R2ActiveFlash, R2PassiveFlash, LoadSensorMode, CrashCV1, CrashCV2, CrashCV3 FROM Profiles";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT p.ProfileID, p.Name, p.ModulType, p.UserCount, p.LogCount, p.LockWithCrash, p.CS_SetText, p.CS_Para1, p.CS_Para2, p.PassiveCrash, p.R2ActiveFlash, p.R2PassiveFlash, p.LoadSensorMode, p.CrashCV1, p.CrashCV2, p.CrashCV3 FROM Profiles p INNER JOIN Modules m ON m.Profile = p.ProfileID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.ProfilesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.ProfilesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.ProfilesDataTable dataTable = new DataSetDx.ProfilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDx.ProfilesDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.ProfilesDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDx.ProfilesDataTable dataTable = new DataSetDx.ProfilesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DxModulesStateUvv of DataSetDx.</summary>
    public partial class DxModulesStateUvvTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateUvvTableAdapter()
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
            tableMapping.DataSetTable = "DxModulesStateUvv";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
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
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, NextUvv1Alarm, Uvv1AlarmState, Uvv1AlarmTime, NextUvv2Alarm, Uvv2AlarmState, Uvv2AlarmTime, NextUvv3Alarm, Uvv3AlarmState, Uvv3AlarmTime, NextUvv4Alarm, Uvv4AlarmState, Uvv4AlarmTime, NextUvv5Alarm, Uvv5AlarmState, Uvv5AlarmTime, NextUvv6Alarm, Uvv6AlarmState, Uvv6AlarmTime, NextUvv7Alarm, Uvv7AlarmState, Uvv7AlarmTime, NextUvv8Alarm, Uvv8AlarmState, Uvv8AlarmTime, NextUvv9Alarm, Uvv9AlarmState, Uvv9AlarmTime, NextUvv10Alarm, Uvv10AlarmState, Uvv10AlarmTime, NextUvv11Alarm, Uvv11AlarmState, Uvv11AlarmTime, NextUvv12Alarm, Uvv12AlarmState, Uvv12AlarmTime, NextUvv13Alarm, Uvv13AlarmState, Uvv13AlarmTime, NextUvv14Alarm, Uvv14AlarmState, Uvv14AlarmTime, NextUvv15Alarm, Uvv15AlarmState, Uvv15AlarmTime, NextUvv16Alarm, Uvv16AlarmState, Uvv16AlarmTime, NextUvv17Alarm, Uvv17AlarmState, Uvv17AlarmTime, NextUvv18Alarm, Uvv18AlarmState, Uvv18AlarmTime, NextUvv19Alarm, Uvv19AlarmState, Uvv19AlarmTime, NextUvv20Alarm, Uvv20AlarmState, Uvv20AlarmTime FROM DxModulesStateUvv";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "DECLARE @Changed TABLE (ModulID uniqueidentifier); UPDATE c SET AlarmDate = CASE WHEN p.AlarmUseInHW = 1 THEN DATEADD(minute, p.AlarmParam1, x.NextAlarm) END, WarningDate = CASE WHEN p.WarningUse = 1 AND p.WarningUseInHW = 1 THEN DATEADD(day, -p.WarningParam1, DATEADD(minute, p.AlarmParam1, x.NextAlarm)) END, OverdueDate = CASE WHEN p.OverdueUse = 1 AND p.OverdueUseInHW = 1 THEN DATEADD(day, p.OverdueParam1, DATEADD(minute, p.AlarmParam1, x.NextAlarm)) END OUTPUT inserted.ModulID INTO @Changed FROM DxModulesStateUvvCalc c INNER JOIN DxModulesStateUvv u ON u.ModulID = c.ModulID INNER JOIN Modules m ON m.ModulID = c.ModulID CROSS APPLY (SELECT CASE c.Channel WHEN 0 THEN u.NextUvv1Alarm WHEN 1 THEN u.NextUvv2Alarm WHEN 2 THEN u.NextUvv3Alarm WHEN 3 THEN u.NextUvv4Alarm WHEN 4 THEN u.NextUvv5Alarm WHEN 5 THEN u.NextUvv6Alarm WHEN 6 THEN u.NextUvv7Alarm WHEN 7 THEN u.NextUvv8Alarm WHEN 8 THEN u.NextUvv9Alarm WHEN 9 THEN u.NextUvv10Alarm WHEN 10 THEN u.NextUvv11Alarm WHEN 11 THEN u.NextUvv12Alarm WHEN 12 THEN u.NextUvv13Alarm WHEN 13 THEN u.NextUvv14Alarm WHEN 14 THEN u.NextUvv15Alarm WHEN 15 THEN u.NextUvv16Alarm WHEN 16 THEN u.NextUvv17Alarm WHEN 17 THEN u.NextUvv18Alarm WHEN 18 THEN u.NextUvv19Alarm WHEN 19 THEN u.NextUvv20Alarm END AS NextAlarm, CASE c.Channel WHEN 0 THEN m.AlarmProfileUvv1 WHEN 1 THEN m.AlarmProfileUvv2 WHEN 2 THEN m.AlarmProfileUvv3 WHEN 3 THEN m.AlarmProfileUvv4 WHEN 4 THEN m.AlarmProfileUvv5 WHEN 5 THEN m.AlarmProfileUvv6 WHEN 6 THEN m.AlarmProfileUvv7 WHEN 7 THEN m.AlarmProfileUvv8 WHEN 8 THEN m.AlarmProfileUvv9 WHEN 9 THEN m.AlarmProfileUvv10 WHEN 10 THEN m.AlarmProfileUvv11 WHEN 11 THEN m.AlarmProfileUvv12 WHEN 12 THEN m.AlarmProfileUvv13 WHEN 13 THEN m.AlarmProfileUvv14 WHEN 14 THEN m.AlarmProfileUvv15 WHEN 15 THEN m.AlarmProfileUvv16 WHEN 16 THEN m.AlarmProfileUvv17 WHEN 17 THEN m.AlarmProfileUvv18 WHEN 18 THEN m.AlarmProfileUvv19 WHEN 19 THEN m.AlarmProfileUvv20 END AS AlarmProfileID) x INNER JOIN UI_AlarmProfiles p ON p.AlarmProfileID = x.AlarmProfileID WHERE (m.Deleted = 0) AND (YEAR(x.NextAlarm) > 2000); UPDATE DxModulesStateProg SET Dirty = Dirty + 1 WHERE (ModulID IN (SELECT ModulID FROM @Changed)) ;";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT ModulID, NextUvv1Alarm, Uvv1AlarmState, Uvv1AlarmTime, NextUvv2Alarm, Uvv2AlarmState, Uvv2AlarmTime, NextUvv3Alarm, Uvv3AlarmState, Uvv3AlarmTime, NextUvv4Alarm, Uvv4AlarmState, Uvv4AlarmTime, NextUvv5Alarm, Uvv5AlarmState, Uvv5AlarmTime, NextUvv6Alarm, Uvv6AlarmState, Uvv6AlarmTime, NextUvv7Alarm, Uvv7AlarmState, Uvv7AlarmTime, NextUvv8Alarm, Uvv8AlarmState, Uvv8AlarmTime, NextUvv9Alarm, Uvv9AlarmState, Uvv9AlarmTime, NextUvv10Alarm, Uvv10AlarmState, Uvv10AlarmTime, NextUvv11Alarm, Uvv11AlarmState, Uvv11AlarmTime, NextUvv12Alarm, Uvv12AlarmState, Uvv12AlarmTime, NextUvv13Alarm, Uvv13AlarmState, Uvv13AlarmTime, NextUvv14Alarm, Uvv14AlarmState, Uvv14AlarmTime, NextUvv15Alarm, Uvv15AlarmState, Uvv15AlarmTime, NextUvv16Alarm, Uvv16AlarmState, Uvv16AlarmTime, NextUvv17Alarm, Uvv17AlarmState, Uvv17AlarmTime, NextUvv18Alarm, Uvv18AlarmState, Uvv18AlarmTime, NextUvv19Alarm, Uvv19AlarmState, Uvv19AlarmTime, NextUvv20Alarm, Uvv20AlarmState, Uvv20AlarmTime FROM DxModulesStateUvv WHERE (ModulID = @ModulID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxModulesStateUvvDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulesStateUvvDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxModulesStateUvvDataTable dataTable = new DataSetDx.DxModulesStateUvvDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int CalcDaytimesForAllModules()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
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

        public virtual int FillByModulID(DataSetDx.DxModulesStateUvvDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulesStateUvvDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDx.DxModulesStateUvvDataTable dataTable = new DataSetDx.DxModulesStateUvvDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DxModulesStateBtr of DataSetDx.</summary>
    public partial class DxModulesStateBtrTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateBtrTableAdapter()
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
            tableMapping.DataSetTable = "DxModulesStateBtr";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, NextBtr1Alarm, Btr1AlarmState, Btr1AlarmTime, NextBtr2Alarm, Btr2AlarmState, Btr2AlarmTime, NextBtr3Alarm, Btr3AlarmState, Btr3AlarmTime, NextBtr4Alarm, Btr4AlarmState, Btr4AlarmTime, NextBtr5Alarm, Btr5AlarmState, Btr5AlarmTime, NextBtr6Alarm, Btr6AlarmState, Btr6AlarmTime, NextBtr7Alarm, Btr7AlarmState, Btr7AlarmTime, NextBtr8Alarm, Btr8AlarmState, Btr8AlarmTime, NextBtr9Alarm, Btr9AlarmState, Btr9AlarmTime, NextBtr10Alarm, Btr10AlarmState, Btr10AlarmTime FROM DxModulesStateBtr";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, NextBtr1Alarm, Btr1AlarmState, Btr1AlarmTime, NextBtr2Alarm, Btr2AlarmState, Btr2AlarmTime, NextBtr3Alarm, Btr3AlarmState, Btr3AlarmTime, NextBtr4Alarm, Btr4AlarmState, Btr4AlarmTime, NextBtr5Alarm, Btr5AlarmState, Btr5AlarmTime, NextBtr6Alarm, Btr6AlarmState, Btr6AlarmTime, NextBtr7Alarm, Btr7AlarmState, Btr7AlarmTime, NextBtr8Alarm, Btr8AlarmState, Btr8AlarmTime, NextBtr9Alarm, Btr9AlarmState, Btr9AlarmTime, NextBtr10Alarm, Btr10AlarmState, Btr10AlarmTime FROM DxModulesStateBtr WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxModulesStateBtrDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulesStateBtrDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxModulesStateBtrDataTable dataTable = new DataSetDx.DxModulesStateBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDx.DxModulesStateBtrDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulesStateBtrDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDx.DxModulesStateBtrDataTable dataTable = new DataSetDx.DxModulesStateBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DxModulesStateUvvCalc of DataSetDx.</summary>
    public partial class DxModulesStateUvvCalcTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateUvvCalcTableAdapter()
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
            tableMapping.DataSetTable = "DxModulesStateUvvCalc";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Channel", "Channel");
            tableMapping.ColumnMappings.Add("AlarmDate", "AlarmDate");
            tableMapping.ColumnMappings.Add("WarningDate", "WarningDate");
            tableMapping.ColumnMappings.Add("OverdueDate", "OverdueDate");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DxModulesStateUvvCalc WHERE (ModulID = @Original_ModulID) AND (Channel = @Original_Channel)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Channel", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Channel", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DxModulesStateUvvCalc (ModulID, Channel, AlarmDate, WarningDate, OverdueDate) VALUES (@ModulID, @Channel, @AlarmDate, @WarningDate, @OverdueDate); SELECT ModulID, Channel, AlarmDate, WarningDate, OverdueDate FROM DxModulesStateUvvCalc WHERE (ModulID = @ModulID) AND (Channel = @Channel)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Channel", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Channel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DxModulesStateUvvCalc SET ModulID = @ModulID, Channel = @Channel, AlarmDate = @AlarmDate, WarningDate = @WarningDate, OverdueDate = @OverdueDate WHERE (ModulID = @Original_ModulID) AND (Channel = @Original_Channel); SELECT ModulID, Channel, AlarmDate, WarningDate, OverdueDate FROM DxModulesStateUvvCalc WHERE (ModulID = @ModulID) AND (Channel = @Channel)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Channel", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Channel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Channel", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Channel", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT ModulID, Channel, AlarmDate, WarningDate, OverdueDate FROM DxModulesStateUvvCalc";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "DELETE FROM DxModulesStateUvvCalc WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DxModulesStateUvvCalc WHERE (Channel = @Channel)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Channel", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Channel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "INSERT INTO DxModulesStateUvvCalc (ModulID, Channel, AlarmDate, WarningDate, OverdueDate) VALUES (@ModulID, @Channel, @AlarmDate, @WarningDate, @OverdueDate)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Channel", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Channel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DxModulesStateUvvCalc SET AlarmDate = @AlarmDate, WarningDate = @WarningDate, OverdueDate = @OverdueDate WHERE (ModulID = @ModulID) AND (Channel = @Channel)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Channel", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Channel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "DELETE FROM DxModulesStateUvvCalc WHERE (ModulID = @ModulID) AND (Channel = @Channel)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Channel", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Channel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxModulesStateUvvCalcDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulesStateUvvCalcDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxModulesStateUvvCalcDataTable dataTable = new DataSetDx.DxModulesStateUvvCalcDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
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

        public virtual int DeleteByChannel(int Channel)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = Channel;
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

        public virtual int Insert(global::System.Guid ModulID, int Channel, global::System.Nullable<global::System.DateTime> AlarmDate, global::System.Nullable<global::System.DateTime> WarningDate, global::System.Nullable<global::System.DateTime> OverdueDate)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = Channel;
            cmd.Parameters[2].Value = AlarmDate.HasValue ? (object)AlarmDate.Value : global::System.DBNull.Value;
            cmd.Parameters[3].Value = WarningDate.HasValue ? (object)WarningDate.Value : global::System.DBNull.Value;
            cmd.Parameters[4].Value = OverdueDate.HasValue ? (object)OverdueDate.Value : global::System.DBNull.Value;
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

        public virtual int SetData(global::System.Nullable<global::System.DateTime> AlarmDate, global::System.Nullable<global::System.DateTime> WarningDate, global::System.Nullable<global::System.DateTime> OverdueDate, global::System.Guid ModulID, int Channel)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = AlarmDate.HasValue ? (object)AlarmDate.Value : global::System.DBNull.Value;
            cmd.Parameters[1].Value = WarningDate.HasValue ? (object)WarningDate.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = OverdueDate.HasValue ? (object)OverdueDate.Value : global::System.DBNull.Value;
            cmd.Parameters[3].Value = ModulID;
            cmd.Parameters[4].Value = Channel;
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

        public virtual int DeleteByModulAndChannel(global::System.Guid ModulID, int Channel)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = Channel;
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

        public virtual int Update(DataSetDx.DxModulesStateUvvCalcDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDx dataSet)
        {
            return this.Adapter.Update(dataSet, "DxModulesStateUvvCalc");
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

    /// <summary>Reads and writes the table DxModulesStateBtrCalc of DataSetDx.</summary>
    public partial class DxModulesStateBtrCalcTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateBtrCalcTableAdapter()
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
            tableMapping.DataSetTable = "DxModulesStateBtrCalc";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Btr", "Btr");
            tableMapping.ColumnMappings.Add("AlarmType", "AlarmType");
            tableMapping.ColumnMappings.Add("WarningValue", "WarningValue");
            tableMapping.ColumnMappings.Add("AlarmValue", "AlarmValue");
            tableMapping.ColumnMappings.Add("OverdueValue", "OverdueValue");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DxModulesStateBtrCalc WHERE (ModulID = @Original_ModulID) AND (Btr = @Original_Btr)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Btr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DxModulesStateBtrCalc (ModulID, Btr, AlarmType, WarningValue, AlarmValue, OverdueValue) VALUES (@ModulID, @Btr, @AlarmType, @WarningValue, @AlarmValue, @OverdueValue); SELECT ModulID, Btr, AlarmType, WarningValue, AlarmValue, OverdueValue FROM DxModulesStateBtrCalc WHERE (ModulID = @ModulID) AND (Btr = @Btr)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DxModulesStateBtrCalc SET ModulID = @ModulID, Btr = @Btr, AlarmType = @AlarmType, WarningValue = @WarningValue, AlarmValue = @AlarmValue, OverdueValue = @OverdueValue WHERE (ModulID = @Original_ModulID) AND (Btr = @Original_Btr); SELECT ModulID, Btr, AlarmType, WarningValue, AlarmValue, OverdueValue FROM DxModulesStateBtrCalc WHERE (ModulID = @ModulID) AND (Btr = @Btr)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Btr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[4];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, Btr, AlarmType, WarningValue, AlarmValue, OverdueValue FROM DxModulesStateBtrCalc";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "INSERT INTO DxModulesStateBtrCalc (ModulID, Btr, AlarmType, WarningValue, AlarmValue, OverdueValue) VALUES (@ModulID, @Btr, @AlarmType, @WarningValue, @AlarmValue, @OverdueValue)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE DxModulesStateBtrCalc SET AlarmType = @AlarmType, WarningValue = @WarningValue, AlarmValue = @AlarmValue, OverdueValue = @OverdueValue WHERE (ModulID = @ModulID) AND (Btr = @Btr)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmType", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmType", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@WarningValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "WarningValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@AlarmValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AlarmValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OverdueValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OverdueValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE FROM DxModulesStateBtrCalc WHERE (ModulID = @ModulID) AND (Btr = @Btr)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxModulesStateBtrCalcDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulesStateBtrCalcDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxModulesStateBtrCalcDataTable dataTable = new DataSetDx.DxModulesStateBtrCalcDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Insert(global::System.Guid ModulID, int Btr, byte AlarmType, global::System.Nullable<long> WarningValue, global::System.Nullable<long> AlarmValue, global::System.Nullable<long> OverdueValue)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = Btr;
            cmd.Parameters[2].Value = AlarmType;
            cmd.Parameters[3].Value = WarningValue.HasValue ? (object)WarningValue.Value : global::System.DBNull.Value;
            cmd.Parameters[4].Value = AlarmValue.HasValue ? (object)AlarmValue.Value : global::System.DBNull.Value;
            cmd.Parameters[5].Value = OverdueValue.HasValue ? (object)OverdueValue.Value : global::System.DBNull.Value;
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

        public virtual int SetData(byte AlarmType, global::System.Nullable<long> WarningValue, global::System.Nullable<long> AlarmValue, global::System.Nullable<long> OverdueValue, global::System.Guid ModulID, int Btr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = AlarmType;
            cmd.Parameters[1].Value = WarningValue.HasValue ? (object)WarningValue.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = AlarmValue.HasValue ? (object)AlarmValue.Value : global::System.DBNull.Value;
            cmd.Parameters[3].Value = OverdueValue.HasValue ? (object)OverdueValue.Value : global::System.DBNull.Value;
            cmd.Parameters[4].Value = ModulID;
            cmd.Parameters[5].Value = Btr;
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

        public virtual int DeleteByModulAndBtr(global::System.Guid ModulID, int Btr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = Btr;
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

        public virtual int Update(DataSetDx.DxModulesStateBtrCalcDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDx dataSet)
        {
            return this.Adapter.Update(dataSet, "DxModulesStateBtrCalc");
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

    /// <summary>Reads and writes the table DxSessions of DataSetDx.</summary>
    public partial class DxSessionsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxSessionsTableAdapter()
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
            tableMapping.DataSetTable = "DxSessions";
            tableMapping.ColumnMappings.Add("SessionID", "SessionID");
            tableMapping.ColumnMappings.Add("Computer", "Computer");
            tableMapping.ColumnMappings.Add("Created", "Created");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DxSessions WHERE (SessionID = @Original_SessionID)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DxSessions (SessionID, Computer, Created) VALUES (@SessionID, @Computer, @Created); SELECT SessionID, Computer, Created FROM DxSessions WHERE (SessionID = @SessionID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Computer", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Computer", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Created", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Created", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DxSessions SET SessionID = @SessionID, Computer = @Computer, Created = @Created WHERE (SessionID = @Original_SessionID); SELECT SessionID, Computer, Created FROM DxSessions WHERE (SessionID = @SessionID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Computer", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Computer", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Created", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Created", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT SessionID, Computer, Created FROM DxSessions";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "INSERT INTO DxSessions (SessionID, Computer, Created) VALUES (@SessionID, @Computer, GETUTCDATE())";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Computer", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Computer", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DxNmSessionInt WHERE (SessionID = @SessionID); DELETE FROM DxSessions WHERE (SessionID = @SessionID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxSessionsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxSessionsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxSessionsDataTable dataTable = new DataSetDx.DxSessionsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Insert(global::System.Guid SessionID, string Computer)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = Computer != null ? (object)Computer : global::System.DBNull.Value;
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

        public virtual int DeleteSession(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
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

        public virtual int Update(DataSetDx.DxSessionsDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDx dataSet)
        {
            return this.Adapter.Update(dataSet, "DxSessions");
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

    /// <summary>Reads and writes the table DxNmSessionInt of DataSetDx.</summary>
    public partial class DxNmSessionIntTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxNmSessionIntTableAdapter()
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
            tableMapping.DataSetTable = "DxNmSessionInt";
            tableMapping.ColumnMappings.Add("SessionID", "SessionID");
            tableMapping.ColumnMappings.Add("Nr", "Nr");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DxNmSessionInt WHERE (SessionID = @Original_SessionID) AND (Nr = @Original_Nr)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Nr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Nr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DxNmSessionInt (SessionID, Nr) VALUES (@SessionID, @Nr); SELECT SessionID, Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID) AND (Nr = @Nr)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Nr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Nr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DxNmSessionInt SET SessionID = @SessionID, Nr = @Nr WHERE (SessionID = @Original_SessionID) AND (Nr = @Original_Nr); SELECT SessionID, Nr FROM DxNmSessionInt WHERE (SessionID = @SessionID) AND (Nr = @Nr)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Nr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Nr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Nr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Nr", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT SessionID, Nr FROM DxNmSessionInt";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "IF NOT EXISTS (SELECT * FROM DxNmSessionInt WHERE (SessionID = @SessionID) AND (Nr = @Nr)) INSERT INTO DxNmSessionInt (SessionID, Nr) VALUES (@SessionID, @Nr)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Nr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Nr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "DELETE FROM DxNmSessionInt WHERE (SessionID = @SessionID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxNmSessionIntDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxNmSessionIntDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxNmSessionIntDataTable dataTable = new DataSetDx.DxNmSessionIntDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Insert(global::System.Guid SessionID, int Nr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = SessionID;
            cmd.Parameters[1].Value = Nr;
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

        public virtual int ClearSession(global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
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

        public virtual int Update(DataSetDx.DxNmSessionIntDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDx dataSet)
        {
            return this.Adapter.Update(dataSet, "DxNmSessionInt");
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

    /// <summary>Reads and writes the table DxLog of DataSetDx.</summary>
    public partial class DxLogTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxLogTableAdapter()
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
            tableMapping.DataSetTable = "DxLog";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("MemPos", "MemPos");
            tableMapping.ColumnMappings.Add("LogTime", "LogTime");
            tableMapping.ColumnMappings.Add("LogNr", "LogNr");
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("LogAction", "LogAction");
            tableMapping.ColumnMappings.Add("LogSubAction", "LogSubAction");
            tableMapping.ColumnMappings.Add("LogValue", "LogValue");
            tableMapping.ColumnMappings.Add("Consistent", "Consistent");
            tableMapping.ColumnMappings.Add("LastConsistent", "LastConsistent");
            tableMapping.ColumnMappings.Add("CorrectionMode", "CorrectionMode");
            tableMapping.ColumnMappings.Add("Duration", "Duration");
            tableMapping.ColumnMappings.Add("DurationEff", "DurationEff");
            tableMapping.ColumnMappings.Add("EndTime", "EndTime");
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("RawData", "RawData");
            tableMapping.ColumnMappings.Add("Comment", "Comment");
            tableMapping.ColumnMappings.Add("Comment2", "Comment2");
            tableMapping.ColumnMappings.Add("Timestamp", "Timestamp");
            tableMapping.ColumnMappings.Add("Position", "Position");
            tableMapping.ColumnMappings.Add("CS3Sensor", "CS3Sensor");
            tableMapping.ColumnMappings.Add("CS3Mikro", "CS3Mikro");
            tableMapping.ColumnMappings.Add("CS3Value", "CS3Value");
            tableMapping.ColumnMappings.Add("CS3ValueQV", "CS3ValueQV");
            tableMapping.ColumnMappings.Add("CS3Count", "CS3Count");
            tableMapping.ColumnMappings.Add("CSDate", "CSDate");
            tableMapping.ColumnMappings.Add("LogRelais", "LogRelais");
            tableMapping.ColumnMappings.Add("CrashMode", "CrashMode");
            tableMapping.ColumnMappings.Add("BtrAlarmState", "BtrAlarmState");
            tableMapping.ColumnMappings.Add("EffAlarmState", "EffAlarmState");
            tableMapping.ColumnMappings.Add("UvvAlarmState", "UvvAlarmState");
            tableMapping.ColumnMappings.Add("GarageMode", "GarageMode");
            tableMapping.ColumnMappings.Add("NonStandardParameters", "NonStandardParameters");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[48];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Timestamp, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV, CS3Count, CSDate, LogRelais, CrashMode, BtrAlarmState, EffAlarmState, UvvAlarmState, GarageMode, NonStandardParameters FROM DxLog";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "INSERT INTO DxLog (ModulID, MemPos, LogTime, LogNr, Consistent, LastConsistent, LogAction, LogSubAction, LogValue, CorrectionMode, Duration, UserID, RawData, LogRelais, CrashMode, CSDate, CS3Value, CS3ValueQV, CS3Count, OrderID, NonStandardParameters, BtrAlarmState, EffAlarmState, UvvAlarmState, GarageMode, DurationEff, CS3Mikro, CS3Sensor, Comment, Position) VALUES (@ModulID, @MemPos, @LogTime, @LogNr, @Consistent, @LastConsistent, @LogAction, @LogSubAction, 0, 0, @Duration, @UserID, @RawData, @LogRelais, @CrashMode, @CSDate, @CS3Value, @CS3ValueQV, @CS3Count, @OrderID, @NonStandardParameters, @BtrAlarmState, @EffAlarmState, @UvvAlarmState, @GarageMode, @DurationEff, @CS3Mikro, @CS3Sensor, @Comment, @Position)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Consistent", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Consistent", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastConsistent", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastConsistent", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogSubAction", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogSubAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Duration", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Duration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RawData", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RawData", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogRelais", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogRelais", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashMode", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CSDate", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CSDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3Value", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3Value", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3ValueQV", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3ValueQV", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3Count", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3Count", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NonStandardParameters", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NonStandardParameters", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvAlarmState", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvAlarmState", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GarageMode", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GarageMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DurationEff", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DurationEff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3Mikro", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3Mikro", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3Sensor", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3Sensor", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Position", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Position", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT COUNT_BIG(*) FROM DxLog WHERE (ModulID = @ModulID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE TOP (1000) FROM DxLog WHERE (ModulID = @ModulID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT MAX(LogNr) FROM DxLog WHERE (ModulID = @ModulID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Timestamp, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV, CS3Count, CSDate, LogRelais, CrashMode, BtrAlarmState, EffAlarmState, UvvAlarmState, GarageMode, NonStandardParameters FROM DxLog WHERE (ModulID = @ModulID) AND (LogTime = @LogTime) ORDER BY MemPos DESC";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Timestamp, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV, CS3Count, CSDate, LogRelais, CrashMode, BtrAlarmState, EffAlarmState, UvvAlarmState, GarageMode, NonStandardParameters FROM DxLog WHERE (ModulID = @ModulID) AND (LogTime >= @MinLogTime) AND ((LogAction BETWEEN 20 AND 29) OR (LogAction = 44)) AND EXISTS (SELECT * FROM DxLogImages i WHERE (i.ModulID = DxLog.ModulID) AND (i.MemPos = DxLog.MemPos) AND (i.LogTime = DxLog.LogTime)) ORDER BY LogTime DESC";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MinLogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MinLogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "UPDATE DxLog SET Comment = @Comment WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "UPDATE DxLog SET Consistent = @Consistent WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Consistent", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Consistent", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "IF EXISTS (SELECT * FROM DxLogImages WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)) UPDATE DxLogImages SET ImageCount = @ImageCount, Image1 = @Image1, Image2 = @Image2, Image3 = @Image3, Image4 = @Image4, Image5 = @Image5, Caption1 = @Caption1, Caption2 = @Caption2, Caption3 = @Caption3, Caption4 = @Caption4, Caption5 = @Caption5 WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime) ELSE INSERT INTO DxLogImages (ModulID, MemPos, LogTime, ImageCount, Image1, Image2, Image3, Image4, Image5, Caption1, Caption2, Caption3, Caption4, Caption5) VALUES (@ModulID, @MemPos, @LogTime, @ImageCount, @Image1, @Image2, @Image3, @Image4, @Image5, @Caption1, @Caption2, @Caption3, @Caption4, @Caption5)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ImageCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ImageCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image1", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image2", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image3", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image4", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image5", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption3", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption4", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption5", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "UPDATE DxLog SET Comment2 = @Comment2 WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "SELECT COUNT(*) FROM DxLog WHERE (LogAction = @LogAction) AND (UserID = @UserID) AND (LogTime >= @StartTime) AND (LogTime < @EndTime)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StartTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = "SELECT COUNT(*) FROM DxLog WHERE (ModulID = @ModulID) AND (LogAction = @LogAction) AND (UserID = @UserID) AND (LogTime >= @StartTime) AND (LogTime < @EndTime)";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StartTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = "SELECT COUNT(*) FROM DxLog l INNER JOIN Modules m ON m.ModulID = l.ModulID INNER JOIN DxNmSessionInt s ON s.Nr = m.ModulNr WHERE (l.LogAction = @LogAction) AND (l.UserID = @UserID) AND (l.LogTime >= @StartTime) AND (l.LogTime < @EndTime) AND (s.SessionID = @SessionID)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StartTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[14].Connection = this.Connection;
            this._commandCollection[14].CommandText = "UPDATE DxLog SET Comment = @Comment WHERE (LogAction = @LogAction) AND (UserID = @UserID) AND (LogTime >= @StartTime) AND (LogTime < @EndTime)";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StartTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[15].Connection = this.Connection;
            this._commandCollection[15].CommandText = "UPDATE DxLog SET Comment = @Comment WHERE (ModulID = @ModulID) AND (LogAction = @LogAction) AND (UserID = @UserID) AND (LogTime >= @StartTime) AND (LogTime < @EndTime)";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StartTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[16].Connection = this.Connection;
            this._commandCollection[16].CommandText = "UPDATE l SET Comment = @Comment FROM DxLog l INNER JOIN Modules m ON m.ModulID = l.ModulID INNER JOIN DxNmSessionInt s ON s.Nr = m.ModulNr WHERE (l.LogAction = @LogAction) AND (l.UserID = @UserID) AND (l.LogTime >= @StartTime) AND (l.LogTime < @EndTime) AND (s.SessionID = @SessionID)";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StartTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[17].Connection = this.Connection;
            this._commandCollection[17].CommandText = "UPDATE DxLog SET Comment2 = @Comment WHERE (LogAction = @LogAction) AND (UserID = @UserID) AND (LogTime >= @StartTime) AND (LogTime < @EndTime)";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StartTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[18].Connection = this.Connection;
            this._commandCollection[18].CommandText = "UPDATE DxLog SET Comment2 = @Comment WHERE (ModulID = @ModulID) AND (LogAction = @LogAction) AND (UserID = @UserID) AND (LogTime >= @StartTime) AND (LogTime < @EndTime)";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StartTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[19].Connection = this.Connection;
            this._commandCollection[19].CommandText = "UPDATE l SET Comment2 = @Comment FROM DxLog l INNER JOIN Modules m ON m.ModulID = l.ModulID INNER JOIN DxNmSessionInt s ON s.Nr = m.ModulNr WHERE (l.LogAction = @LogAction) AND (l.UserID = @UserID) AND (l.LogTime >= @StartTime) AND (l.LogTime < @EndTime) AND (s.SessionID = @SessionID)";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "StartTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[20].Connection = this.Connection;
            this._commandCollection[20].CommandText = "UPDATE DxLog SET Duration = @Duration, EndTime = @EndTime WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Duration", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Duration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[21].Connection = this.Connection;
            this._commandCollection[21].CommandText = "UPDATE DxLog SET DurationEff = @DurationEff WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DurationEff", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DurationEff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[22].Connection = this.Connection;
            this._commandCollection[22].CommandText = "UPDATE DxLog SET Duration = @Duration, EndTime = @EndTime, DurationEff = @DurationEff WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[22].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Duration", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Duration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EndTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DurationEff", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DurationEff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[23].Connection = this.Connection;
            this._commandCollection[23].CommandText = "UPDATE DxLog SET Duration = NULL, DurationEff = NULL, EndTime = NULL WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[23].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[24].Connection = this.Connection;
            this._commandCollection[24].CommandText = "UPDATE DxLog SET LastConsistent = @LastConsistent WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[24].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastConsistent", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastConsistent", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[25] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[25].Connection = this.Connection;
            this._commandCollection[25].CommandText = "UPDATE DxLog SET LogAction = @LogAction WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[25].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[25].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[25].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[25].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[25].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[26] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[26].Connection = this.Connection;
            this._commandCollection[26].CommandText = "UPDATE DxLog SET CorrectionMode = @CorrectionMode WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[26].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CorrectionMode", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CorrectionMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[27].Connection = this.Connection;
            this._commandCollection[27].CommandText = "SELECT CorrectionMode FROM DxLog WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[27].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[28].Connection = this.Connection;
            this._commandCollection[28].CommandText = "UPDATE DxLog SET UserID = @UserID WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[28].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[29].Connection = this.Connection;
            this._commandCollection[29].CommandText = "UPDATE DxLog SET LogNr = @NewLogNr WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime) AND (LogNr = @LogNr)";
            this._commandCollection[29].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NewLogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NewLogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[30].Connection = this.Connection;
            this._commandCollection[30].CommandText = "UPDATE DxLog SET LogNr = @NewLogNr WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogNr = @LogNr)";
            this._commandCollection[30].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NewLogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NewLogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[31] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[31].Connection = this.Connection;
            this._commandCollection[31].CommandText = "DELETE FROM DxLog WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime) AND (LogNr = @LogNr)";
            this._commandCollection[31].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[32] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[32].Connection = this.Connection;
            this._commandCollection[32].CommandText = "UPDATE DxLog SET LogNr = LogNr + @Shift WHERE (ModulID = @ModulID) AND (LogNr >= @FirstLogNr) AND (LogNr <= @LastLogNr)";
            this._commandCollection[32].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Shift", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Shift", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstLogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstLogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastLogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastLogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[33] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[33].Connection = this.Connection;
            this._commandCollection[33].CommandText = "SELECT COUNT(*) FROM DxLog WHERE (LogNr >= @FirstLogNr) AND (LogNr <= @LastLogNr)";
            this._commandCollection[33].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[33].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FirstLogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FirstLogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[33].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LastLogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LastLogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[34] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[34].Connection = this.Connection;
            this._commandCollection[34].CommandText = "SELECT COUNT(*) FROM DxLog WHERE (ModulID = @ModulID) AND (LogTime = @LogTime) AND (LogAction = @LogAction)";
            this._commandCollection[34].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[34].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[35] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[35].Connection = this.Connection;
            this._commandCollection[35].CommandText = "SELECT ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Timestamp, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV, CS3Count, CSDate, LogRelais, CrashMode, BtrAlarmState, EffAlarmState, UvvAlarmState, GarageMode, NonStandardParameters FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr = @LogNr)";
            this._commandCollection[35].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[35].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[35].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[36] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[36].Connection = this.Connection;
            this._commandCollection[36].CommandText = "SELECT ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Timestamp, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV, CS3Count, CSDate, LogRelais, CrashMode, BtrAlarmState, EffAlarmState, UvvAlarmState, GarageMode, NonStandardParameters FROM DxLog WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[36].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[36].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[36].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[36].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[37] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[37].Connection = this.Connection;
            this._commandCollection[37].CommandText = "SELECT TOP 1 ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Timestamp, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr > @LogNr) AND (MemPos >= 0) ORDER BY LogNr";
            this._commandCollection[37].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[37].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[37].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[38] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[38].Connection = this.Connection;
            this._commandCollection[38].CommandText = "SELECT MAX(LogNr) FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr < @LogNr) AND (Consistent = 0)";
            this._commandCollection[38].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[38].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[38].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[39] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[39].Connection = this.Connection;
            this._commandCollection[39].CommandText = "SELECT MAX(LogNr) FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr < @LogNr) AND (LogAction IN (@LogAction1))";
            this._commandCollection[39].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[40] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[40].Connection = this.Connection;
            this._commandCollection[40].CommandText = "SELECT MAX(LogNr) FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr < @LogNr) AND (LogAction IN (@LogAction1, @LogAction2))";
            this._commandCollection[40].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[40].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[40].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[40].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[40].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[41] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[41].Connection = this.Connection;
            this._commandCollection[41].CommandText = "SELECT MAX(LogNr) FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr < @LogNr) AND (LogAction IN (@LogAction1, @LogAction2, @LogAction3))";
            this._commandCollection[41].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[41].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[41].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[41].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[41].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[41].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[42] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[42].Connection = this.Connection;
            this._commandCollection[42].CommandText = "SELECT MAX(LogNr) FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr < @LogNr) AND (LogAction IN (@LogAction1, @LogAction2, @LogAction3, @LogAction4))";
            this._commandCollection[42].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction1", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction2", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction3", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction4", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[43] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[43].Connection = this.Connection;
            this._commandCollection[43].CommandText = "SELECT MAX(LogNr) FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr < @LogNr) AND (LogAction IN (@LogAction1, @LogAction2, @LogAction3, @LogAction4, @LogAction5))";
            this._commandCollection[43].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction1", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction2", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction3", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction4", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction5", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[44] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[44].Connection = this.Connection;
            this._commandCollection[44].CommandText = "SELECT ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Timestamp, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV, CS3Count, CSDate, LogRelais, CrashMode, BtrAlarmState, EffAlarmState, UvvAlarmState, GarageMode, NonStandardParameters FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr > @FromLogNr) AND (LogNr < @ToLogNr) AND (LogAction = @LogAction1) ORDER BY LogNr";
            this._commandCollection[44].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[44].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[44].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromLogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromLogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[44].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToLogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToLogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[44].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction1", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[45] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[45].Connection = this.Connection;
            this._commandCollection[45].CommandText = "SELECT ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Timestamp, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV, CS3Count, CSDate, LogRelais, CrashMode, BtrAlarmState, EffAlarmState, UvvAlarmState, GarageMode, NonStandardParameters FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr > @FromLogNr) AND (LogNr < @ToLogNr) AND (LogAction IN (@LogAction1, @LogAction2)) ORDER BY LogNr";
            this._commandCollection[45].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[45].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[45].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@FromLogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "FromLogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[45].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ToLogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ToLogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[45].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction1", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[45].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction2", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[46] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[46].Connection = this.Connection;
            this._commandCollection[46].CommandText = "SELECT TOP 1000 ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Timestamp FROM DxLog WHERE (ModulID = @ModulID) AND (LogNr > @LogNr) AND (MemPos >= 0) ORDER BY LogNr";
            this._commandCollection[46].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[46].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[46].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogNr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[47] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[47].Connection = this.Connection;
            this._commandCollection[47].CommandText = "SELECT ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2, Timestamp, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV, CS3Count, CSDate, LogRelais, CrashMode, BtrAlarmState, EffAlarmState, UvvAlarmState, GarageMode, NonStandardParameters FROM DxLog WHERE (ModulID = @ModulID) AND ((MemPos < 0) OR (LastConsistent = 1)) ORDER BY LogNr";
            this._commandCollection[47].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[47].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxLogDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxLogDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxLogDataTable dataTable = new DataSetDx.DxLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertNew(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime, long LogNr, bool Consistent, bool LastConsistent, short LogAction, global::System.Nullable<byte> LogSubAction, global::System.Nullable<int> Duration, global::System.Guid UserID, byte[] RawData, global::System.Nullable<bool> LogRelais, global::System.Nullable<byte> CrashMode, global::System.Nullable<int> CSDate, global::System.Nullable<int> CS3Value, global::System.Nullable<int> CS3ValueQV, global::System.Nullable<byte> CS3Count, global::System.Nullable<int> OrderID, string NonStandardParameters, global::System.Nullable<byte> BtrAlarmState, global::System.Nullable<byte> EffAlarmState, global::System.Nullable<byte> UvvAlarmState, global::System.Nullable<bool> GarageMode, global::System.Nullable<int> DurationEff, global::System.Nullable<byte> CS3Mikro, global::System.Nullable<byte> CS3Sensor, string Comment, byte[] Position)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MemPos;
            cmd.Parameters[2].Value = LogTime;
            cmd.Parameters[3].Value = LogNr;
            cmd.Parameters[4].Value = Consistent;
            cmd.Parameters[5].Value = LastConsistent;
            cmd.Parameters[6].Value = LogAction;
            cmd.Parameters[7].Value = LogSubAction.HasValue ? (object)LogSubAction.Value : global::System.DBNull.Value;
            cmd.Parameters[8].Value = Duration.HasValue ? (object)Duration.Value : global::System.DBNull.Value;
            cmd.Parameters[9].Value = UserID;
            cmd.Parameters[10].Value = RawData != null ? (object)RawData : global::System.DBNull.Value;
            cmd.Parameters[11].Value = LogRelais.HasValue ? (object)LogRelais.Value : global::System.DBNull.Value;
            cmd.Parameters[12].Value = CrashMode.HasValue ? (object)CrashMode.Value : global::System.DBNull.Value;
            cmd.Parameters[13].Value = CSDate.HasValue ? (object)CSDate.Value : global::System.DBNull.Value;
            cmd.Parameters[14].Value = CS3Value.HasValue ? (object)CS3Value.Value : global::System.DBNull.Value;
            cmd.Parameters[15].Value = CS3ValueQV.HasValue ? (object)CS3ValueQV.Value : global::System.DBNull.Value;
            cmd.Parameters[16].Value = CS3Count.HasValue ? (object)CS3Count.Value : global::System.DBNull.Value;
            cmd.Parameters[17].Value = OrderID.HasValue ? (object)OrderID.Value : global::System.DBNull.Value;
            cmd.Parameters[18].Value = NonStandardParameters != null ? (object)NonStandardParameters : global::System.DBNull.Value;
            cmd.Parameters[19].Value = BtrAlarmState.HasValue ? (object)BtrAlarmState.Value : global::System.DBNull.Value;
            cmd.Parameters[20].Value = EffAlarmState.HasValue ? (object)EffAlarmState.Value : global::System.DBNull.Value;
            cmd.Parameters[21].Value = UvvAlarmState.HasValue ? (object)UvvAlarmState.Value : global::System.DBNull.Value;
            cmd.Parameters[22].Value = GarageMode.HasValue ? (object)GarageMode.Value : global::System.DBNull.Value;
            cmd.Parameters[23].Value = DurationEff.HasValue ? (object)DurationEff.Value : global::System.DBNull.Value;
            cmd.Parameters[24].Value = CS3Mikro.HasValue ? (object)CS3Mikro.Value : global::System.DBNull.Value;
            cmd.Parameters[25].Value = CS3Sensor.HasValue ? (object)CS3Sensor.Value : global::System.DBNull.Value;
            cmd.Parameters[26].Value = Comment != null ? (object)Comment : global::System.DBNull.Value;
            cmd.Parameters[27].Value = Position != null ? (object)Position : global::System.DBNull.Value;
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

        public virtual long? CountByModulID(global::System.Guid ModulID)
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(long?) : (long?)returnValue;
        }

        public virtual int DeleteTop1000ByModulIDUnsorted(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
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

        public virtual long? GetMaxLogNr(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(long?) : (long?)returnValue;
        }

        public virtual DataSetDx.DxLogDataTable GetDataByModulIDLogTime(global::System.Guid ModulID, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogTime;
            DataSetDx.DxLogDataTable dataTable = new DataSetDx.DxLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DataSetDx.DxLogDataTable GetDataByLastCrashWithImages(global::System.Guid ModulID, global::System.DateTime MinLogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MinLogTime;
            DataSetDx.DxLogDataTable dataTable = new DataSetDx.DxLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int SetComment(string Comment, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            cmd.Parameters[0].Value = Comment != null ? (object)Comment : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = MemPos;
            cmd.Parameters[3].Value = LogTime;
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

        public virtual int SetConsistent(bool Consistent, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            cmd.Parameters[0].Value = Consistent;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = MemPos;
            cmd.Parameters[3].Value = LogTime;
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

        public virtual int SetImages(int ImageCount, byte[] Image1, byte[] Image2, byte[] Image3, byte[] Image4, byte[] Image5, string Caption1, string Caption2, string Caption3, string Caption4, string Caption5, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            cmd.Parameters[0].Value = ImageCount;
            cmd.Parameters[1].Value = Image1 != null ? (object)Image1 : global::System.DBNull.Value;
            cmd.Parameters[2].Value = Image2 != null ? (object)Image2 : global::System.DBNull.Value;
            cmd.Parameters[3].Value = Image3 != null ? (object)Image3 : global::System.DBNull.Value;
            cmd.Parameters[4].Value = Image4 != null ? (object)Image4 : global::System.DBNull.Value;
            cmd.Parameters[5].Value = Image5 != null ? (object)Image5 : global::System.DBNull.Value;
            cmd.Parameters[6].Value = Caption1 != null ? (object)Caption1 : global::System.DBNull.Value;
            cmd.Parameters[7].Value = Caption2 != null ? (object)Caption2 : global::System.DBNull.Value;
            cmd.Parameters[8].Value = Caption3 != null ? (object)Caption3 : global::System.DBNull.Value;
            cmd.Parameters[9].Value = Caption4 != null ? (object)Caption4 : global::System.DBNull.Value;
            cmd.Parameters[10].Value = Caption5 != null ? (object)Caption5 : global::System.DBNull.Value;
            cmd.Parameters[11].Value = ModulID;
            cmd.Parameters[12].Value = MemPos;
            cmd.Parameters[13].Value = LogTime;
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

        public virtual int SetComment2(string Comment2, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            cmd.Parameters[0].Value = Comment2 != null ? (object)Comment2 : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = MemPos;
            cmd.Parameters[3].Value = LogTime;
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

        public virtual int? CountUserEntriesBetween_ByAllModules(short LogAction, global::System.Guid UserID, global::System.DateTime StartTime, global::System.DateTime EndTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            cmd.Parameters[0].Value = LogAction;
            cmd.Parameters[1].Value = UserID;
            cmd.Parameters[2].Value = StartTime;
            cmd.Parameters[3].Value = EndTime;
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

        public virtual int? CountUserEntriesBetween_ByModulID(global::System.Guid ModulID, short LogAction, global::System.Guid UserID, global::System.DateTime StartTime, global::System.DateTime EndTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[12];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogAction;
            cmd.Parameters[2].Value = UserID;
            cmd.Parameters[3].Value = StartTime;
            cmd.Parameters[4].Value = EndTime;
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

        public virtual int? CountUserEntriesBetween_BySession(short LogAction, global::System.Guid UserID, global::System.DateTime StartTime, global::System.DateTime EndTime, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[13];
            cmd.Parameters[0].Value = LogAction;
            cmd.Parameters[1].Value = UserID;
            cmd.Parameters[2].Value = StartTime;
            cmd.Parameters[3].Value = EndTime;
            cmd.Parameters[4].Value = SessionID;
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

        public virtual int SetMultipleComment1_ByAllModules(string Comment, short LogAction, global::System.Guid UserID, global::System.DateTime StartTime, global::System.DateTime EndTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[14];
            cmd.Parameters[0].Value = Comment != null ? (object)Comment : global::System.DBNull.Value;
            cmd.Parameters[1].Value = LogAction;
            cmd.Parameters[2].Value = UserID;
            cmd.Parameters[3].Value = StartTime;
            cmd.Parameters[4].Value = EndTime;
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

        public virtual int SetMultipleComment1_ByModulID(string Comment, global::System.Guid ModulID, short LogAction, global::System.Guid UserID, global::System.DateTime StartTime, global::System.DateTime EndTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[15];
            cmd.Parameters[0].Value = Comment != null ? (object)Comment : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = LogAction;
            cmd.Parameters[3].Value = UserID;
            cmd.Parameters[4].Value = StartTime;
            cmd.Parameters[5].Value = EndTime;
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

        public virtual int SetMultipleComment1_BySessionID(string Comment, short LogAction, global::System.Guid UserID, global::System.DateTime StartTime, global::System.DateTime EndTime, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[16];
            cmd.Parameters[0].Value = Comment != null ? (object)Comment : global::System.DBNull.Value;
            cmd.Parameters[1].Value = LogAction;
            cmd.Parameters[2].Value = UserID;
            cmd.Parameters[3].Value = StartTime;
            cmd.Parameters[4].Value = EndTime;
            cmd.Parameters[5].Value = SessionID;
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

        public virtual int SetMultipleComment2_ByAllModules(string Comment, short LogAction, global::System.Guid UserID, global::System.DateTime StartTime, global::System.DateTime EndTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[17];
            cmd.Parameters[0].Value = Comment != null ? (object)Comment : global::System.DBNull.Value;
            cmd.Parameters[1].Value = LogAction;
            cmd.Parameters[2].Value = UserID;
            cmd.Parameters[3].Value = StartTime;
            cmd.Parameters[4].Value = EndTime;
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

        public virtual int SetMultipleComment2_ByModulID(string Comment, global::System.Guid ModulID, short LogAction, global::System.Guid UserID, global::System.DateTime StartTime, global::System.DateTime EndTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[18];
            cmd.Parameters[0].Value = Comment != null ? (object)Comment : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = LogAction;
            cmd.Parameters[3].Value = UserID;
            cmd.Parameters[4].Value = StartTime;
            cmd.Parameters[5].Value = EndTime;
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

        public virtual int SetMultipleComment2_BySessionID(string Comment, short LogAction, global::System.Guid UserID, global::System.DateTime StartTime, global::System.DateTime EndTime, global::System.Guid SessionID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[19];
            cmd.Parameters[0].Value = Comment != null ? (object)Comment : global::System.DBNull.Value;
            cmd.Parameters[1].Value = LogAction;
            cmd.Parameters[2].Value = UserID;
            cmd.Parameters[3].Value = StartTime;
            cmd.Parameters[4].Value = EndTime;
            cmd.Parameters[5].Value = SessionID;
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

        public virtual int SetDuration(global::System.Nullable<int> Duration, global::System.Nullable<global::System.DateTime> EndTime, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[20];
            cmd.Parameters[0].Value = Duration.HasValue ? (object)Duration.Value : global::System.DBNull.Value;
            cmd.Parameters[1].Value = EndTime.HasValue ? (object)EndTime.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = ModulID;
            cmd.Parameters[3].Value = MemPos;
            cmd.Parameters[4].Value = LogTime;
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

        public virtual int SetDurationEff(global::System.Nullable<int> DurationEff, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[21];
            cmd.Parameters[0].Value = DurationEff.HasValue ? (object)DurationEff.Value : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = MemPos;
            cmd.Parameters[3].Value = LogTime;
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

        public virtual int SetDurationWithEff(global::System.Nullable<int> Duration, global::System.Nullable<global::System.DateTime> EndTime, global::System.Nullable<int> DurationEff, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[22];
            cmd.Parameters[0].Value = Duration.HasValue ? (object)Duration.Value : global::System.DBNull.Value;
            cmd.Parameters[1].Value = EndTime.HasValue ? (object)EndTime.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = DurationEff.HasValue ? (object)DurationEff.Value : global::System.DBNull.Value;
            cmd.Parameters[3].Value = ModulID;
            cmd.Parameters[4].Value = MemPos;
            cmd.Parameters[5].Value = LogTime;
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

        public virtual int SetDurationNull(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[23];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MemPos;
            cmd.Parameters[2].Value = LogTime;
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

        public virtual int SetLastConsistent(bool LastConsistent, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[24];
            cmd.Parameters[0].Value = LastConsistent;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = MemPos;
            cmd.Parameters[3].Value = LogTime;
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

        public virtual int SetLogAction(int LogAction, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[25];
            cmd.Parameters[0].Value = LogAction;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = MemPos;
            cmd.Parameters[3].Value = LogTime;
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

        public virtual int SetCorrectionMode(byte CorrectionMode, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[26];
            cmd.Parameters[0].Value = CorrectionMode;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = MemPos;
            cmd.Parameters[3].Value = LogTime;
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

        public virtual object GetCorrectionMode(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[27];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MemPos;
            cmd.Parameters[2].Value = LogTime;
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

        public virtual int SetUserID(global::System.Guid UserID, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[28];
            cmd.Parameters[0].Value = UserID;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = MemPos;
            cmd.Parameters[3].Value = LogTime;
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

        public virtual int SetLogNr(long NewLogNr, global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime, long LogNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[29];
            cmd.Parameters[0].Value = NewLogNr;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = MemPos;
            cmd.Parameters[3].Value = LogTime;
            cmd.Parameters[4].Value = LogNr;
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

        public virtual int SetLogNrCs(long NewLogNr, global::System.Guid ModulID, int MemPos, long LogNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[30];
            cmd.Parameters[0].Value = NewLogNr;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = MemPos;
            cmd.Parameters[3].Value = LogNr;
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

        public virtual int DeleteWithLogNr(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime, long LogNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[31];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MemPos;
            cmd.Parameters[2].Value = LogTime;
            cmd.Parameters[3].Value = LogNr;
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

        public virtual int UpdateLogNrAddX(long Shift, global::System.Guid ModulID, long FirstLogNr, long LastLogNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[32];
            cmd.Parameters[0].Value = Shift;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = FirstLogNr;
            cmd.Parameters[3].Value = LastLogNr;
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

        public virtual int? CountLogNrBetween(long FirstLogNr, long LastLogNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[33];
            cmd.Parameters[0].Value = FirstLogNr;
            cmd.Parameters[1].Value = LastLogNr;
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

        public virtual int? CountCounterparts(global::System.Guid ModulID, global::System.DateTime LogTime, short LogAction)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[34];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogTime;
            cmd.Parameters[2].Value = LogAction;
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

        public virtual DataSetDx.DxLogDataTable GetDataByLogNr(global::System.Guid ModulID, long LogNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[35];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogNr;
            DataSetDx.DxLogDataTable dataTable = new DataSetDx.DxLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DataSetDx.DxLogDataTable GetDataByModulIDMemPosLogTime(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[36];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MemPos;
            cmd.Parameters[2].Value = LogTime;
            DataSetDx.DxLogDataTable dataTable = new DataSetDx.DxLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DataSetDx.DxLogDataTable GetDataByNextHybridOnly(global::System.Guid ModulID, long LogNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[37];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogNr;
            DataSetDx.DxLogDataTable dataTable = new DataSetDx.DxLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual object GetLogNrFromLastInconsistent(global::System.Guid ModulID, long LogNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[38];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogNr;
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

        public virtual object GetLogNrFromLastLogAction1(global::System.Guid ModulID, long LogNr, int LogAction1)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[39];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogNr;
            cmd.Parameters[2].Value = LogAction1;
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

        public virtual object GetLogNrFromLastLogAction2(global::System.Guid ModulID, long LogNr, int LogAction1, int LogAction2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[40];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogNr;
            cmd.Parameters[2].Value = LogAction1;
            cmd.Parameters[3].Value = LogAction2;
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

        public virtual object GetLogNrFromLastLogAction3(global::System.Guid ModulID, long LogNr, int LogAction1, int LogAction2, int LogAction3)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[41];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogNr;
            cmd.Parameters[2].Value = LogAction1;
            cmd.Parameters[3].Value = LogAction2;
            cmd.Parameters[4].Value = LogAction3;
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

        public virtual object GetLogNrFromLastLogAction4(global::System.Guid ModulID, long LogNr, short LogAction1, short LogAction2, short LogAction3, short LogAction4)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[42];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogNr;
            cmd.Parameters[2].Value = LogAction1;
            cmd.Parameters[3].Value = LogAction2;
            cmd.Parameters[4].Value = LogAction3;
            cmd.Parameters[5].Value = LogAction4;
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

        public virtual object GetLogNrFromLastLogAction5(global::System.Guid ModulID, long LogNr, short LogAction1, short LogAction2, short LogAction3, short LogAction4, short LogAction5)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[43];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogNr;
            cmd.Parameters[2].Value = LogAction1;
            cmd.Parameters[3].Value = LogAction2;
            cmd.Parameters[4].Value = LogAction3;
            cmd.Parameters[5].Value = LogAction4;
            cmd.Parameters[6].Value = LogAction5;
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

        public virtual DataSetDx.DxLogDataTable GetDataBetweenByLogAction1(global::System.Guid ModulID, long FromLogNr, long ToLogNr, short LogAction1)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[44];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = FromLogNr;
            cmd.Parameters[2].Value = ToLogNr;
            cmd.Parameters[3].Value = LogAction1;
            DataSetDx.DxLogDataTable dataTable = new DataSetDx.DxLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DataSetDx.DxLogDataTable GetDataBetweenByLogAction2(global::System.Guid ModulID, long FromLogNr, long ToLogNr, short LogAction1, short LogAction2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[45];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = FromLogNr;
            cmd.Parameters[2].Value = ToLogNr;
            cmd.Parameters[3].Value = LogAction1;
            cmd.Parameters[4].Value = LogAction2;
            DataSetDx.DxLogDataTable dataTable = new DataSetDx.DxLogDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByNext1000HybridOnly(DataSetDx.DxLogDataTable dataTable, global::System.Guid ModulID, long LogNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[46];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LogNr;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual int FillCS3OnlyWithLastConsistent(DataSetDx.DxLogDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[47];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

    }

    /// <summary>Reads and writes the table DxLog of DataSetDx.</summary>
    public partial class DxLogLiteTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxLogLiteTableAdapter()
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
            tableMapping.DataSetTable = "DxLogLite";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("LogTime", "LogTime");
            tableMapping.ColumnMappings.Add("LogAction", "LogAction");
            tableMapping.ColumnMappings.Add("LastConsistent", "LastConsistent");
            tableMapping.ColumnMappings.Add("GarageMode", "GarageMode");
            tableMapping.ColumnMappings.Add("BtrAlarmState", "BtrAlarmState");
            tableMapping.ColumnMappings.Add("EffAlarmState", "EffAlarmState");
            tableMapping.ColumnMappings.Add("UvvAlarmState", "UvvAlarmState");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, LogTime, LogAction, LastConsistent, GarageMode, BtrAlarmState, EffAlarmState, UvvAlarmState FROM DxLog";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, LogTime, LogAction, LastConsistent, GarageMode, BtrAlarmState, EffAlarmState, UvvAlarmState FROM DxLog WHERE (ModulID = @ModulID) AND (LogTime >= @From) AND (LogAction = @LogAction) AND (LogTime < @To) ORDER BY LogTime";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@From", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "From", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogAction", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogAction", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@To", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "To", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxLogLiteDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxLogLiteDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxLogLiteDataTable dataTable = new DataSetDx.DxLogLiteDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillBetween(DataSetDx.DxLogLiteDataTable dataTable, global::System.Guid ModulID, global::System.DateTime From, short LogAction, global::System.DateTime To)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = From;
            cmd.Parameters[2].Value = LogAction;
            cmd.Parameters[3].Value = To;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxLogLiteDataTable GetData(global::System.Guid ModulID, global::System.DateTime From, short LogAction, global::System.DateTime To)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = From;
            cmd.Parameters[2].Value = LogAction;
            cmd.Parameters[3].Value = To;
            DataSetDx.DxLogLiteDataTable dataTable = new DataSetDx.DxLogLiteDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DxLogImages of DataSetDx.</summary>
    public partial class DxLogImagesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxLogImagesTableAdapter()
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
            tableMapping.DataSetTable = "DxLogImages";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("MemPos", "MemPos");
            tableMapping.ColumnMappings.Add("LogTime", "LogTime");
            tableMapping.ColumnMappings.Add("ImageCount", "ImageCount");
            tableMapping.ColumnMappings.Add("Image1", "Image1");
            tableMapping.ColumnMappings.Add("Caption1", "Caption1");
            tableMapping.ColumnMappings.Add("Image2", "Image2");
            tableMapping.ColumnMappings.Add("Caption2", "Caption2");
            tableMapping.ColumnMappings.Add("Image3", "Image3");
            tableMapping.ColumnMappings.Add("Caption3", "Caption3");
            tableMapping.ColumnMappings.Add("Image4", "Image4");
            tableMapping.ColumnMappings.Add("Caption4", "Caption4");
            tableMapping.ColumnMappings.Add("Image5", "Image5");
            tableMapping.ColumnMappings.Add("Caption5", "Caption5");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, MemPos, LogTime, ImageCount, Image1, Caption1, Image2, Caption2, Image3, Caption3, Image4, Caption4, Image5, Caption5 FROM DxLogImages";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, MemPos, LogTime, ImageCount, Image1, Caption1, Image2, Caption2, Image3, Caption3, Image4, Caption4, Image5, Caption5 FROM DxLogImages WHERE (ModulID = @ModulID) AND (MemPos = @MemPos) AND (LogTime = @LogTime)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxLogImagesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxLogImagesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxLogImagesDataTable dataTable = new DataSetDx.DxLogImagesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual DataSetDx.DxLogImagesDataTable GetDataByModulIDMemPosLogTime(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MemPos;
            cmd.Parameters[2].Value = LogTime;
            DataSetDx.DxLogImagesDataTable dataTable = new DataSetDx.DxLogImagesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DxBtr of DataSetDx.</summary>
    public partial class DxBtrTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxBtrTableAdapter()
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
            tableMapping.DataSetTable = "DxBtr";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("BtrTime", "BtrTime");
            tableMapping.ColumnMappings.Add("Type", "Type");
            tableMapping.ColumnMappings.Add("RuntimeCounter", "RuntimeCounter");
            tableMapping.ColumnMappings.Add("EffectiveCounter", "EffectiveCounter");
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("RelRuntime", "RelRuntime");
            tableMapping.ColumnMappings.Add("RelEffective", "RelEffective");
            tableMapping.ColumnMappings.Add("Btr1", "Btr1");
            tableMapping.ColumnMappings.Add("Eff1", "Eff1");
            tableMapping.ColumnMappings.Add("Btr2", "Btr2");
            tableMapping.ColumnMappings.Add("Eff2", "Eff2");
            tableMapping.ColumnMappings.Add("Btr3", "Btr3");
            tableMapping.ColumnMappings.Add("Eff3", "Eff3");
            tableMapping.ColumnMappings.Add("Btr4", "Btr4");
            tableMapping.ColumnMappings.Add("Eff4", "Eff4");
            tableMapping.ColumnMappings.Add("Btr5", "Btr5");
            tableMapping.ColumnMappings.Add("Eff5", "Eff5");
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
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[14];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, BtrTime, Type, RuntimeCounter, EffectiveCounter, OrderID, RelRuntime, RelEffective, Btr1, Eff1, Btr2, Eff2, Btr3, Eff3, Btr4, Eff4, Btr5, Eff5, Timestamp FROM DxBtr";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "UPDATE b SET Btr1 = b.RuntimeCounter - r.Btr1, Eff1 = b.EffectiveCounter - r.Eff1, Btr2 = b.RuntimeCounter - r.Btr2, Eff2 = b.EffectiveCounter - r.Eff2, Btr3 = b.RuntimeCounter - r.Btr3, Eff3 = b.EffectiveCounter - r.Eff3, Btr4 = b.RuntimeCounter - r.Btr4, Eff4 = b.EffectiveCounter - r.Eff4, Btr5 = b.RuntimeCounter - r.Btr5, Eff5 = b.EffectiveCounter - r.Eff5 FROM DxBtr b INNER JOIN DxModulRtc r ON r.ModulID = b.ModulID WHERE (b.ModulID = @ModulID) AND (ISNULL(b.OrderID, 0) = @OrderID) AND (b.Type = @Type) AND (b.BtrTime = @BtrTime)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Type", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Type", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE b SET Btr1 = b.RuntimeCounter - h.Btr1, Eff1 = b.EffectiveCounter - h.Eff1 FROM DxBtr b CROSS APPLY (SELECT TOP (1) x.Btr1, x.Eff1 FROM DxModulRtcHist x WHERE (x.ModulID = b.ModulID) AND (x.HistTime <= b.BtrTime) ORDER BY x.HistTime DESC) h WHERE (b.ModulID = @ModulID) AND (b.BtrTime < @BtrTime)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE b SET Btr2 = b.RuntimeCounter - h.Btr2, Eff2 = b.EffectiveCounter - h.Eff2 FROM DxBtr b CROSS APPLY (SELECT TOP (1) x.Btr2, x.Eff2 FROM DxModulRtcHist x WHERE (x.ModulID = b.ModulID) AND (x.HistTime <= b.BtrTime) ORDER BY x.HistTime DESC) h WHERE (b.ModulID = @ModulID) AND (b.BtrTime < @BtrTime)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE b SET Btr3 = b.RuntimeCounter - h.Btr3, Eff3 = b.EffectiveCounter - h.Eff3 FROM DxBtr b CROSS APPLY (SELECT TOP (1) x.Btr3, x.Eff3 FROM DxModulRtcHist x WHERE (x.ModulID = b.ModulID) AND (x.HistTime <= b.BtrTime) ORDER BY x.HistTime DESC) h WHERE (b.ModulID = @ModulID) AND (b.BtrTime < @BtrTime)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE b SET Btr4 = b.RuntimeCounter - h.Btr4, Eff4 = b.EffectiveCounter - h.Eff4 FROM DxBtr b CROSS APPLY (SELECT TOP (1) x.Btr4, x.Eff4 FROM DxModulRtcHist x WHERE (x.ModulID = b.ModulID) AND (x.HistTime <= b.BtrTime) ORDER BY x.HistTime DESC) h WHERE (b.ModulID = @ModulID) AND (b.BtrTime < @BtrTime)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE b SET Btr5 = b.RuntimeCounter - h.Btr5, Eff5 = b.EffectiveCounter - h.Eff5 FROM DxBtr b CROSS APPLY (SELECT TOP (1) x.Btr5, x.Eff5 FROM DxModulRtcHist x WHERE (x.ModulID = b.ModulID) AND (x.HistTime <= b.BtrTime) ORDER BY x.HistTime DESC) h WHERE (b.ModulID = @ModulID) AND (b.BtrTime < @BtrTime)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "INSERT INTO DxBtr (ModulID, OrderID, Type, BtrTime, RuntimeCounter, EffectiveCounter, RelRuntime, RelEffective, Btr1, Eff1, Btr2, Eff2, Btr3, Eff3, Btr4, Eff4, Btr5, Eff5) SELECT @ModulID, @OrderID, @Type, @BtrTime, ISNULL(l.RuntimeCounter, 0), ISNULL(l.EffectiveCounter, 0), @RelRuntime, @RelEffective, CASE WHEN @Type1 <> 0 THEN @RelBtr1 END, CASE WHEN @Type1 <> 0 THEN @RelEff1 END, CASE WHEN @Type2 <> 0 THEN @RelBtr2 END, CASE WHEN @Type2 <> 0 THEN @RelEff2 END, CASE WHEN @Type3 <> 0 THEN @RelBtr3 END, CASE WHEN @Type3 <> 0 THEN @RelEff3 END, CASE WHEN @Type4 <> 0 THEN @RelBtr4 END, CASE WHEN @Type4 <> 0 THEN @RelEff4 END, CASE WHEN @Type5 <> 0 THEN @RelBtr5 END, CASE WHEN @Type5 <> 0 THEN @RelEff5 END FROM (SELECT 1 AS One) o OUTER APPLY (SELECT TOP (1) RuntimeCounter, EffectiveCounter FROM DxBtr WHERE (ModulID = @ModulID) AND (BtrTime <= @BtrTime) ORDER BY BtrTime DESC) l";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Type", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Type", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelRuntime", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelRuntime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelEffective", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelEffective", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Type1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Type1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelBtr1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelBtr1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelEff1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelEff1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Type2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Type2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelBtr2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelBtr2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelEff2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelEff2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Type3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Type3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelBtr3", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelBtr3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelEff3", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelEff3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Type4", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Type4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelBtr4", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelBtr4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelEff4", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelEff4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Type5", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Type5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelBtr5", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelBtr5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelEff5", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelEff5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "SELECT COUNT_BIG(*) FROM DxBtr WHERE (ModulID = @ModulID)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "DELETE TOP (1000) FROM DxBtr WHERE (ModulID = @ModulID)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "SELECT MAX(Timestamp) FROM DxBtr ;";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "SELECT COUNT(*) FROM DxBtr WHERE (ModulID = @ModulID) AND (ISNULL(OrderID, 0) = @OrderID) AND (Type = @Type) AND (BtrTime = @BtrTime)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Type", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Type", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = "INSERT INTO DxBtr (ModulID, OrderID, Type, BtrTime, RuntimeCounter, EffectiveCounter) VALUES (@ModulID, @OrderID, @Type, @BtrTime, @RuntimeCounter, @EffectiveCounter)";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Type", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Type", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RuntimeCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RuntimeCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffectiveCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffectiveCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = "UPDATE DxBtr SET RuntimeCounter = @RuntimeCounter, EffectiveCounter = @EffectiveCounter WHERE (ModulID = @ModulID) AND (ISNULL(OrderID, 0) = @OrderID) AND (Type = @Type) AND (BtrTime = @BtrTime)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RuntimeCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RuntimeCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffectiveCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffectiveCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Type", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Type", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxBtrDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxBtrDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxBtrDataTable dataTable = new DataSetDx.DxBtrDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int UpdateBtrsWithCalculatedValues(global::System.Guid ModulID, int OrderID, byte Type, global::System.DateTime BtrTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderID;
            cmd.Parameters[2].Value = Type;
            cmd.Parameters[3].Value = BtrTime;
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

        public virtual int UpdateBtr1WithCalcualtedValuesForBtrTimeOlderThen(global::System.Guid ModulID, global::System.DateTime BtrTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = BtrTime;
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

        public virtual int UpdateBtr2WithCalcualtedValuesForBtrTimeOlderThen(global::System.Guid ModulID, global::System.DateTime BtrTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = BtrTime;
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

        public virtual int UpdateBtr3WithCalcualtedValuesForBtrTimeOlderThen(global::System.Guid ModulID, global::System.DateTime BtrTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = BtrTime;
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

        public virtual int UpdateBtr4WithCalcualtedValuesForBtrTimeOlderThen(global::System.Guid ModulID, global::System.DateTime BtrTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = BtrTime;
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

        public virtual int UpdateBtr5WithCalcualtedValuesForBtrTimeOlderThen(global::System.Guid ModulID, global::System.DateTime BtrTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = BtrTime;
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

        public virtual int InsertRelAllBtrs(global::System.Guid ModulID, int OrderID, byte Type, global::System.DateTime BtrTime, long RelRuntime, long RelEffective, byte Type1, global::System.Nullable<long> RelBtr1, global::System.Nullable<long> RelEff1, byte Type2, global::System.Nullable<long> RelBtr2, global::System.Nullable<long> RelEff2, byte Type3, global::System.Nullable<long> RelBtr3, global::System.Nullable<long> RelEff3, byte Type4, global::System.Nullable<long> RelBtr4, global::System.Nullable<long> RelEff4, byte Type5, global::System.Nullable<long> RelBtr5, global::System.Nullable<long> RelEff5)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderID;
            cmd.Parameters[2].Value = Type;
            cmd.Parameters[3].Value = BtrTime;
            cmd.Parameters[4].Value = RelRuntime;
            cmd.Parameters[5].Value = RelEffective;
            cmd.Parameters[6].Value = Type1;
            cmd.Parameters[7].Value = RelBtr1.HasValue ? (object)RelBtr1.Value : global::System.DBNull.Value;
            cmd.Parameters[8].Value = RelEff1.HasValue ? (object)RelEff1.Value : global::System.DBNull.Value;
            cmd.Parameters[9].Value = Type2;
            cmd.Parameters[10].Value = RelBtr2.HasValue ? (object)RelBtr2.Value : global::System.DBNull.Value;
            cmd.Parameters[11].Value = RelEff2.HasValue ? (object)RelEff2.Value : global::System.DBNull.Value;
            cmd.Parameters[12].Value = Type3;
            cmd.Parameters[13].Value = RelBtr3.HasValue ? (object)RelBtr3.Value : global::System.DBNull.Value;
            cmd.Parameters[14].Value = RelEff3.HasValue ? (object)RelEff3.Value : global::System.DBNull.Value;
            cmd.Parameters[15].Value = Type4;
            cmd.Parameters[16].Value = RelBtr4.HasValue ? (object)RelBtr4.Value : global::System.DBNull.Value;
            cmd.Parameters[17].Value = RelEff4.HasValue ? (object)RelEff4.Value : global::System.DBNull.Value;
            cmd.Parameters[18].Value = Type5;
            cmd.Parameters[19].Value = RelBtr5.HasValue ? (object)RelBtr5.Value : global::System.DBNull.Value;
            cmd.Parameters[20].Value = RelEff5.HasValue ? (object)RelEff5.Value : global::System.DBNull.Value;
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

        public virtual long? CountByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(long?) : (long?)returnValue;
        }

        public virtual int DeleteTop1000ByModulIDUnsorted(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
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

        public virtual byte[] GetMaxTimestamp()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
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

        public virtual int? BtrExists(global::System.Guid ModulID, int OrderID, byte Type, global::System.DateTime BtrTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderID;
            cmd.Parameters[2].Value = Type;
            cmd.Parameters[3].Value = BtrTime;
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

        public virtual int InsertBtrs(global::System.Guid ModulID, int OrderID, byte Type, global::System.DateTime BtrTime, long RuntimeCounter, long EffectiveCounter)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[12];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderID;
            cmd.Parameters[2].Value = Type;
            cmd.Parameters[3].Value = BtrTime;
            cmd.Parameters[4].Value = RuntimeCounter;
            cmd.Parameters[5].Value = EffectiveCounter;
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

        public virtual int UpdateSingleBtr(long RuntimeCounter, long EffectiveCounter, global::System.Guid ModulID, int OrderID, byte Type, global::System.DateTime BtrTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[13];
            cmd.Parameters[0].Value = RuntimeCounter;
            cmd.Parameters[1].Value = EffectiveCounter;
            cmd.Parameters[2].Value = ModulID;
            cmd.Parameters[3].Value = OrderID;
            cmd.Parameters[4].Value = Type;
            cmd.Parameters[5].Value = BtrTime;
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

    /// <summary>Reads and writes the table DxModulRtc of DataSetDx.</summary>
    public partial class DxModulRtcTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulRtcTableAdapter()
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
            tableMapping.DataSetTable = "DxModulRtc";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("Btr1", "Btr1");
            tableMapping.ColumnMappings.Add("Eff1", "Eff1");
            tableMapping.ColumnMappings.Add("Time1", "Time1");
            tableMapping.ColumnMappings.Add("Btr2", "Btr2");
            tableMapping.ColumnMappings.Add("Eff2", "Eff2");
            tableMapping.ColumnMappings.Add("Time2", "Time2");
            tableMapping.ColumnMappings.Add("Btr3", "Btr3");
            tableMapping.ColumnMappings.Add("Eff3", "Eff3");
            tableMapping.ColumnMappings.Add("Time3", "Time3");
            tableMapping.ColumnMappings.Add("Btr4", "Btr4");
            tableMapping.ColumnMappings.Add("Eff4", "Eff4");
            tableMapping.ColumnMappings.Add("Time4", "Time4");
            tableMapping.ColumnMappings.Add("Btr5", "Btr5");
            tableMapping.ColumnMappings.Add("Eff5", "Eff5");
            tableMapping.ColumnMappings.Add("Time5", "Time5");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[10];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, Btr1, Eff1, Time1, Btr2, Eff2, Time2, Btr3, Eff3, Time3, Btr4, Eff4, Time4, Btr5, Eff5, Time5 FROM DxModulRtc";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, Btr1, Eff1, Time1, Btr2, Eff2, Time2, Btr3, Eff3, Time3, Btr4, Eff4, Time4, Btr5, Eff5, Time5 FROM DxModulRtc WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT COUNT(*) FROM DxModulRtc WHERE (ModulID = @ModulID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "INSERT INTO DxModulRtc (ModulID) VALUES (@ModulID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DxModulRtc SET Time1 = @Time, Btr1 = @Btr, Eff1 = @Eff WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxModulRtc (ModulID, Time1, Btr1, Eff1) VALUES (@ModulID, @Time, @Btr, @Eff)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Time", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Time", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE DxModulRtc SET Time2 = @Time, Btr2 = @Btr, Eff2 = @Eff WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxModulRtc (ModulID, Time2, Btr2, Eff2) VALUES (@ModulID, @Time, @Btr, @Eff)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Time", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Time", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE DxModulRtc SET Time3 = @Time, Btr3 = @Btr, Eff3 = @Eff WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxModulRtc (ModulID, Time3, Btr3, Eff3) VALUES (@ModulID, @Time, @Btr, @Eff)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Time", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Time", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "UPDATE DxModulRtc SET Time4 = @Time, Btr4 = @Btr, Eff4 = @Eff WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxModulRtc (ModulID, Time4, Btr4, Eff4) VALUES (@ModulID, @Time, @Btr, @Eff)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Time", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Time", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "UPDATE DxModulRtc SET Time5 = @Time, Btr5 = @Btr, Eff5 = @Eff WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxModulRtc (ModulID, Time5, Btr5, Eff5) VALUES (@ModulID, @Time, @Btr, @Eff)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Time", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Time", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Btr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Btr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Eff", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Eff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "UPDATE DxModulRtc SET Btr1 = Btr1 + @SetRuntimeCounter, Eff1 = Eff1 + @SetEffectiveCounter, Btr2 = Btr2 + @SetRuntimeCounter, Eff2 = Eff2 + @SetEffectiveCounter, Btr3 = Btr3 + @SetRuntimeCounter, Eff3 = Eff3 + @SetEffectiveCounter, Btr4 = Btr4 + @SetRuntimeCounter, Eff4 = Eff4 + @SetEffectiveCounter, Btr5 = Btr5 + @SetRuntimeCounter, Eff5 = Eff5 + @SetEffectiveCounter WHERE (ModulID = @ModulID)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetRuntimeCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetRuntimeCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SetEffectiveCounter", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SetEffectiveCounter", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxModulRtcDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulRtcDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxModulRtcDataTable dataTable = new DataSetDx.DxModulRtcDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDx.DxModulRtcDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulRtcDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDx.DxModulRtcDataTable dataTable = new DataSetDx.DxModulRtcDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int? CountByModulID(global::System.Guid ModulID)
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int InsertNew(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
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

        public virtual int SetBtr1(global::System.DateTime Time, long Btr, long Eff, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = Time;
            cmd.Parameters[1].Value = Btr;
            cmd.Parameters[2].Value = Eff;
            cmd.Parameters[3].Value = ModulID;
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

        public virtual int SetBtr2(global::System.DateTime Time, long Btr, long Eff, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = Time;
            cmd.Parameters[1].Value = Btr;
            cmd.Parameters[2].Value = Eff;
            cmd.Parameters[3].Value = ModulID;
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

        public virtual int SetBtr3(global::System.DateTime Time, long Btr, long Eff, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = Time;
            cmd.Parameters[1].Value = Btr;
            cmd.Parameters[2].Value = Eff;
            cmd.Parameters[3].Value = ModulID;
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

        public virtual int SetBtr4(global::System.DateTime Time, long Btr, long Eff, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            cmd.Parameters[0].Value = Time;
            cmd.Parameters[1].Value = Btr;
            cmd.Parameters[2].Value = Eff;
            cmd.Parameters[3].Value = ModulID;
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

        public virtual int SetBtr5(global::System.DateTime Time, long Btr, long Eff, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            cmd.Parameters[0].Value = Time;
            cmd.Parameters[1].Value = Btr;
            cmd.Parameters[2].Value = Eff;
            cmd.Parameters[3].Value = ModulID;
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

        public virtual int UpdateBtr1To5Relative(long SetRuntimeCounter, long SetEffectiveCounter, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            cmd.Parameters[0].Value = SetRuntimeCounter;
            cmd.Parameters[1].Value = SetEffectiveCounter;
            cmd.Parameters[2].Value = ModulID;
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

    /// <summary>Reads and writes the table DxUsersState of DataSetDx.</summary>
    public partial class DxUsersStateTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxUsersStateTableAdapter()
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
            tableMapping.DataSetTable = "DxUsersState";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("Expiration1AlarmState", "Expiration1AlarmState");
            tableMapping.ColumnMappings.Add("Expiration1AlarmTime", "Expiration1AlarmTime");
            tableMapping.ColumnMappings.Add("Expiration2AlarmState", "Expiration2AlarmState");
            tableMapping.ColumnMappings.Add("Expiration2AlarmTime", "Expiration2AlarmTime");
            tableMapping.ColumnMappings.Add("Expiration3AlarmState", "Expiration3AlarmState");
            tableMapping.ColumnMappings.Add("Expiration3AlarmTime", "Expiration3AlarmTime");
            tableMapping.ColumnMappings.Add("Expiration4AlarmState", "Expiration4AlarmState");
            tableMapping.ColumnMappings.Add("Expiration4AlarmTime", "Expiration4AlarmTime");
            tableMapping.ColumnMappings.Add("Expiration5AlarmState", "Expiration5AlarmState");
            tableMapping.ColumnMappings.Add("Expiration5AlarmTime", "Expiration5AlarmTime");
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
            this._commandCollection[0].CommandText = "SELECT UserID, Expiration1AlarmState, Expiration1AlarmTime, Expiration2AlarmState, Expiration2AlarmTime, Expiration3AlarmState, Expiration3AlarmTime, Expiration4AlarmState, Expiration4AlarmTime, Expiration5AlarmState, Expiration5AlarmTime FROM DxUsersState";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDx.DxUsersStateDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxUsersStateDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxUsersStateDataTable dataTable = new DataSetDx.DxUsersStateDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table nmModulUserRedundant of DataSetDx.</summary>
    public partial class nmModulUserRedundantTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public nmModulUserRedundantTableAdapter()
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
            tableMapping.DataSetTable = "nmModulUserRedundant";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("UserID", "UserID");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, UserID FROM nmModulUserRedundant";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "DELETE FROM nmModulUserRedundant ;";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDx.nmModulUserRedundantDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.nmModulUserRedundantDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.nmModulUserRedundantDataTable dataTable = new DataSetDx.nmModulUserRedundantDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteAllNmGroup()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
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

    /// <summary>Reads and writes the table UserLinkDrivingRights of DataSetDx.</summary>
    public partial class UserLinkDrivingRightsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public UserLinkDrivingRightsTableAdapter()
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
            tableMapping.DataSetTable = "UserLinkDrivingRights";
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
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
            this._commandCollection[0].CommandText = "SELECT UserID, ModulID FROM UserLinkDrivingRights";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT UserID, ModulID FROM UserLinkDrivingRights WHERE (UserID = @UserID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.UserLinkDrivingRightsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.UserLinkDrivingRightsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.UserLinkDrivingRightsDataTable dataTable = new DataSetDx.UserLinkDrivingRightsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByUserID(DataSetDx.UserLinkDrivingRightsDataTable dataTable, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.UserLinkDrivingRightsDataTable GetData(global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            DataSetDx.UserLinkDrivingRightsDataTable dataTable = new DataSetDx.UserLinkDrivingRightsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table ModulLinkDrivingRights of DataSetDx.</summary>
    public partial class ModulLinkDrivingRightsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public ModulLinkDrivingRightsTableAdapter()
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
            tableMapping.DataSetTable = "ModulLinkDrivingRights";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("UserID", "UserID");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, UserID FROM ModulLinkDrivingRights";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, UserID FROM ModulLinkDrivingRights WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.ModulLinkDrivingRightsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.ModulLinkDrivingRightsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.ModulLinkDrivingRightsDataTable dataTable = new DataSetDx.ModulLinkDrivingRightsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDx.ModulLinkDrivingRightsDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.ModulLinkDrivingRightsDataTable GetData(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDx.ModulLinkDrivingRightsDataTable dataTable = new DataSetDx.ModulLinkDrivingRightsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table nmApiModulUserView of DataSetDx.</summary>
    public partial class nmApiModulUserViewTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public nmApiModulUserViewTableAdapter()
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
            tableMapping.DataSetTable = "nmApiModulUserView";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("UserID", "UserID");
            tableMapping.ColumnMappings.Add("Locked", "Locked");
            tableMapping.ColumnMappings.Add("ExpirationDate", "ExpirationDate");
            tableMapping.ColumnMappings.Add("ModulClass", "ModulClass");
            tableMapping.ColumnMappings.Add("ClassValidUntil", "ClassValidUntil");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, UserID, Locked, ExpirationDate, ModulClass, ClassValidUntil FROM nmApiModulUserView";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, UserID, Locked, ExpirationDate, ModulClass, ClassValidUntil FROM nmApiModulUserView WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT ModulID, UserID, Locked, ExpirationDate, ModulClass, ClassValidUntil FROM nmApiModulUserView WHERE (UserID = @UserID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.nmApiModulUserViewDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.nmApiModulUserViewDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.nmApiModulUserViewDataTable dataTable = new DataSetDx.nmApiModulUserViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDx.nmApiModulUserViewDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.nmApiModulUserViewDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDx.nmApiModulUserViewDataTable dataTable = new DataSetDx.nmApiModulUserViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByUserID(DataSetDx.nmApiModulUserViewDataTable dataTable, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.nmApiModulUserViewDataTable GetDataByUserID(global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            DataSetDx.nmApiModulUserViewDataTable dataTable = new DataSetDx.nmApiModulUserViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table (SELECT s.HybridID, s.ActualDbID, s.ModulID, m.ModulNr FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID WHERE (m.Deleted = 0) AND (s.HybridID IS NOT NULL) AND (s.ActualDbID IS NOT NULL)) v of DataSetDx.</summary>
    public partial class DxModulesStateIDTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulesStateIDTableAdapter()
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
            tableMapping.DataSetTable = "DxModulesStateID";
            tableMapping.ColumnMappings.Add("HybridID", "HybridID");
            tableMapping.ColumnMappings.Add("ActualDbID", "ActualDbID");
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("ModulNr", "ModulNr");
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
            this._commandCollection[0].CommandText = "SELECT HybridID, ActualDbID, ModulID, ModulNr FROM (SELECT s.HybridID, s.ActualDbID, s.ModulID, m.ModulNr FROM DxModulesState s INNER JOIN Modules m ON m.ModulID = s.ModulID WHERE (m.Deleted = 0) AND (s.HybridID IS NOT NULL) AND (s.ActualDbID IS NOT NULL)) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        public virtual int Fill(DataSetDx.DxModulesStateIDDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulesStateIDDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxModulesStateIDDataTable dataTable = new DataSetDx.DxModulesStateIDDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

    }

    /// <summary>Reads and writes the table DxPushCrash of DataSetDx.</summary>
    public partial class DxPushCrashTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxPushCrashTableAdapter()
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
            tableMapping.DataSetTable = "DxPushCrash";
            tableMapping.ColumnMappings.Add("MessageId", "MessageId");
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("MessageTimeUTC", "MessageTimeUTC");
            tableMapping.ColumnMappings.Add("CrashTimeUTC", "CrashTimeUTC");
            tableMapping.ColumnMappings.Add("LogPosition", "LogPosition");
            tableMapping.ColumnMappings.Add("CrashPosition", "CrashPosition");
            tableMapping.ColumnMappings.Add("ActiveCrash", "ActiveCrash");
            tableMapping.ColumnMappings.Add("CrashLevel", "CrashLevel");
            tableMapping.ColumnMappings.Add("CS3ValueQVLevel", "CS3ValueQVLevel");
            tableMapping.ColumnMappings.Add("CS3ValueQV", "CS3ValueQV");
            tableMapping.ColumnMappings.Add("CS3ValueLevel", "CS3ValueLevel");
            tableMapping.ColumnMappings.Add("CS3Value", "CS3Value");
            tableMapping.ColumnMappings.Add("CS3Duration", "CS3Duration");
            tableMapping.ColumnMappings.Add("Resetted", "Resetted");
            tableMapping.ColumnMappings.Add("Taken", "Taken");
            tableMapping.ColumnMappings.Add("TakenTimeUTC", "TakenTimeUTC");
            tableMapping.ColumnMappings.Add("TakenBy", "TakenBy");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DxPushCrash WHERE (MessageId = @Original_MessageId)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_MessageId", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MessageId", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DxPushCrash (MessageId, ModulID, MessageTimeUTC, CrashTimeUTC, LogPosition, CrashPosition, ActiveCrash, CrashLevel, CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration, Resetted, Taken, TakenTimeUTC, TakenBy) VALUES (@MessageId, @ModulID, @MessageTimeUTC, @CrashTimeUTC, @LogPosition, @CrashPosition, @ActiveCrash, @CrashLevel, @CS3ValueQVLevel, @CS3ValueQV, @CS3ValueLevel, @CS3Value, @CS3Duration, @Resetted, @Taken, @TakenTimeUTC, @TakenBy); SELECT MessageId, ModulID, MessageTimeUTC, CrashTimeUTC, LogPosition, CrashPosition, ActiveCrash, CrashLevel, CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration, Resetted, Taken, TakenTimeUTC, TakenBy FROM DxPushCrash WHERE (MessageId = @MessageId)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MessageId", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MessageId", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MessageTimeUTC", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MessageTimeUTC", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashTimeUTC", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashTimeUTC", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogPosition", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogPosition", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashPosition", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashPosition", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3ValueQVLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3ValueQVLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3ValueQV", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3ValueQV", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3ValueLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3ValueLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3Value", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3Value", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3Duration", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3Duration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Resetted", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Resetted", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Taken", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Taken", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TakenTimeUTC", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TakenTimeUTC", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TakenBy", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TakenBy", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DxPushCrash SET MessageId = @MessageId, ModulID = @ModulID, MessageTimeUTC = @MessageTimeUTC, CrashTimeUTC = @CrashTimeUTC, LogPosition = @LogPosition, CrashPosition = @CrashPosition, ActiveCrash = @ActiveCrash, CrashLevel = @CrashLevel, CS3ValueQVLevel = @CS3ValueQVLevel, CS3ValueQV = @CS3ValueQV, CS3ValueLevel = @CS3ValueLevel, CS3Value = @CS3Value, CS3Duration = @CS3Duration, Resetted = @Resetted, Taken = @Taken, TakenTimeUTC = @TakenTimeUTC, TakenBy = @TakenBy WHERE (MessageId = @Original_MessageId); SELECT MessageId, ModulID, MessageTimeUTC, CrashTimeUTC, LogPosition, CrashPosition, ActiveCrash, CrashLevel, CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration, Resetted, Taken, TakenTimeUTC, TakenBy FROM DxPushCrash WHERE (MessageId = @MessageId)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MessageId", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MessageId", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MessageTimeUTC", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MessageTimeUTC", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashTimeUTC", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashTimeUTC", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogPosition", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogPosition", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashPosition", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashPosition", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3ValueQVLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3ValueQVLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3ValueQV", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3ValueQV", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3ValueLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3ValueLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3Value", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3Value", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3Duration", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3Duration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Resetted", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Resetted", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Taken", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Taken", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TakenTimeUTC", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TakenTimeUTC", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TakenBy", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TakenBy", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_MessageId", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MessageId", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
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
            this._commandCollection[0].CommandText = "SELECT MessageId, ModulID, MessageTimeUTC, CrashTimeUTC, LogPosition, CrashPosition, ActiveCrash, CrashLevel, CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration, Resetted, Taken, TakenTimeUTC, TakenBy FROM DxPushCrash";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT MessageId, ModulID, MessageTimeUTC, CrashTimeUTC, LogPosition, CrashPosition, ActiveCrash, CrashLevel, CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration, Resetted, Taken, TakenTimeUTC, TakenBy FROM DxPushCrash WHERE (Taken = 0) AND (Resetted = 0) ORDER BY CrashTimeUTC ;";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT MessageId, ModulID, MessageTimeUTC, CrashTimeUTC, LogPosition, CrashPosition, ActiveCrash, CrashLevel, CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration, Resetted, Taken, TakenTimeUTC, TakenBy FROM DxPushCrash WHERE (Resetted = 0) AND ((Taken = 0) OR (TakenBy = @UserID)) ORDER BY CrashTimeUTC";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "INSERT INTO DxPushCrash (MessageId, ModulID, MessageTimeUTC, CrashTimeUTC, LogPosition, CrashPosition, ActiveCrash, CrashLevel, CS3ValueQVLevel, CS3ValueQV, CS3ValueLevel, CS3Value, CS3Duration, Resetted, Taken) VALUES (@MessageId, @ModulID, GETUTCDATE(), @CrashTimeUTC, @LogPosition, @CrashPosition, @ActiveCrash, @CrashLevel, @CS3ValueQVLevel, @CS3ValueQV, @CS3ValueLevel, @CS3Value, @CS3Duration, 0, 0)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashTimeUTC", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashTimeUTC", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogPosition", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogPosition", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashPosition", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashPosition", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MessageId", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MessageId", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ActiveCrash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ActiveCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3ValueQVLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3ValueQVLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3ValueQV", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3ValueQV", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3ValueLevel", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3ValueLevel", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3Value", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3Value", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS3Duration", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS3Duration", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DxPushCrash SET Resetted = 1 WHERE (ModulID = @ModulID) AND (CrashTimeUTC <= @CrashTimeUTC) AND (Resetted = 0)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashTimeUTC", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashTimeUTC", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxPushCrashDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxPushCrashDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxPushCrashDataTable dataTable = new DataSetDx.DxPushCrashDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByUntaken(DataSetDx.DxPushCrashDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxPushCrashDataTable GetDataByUntaken()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxPushCrashDataTable dataTable = new DataSetDx.DxPushCrashDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByUntakenOrMe(DataSetDx.DxPushCrashDataTable dataTable, global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxPushCrashDataTable GetDataByUntakenOrMe(global::System.Guid UserID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = UserID;
            DataSetDx.DxPushCrashDataTable dataTable = new DataSetDx.DxPushCrashDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertCrash(global::System.Guid ModulID, global::System.DateTime CrashTimeUTC, int LogPosition, string CrashPosition, global::System.Guid MessageId, bool ActiveCrash, byte CrashLevel, global::System.Nullable<byte> CS3ValueQVLevel, global::System.Nullable<int> CS3ValueQV, global::System.Nullable<byte> CS3ValueLevel, global::System.Nullable<int> CS3Value, global::System.Nullable<int> CS3Duration)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = CrashTimeUTC;
            cmd.Parameters[2].Value = LogPosition;
            cmd.Parameters[3].Value = CrashPosition != null ? (object)CrashPosition : global::System.DBNull.Value;
            cmd.Parameters[4].Value = MessageId;
            cmd.Parameters[5].Value = ActiveCrash;
            cmd.Parameters[6].Value = CrashLevel;
            cmd.Parameters[7].Value = CS3ValueQVLevel.HasValue ? (object)CS3ValueQVLevel.Value : global::System.DBNull.Value;
            cmd.Parameters[8].Value = CS3ValueQV.HasValue ? (object)CS3ValueQV.Value : global::System.DBNull.Value;
            cmd.Parameters[9].Value = CS3ValueLevel.HasValue ? (object)CS3ValueLevel.Value : global::System.DBNull.Value;
            cmd.Parameters[10].Value = CS3Value.HasValue ? (object)CS3Value.Value : global::System.DBNull.Value;
            cmd.Parameters[11].Value = CS3Duration.HasValue ? (object)CS3Duration.Value : global::System.DBNull.Value;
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

        public virtual int ResetCrashes(global::System.Guid ModulID, global::System.DateTime CrashTimeUTC)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = CrashTimeUTC;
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

        public virtual int Update(DataSetDx.DxPushCrashDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDx dataSet)
        {
            return this.Adapter.Update(dataSet, "DxPushCrash");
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

    /// <summary>Reads and writes the table DxMirrorLock of DataSetDx.</summary>
    public partial class DxMirrorLockTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxMirrorLockTableAdapter()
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
            tableMapping.DataSetTable = "DxMirrorLock";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("LockedBy", "LockedBy");
            tableMapping.ColumnMappings.Add("LockTime", "LockTime");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM DxMirrorLock WHERE (ModulID = @Original_ModulID)";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO DxMirrorLock (ModulID, LockedBy, LockTime) VALUES (@ModulID, @LockedBy, @LockTime); SELECT ModulID, LockedBy, LockTime FROM DxMirrorLock WHERE (ModulID = @ModulID)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LockedBy", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LockedBy", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LockTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LockTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE DxMirrorLock SET ModulID = @ModulID, LockedBy = @LockedBy, LockTime = @LockTime WHERE (ModulID = @Original_ModulID); SELECT ModulID, LockedBy, LockTime FROM DxMirrorLock WHERE (ModulID = @ModulID)";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LockedBy", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LockedBy", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LockTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LockTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[4];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, LockedBy, LockTime FROM DxMirrorLock";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "UPDATE DxMirrorLock SET LockedBy = @LockedBy, LockTime = GETUTCDATE() WHERE (ModulID = @ModulID) AND ((LockedBy = @LockedBy) OR (LockTime < DATEADD(minute, -@TimeoutMinutes, GETUTCDATE()))); IF @@ROWCOUNT = 0 AND NOT EXISTS (SELECT * FROM DxMirrorLock WHERE (ModulID = @ModulID)) INSERT INTO DxMirrorLock (ModulID, LockedBy, LockTime) VALUES (@ModulID, @LockedBy, GETUTCDATE()); SELECT COUNT(*) FROM DxMirrorLock WHERE (ModulID = @ModulID) AND (LockedBy = @LockedBy)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LockedBy", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LockedBy", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TimeoutMinutes", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TimeoutMinutes", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE DxMirrorLock SET LockTime = GETUTCDATE() WHERE (ModulID = @ModulID) AND (LockedBy = @LockedBy)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LockedBy", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LockedBy", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE FROM DxMirrorLock WHERE (ModulID = @ModulID) AND (LockedBy = @LockedBy)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LockedBy", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LockedBy", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxMirrorLockDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxMirrorLockDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxMirrorLockDataTable dataTable = new DataSetDx.DxMirrorLockDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int? LockMirror(global::System.Guid ModulID, global::System.Guid LockedBy, int TimeoutMinutes)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LockedBy;
            cmd.Parameters[2].Value = TimeoutMinutes;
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

        public virtual int RefreshLock(global::System.Guid ModulID, global::System.Guid LockedBy)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LockedBy;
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

        public virtual int UnlockMirror(global::System.Guid ModulID, global::System.Guid LockedBy)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = LockedBy;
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

        public virtual int Update(DataSetDx.DxMirrorLockDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataSetDx dataSet)
        {
            return this.Adapter.Update(dataSet, "DxMirrorLock");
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

    /// <summary>Reads and writes the table DxMirrorCells of DataSetDx.</summary>
    public partial class DxMirrorCellsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxMirrorCellsTableAdapter()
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
            tableMapping.DataSetTable = "DxMirrorCells";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("CellNr", "CellNr");
            tableMapping.ColumnMappings.Add("CellValue", "CellValue");
            tableMapping.ColumnMappings.Add("CellByte", "CellByte");
            tableMapping.ColumnMappings.Add("CellDate", "CellDate");
            tableMapping.ColumnMappings.Add("CalcValue", "CalcValue");
            tableMapping.ColumnMappings.Add("CalcByte", "CalcByte");
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("UpdateNr", "UpdateNr");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, CellNr, CellValue, CellByte, CellDate, CalcValue, CalcByte, OrderID, UpdateNr FROM DxMirrorCells";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT CalcValue FROM DxMirrorCells WHERE (ModulID = @ModulID) AND (CellNr = @CellNr)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT CellValue FROM DxMirrorCells WHERE (ModulID = @ModulID) AND (CellNr = @CellNr)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT COUNT(*) FROM DxMirrorCells WHERE (ModulID = @ModulID) AND (CalcValue <> -1)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DxMirrorCells SET CellValue = @CellValue, CellDate = @CellDate, CellByte = @CellByte, UpdateNr = @UpdateNr WHERE (ModulID = @ModulID) AND (CellNr = @CellNr); IF @@ROWCOUNT = 0 INSERT INTO DxMirrorCells (ModulID, CellNr, CellValue, CellByte, CellDate, CalcValue, UpdateNr) VALUES (@ModulID, @CellNr, @CellValue, @CellByte, @CellDate, -1, @UpdateNr)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellValue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellValue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellByte", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellByte", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CellNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CellNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "DELETE FROM DxMirrorCells WHERE (ModulID = @ModulID)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE DxMirrorCells SET CalcValue = -1, CalcByte = NULL, OrderID = NULL WHERE (ModulID = @ModulID) AND (OrderID = @OrderID)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@OrderID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "OrderID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxMirrorCellsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxMirrorCellsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxMirrorCellsDataTable dataTable = new DataSetDx.DxMirrorCellsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual long? GetCalcValue(global::System.Guid ModulID, int CellNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = CellNr;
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(long?) : (long?)returnValue;
        }

        public virtual long? GetCellValue(global::System.Guid ModulID, int CellNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = CellNr;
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(long?) : (long?)returnValue;
        }

        public virtual int? GetCalcValueCount(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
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

        public virtual int XUpdateValue(long CellValue, global::System.DateTime CellDate, byte CellByte, global::System.Guid ModulID, int CellNr, int UpdateNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = CellValue;
            cmd.Parameters[1].Value = CellDate;
            cmd.Parameters[2].Value = CellByte;
            cmd.Parameters[3].Value = ModulID;
            cmd.Parameters[4].Value = CellNr;
            cmd.Parameters[5].Value = UpdateNr;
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

        public virtual int DeleteMirrorByModulID(global::System.Guid ModulID)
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

        public virtual int ClearCalcByOrderID(global::System.Guid ModulID, int OrderID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = OrderID;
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

    /// <summary>Reads and writes the table (SELECT DISTINCT ModulID FROM nmModulUser) v of DataSetDx.</summary>
    public partial class DbModulCellsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DbModulCellsTableAdapter()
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
            tableMapping.DataSetTable = "DbModulCells";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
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
            this._commandCollection[0].CommandText = "SELECT ModulID FROM (SELECT DISTINCT ModulID FROM nmModulUser) v";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "WITH W AS (SELECT TOP (@MaxCells) u.Transponder, u.IsMaster, ROW_NUMBER() OVER (ORDER BY u.IsMaster DESC, u.UserNr) - 1 AS Pos FROM Users u WHERE (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0) AND ((u.UserID IN (SELECT UserID FROM nmModulUser WHERE (ModulID = @ModulID))) OR (u.IsMaster = 1)) ORDER BY u.IsMaster DESC, u.UserNr) SELECT COUNT(*) FROM W WHERE NOT EXISTS (SELECT * FROM DxMirrorCells c WHERE (c.ModulID = @ModulID) AND (c.CalcValue = W.Transponder))";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxCells", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxCells", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "WITH W AS (SELECT TOP (@MaxCells) u.Transponder, u.IsMaster, ROW_NUMBER() OVER (ORDER BY u.IsMaster DESC, u.UserNr) - 1 AS Pos FROM Users u WHERE (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0) AND ((u.UserID IN (SELECT UserID FROM nmModulUser WHERE (ModulID = @ModulID)))) ORDER BY u.IsMaster DESC, u.UserNr) SELECT COUNT(*) FROM W WHERE NOT EXISTS (SELECT * FROM DxMirrorCells c WHERE (c.ModulID = @ModulID) AND (c.CalcValue = W.Transponder))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxCells", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxCells", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "WITH W AS (SELECT TOP (@MaxCells) u.Transponder, u.IsMaster, ROW_NUMBER() OVER (ORDER BY u.IsMaster DESC, u.UserNr) - 1 AS Pos FROM Users u WHERE (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0) AND ((u.UserID IN (SELECT UserID FROM nmModulUser WHERE (ModulID = @ModulID))) OR (u.IsMaster = 1)) ORDER BY u.IsMaster DESC, u.UserNr) SELECT COUNT(*) FROM W WHERE NOT EXISTS (SELECT * FROM DxMirrorCells c WHERE (c.ModulID = @ModulID) AND (c.CalcValue = W.Transponder) AND (((W.IsMaster = 1) AND (c.CellNr <= @MaxMasterNr)) OR ((W.IsMaster = 0) AND (c.CellNr > @MaxMasterNr))))";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxCells", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxCells", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxMasterNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxMasterNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "WITH W AS (SELECT TOP (@MaxCells) u.Transponder, u.IsMaster, ROW_NUMBER() OVER (ORDER BY u.IsMaster DESC, u.UserNr) - 1 AS Pos FROM Users u WHERE (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0) AND ((u.UserID IN (SELECT UserID FROM nmModulUser WHERE (ModulID = @ModulID))) OR (u.IsMaster = 1)) ORDER BY u.IsMaster DESC, u.UserNr) SELECT COUNT(*) FROM W WHERE NOT EXISTS (SELECT * FROM DxMirrorCells c WHERE (c.ModulID = @ModulID) AND (c.CellValue = W.Transponder))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxCells", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxCells", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "WITH W AS (SELECT TOP (@MaxCells) u.Transponder, u.IsMaster, ROW_NUMBER() OVER (ORDER BY u.IsMaster DESC, u.UserNr) - 1 AS Pos FROM Users u WHERE (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0) AND ((u.UserID IN (SELECT UserID FROM nmModulUser WHERE (ModulID = @ModulID)))) ORDER BY u.IsMaster DESC, u.UserNr) SELECT COUNT(*) FROM W WHERE NOT EXISTS (SELECT * FROM DxMirrorCells c WHERE (c.ModulID = @ModulID) AND (c.CellValue = W.Transponder))";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxCells", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxCells", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "WITH W AS (SELECT TOP (@MaxCells) u.Transponder, u.IsMaster, ROW_NUMBER() OVER (ORDER BY u.IsMaster DESC, u.UserNr) - 1 AS Pos FROM Users u WHERE (u.IsDeleted = 0) AND (u.IsValid = 1) AND (u.Transponder <> 0) AND ((u.UserID IN (SELECT UserID FROM nmModulUser WHERE (ModulID = @ModulID))) OR (u.IsMaster = 1)) ORDER BY u.IsMaster DESC, u.UserNr) SELECT COUNT(*) FROM W WHERE NOT EXISTS (SELECT * FROM DxMirrorCells c WHERE (c.ModulID = @ModulID) AND (c.CellValue = W.Transponder) AND (((W.IsMaster = 1) AND (c.CellNr <= @MaxMasterNr)) OR ((W.IsMaster = 0) AND (c.CellNr > @MaxMasterNr))))";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxCells", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxCells", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxMasterNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxMasterNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DbModulCellsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DbModulCellsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DbModulCellsDataTable dataTable = new DataSetDx.DbModulCellsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int? GetCalc_WithCellByte_NewCount(global::System.Guid ModulID, int MaxCells)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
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

        public virtual int? GetCalc_WithoutMasters_NewCount(global::System.Guid ModulID, int MaxCells)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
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

        public virtual int? GetCalc_OrderedMasters_NewCount(global::System.Guid ModulID, int MaxCells, int MaxMasterNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            cmd.Parameters[2].Value = MaxMasterNr;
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

        public virtual int? GetCell_WithCellByte_NewCount(global::System.Guid ModulID, int MaxCells)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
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

        public virtual int? GetCell_WithoutMasters_NewCount(global::System.Guid ModulID, int MaxCells)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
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

        public virtual int? GetCell_OrderedMasters_NewCount(global::System.Guid ModulID, int MaxCells, int MaxMasterNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxCells;
            cmd.Parameters[2].Value = MaxMasterNr;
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

    }

    /// <summary>Reads and writes the table DxMirrorModulSettings of DataSetDx.</summary>
    public partial class DxMirrorModulSettingsTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxMirrorModulSettingsTableAdapter()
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
            tableMapping.DataSetTable = "DxMirrorModulSettings";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("UserCount", "UserCount");
            tableMapping.ColumnMappings.Add("LogCount", "LogCount");
            tableMapping.ColumnMappings.Add("MasterCount", "MasterCount");
            tableMapping.ColumnMappings.Add("CriticalUpdateNr", "CriticalUpdateNr");
            tableMapping.ColumnMappings.Add("CalcCriticalConfig", "CalcCriticalConfig");
            tableMapping.ColumnMappings.Add("PassiveCrash", "PassiveCrash");
            tableMapping.ColumnMappings.Add("UseClock", "UseClock");
            tableMapping.ColumnMappings.Add("LockWithCrash", "LockWithCrash");
            tableMapping.ColumnMappings.Add("LoginWithoutSeat", "LoginWithoutSeat");
            tableMapping.ColumnMappings.Add("RelaisMode", "RelaisMode");
            tableMapping.ColumnMappings.Add("RelaisTime", "RelaisTime");
            tableMapping.ColumnMappings.Add("DM_T1", "DM_T1");
            tableMapping.ColumnMappings.Add("DM_T2", "DM_T2");
            tableMapping.ColumnMappings.Add("DM_T3", "DM_T3");
            tableMapping.ColumnMappings.Add("DM_T4", "DM_T4");
            tableMapping.ColumnMappings.Add("DM_T5", "DM_T5");
            tableMapping.ColumnMappings.Add("Ev1LogMode", "Ev1LogMode");
            tableMapping.ColumnMappings.Add("Ev1HystOn", "Ev1HystOn");
            tableMapping.ColumnMappings.Add("Ev1HystOff", "Ev1HystOff");
            tableMapping.ColumnMappings.Add("Ev2LogMode", "Ev2LogMode");
            tableMapping.ColumnMappings.Add("Ev2HystOn", "Ev2HystOn");
            tableMapping.ColumnMappings.Add("Ev2HystOff", "Ev2HystOff");
            tableMapping.ColumnMappings.Add("R2ActiveFlash", "R2ActiveFlash");
            tableMapping.ColumnMappings.Add("R2ActiveRelais", "R2ActiveRelais");
            tableMapping.ColumnMappings.Add("R2PassiveFlash", "R2PassiveFlash");
            tableMapping.ColumnMappings.Add("R2PassiveRelais", "R2PassiveRelais");
            tableMapping.ColumnMappings.Add("UseBatteryLog", "UseBatteryLog");
            tableMapping.ColumnMappings.Add("UseBatteryRelease", "UseBatteryRelease");
            tableMapping.ColumnMappings.Add("SmartLockV2Cfg", "SmartLockV2Cfg");
            tableMapping.ColumnMappings.Add("CrashCV1", "CrashCV1");
            tableMapping.ColumnMappings.Add("CrashCV2", "CrashCV2");
            tableMapping.ColumnMappings.Add("CrashCV3", "CrashCV3");
            tableMapping.ColumnMappings.Add("DM_T7", "DM_T7");
            tableMapping.ColumnMappings.Add("DM_T8", "DM_T8");
            tableMapping.ColumnMappings.Add("DM_T9", "DM_T9");
            tableMapping.ColumnMappings.Add("UseSleepMode", "UseSleepMode");
            tableMapping.ColumnMappings.Add("GPSTick", "GPSTick");
            tableMapping.ColumnMappings.Add("Heartbeat", "Heartbeat");
            tableMapping.ColumnMappings.Add("VDIMode", "VDIMode");
            tableMapping.ColumnMappings.Add("VDISeat", "VDISeat");
            tableMapping.ColumnMappings.Add("Battery1", "Battery1");
            tableMapping.ColumnMappings.Add("Battery2", "Battery2");
            tableMapping.ColumnMappings.Add("Battery3", "Battery3");
            tableMapping.ColumnMappings.Add("LoadSensor", "LoadSensor");
            tableMapping.ColumnMappings.Add("LoadSensorThreshold", "LoadSensorThreshold");
            tableMapping.ColumnMappings.Add("EventD5", "EventD5");
            tableMapping.ColumnMappings.Add("MEK_KonfigByte1", "MEK_KonfigByte1");
            tableMapping.ColumnMappings.Add("EvUsedLogMode", "EvUsedLogMode");
            tableMapping.ColumnMappings.Add("DM_T6", "DM_T6");
            tableMapping.ColumnMappings.Add("ConfigUpdateNr", "ConfigUpdateNr");
            tableMapping.ColumnMappings.Add("CalcConfig", "CalcConfig");
            tableMapping.ColumnMappings.Add("CS_SetText", "CS_SetText");
            tableMapping.ColumnMappings.Add("CS_Para1", "CS_Para1");
            tableMapping.ColumnMappings.Add("CS_Para2", "CS_Para2");
            tableMapping.ColumnMappings.Add("ConfigCsUpdateNr", "ConfigCsUpdateNr");
            tableMapping.ColumnMappings.Add("CalcConfigCs", "CalcConfigCs");
            tableMapping.ColumnMappings.Add("DepartureControl", "DepartureControl");
            tableMapping.ColumnMappings.Add("DepartureControlUpdateNr", "DepartureControlUpdateNr");
            tableMapping.ColumnMappings.Add("CalcDepartureControl", "CalcDepartureControl");
            tableMapping.ColumnMappings.Add("GsmPhoneHome", "GsmPhoneHome");
            tableMapping.ColumnMappings.Add("GsmPermissions", "GsmPermissions");
            tableMapping.ColumnMappings.Add("GsmCallHome", "GsmCallHome");
            tableMapping.ColumnMappings.Add("GsmSmsHome", "GsmSmsHome");
            tableMapping.ColumnMappings.Add("GsmUpdateNr", "GsmUpdateNr");
            tableMapping.ColumnMappings.Add("CalcGsmConfig", "CalcGsmConfig");
            tableMapping.ColumnMappings.Add("UvvWarning", "UvvWarning");
            tableMapping.ColumnMappings.Add("UvvAlarm", "UvvAlarm");
            tableMapping.ColumnMappings.Add("UvvOverdue", "UvvOverdue");
            tableMapping.ColumnMappings.Add("BtrWarning", "BtrWarning");
            tableMapping.ColumnMappings.Add("BtrAlarm", "BtrAlarm");
            tableMapping.ColumnMappings.Add("BtrOverdue", "BtrOverdue");
            tableMapping.ColumnMappings.Add("EffWarning", "EffWarning");
            tableMapping.ColumnMappings.Add("EffAlarm", "EffAlarm");
            tableMapping.ColumnMappings.Add("EffOverdue", "EffOverdue");
            tableMapping.ColumnMappings.Add("AlarmUpdateNr", "AlarmUpdateNr");
            tableMapping.ColumnMappings.Add("CalcConfigAlarm", "CalcConfigAlarm");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[39];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, UserCount, LogCount, MasterCount, CriticalUpdateNr, CalcCriticalConfig, PassiveCrash, UseClock, LockWithCrash, LoginWithoutSeat, RelaisMode, RelaisTime, DM_T1, DM_T2, DM_T3, DM_T4, DM_T5, Ev1LogMode, Ev1HystOn, Ev1HystOff, Ev2LogMode, Ev2HystOn, Ev2HystOff, R2ActiveFlash, R2ActiveRelais, R2PassiveFlash, R2PassiveRelais, UseBatteryLog, UseBatteryRelease, SmartLockV2Cfg, CrashCV1, CrashCV2, CrashCV3, DM_T7, DM_T8, DM_T9, UseSleepMode, GPSTick, Heartbeat, VDIMode, VDISeat, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, EventD5, MEK_KonfigByte1, EvUsedLogMode, DM_T6, ConfigUpdateNr, CalcConfig, CS_SetText, CS_Para1, CS_Para2, ConfigCsUpdateNr, CalcConfigCs, DepartureControl, DepartureControlUpdateNr, CalcDepartureControl, GsmPhoneHome, GsmPermissions, GsmCallHome, GsmSmsHome, GsmUpdateNr, CalcGsmConfig, UvvWarning, UvvAlarm, UvvOverdue, BtrWarning, BtrAlarm, BtrOverdue, EffWarning, EffAlarm, EffOverdue, AlarmUpdateNr, CalcConfigAlarm FROM DxMirrorModulSettings";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, UserCount, LogCount, MasterCount, CriticalUpdateNr, CalcCriticalConfig, PassiveCrash, UseClock, LockWithCrash, LoginWithoutSeat, RelaisMode, RelaisTime, DM_T1, DM_T2, DM_T3, DM_T4, DM_T5, Ev1LogMode, Ev1HystOn, Ev1HystOff, Ev2LogMode, Ev2HystOn, Ev2HystOff, R2ActiveFlash, R2ActiveRelais, R2PassiveFlash, R2PassiveRelais, UseBatteryLog, UseBatteryRelease, SmartLockV2Cfg, CrashCV1, CrashCV2, CrashCV3, DM_T7, DM_T8, DM_T9, UseSleepMode, GPSTick, Heartbeat, VDIMode, VDISeat, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, EventD5, MEK_KonfigByte1, EvUsedLogMode, DM_T6, ConfigUpdateNr, CalcConfig, CS_SetText, CS_Para1, CS_Para2, ConfigCsUpdateNr, CalcConfigCs, DepartureControl, DepartureControlUpdateNr, CalcDepartureControl, GsmPhoneHome, GsmPermissions, GsmCallHome, GsmSmsHome, GsmUpdateNr, CalcGsmConfig, UvvWarning, UvvAlarm, UvvOverdue, BtrWarning, BtrAlarm, BtrOverdue, EffWarning, EffAlarm, EffOverdue, AlarmUpdateNr, CalcConfigAlarm FROM DxMirrorModulSettings WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE DxMirrorModulSettings SET PassiveCrash = @PassiveCrash, UseClock = @UseClock, LockWithCrash = @LockWithCrash, LoginWithoutSeat = @LoginWithoutSeat, RelaisMode = @RelaisMode, RelaisTime = @RelaisTime, DM_T1 = @DM_T1, DM_T2 = @DM_T2, DM_T3 = @DM_T3, DM_T4 = @DM_T4, DM_T5 = @DM_T5, Ev1LogMode = @Ev1LogMode, Ev1HystOn = @Ev1HystOn, Ev1HystOff = @Ev1HystOff, Ev2LogMode = @Ev2LogMode, Ev2HystOn = @Ev2HystOn, Ev2HystOff = @Ev2HystOff, R2ActiveFlash = @R2ActiveFlash, R2ActiveRelais = @R2ActiveRelais, R2PassiveFlash = @R2PassiveFlash, R2PassiveRelais = @R2PassiveRelais, UseBatteryLog = @UseBatteryLog, UseBatteryRelease = @UseBatteryRelease, SmartLockV2Cfg = @SmartLockV2Cfg, CrashCV1 = @CrashCV1, CrashCV2 = @CrashCV2, CrashCV3 = @CrashCV3, DM_T7 = @DM_T7, DM_T8 = @DM_T8, DM_T9 = @DM_T9, UseSleepMode = @UseSleepMode, GPSTick = @GPSTick, Heartbeat = @Heartbeat, VDIMode = @VDIMode, VDISeat = @VDISeat, Battery1 = @Battery1, Battery2 = @Battery2, Battery3 = @Battery3, LoadSensor = @LoadSensor, LoadSensorThreshold = @LoadSensorThreshold, EventD5 = @EventD5, MEK_KonfigByte1 = @MEK_KonfigByte1, EvUsedLogMode = @EvUsedLogMode, ConfigUpdateNr = @UpdateNr, CalcConfig = 1 WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxMirrorModulSettings (ModulID, PassiveCrash, UseClock, LockWithCrash, LoginWithoutSeat, RelaisMode, RelaisTime, DM_T1, DM_T2, DM_T3, DM_T4, DM_T5, Ev1LogMode, Ev1HystOn, Ev1HystOff, Ev2LogMode, Ev2HystOn, Ev2HystOff, R2ActiveFlash, R2ActiveRelais, R2PassiveFlash, R2PassiveRelais, UseBatteryLog, UseBatteryRelease, SmartLockV2Cfg, CrashCV1, CrashCV2, CrashCV3, DM_T7, DM_T8, DM_T9, UseSleepMode, GPSTick, Heartbeat, VDIMode, VDISeat, Battery1, Battery2, Battery3, LoadSensor, LoadSensorThreshold, EventD5, MEK_KonfigByte1, EvUsedLogMode, ConfigUpdateNr, CalcConfig, CalcCriticalConfig, CalcConfigCs, CalcDepartureControl, CalcGsmConfig, CalcConfigAlarm) VALUES (@ModulID, @PassiveCrash, @UseClock, @LockWithCrash, @LoginWithoutSeat, @RelaisMode, @RelaisTime, @DM_T1, @DM_T2, @DM_T3, @DM_T4, @DM_T5, @Ev1LogMode, @Ev1HystOn, @Ev1HystOff, @Ev2LogMode, @Ev2HystOn, @Ev2HystOff, @R2ActiveFlash, @R2ActiveRelais, @R2PassiveFlash, @R2PassiveRelais, @UseBatteryLog, @UseBatteryRelease, @SmartLockV2Cfg, @CrashCV1, @CrashCV2, @CrashCV3, @DM_T7, @DM_T8, @DM_T9, @UseSleepMode, @GPSTick, @Heartbeat, @VDIMode, @VDISeat, @Battery1, @Battery2, @Battery3, @LoadSensor, @LoadSensorThreshold, @EventD5, @MEK_KonfigByte1, @EvUsedLogMode, @UpdateNr, 1, 0, 0, 0, 0, 0)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PassiveCrash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PassiveCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UseClock", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UseClock", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LockWithCrash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LockWithCrash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoginWithoutSeat", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoginWithoutSeat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelaisMode", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelaisMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RelaisTime", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RelaisTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T4", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T5", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev1LogMode", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev1LogMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev1HystOn", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev1HystOn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev1HystOff", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev1HystOff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev2LogMode", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev2LogMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev2HystOn", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev2HystOn", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Ev2HystOff", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Ev2HystOff", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@R2ActiveFlash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "R2ActiveFlash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@R2ActiveRelais", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "R2ActiveRelais", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@R2PassiveFlash", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "R2PassiveFlash", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@R2PassiveRelais", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "R2PassiveRelais", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UseBatteryLog", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UseBatteryLog", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UseBatteryRelease", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UseBatteryRelease", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SmartLockV2Cfg", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SmartLockV2Cfg", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCV1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCV1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCV2", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCV2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashCV3", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashCV3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T7", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T7", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T8", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T8", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T9", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T9", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UseSleepMode", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UseSleepMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GPSTick", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GPSTick", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Heartbeat", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Heartbeat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VDIMode", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VDIMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VDISeat", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "VDISeat", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Battery1", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Battery1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Battery2", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Battery2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Battery3", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Battery3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoadSensor", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoadSensor", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LoadSensorThreshold", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LoadSensorThreshold", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EventD5", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EventD5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MEK_KonfigByte1", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MEK_KonfigByte1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EvUsedLogMode", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EvUsedLogMode", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE DxMirrorModulSettings SET DM_T6 = @DM_T6, ConfigUpdateNr = @UpdateNr, CalcConfig = 1 WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxMirrorModulSettings (ModulID, DM_T6, ConfigUpdateNr, CalcConfig, CalcCriticalConfig, CalcConfigCs, CalcDepartureControl, CalcGsmConfig, CalcConfigAlarm) VALUES (@ModulID, @DM_T6, @UpdateNr, 1, 0, 0, 0, 0, 0)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DM_T6", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DM_T6", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DxMirrorModulSettings SET UserCount = @UserCount, LogCount = @LogCount, CriticalUpdateNr = @UpdateNr, CalcCriticalConfig = 1 WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxMirrorModulSettings (ModulID, UserCount, LogCount, CriticalUpdateNr, CalcCriticalConfig, CalcConfig, CalcConfigCs, CalcDepartureControl, CalcGsmConfig, CalcConfigAlarm) VALUES (@ModulID, @UserCount, @LogCount, @UpdateNr, 1, 0, 0, 0, 0, 0)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UserCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE DxMirrorModulSettings SET MasterCount = @MasterCount, CriticalUpdateNr = @UpdateNr, CalcCriticalConfig = 1 WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxMirrorModulSettings (ModulID, MasterCount, CriticalUpdateNr, CalcCriticalConfig, CalcConfig, CalcConfigCs, CalcDepartureControl, CalcGsmConfig, CalcConfigAlarm) VALUES (@ModulID, @MasterCount, @UpdateNr, 1, 0, 0, 0, 0, 0)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MasterCount", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MasterCount", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE DxMirrorModulSettings SET CS_SetText = @CS_SetText, ConfigCsUpdateNr = @UpdateNr, CalcConfigCs = 1 WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxMirrorModulSettings (ModulID, CS_SetText, ConfigCsUpdateNr, CalcConfigCs, CalcCriticalConfig, CalcConfig, CalcDepartureControl, CalcGsmConfig, CalcConfigAlarm) VALUES (@ModulID, @CS_SetText, @UpdateNr, 1, 0, 0, 0, 0, 0)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS_SetText", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS_SetText", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "UPDATE DxMirrorModulSettings SET CS_Para1 = @CS_Para1, ConfigCsUpdateNr = @UpdateNr, CalcConfigCs = 1 WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxMirrorModulSettings (ModulID, CS_Para1, ConfigCsUpdateNr, CalcConfigCs, CalcCriticalConfig, CalcConfig, CalcDepartureControl, CalcGsmConfig, CalcConfigAlarm) VALUES (@ModulID, @CS_Para1, @UpdateNr, 1, 0, 0, 0, 0, 0)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS_Para1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS_Para1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "UPDATE DxMirrorModulSettings SET CS_Para2 = @CS_Para2, ConfigCsUpdateNr = @UpdateNr, CalcConfigCs = 1 WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxMirrorModulSettings (ModulID, CS_Para2, ConfigCsUpdateNr, CalcConfigCs, CalcCriticalConfig, CalcConfig, CalcDepartureControl, CalcGsmConfig, CalcConfigAlarm) VALUES (@ModulID, @CS_Para2, @UpdateNr, 1, 0, 0, 0, 0, 0)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS_Para2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS_Para2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "UPDATE DxMirrorModulSettings SET DepartureControl = @DepartureControl, DepartureControlUpdateNr = @UpdateNr, CalcDepartureControl = 1 WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxMirrorModulSettings (ModulID, DepartureControl, DepartureControlUpdateNr, CalcDepartureControl, CalcCriticalConfig, CalcConfig, CalcConfigCs, CalcGsmConfig, CalcConfigAlarm) VALUES (@ModulID, @DepartureControl, @UpdateNr, 1, 0, 0, 0, 0, 0)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DepartureControl", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "DepartureControl", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "UPDATE DxMirrorModulSettings SET GsmPhoneHome = @GsmPhoneHome, GsmPermissions = @GsmPermissions, GsmCallHome = @GsmCallHome, GsmSmsHome = @GsmSmsHome, GsmUpdateNr = @UpdateNr, CalcGsmConfig = 1 WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxMirrorModulSettings (ModulID, GsmPhoneHome, GsmPermissions, GsmCallHome, GsmSmsHome, GsmUpdateNr, CalcGsmConfig, CalcCriticalConfig, CalcConfig, CalcConfigCs, CalcDepartureControl, CalcConfigAlarm) VALUES (@ModulID, @GsmPhoneHome, @GsmPermissions, @GsmCallHome, @GsmSmsHome, @UpdateNr, 1, 0, 0, 0, 0, 0)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GsmPhoneHome", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GsmPhoneHome", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GsmPermissions", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GsmPermissions", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GsmCallHome", global::System.Data.SqlDbType.Bit, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GsmCallHome", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@GsmSmsHome", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "GsmSmsHome", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "UPDATE DxMirrorModulSettings SET UvvWarning = @UvvWarning, UvvAlarm = @UvvAlarm, UvvOverdue = @UvvOverdue, BtrWarning = @BtrWarning, BtrAlarm = @BtrAlarm, BtrOverdue = @BtrOverdue, EffWarning = @EffWarning, EffAlarm = @EffAlarm, EffOverdue = @EffOverdue, AlarmUpdateNr = @UpdateNr, CalcConfigAlarm = 1 WHERE (ModulID = @ModulID); IF @@ROWCOUNT = 0 INSERT INTO DxMirrorModulSettings (ModulID, UvvWarning, UvvAlarm, UvvOverdue, BtrWarning, BtrAlarm, BtrOverdue, EffWarning, EffAlarm, EffOverdue, AlarmUpdateNr, CalcConfigAlarm, CalcCriticalConfig, CalcConfig, CalcConfigCs, CalcDepartureControl, CalcGsmConfig) VALUES (@ModulID, @UvvWarning, @UvvAlarm, @UvvOverdue, @BtrWarning, @BtrAlarm, @BtrOverdue, @EffWarning, @EffAlarm, @EffOverdue, @UpdateNr, 1, 0, 0, 0, 0, 0)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvWarning", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvAlarm", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UvvOverdue", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UvvOverdue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrWarning", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@BtrOverdue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "BtrOverdue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffWarning", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffWarning", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffAlarm", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffAlarm", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EffOverdue", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "EffOverdue", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UpdateNr", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "UpdateNr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = "UPDATE DxMirrorModulSettings SET CalcCriticalConfig = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[13] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = "UPDATE DxMirrorModulSettings SET UserCount = NULL, LogCount = NULL, MasterCount = NULL, CriticalUpdateNr = NULL, CalcCriticalConfig = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[14] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[14].Connection = this.Connection;
            this._commandCollection[14].CommandText = "UPDATE DxMirrorModulSettings SET CalcConfig = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[15] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[15].Connection = this.Connection;
            this._commandCollection[15].CommandText = "UPDATE DxMirrorModulSettings SET PassiveCrash = NULL, UseClock = NULL, LockWithCrash = NULL, LoginWithoutSeat = NULL, RelaisMode = NULL, RelaisTime = NULL, DM_T1 = NULL, DM_T2 = NULL, DM_T3 = NULL, DM_T4 = NULL, DM_T5 = NULL, Ev1LogMode = NULL, Ev1HystOn = NULL, Ev1HystOff = NULL, Ev2LogMode = NULL, Ev2HystOn = NULL, Ev2HystOff = NULL, R2ActiveFlash = NULL, R2ActiveRelais = NULL, R2PassiveFlash = NULL, R2PassiveRelais = NULL, UseBatteryLog = NULL, UseBatteryRelease = NULL, SmartLockV2Cfg = NULL, CrashCV1 = NULL, CrashCV2 = NULL, CrashCV3 = NULL, DM_T7 = NULL, DM_T8 = NULL, DM_T9 = NULL, UseSleepMode = NULL, GPSTick = NULL, Heartbeat = NULL, VDIMode = NULL, VDISeat = NULL, Battery1 = NULL, Battery2 = NULL, Battery3 = NULL, LoadSensor = NULL, LoadSensorThreshold = NULL, EventD5 = NULL, MEK_KonfigByte1 = NULL, EvUsedLogMode = NULL, DM_T6 = NULL, ConfigUpdateNr = NULL, CalcConfig = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[16] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[16].Connection = this.Connection;
            this._commandCollection[16].CommandText = "UPDATE DxMirrorModulSettings SET CalcConfigCs = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[17] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[17].Connection = this.Connection;
            this._commandCollection[17].CommandText = "UPDATE DxMirrorModulSettings SET CS_SetText = NULL, CS_Para1 = NULL, CS_Para2 = NULL, ConfigCsUpdateNr = NULL, CalcConfigCs = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[18] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[18].Connection = this.Connection;
            this._commandCollection[18].CommandText = "UPDATE DxMirrorModulSettings SET CalcDepartureControl = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[19] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[19].Connection = this.Connection;
            this._commandCollection[19].CommandText = "UPDATE DxMirrorModulSettings SET DepartureControl = NULL, DepartureControlUpdateNr = NULL, CalcDepartureControl = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[20] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[20].Connection = this.Connection;
            this._commandCollection[20].CommandText = "UPDATE DxMirrorModulSettings SET CalcGsmConfig = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[20].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[21] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[21].Connection = this.Connection;
            this._commandCollection[21].CommandText = "UPDATE DxMirrorModulSettings SET GsmPhoneHome = NULL, GsmPermissions = NULL, GsmCallHome = NULL, GsmSmsHome = NULL, GsmUpdateNr = NULL, CalcGsmConfig = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[22] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[22].Connection = this.Connection;
            this._commandCollection[22].CommandText = "UPDATE DxMirrorModulSettings SET CalcConfigAlarm = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[22].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[22].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[23] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[23].Connection = this.Connection;
            this._commandCollection[23].CommandText = "UPDATE DxMirrorModulSettings SET UvvWarning = NULL, UvvAlarm = NULL, UvvOverdue = NULL, BtrWarning = NULL, BtrAlarm = NULL, BtrOverdue = NULL, EffWarning = NULL, EffAlarm = NULL, EffOverdue = NULL, AlarmUpdateNr = NULL, CalcConfigAlarm = 0 WHERE (ModulID = @ModulID)";
            this._commandCollection[23].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[24] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[24].Connection = this.Connection;
            this._commandCollection[24].CommandText = "UPDATE DxModulesState SET ElsBlsChanged = 1 WHERE (ModulID = @ModulID)";
            this._commandCollection[24].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[25] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[25].Connection = this.Connection;
            this._commandCollection[25].CommandText = "SELECT CASE WHEN s.UserCount IS NULL OR s.UserCount <> p.UserCount THEN 1 ELSE 0 END + CASE WHEN s.LogCount IS NULL OR s.LogCount <> p.LogCount THEN 1 ELSE 0 END FROM Modules m INNER JOIN Profiles p ON p.ProfileID = m.Profile LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[25].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[25].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[26] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[26].Connection = this.Connection;
            this._commandCollection[26].CommandText = "SELECT CASE WHEN s.UserCount IS NULL OR s.UserCount <> p.UserCount THEN 1 ELSE 0 END + CASE WHEN s.LogCount IS NULL OR s.LogCount <> p.LogCount THEN 1 ELSE 0 END + CASE WHEN ISNULL(s.CalcCriticalConfig, 0) = 0 THEN 1 ELSE 0 END FROM Modules m INNER JOIN Profiles p ON p.ProfileID = m.Profile LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[26].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[27].Connection = this.Connection;
            this._commandCollection[27].CommandText = "SELECT CASE WHEN s.PassiveCrash IS NULL OR s.PassiveCrash <> p.PassiveCrash THEN 1 ELSE 0 END + CASE WHEN s.UseClock IS NULL OR s.UseClock <> p.UseClock THEN 1 ELSE 0 END + CASE WHEN s.LockWithCrash IS NULL OR s.LockWithCrash <> p.LockWithCrash THEN 1 ELSE 0 END + CASE WHEN s.LoginWithoutSeat IS NULL OR s.LoginWithoutSeat <> p.LoginWithoutSeat THEN 1 ELSE 0 END + CASE WHEN s.RelaisMode IS NULL OR s.RelaisMode <> p.RelaisMode THEN 1 ELSE 0 END + CASE WHEN s.RelaisTime IS NULL OR s.RelaisTime <> p.RelaisTime THEN 1 ELSE 0 END + CASE WHEN s.DM_T1 IS NULL OR s.DM_T1 <> p.DM_T1 THEN 1 ELSE 0 END + CASE WHEN s.DM_T2 IS NULL OR s.DM_T2 <> p.DM_T2 THEN 1 ELSE 0 END + CASE WHEN s.DM_T3 IS NULL OR s.DM_T3 <> p.DM_T3 THEN 1 ELSE 0 END + CASE WHEN s.DM_T4 IS NULL OR s.DM_T4 <> p.DM_T4 THEN 1 ELSE 0 END + CASE WHEN s.DM_T5 IS NULL OR s.DM_T5 <> p.DM_T5 THEN 1 ELSE 0 END + CASE WHEN s.Ev1LogMode IS NULL OR s.Ev1LogMode <> p.Ev1LogMode THEN 1 ELSE 0 END + CASE WHEN s.Ev1HystOn IS NULL OR s.Ev1HystOn <> p.Ev1HystOn THEN 1 ELSE 0 END + CASE WHEN s.Ev1HystOff IS NULL OR s.Ev1HystOff <> p.Ev1HystOff THEN 1 ELSE 0 END + CASE WHEN s.Ev2LogMode IS NULL OR s.Ev2LogMode <> p.Ev2LogMode THEN 1 ELSE 0 END + CASE WHEN s.Ev2HystOn IS NULL OR s.Ev2HystOn <> p.Ev2HystOn THEN 1 ELSE 0 END + CASE WHEN s.Ev2HystOff IS NULL OR s.Ev2HystOff <> p.Ev2HystOff THEN 1 ELSE 0 END + CASE WHEN s.R2ActiveFlash IS NULL OR s.R2ActiveFlash <> p.R2ActiveFlash THEN 1 ELSE 0 END + CASE WHEN s.R2ActiveRelais IS NULL OR s.R2ActiveRelais <> p.R2ActiveRelais THEN 1 ELSE 0 END + CASE WHEN s.R2PassiveFlash IS NULL OR s.R2PassiveFlash <> p.R2PassiveFlash THEN 1 ELSE 0 END + CASE WHEN s.R2PassiveRelais IS NULL OR s.R2PassiveRelais <> p.R2PassiveRelais THEN 1 ELSE 0 END + CASE WHEN s.UseBatteryLog IS NULL OR s.UseBatteryLog <> p.UseBatteryLog THEN 1 ELSE 0 END + CASE WHEN s.UseBatteryRelease IS NULL OR s.UseBatteryRelease <> p.UseBatteryRelease THEN 1 ELSE 0 END + CASE WHEN m.ModulType IN (@ExtType1, @ExtType2, @ExtType3) THEN CASE WHEN s.SmartLockV2Cfg IS NULL OR s.SmartLockV2Cfg <> p.SmartLockV2Cfg THEN 1 ELSE 0 END + CASE WHEN s.DM_T6 IS NULL OR s.DM_T6 <> p.DM_T6 THEN 1 ELSE 0 END + CASE WHEN s.DM_T7 IS NULL OR s.DM_T7 <> p.DM_T7 THEN 1 ELSE 0 END + CASE WHEN s.DM_T8 IS NULL OR s.DM_T8 <> p.DM_T8 THEN 1 ELSE 0 END + CASE WHEN s.DM_T9 IS NULL OR s.DM_T9 <> p.DM_T9 THEN 1 ELSE 0 END + CASE WHEN s.GPSTick IS NULL OR s.GPSTick <> p.GPSTick THEN 1 ELSE 0 END + CASE WHEN s.Heartbeat IS NULL OR s.Heartbeat <> p.Heartbeat THEN 1 ELSE 0 END + CASE WHEN s.VDISeat IS NULL OR s.VDISeat <> p.VDISeat THEN 1 ELSE 0 END + CASE WHEN s.EventD5 IS NULL OR s.EventD5 <> p.EventD5 THEN 1 ELSE 0 END + CASE WHEN s.EvUsedLogMode IS NULL OR s.EvUsedLogMode <> p.EvUsedLogMode THEN 1 ELSE 0 END + CASE WHEN s.UseSleepMode IS NULL OR s.UseSleepMode <> CAST(CASE WHEN p.SmartLockSleepMode <> 0 THEN 1 ELSE 0 END AS bit) THEN 1 ELSE 0 END + CASE WHEN s.VDIMode IS NULL OR s.VDIMode <> m.VDIMode THEN 1 ELSE 0 END + CASE WHEN s.LoadSensor IS NULL OR s.LoadSensor <> m.LoadSensor THEN 1 ELSE 0 END + CASE WHEN s.LoadSensorThreshold IS NULL OR s.LoadSensorThreshold <> m.LoadSensorThreshold THEN 1 ELSE 0 END + CASE WHEN s.Battery1 IS NULL OR s.Battery1 <> ISNULL((SELECT b.Transponder FROM Users b WHERE (b.UserID = m.Battery1) AND (b.IsDeleted = 0)), @NoBattery) THEN 1 ELSE 0 END + CASE WHEN s.Battery2 IS NULL OR s.Battery2 <> ISNULL((SELECT b.Transponder FROM Users b WHERE (b.UserID = m.Battery2) AND (b.IsDeleted = 0)), @NoBattery) THEN 1 ELSE 0 END + CASE WHEN s.Battery3 IS NULL OR s.Battery3 <> ISNULL((SELECT b.Transponder FROM Users b WHERE (b.UserID = m.Battery3) AND (b.IsDeleted = 0)), @NoBattery) THEN 1 ELSE 0 END ELSE 0 END + CASE WHEN m.ModulType IN (@CrashType1, @CrashType2) THEN CASE WHEN s.CrashCV1 IS NULL OR s.CrashCV1 <> p.CrashCV1 THEN 1 ELSE 0 END + CASE WHEN s.CrashCV2 IS NULL OR s.CrashCV2 <> p.CrashCV2 THEN 1 ELSE 0 END + CASE WHEN s.CrashCV3 IS NULL OR s.CrashCV3 <> p.CrashCV3 THEN 1 ELSE 0 END ELSE 0 END FROM Modules m INNER JOIN Profiles p ON p.ProfileID = m.Profile LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[27].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExtType1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExtType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExtType2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExtType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExtType3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExtType3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashType1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashType2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NoBattery", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NoBattery", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[28].Connection = this.Connection;
            this._commandCollection[28].CommandText = "SELECT CASE WHEN s.PassiveCrash IS NULL OR s.PassiveCrash <> p.PassiveCrash THEN 1 ELSE 0 END + CASE WHEN s.UseClock IS NULL OR s.UseClock <> p.UseClock THEN 1 ELSE 0 END + CASE WHEN s.LockWithCrash IS NULL OR s.LockWithCrash <> p.LockWithCrash THEN 1 ELSE 0 END + CASE WHEN s.LoginWithoutSeat IS NULL OR s.LoginWithoutSeat <> p.LoginWithoutSeat THEN 1 ELSE 0 END + CASE WHEN s.RelaisMode IS NULL OR s.RelaisMode <> p.RelaisMode THEN 1 ELSE 0 END + CASE WHEN s.RelaisTime IS NULL OR s.RelaisTime <> p.RelaisTime THEN 1 ELSE 0 END + CASE WHEN s.DM_T1 IS NULL OR s.DM_T1 <> p.DM_T1 THEN 1 ELSE 0 END + CASE WHEN s.DM_T2 IS NULL OR s.DM_T2 <> p.DM_T2 THEN 1 ELSE 0 END + CASE WHEN s.DM_T3 IS NULL OR s.DM_T3 <> p.DM_T3 THEN 1 ELSE 0 END + CASE WHEN s.DM_T4 IS NULL OR s.DM_T4 <> p.DM_T4 THEN 1 ELSE 0 END + CASE WHEN s.DM_T5 IS NULL OR s.DM_T5 <> p.DM_T5 THEN 1 ELSE 0 END + CASE WHEN s.Ev1LogMode IS NULL OR s.Ev1LogMode <> p.Ev1LogMode THEN 1 ELSE 0 END + CASE WHEN s.Ev1HystOn IS NULL OR s.Ev1HystOn <> p.Ev1HystOn THEN 1 ELSE 0 END + CASE WHEN s.Ev1HystOff IS NULL OR s.Ev1HystOff <> p.Ev1HystOff THEN 1 ELSE 0 END + CASE WHEN s.Ev2LogMode IS NULL OR s.Ev2LogMode <> p.Ev2LogMode THEN 1 ELSE 0 END + CASE WHEN s.Ev2HystOn IS NULL OR s.Ev2HystOn <> p.Ev2HystOn THEN 1 ELSE 0 END + CASE WHEN s.Ev2HystOff IS NULL OR s.Ev2HystOff <> p.Ev2HystOff THEN 1 ELSE 0 END + CASE WHEN s.R2ActiveFlash IS NULL OR s.R2ActiveFlash <> p.R2ActiveFlash THEN 1 ELSE 0 END + CASE WHEN s.R2ActiveRelais IS NULL OR s.R2ActiveRelais <> p.R2ActiveRelais THEN 1 ELSE 0 END + CASE WHEN s.R2PassiveFlash IS NULL OR s.R2PassiveFlash <> p.R2PassiveFlash THEN 1 ELSE 0 END + CASE WHEN s.R2PassiveRelais IS NULL OR s.R2PassiveRelais <> p.R2PassiveRelais THEN 1 ELSE 0 END + CASE WHEN s.UseBatteryLog IS NULL OR s.UseBatteryLog <> p.UseBatteryLog THEN 1 ELSE 0 END + CASE WHEN s.UseBatteryRelease IS NULL OR s.UseBatteryRelease <> p.UseBatteryRelease THEN 1 ELSE 0 END + CASE WHEN m.ModulType IN (@ExtType1, @ExtType2, @ExtType3) THEN CASE WHEN s.SmartLockV2Cfg IS NULL OR s.SmartLockV2Cfg <> p.SmartLockV2Cfg THEN 1 ELSE 0 END + CASE WHEN s.DM_T6 IS NULL OR s.DM_T6 <> p.DM_T6 THEN 1 ELSE 0 END + CASE WHEN s.DM_T7 IS NULL OR s.DM_T7 <> p.DM_T7 THEN 1 ELSE 0 END + CASE WHEN s.DM_T8 IS NULL OR s.DM_T8 <> p.DM_T8 THEN 1 ELSE 0 END + CASE WHEN s.DM_T9 IS NULL OR s.DM_T9 <> p.DM_T9 THEN 1 ELSE 0 END + CASE WHEN s.GPSTick IS NULL OR s.GPSTick <> p.GPSTick THEN 1 ELSE 0 END + CASE WHEN s.Heartbeat IS NULL OR s.Heartbeat <> p.Heartbeat THEN 1 ELSE 0 END + CASE WHEN s.VDISeat IS NULL OR s.VDISeat <> p.VDISeat THEN 1 ELSE 0 END + CASE WHEN s.EventD5 IS NULL OR s.EventD5 <> p.EventD5 THEN 1 ELSE 0 END + CASE WHEN s.EvUsedLogMode IS NULL OR s.EvUsedLogMode <> p.EvUsedLogMode THEN 1 ELSE 0 END + CASE WHEN s.UseSleepMode IS NULL OR s.UseSleepMode <> CAST(CASE WHEN p.SmartLockSleepMode <> 0 THEN 1 ELSE 0 END AS bit) THEN 1 ELSE 0 END + CASE WHEN s.VDIMode IS NULL OR s.VDIMode <> m.VDIMode THEN 1 ELSE 0 END + CASE WHEN s.LoadSensor IS NULL OR s.LoadSensor <> m.LoadSensor THEN 1 ELSE 0 END + CASE WHEN s.LoadSensorThreshold IS NULL OR s.LoadSensorThreshold <> m.LoadSensorThreshold THEN 1 ELSE 0 END + CASE WHEN s.Battery1 IS NULL OR s.Battery1 <> ISNULL((SELECT b.Transponder FROM Users b WHERE (b.UserID = m.Battery1) AND (b.IsDeleted = 0)), @NoBattery) THEN 1 ELSE 0 END + CASE WHEN s.Battery2 IS NULL OR s.Battery2 <> ISNULL((SELECT b.Transponder FROM Users b WHERE (b.UserID = m.Battery2) AND (b.IsDeleted = 0)), @NoBattery) THEN 1 ELSE 0 END + CASE WHEN s.Battery3 IS NULL OR s.Battery3 <> ISNULL((SELECT b.Transponder FROM Users b WHERE (b.UserID = m.Battery3) AND (b.IsDeleted = 0)), @NoBattery) THEN 1 ELSE 0 END ELSE 0 END + CASE WHEN m.ModulType IN (@CrashType1, @CrashType2) THEN CASE WHEN s.CrashCV1 IS NULL OR s.CrashCV1 <> p.CrashCV1 THEN 1 ELSE 0 END + CASE WHEN s.CrashCV2 IS NULL OR s.CrashCV2 <> p.CrashCV2 THEN 1 ELSE 0 END + CASE WHEN s.CrashCV3 IS NULL OR s.CrashCV3 <> p.CrashCV3 THEN 1 ELSE 0 END ELSE 0 END + CASE WHEN ISNULL(s.CalcConfig, 0) = 0 THEN 1 ELSE 0 END FROM Modules m INNER JOIN Profiles p ON p.ProfileID = m.Profile LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[28].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExtType1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExtType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExtType2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExtType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ExtType3", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ExtType3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashType1", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashType1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CrashType2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CrashType2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NoBattery", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "NoBattery", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[29].Connection = this.Connection;
            this._commandCollection[29].CommandText = "SELECT CASE WHEN s.ModulID IS NULL OR ISNULL(s.CS_Para1, N'') <> ISNULL(@CS_Para1, N'') THEN 1 ELSE 0 END + CASE WHEN s.ModulID IS NULL OR ISNULL(s.CS_Para2, N'') <> ISNULL(@CS_Para2, N'') THEN 1 ELSE 0 END FROM Modules m LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[29].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS_Para1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS_Para1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS_Para2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS_Para2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[30].Connection = this.Connection;
            this._commandCollection[30].CommandText = "SELECT CASE WHEN s.ModulID IS NULL OR ISNULL(s.CS_Para1, N'') <> ISNULL(@CS_Para1, N'') THEN 1 ELSE 0 END + CASE WHEN s.ModulID IS NULL OR ISNULL(s.CS_Para2, N'') <> ISNULL(@CS_Para2, N'') THEN 1 ELSE 0 END + CASE WHEN ISNULL(s.CalcConfigCs, 0) = 0 THEN 1 ELSE 0 END FROM Modules m LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[30].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS_Para1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS_Para1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CS_Para2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CS_Para2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[31] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[31].Connection = this.Connection;
            this._commandCollection[31].CommandText = "SELECT CASE WHEN s.DepartureControl IS NULL THEN 1 ELSE 0 END + CASE WHEN ISNULL(st.DepartureControlChanged, 0) = 1 THEN 1 ELSE 0 END FROM Modules m LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID LEFT OUTER JOIN DxModulesState st ON st.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[31].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[32] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[32].Connection = this.Connection;
            this._commandCollection[32].CommandText = "SELECT CASE WHEN s.DepartureControl IS NULL THEN 1 ELSE 0 END + CASE WHEN ISNULL(st.DepartureControlChanged, 0) = 1 THEN 1 ELSE 0 END + CASE WHEN ISNULL(s.CalcDepartureControl, 0) = 0 THEN 1 ELSE 0 END FROM Modules m LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID LEFT OUTER JOIN DxModulesState st ON st.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[32].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[33] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[33].Connection = this.Connection;
            this._commandCollection[33].CommandText = "SELECT CASE WHEN ISNULL(st.ElsBlsChanged, 0) = 1 THEN 1 ELSE 0 END FROM Modules m LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID LEFT OUTER JOIN DxModulesState st ON st.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[33].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[33].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[34] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[34].Connection = this.Connection;
            this._commandCollection[34].CommandText = "SELECT CASE WHEN ISNULL(st.ElsBlsChanged, 0) = 1 THEN 1 ELSE 0 END + CASE WHEN ISNULL(s.CalcDepartureControl, 0) = 0 THEN 1 ELSE 0 END FROM Modules m LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID LEFT OUTER JOIN DxModulesState st ON st.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[34].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[34].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[35] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[35].Connection = this.Connection;
            this._commandCollection[35].CommandText = "SELECT CASE WHEN s.GsmPhoneHome IS NULL OR s.GsmPhoneHome <> ISNULL(p.GsmPhoneHome, N'') THEN 1 ELSE 0 END + CASE WHEN s.GsmPermissions IS NULL OR s.GsmPermissions <> CASE WHEN p.GsmUsePermissions = 1 THEN ISNULL(p.GsmPermissions, N'') ELSE N'' END THEN 1 ELSE 0 END + CASE WHEN s.GsmCallHome IS NULL OR s.GsmCallHome <> p.GsmCallHome THEN 1 ELSE 0 END + CASE WHEN s.GsmSmsHome IS NULL OR s.GsmSmsHome <> CASE WHEN p.GsmSendSms = 1 THEN ISNULL(p.GsmSmsHome, N'') ELSE N'' END THEN 1 ELSE 0 END FROM Modules m INNER JOIN Profiles p ON p.ProfileID = m.Profile LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[35].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[35].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[36] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[36].Connection = this.Connection;
            this._commandCollection[36].CommandText = "SELECT CASE WHEN s.GsmPhoneHome IS NULL OR s.GsmPhoneHome <> ISNULL(p.GsmPhoneHome, N'') THEN 1 ELSE 0 END + CASE WHEN s.GsmPermissions IS NULL OR s.GsmPermissions <> CASE WHEN p.GsmUsePermissions = 1 THEN ISNULL(p.GsmPermissions, N'') ELSE N'' END THEN 1 ELSE 0 END + CASE WHEN s.GsmCallHome IS NULL OR s.GsmCallHome <> p.GsmCallHome THEN 1 ELSE 0 END + CASE WHEN s.GsmSmsHome IS NULL OR s.GsmSmsHome <> CASE WHEN p.GsmSendSms = 1 THEN ISNULL(p.GsmSmsHome, N'') ELSE N'' END THEN 1 ELSE 0 END + CASE WHEN ISNULL(s.CalcGsmConfig, 0) = 0 THEN 1 ELSE 0 END FROM Modules m INNER JOIN Profiles p ON p.ProfileID = m.Profile LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[36].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[36].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[37] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[37].Connection = this.Connection;
            this._commandCollection[37].CommandText = "SELECT CASE WHEN s.UvvWarning IS NULL OR s.UvvWarning <> ISNULL((SELECT MIN(u.WarningDate) FROM DxModulesStateUvvCalc u WHERE (u.ModulID = m.ModulID)), @MaxDate) THEN 1 ELSE 0 END + CASE WHEN s.UvvAlarm IS NULL OR s.UvvAlarm <> ISNULL((SELECT MIN(u.AlarmDate) FROM DxModulesStateUvvCalc u WHERE (u.ModulID = m.ModulID)), @MaxDate) THEN 1 ELSE 0 END + CASE WHEN s.UvvOverdue IS NULL OR s.UvvOverdue <> ISNULL((SELECT MIN(u.OverdueDate) FROM DxModulesStateUvvCalc u WHERE (u.ModulID = m.ModulID)), @MaxDate) THEN 1 ELSE 0 END + CASE WHEN s.BtrWarning IS NULL OR s.BtrWarning <> ISNULL((SELECT MIN(b.WarningValue) FROM DxModulesStateBtrCalc b WHERE (b.ModulID = m.ModulID) AND (b.AlarmType = 0)), @MaxBtr) THEN 1 ELSE 0 END + CASE WHEN s.BtrAlarm IS NULL OR s.BtrAlarm <> ISNULL((SELECT MIN(b.AlarmValue) FROM DxModulesStateBtrCalc b WHERE (b.ModulID = m.ModulID) AND (b.AlarmType = 0)), @MaxBtr) THEN 1 ELSE 0 END + CASE WHEN s.BtrOverdue IS NULL OR s.BtrOverdue <> ISNULL((SELECT MIN(b.OverdueValue) FROM DxModulesStateBtrCalc b WHERE (b.ModulID = m.ModulID) AND (b.AlarmType = 0)), @MaxBtr) THEN 1 ELSE 0 END + CASE WHEN s.EffWarning IS NULL OR s.EffWarning <> ISNULL((SELECT MIN(b.WarningValue) FROM DxModulesStateBtrCalc b WHERE (b.ModulID = m.ModulID) AND (b.AlarmType = 1)), @MaxBtr) THEN 1 ELSE 0 END + CASE WHEN s.EffAlarm IS NULL OR s.EffAlarm <> ISNULL((SELECT MIN(b.AlarmValue) FROM DxModulesStateBtrCalc b WHERE (b.ModulID = m.ModulID) AND (b.AlarmType = 1)), @MaxBtr) THEN 1 ELSE 0 END + CASE WHEN s.EffOverdue IS NULL OR s.EffOverdue <> ISNULL((SELECT MIN(b.OverdueValue) FROM DxModulesStateBtrCalc b WHERE (b.ModulID = m.ModulID) AND (b.AlarmType = 1)), @MaxBtr) THEN 1 ELSE 0 END FROM Modules m LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[37].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[37].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[37].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[37].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxBtr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxBtr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[38] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[38].Connection = this.Connection;
            this._commandCollection[38].CommandText = "SELECT CASE WHEN s.UvvWarning IS NULL OR s.UvvWarning <> ISNULL((SELECT MIN(u.WarningDate) FROM DxModulesStateUvvCalc u WHERE (u.ModulID = m.ModulID)), @MaxDate) THEN 1 ELSE 0 END + CASE WHEN s.UvvAlarm IS NULL OR s.UvvAlarm <> ISNULL((SELECT MIN(u.AlarmDate) FROM DxModulesStateUvvCalc u WHERE (u.ModulID = m.ModulID)), @MaxDate) THEN 1 ELSE 0 END + CASE WHEN s.UvvOverdue IS NULL OR s.UvvOverdue <> ISNULL((SELECT MIN(u.OverdueDate) FROM DxModulesStateUvvCalc u WHERE (u.ModulID = m.ModulID)), @MaxDate) THEN 1 ELSE 0 END + CASE WHEN s.BtrWarning IS NULL OR s.BtrWarning <> ISNULL((SELECT MIN(b.WarningValue) FROM DxModulesStateBtrCalc b WHERE (b.ModulID = m.ModulID) AND (b.AlarmType = 0)), @MaxBtr) THEN 1 ELSE 0 END + CASE WHEN s.BtrAlarm IS NULL OR s.BtrAlarm <> ISNULL((SELECT MIN(b.AlarmValue) FROM DxModulesStateBtrCalc b WHERE (b.ModulID = m.ModulID) AND (b.AlarmType = 0)), @MaxBtr) THEN 1 ELSE 0 END + CASE WHEN s.BtrOverdue IS NULL OR s.BtrOverdue <> ISNULL((SELECT MIN(b.OverdueValue) FROM DxModulesStateBtrCalc b WHERE (b.ModulID = m.ModulID) AND (b.AlarmType = 0)), @MaxBtr) THEN 1 ELSE 0 END + CASE WHEN s.EffWarning IS NULL OR s.EffWarning <> ISNULL((SELECT MIN(b.WarningValue) FROM DxModulesStateBtrCalc b WHERE (b.ModulID = m.ModulID) AND (b.AlarmType = 1)), @MaxBtr) THEN 1 ELSE 0 END + CASE WHEN s.EffAlarm IS NULL OR s.EffAlarm <> ISNULL((SELECT MIN(b.AlarmValue) FROM DxModulesStateBtrCalc b WHERE (b.ModulID = m.ModulID) AND (b.AlarmType = 1)), @MaxBtr) THEN 1 ELSE 0 END + CASE WHEN s.EffOverdue IS NULL OR s.EffOverdue <> ISNULL((SELECT MIN(b.OverdueValue) FROM DxModulesStateBtrCalc b WHERE (b.ModulID = m.ModulID) AND (b.AlarmType = 1)), @MaxBtr) THEN 1 ELSE 0 END + CASE WHEN ISNULL(s.CalcConfigAlarm, 0) = 0 THEN 1 ELSE 0 END FROM Modules m LEFT OUTER JOIN DxMirrorModulSettings s ON s.ModulID = m.ModulID WHERE (m.ModulID = @ModulID)";
            this._commandCollection[38].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[38].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[38].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxDate", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxDate", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[38].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxBtr", global::System.Data.SqlDbType.BigInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MaxBtr", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxMirrorModulSettingsDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxMirrorModulSettingsDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxMirrorModulSettingsDataTable dataTable = new DataSetDx.DxMirrorModulSettingsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDx.DxMirrorModulSettingsDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxMirrorModulSettingsDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDx.DxMirrorModulSettingsDataTable dataTable = new DataSetDx.DxMirrorModulSettingsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int XUpdateConfig(bool PassiveCrash, bool UseClock, bool LockWithCrash, bool LoginWithoutSeat, int RelaisMode, int RelaisTime, int DM_T1, int DM_T2, int DM_T3, int DM_T4, int DM_T5, global::System.Nullable<byte> Ev1LogMode, global::System.Nullable<byte> Ev1HystOn, global::System.Nullable<byte> Ev1HystOff, global::System.Nullable<byte> Ev2LogMode, global::System.Nullable<byte> Ev2HystOn, global::System.Nullable<byte> Ev2HystOff, bool R2ActiveFlash, bool R2ActiveRelais, bool R2PassiveFlash, bool R2PassiveRelais, global::System.Nullable<bool> UseBatteryLog, global::System.Nullable<bool> UseBatteryRelease, byte SmartLockV2Cfg, global::System.Nullable<byte> CrashCV1, global::System.Nullable<byte> CrashCV2, global::System.Nullable<byte> CrashCV3, global::System.Nullable<int> DM_T7, global::System.Nullable<int> DM_T8, global::System.Nullable<int> DM_T9, global::System.Nullable<bool> UseSleepMode, global::System.Nullable<int> GPSTick, global::System.Nullable<int> Heartbeat, global::System.Nullable<bool> VDIMode, global::System.Nullable<byte> VDISeat, global::System.Nullable<long> Battery1, global::System.Nullable<long> Battery2, global::System.Nullable<long> Battery3, global::System.Nullable<long> LoadSensor, global::System.Nullable<short> LoadSensorThreshold, global::System.Nullable<byte> EventD5, global::System.Nullable<byte> MEK_KonfigByte1, global::System.Nullable<byte> EvUsedLogMode, global::System.Guid ModulID, int UpdateNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = PassiveCrash;
            cmd.Parameters[1].Value = UseClock;
            cmd.Parameters[2].Value = LockWithCrash;
            cmd.Parameters[3].Value = LoginWithoutSeat;
            cmd.Parameters[4].Value = RelaisMode;
            cmd.Parameters[5].Value = RelaisTime;
            cmd.Parameters[6].Value = DM_T1;
            cmd.Parameters[7].Value = DM_T2;
            cmd.Parameters[8].Value = DM_T3;
            cmd.Parameters[9].Value = DM_T4;
            cmd.Parameters[10].Value = DM_T5;
            cmd.Parameters[11].Value = Ev1LogMode.HasValue ? (object)Ev1LogMode.Value : global::System.DBNull.Value;
            cmd.Parameters[12].Value = Ev1HystOn.HasValue ? (object)Ev1HystOn.Value : global::System.DBNull.Value;
            cmd.Parameters[13].Value = Ev1HystOff.HasValue ? (object)Ev1HystOff.Value : global::System.DBNull.Value;
            cmd.Parameters[14].Value = Ev2LogMode.HasValue ? (object)Ev2LogMode.Value : global::System.DBNull.Value;
            cmd.Parameters[15].Value = Ev2HystOn.HasValue ? (object)Ev2HystOn.Value : global::System.DBNull.Value;
            cmd.Parameters[16].Value = Ev2HystOff.HasValue ? (object)Ev2HystOff.Value : global::System.DBNull.Value;
            cmd.Parameters[17].Value = R2ActiveFlash;
            cmd.Parameters[18].Value = R2ActiveRelais;
            cmd.Parameters[19].Value = R2PassiveFlash;
            cmd.Parameters[20].Value = R2PassiveRelais;
            cmd.Parameters[21].Value = UseBatteryLog.HasValue ? (object)UseBatteryLog.Value : global::System.DBNull.Value;
            cmd.Parameters[22].Value = UseBatteryRelease.HasValue ? (object)UseBatteryRelease.Value : global::System.DBNull.Value;
            cmd.Parameters[23].Value = SmartLockV2Cfg;
            cmd.Parameters[24].Value = CrashCV1.HasValue ? (object)CrashCV1.Value : global::System.DBNull.Value;
            cmd.Parameters[25].Value = CrashCV2.HasValue ? (object)CrashCV2.Value : global::System.DBNull.Value;
            cmd.Parameters[26].Value = CrashCV3.HasValue ? (object)CrashCV3.Value : global::System.DBNull.Value;
            cmd.Parameters[27].Value = DM_T7.HasValue ? (object)DM_T7.Value : global::System.DBNull.Value;
            cmd.Parameters[28].Value = DM_T8.HasValue ? (object)DM_T8.Value : global::System.DBNull.Value;
            cmd.Parameters[29].Value = DM_T9.HasValue ? (object)DM_T9.Value : global::System.DBNull.Value;
            cmd.Parameters[30].Value = UseSleepMode.HasValue ? (object)UseSleepMode.Value : global::System.DBNull.Value;
            cmd.Parameters[31].Value = GPSTick.HasValue ? (object)GPSTick.Value : global::System.DBNull.Value;
            cmd.Parameters[32].Value = Heartbeat.HasValue ? (object)Heartbeat.Value : global::System.DBNull.Value;
            cmd.Parameters[33].Value = VDIMode.HasValue ? (object)VDIMode.Value : global::System.DBNull.Value;
            cmd.Parameters[34].Value = VDISeat.HasValue ? (object)VDISeat.Value : global::System.DBNull.Value;
            cmd.Parameters[35].Value = Battery1.HasValue ? (object)Battery1.Value : global::System.DBNull.Value;
            cmd.Parameters[36].Value = Battery2.HasValue ? (object)Battery2.Value : global::System.DBNull.Value;
            cmd.Parameters[37].Value = Battery3.HasValue ? (object)Battery3.Value : global::System.DBNull.Value;
            cmd.Parameters[38].Value = LoadSensor.HasValue ? (object)LoadSensor.Value : global::System.DBNull.Value;
            cmd.Parameters[39].Value = LoadSensorThreshold.HasValue ? (object)LoadSensorThreshold.Value : global::System.DBNull.Value;
            cmd.Parameters[40].Value = EventD5.HasValue ? (object)EventD5.Value : global::System.DBNull.Value;
            cmd.Parameters[41].Value = MEK_KonfigByte1.HasValue ? (object)MEK_KonfigByte1.Value : global::System.DBNull.Value;
            cmd.Parameters[42].Value = EvUsedLogMode.HasValue ? (object)EvUsedLogMode.Value : global::System.DBNull.Value;
            cmd.Parameters[43].Value = ModulID;
            cmd.Parameters[44].Value = UpdateNr;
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

        public virtual int XUpdateConfigT6(int DM_T6, global::System.Guid ModulID, int UpdateNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = DM_T6;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = UpdateNr;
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

        public virtual int XUpdateCriticalConfig(int UserCount, int LogCount, global::System.Guid ModulID, int UpdateNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = UserCount;
            cmd.Parameters[1].Value = LogCount;
            cmd.Parameters[2].Value = ModulID;
            cmd.Parameters[3].Value = UpdateNr;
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

        public virtual int XUpdateMasterCount(int MasterCount, global::System.Guid ModulID, int UpdateNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = MasterCount;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = UpdateNr;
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

        public virtual int XUpdateConfigCSSetText(string CS_SetText, global::System.Guid ModulID, int UpdateNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = CS_SetText != null ? (object)CS_SetText : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = UpdateNr;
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

        public virtual int XUpdateConfigCSPara1(string CS_Para1, global::System.Guid ModulID, int UpdateNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[7];
            cmd.Parameters[0].Value = CS_Para1 != null ? (object)CS_Para1 : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = UpdateNr;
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

        public virtual int XUpdateConfigCSPara2(string CS_Para2, global::System.Guid ModulID, int UpdateNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[8];
            cmd.Parameters[0].Value = CS_Para2 != null ? (object)CS_Para2 : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = UpdateNr;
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

        public virtual int XUpdateDepartureControl(string DepartureControl, global::System.Guid ModulID, int UpdateNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[9];
            cmd.Parameters[0].Value = DepartureControl != null ? (object)DepartureControl : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = UpdateNr;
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

        public virtual int XUpdateConfigGsm(string GsmPhoneHome, string GsmPermissions, bool GsmCallHome, string GsmSmsHome, global::System.Guid ModulID, int UpdateNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[10];
            cmd.Parameters[0].Value = GsmPhoneHome != null ? (object)GsmPhoneHome : global::System.DBNull.Value;
            cmd.Parameters[1].Value = GsmPermissions != null ? (object)GsmPermissions : global::System.DBNull.Value;
            cmd.Parameters[2].Value = GsmCallHome;
            cmd.Parameters[3].Value = GsmSmsHome != null ? (object)GsmSmsHome : global::System.DBNull.Value;
            cmd.Parameters[4].Value = ModulID;
            cmd.Parameters[5].Value = UpdateNr;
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

        public virtual int XUpdateAlarmConfig(global::System.DateTime UvvWarning, global::System.DateTime UvvAlarm, global::System.DateTime UvvOverdue, long BtrWarning, long BtrAlarm, long BtrOverdue, long EffWarning, long EffAlarm, long EffOverdue, global::System.Guid ModulID, int UpdateNr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[11];
            cmd.Parameters[0].Value = UvvWarning;
            cmd.Parameters[1].Value = UvvAlarm;
            cmd.Parameters[2].Value = UvvOverdue;
            cmd.Parameters[3].Value = BtrWarning;
            cmd.Parameters[4].Value = BtrAlarm;
            cmd.Parameters[5].Value = BtrOverdue;
            cmd.Parameters[6].Value = EffWarning;
            cmd.Parameters[7].Value = EffAlarm;
            cmd.Parameters[8].Value = EffOverdue;
            cmd.Parameters[9].Value = ModulID;
            cmd.Parameters[10].Value = UpdateNr;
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

        public virtual int ClearCalcCriticalConfig(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[12];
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

        public virtual int ClearAllCriticalConfig(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[13];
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

        public virtual int ClearCalcConfig(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[14];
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

        public virtual int ClearAllConfig(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[15];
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

        public virtual int ClearCalcConfigCs(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[16];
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

        public virtual int ClearAllConfigCs(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[17];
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

        public virtual int ClearCalcDepartureControl(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[18];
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

        public virtual int ClearAllDepartureControl(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[19];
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

        public virtual int ClearCalcGsmConfig(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[20];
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

        public virtual int ClearAllGsmConfig(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[21];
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

        public virtual int ClearCalcConfigAlarm(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[22];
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

        public virtual int ClearAllConfigAlarm(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[23];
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

        public virtual int ClearAllElsBls(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[24];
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

        public virtual int? IsMirrorMemChanged(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[25];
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

        public virtual int? IsCalcMemChanged(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[26];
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

        public virtual int? IsMirrorConfigChanged(global::System.Guid ModulID, int ExtType1, int ExtType2, int ExtType3, int CrashType1, int CrashType2, long NoBattery)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[27];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = ExtType1;
            cmd.Parameters[2].Value = ExtType2;
            cmd.Parameters[3].Value = ExtType3;
            cmd.Parameters[4].Value = CrashType1;
            cmd.Parameters[5].Value = CrashType2;
            cmd.Parameters[6].Value = NoBattery;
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

        public virtual int? IsCalcConfigChanged(global::System.Guid ModulID, int ExtType1, int ExtType2, int ExtType3, int CrashType1, int CrashType2, long NoBattery)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[28];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = ExtType1;
            cmd.Parameters[2].Value = ExtType2;
            cmd.Parameters[3].Value = ExtType3;
            cmd.Parameters[4].Value = CrashType1;
            cmd.Parameters[5].Value = CrashType2;
            cmd.Parameters[6].Value = NoBattery;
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

        public virtual int? IsMirrorConfigCSChanged(global::System.Guid ModulID, string CS_Para1, string CS_Para2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[29];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = CS_Para1 != null ? (object)CS_Para1 : global::System.DBNull.Value;
            cmd.Parameters[2].Value = CS_Para2 != null ? (object)CS_Para2 : global::System.DBNull.Value;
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

        public virtual int? IsCalcConfigCSChanged(global::System.Guid ModulID, string CS_Para1, string CS_Para2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[30];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = CS_Para1 != null ? (object)CS_Para1 : global::System.DBNull.Value;
            cmd.Parameters[2].Value = CS_Para2 != null ? (object)CS_Para2 : global::System.DBNull.Value;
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

        public virtual int? IsMirrorDepartureControlChanged(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[31];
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

        public virtual int? IsCalcDepartureControlChanged(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[32];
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

        public virtual int? IsMirrorDepartureControlAppChanged(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[33];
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

        public virtual int? IsCalcDepartureControlAppChanged(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[34];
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

        public virtual int? IsMirrorGsmChanged(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[35];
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

        public virtual int? IsCalcGsmChanged(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[36];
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

        public virtual int? IsMirrorConfigAlarmChanged(global::System.Guid ModulID, global::System.DateTime MaxDate, long MaxBtr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[37];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxDate;
            cmd.Parameters[2].Value = MaxBtr;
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

        public virtual int? IsCalcConfigAlarmChanged(global::System.Guid ModulID, global::System.DateTime MaxDate, long MaxBtr)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[38];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MaxDate;
            cmd.Parameters[2].Value = MaxBtr;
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

    }

    /// <summary>Reads and writes the table DxLogTemp of DataSetDx.</summary>
    public partial class DxLogTempTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxLogTempTableAdapter()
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
            tableMapping.DataSetTable = "DxLogTemp";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("MemPos", "MemPos");
            tableMapping.ColumnMappings.Add("LogTime", "LogTime");
            tableMapping.ColumnMappings.Add("MessageTimeUtc", "MessageTimeUtc");
            tableMapping.ColumnMappings.Add("Image1", "Image1");
            tableMapping.ColumnMappings.Add("Image2", "Image2");
            tableMapping.ColumnMappings.Add("Image3", "Image3");
            tableMapping.ColumnMappings.Add("Image4", "Image4");
            tableMapping.ColumnMappings.Add("Image5", "Image5");
            tableMapping.ColumnMappings.Add("Caption1", "Caption1");
            tableMapping.ColumnMappings.Add("Caption2", "Caption2");
            tableMapping.ColumnMappings.Add("Caption3", "Caption3");
            tableMapping.ColumnMappings.Add("Caption4", "Caption4");
            tableMapping.ColumnMappings.Add("Caption5", "Caption5");
            tableMapping.ColumnMappings.Add("Comment", "Comment");
            tableMapping.ColumnMappings.Add("Comment2", "Comment2");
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
            this._commandCollection[0].CommandText = "SELECT ID, ModulID, MemPos, LogTime, MessageTimeUtc, Image1, Image2, Image3, Image4, Image5, Caption1, Caption2, Caption3, Caption4, Caption5, Comment, Comment2 FROM DxLogTemp";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ID, ModulID, MemPos, LogTime, MessageTimeUtc, Image1, Image2, Image3, Image4, Image5, Caption1, Caption2, Caption3, Caption4, Caption5, Comment, Comment2 FROM DxLogTemp WHERE (ModulID = @ModulID) ORDER BY ID";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT COUNT(*) FROM DxLogTemp WHERE (ModulID = @ModulID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "DELETE FROM DxLogTemp WHERE (ModulID = @ModulID) AND (ID <= @ID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ID", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DxLogTemp SET Comment = @Comment WHERE (ModulID = @ModulID) AND (LogTime = @LogTime) AND (MemPos = @MemPos)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "UPDATE DxLogTemp SET Image1 = @Image1, Image2 = @Image2, Image3 = @Image3, Image4 = @Image4, Image5 = @Image5, Caption1 = @Caption1, Caption2 = @Caption2, Caption3 = @Caption3, Caption4 = @Caption4, Caption5 = @Caption5 WHERE (ModulID = @ModulID) AND (LogTime = @LogTime) AND (MemPos = @MemPos)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image1", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image2", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image3", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image4", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image5", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption3", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption4", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption5", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "INSERT INTO DxLogTemp (ModulID, MemPos, LogTime, MessageTimeUtc, Image1, Image2, Image3, Image4, Image5, Caption1, Caption2, Caption3, Caption4, Caption5, Comment, Comment2) VALUES (@ModulID, @MemPos, @LogTime, @MessageTimeUtc, @Image1, @Image2, @Image3, @Image4, @Image5, @Caption1, @Caption2, @Caption3, @Caption4, @Caption5, @Comment, @Comment2)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MemPos", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MemPos", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@LogTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "LogTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MessageTimeUtc", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "MessageTimeUtc", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image1", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image2", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image3", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image4", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Image5", global::System.Data.SqlDbType.VarBinary, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Image5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption1", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption3", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption3", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption4", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption4", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Caption5", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Caption5", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Comment2", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Comment2", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxLogTempDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxLogTempDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxLogTempDataTable dataTable = new DataSetDx.DxLogTempDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDx.DxLogTempDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxLogTempDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDx.DxLogTempDataTable dataTable = new DataSetDx.DxLogTempDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int? GetTempCount(global::System.Guid ModulID)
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
            return (returnValue == null || returnValue is global::System.DBNull) ? default(int?) : (int?)returnValue;
        }

        public virtual int DeleteOlderEntries(int ID, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ID;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual int UpdateComment(string Comment, global::System.Guid ModulID, global::System.DateTime LogTime, int MemPos)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = Comment != null ? (object)Comment : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
            cmd.Parameters[2].Value = LogTime;
            cmd.Parameters[3].Value = MemPos;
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

        public virtual int UpdateImages(byte[] Image1, byte[] Image2, byte[] Image3, byte[] Image4, byte[] Image5, string Caption1, string Caption2, string Caption3, string Caption4, string Caption5, global::System.Guid ModulID, global::System.DateTime LogTime, int MemPos)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[5];
            cmd.Parameters[0].Value = Image1 != null ? (object)Image1 : global::System.DBNull.Value;
            cmd.Parameters[1].Value = Image2 != null ? (object)Image2 : global::System.DBNull.Value;
            cmd.Parameters[2].Value = Image3 != null ? (object)Image3 : global::System.DBNull.Value;
            cmd.Parameters[3].Value = Image4 != null ? (object)Image4 : global::System.DBNull.Value;
            cmd.Parameters[4].Value = Image5 != null ? (object)Image5 : global::System.DBNull.Value;
            cmd.Parameters[5].Value = Caption1 != null ? (object)Caption1 : global::System.DBNull.Value;
            cmd.Parameters[6].Value = Caption2 != null ? (object)Caption2 : global::System.DBNull.Value;
            cmd.Parameters[7].Value = Caption3 != null ? (object)Caption3 : global::System.DBNull.Value;
            cmd.Parameters[8].Value = Caption4 != null ? (object)Caption4 : global::System.DBNull.Value;
            cmd.Parameters[9].Value = Caption5 != null ? (object)Caption5 : global::System.DBNull.Value;
            cmd.Parameters[10].Value = ModulID;
            cmd.Parameters[11].Value = LogTime;
            cmd.Parameters[12].Value = MemPos;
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

        public virtual int Insert(global::System.Guid ModulID, global::System.Nullable<int> MemPos, global::System.DateTime LogTime, global::System.Nullable<global::System.DateTime> MessageTimeUtc, byte[] Image1, byte[] Image2, byte[] Image3, byte[] Image4, byte[] Image5, string Caption1, string Caption2, string Caption3, string Caption4, string Caption5, string Comment, string Comment2)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[6];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = MemPos.HasValue ? (object)MemPos.Value : global::System.DBNull.Value;
            cmd.Parameters[2].Value = LogTime;
            cmd.Parameters[3].Value = MessageTimeUtc.HasValue ? (object)MessageTimeUtc.Value : global::System.DBNull.Value;
            cmd.Parameters[4].Value = Image1 != null ? (object)Image1 : global::System.DBNull.Value;
            cmd.Parameters[5].Value = Image2 != null ? (object)Image2 : global::System.DBNull.Value;
            cmd.Parameters[6].Value = Image3 != null ? (object)Image3 : global::System.DBNull.Value;
            cmd.Parameters[7].Value = Image4 != null ? (object)Image4 : global::System.DBNull.Value;
            cmd.Parameters[8].Value = Image5 != null ? (object)Image5 : global::System.DBNull.Value;
            cmd.Parameters[9].Value = Caption1 != null ? (object)Caption1 : global::System.DBNull.Value;
            cmd.Parameters[10].Value = Caption2 != null ? (object)Caption2 : global::System.DBNull.Value;
            cmd.Parameters[11].Value = Caption3 != null ? (object)Caption3 : global::System.DBNull.Value;
            cmd.Parameters[12].Value = Caption4 != null ? (object)Caption4 : global::System.DBNull.Value;
            cmd.Parameters[13].Value = Caption5 != null ? (object)Caption5 : global::System.DBNull.Value;
            cmd.Parameters[14].Value = Comment != null ? (object)Comment : global::System.DBNull.Value;
            cmd.Parameters[15].Value = Comment2 != null ? (object)Comment2 : global::System.DBNull.Value;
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

    /// <summary>Reads and writes the table DxModulRtcHist of DataSetDx.</summary>
    public partial class DxModulRtcHistTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxModulRtcHistTableAdapter()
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
            tableMapping.DataSetTable = "DxModulRtcHist";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("HistTime", "HistTime");
            tableMapping.ColumnMappings.Add("Btr1", "Btr1");
            tableMapping.ColumnMappings.Add("Eff1", "Eff1");
            tableMapping.ColumnMappings.Add("Time1", "Time1");
            tableMapping.ColumnMappings.Add("Btr2", "Btr2");
            tableMapping.ColumnMappings.Add("Eff2", "Eff2");
            tableMapping.ColumnMappings.Add("Time2", "Time2");
            tableMapping.ColumnMappings.Add("Btr3", "Btr3");
            tableMapping.ColumnMappings.Add("Eff3", "Eff3");
            tableMapping.ColumnMappings.Add("Time3", "Time3");
            tableMapping.ColumnMappings.Add("Btr4", "Btr4");
            tableMapping.ColumnMappings.Add("Eff4", "Eff4");
            tableMapping.ColumnMappings.Add("Time4", "Time4");
            tableMapping.ColumnMappings.Add("Btr5", "Btr5");
            tableMapping.ColumnMappings.Add("Eff5", "Eff5");
            tableMapping.ColumnMappings.Add("Time5", "Time5");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }

        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[4];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ModulID, HistTime, Btr1, Eff1, Time1, Btr2, Eff2, Time2, Btr3, Eff3, Time3, Btr4, Eff4, Time4, Btr5, Eff5, Time5 FROM DxModulRtcHist";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, HistTime, Btr1, Eff1, Time1, Btr2, Eff2, Time2, Btr3, Eff3, Time3, Btr4, Eff4, Time4, Btr5, Eff5, Time5 FROM DxModulRtcHist WHERE (ModulID = @ModulID) ORDER BY HistTime";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "INSERT INTO DxModulRtcHist (ModulID, HistTime, Btr1, Eff1, Time1, Btr2, Eff2, Time2, Btr3, Eff3, Time3, Btr4, Eff4, Time4, Btr5, Eff5, Time5) SELECT ModulID, @HistTime, Btr1, Eff1, Time1, Btr2, Eff2, Time2, Btr3, Eff3, Time3, Btr4, Eff4, Time4, Btr5, Eff5, Time5 FROM DxModulRtc WHERE (ModulID = @ModulID)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HistTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HistTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE h SET Btr1 = r.Btr1, Eff1 = r.Eff1, Time1 = r.Time1, Btr2 = r.Btr2, Eff2 = r.Eff2, Time2 = r.Time2, Btr3 = r.Btr3, Eff3 = r.Eff3, Time3 = r.Time3, Btr4 = r.Btr4, Eff4 = r.Eff4, Time4 = r.Time4, Btr5 = r.Btr5, Eff5 = r.Eff5, Time5 = r.Time5 FROM DxModulRtcHist h INNER JOIN DxModulRtc r ON r.ModulID = h.ModulID WHERE (h.ModulID = @ModulID) AND (h.HistTime = @HistTime)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@HistTime", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "HistTime", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxModulRtcHistDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulRtcHistDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxModulRtcHistDataTable dataTable = new DataSetDx.DxModulRtcHistDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDx.DxModulRtcHistDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxModulRtcHistDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDx.DxModulRtcHistDataTable dataTable = new DataSetDx.DxModulRtcHistDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int InsertFromDxModulRtc(global::System.DateTime HistTime, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = HistTime;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual int UpdateFromDxModulRtc(global::System.Guid ModulID, global::System.DateTime HistTime)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = HistTime;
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

    /// <summary>Reads and writes the table DxUnknownModules of DataSetDx.</summary>
    public partial class DxUnknownModulesTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxUnknownModulesTableAdapter()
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
            tableMapping.DataSetTable = "DxUnknownModules";
            tableMapping.ColumnMappings.Add("SerialNumber", "SerialNumber");
            tableMapping.ColumnMappings.Add("HybridType", "HybridType");
            tableMapping.ColumnMappings.Add("LastSeen", "LastSeen");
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
            this._commandCollection[0].CommandText = "SELECT SerialNumber, HybridType, LastSeen FROM DxUnknownModules";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "DELETE FROM DxUnknownModules WHERE (SerialNumber = @SerialNumber)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SerialNumber", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "SerialNumber", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxUnknownModulesDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxUnknownModulesDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxUnknownModulesDataTable dataTable = new DataSetDx.DxUnknownModulesDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int DeleteQuery(int SerialNumber)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            cmd.Parameters[0].Value = SerialNumber;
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

    /// <summary>Reads and writes the table DxMirrorModularProTable of DataSetDx.</summary>
    public partial class DxMirrorModularProTableTableAdapter : global::System.ComponentModel.Component
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public DxMirrorModularProTableTableAdapter()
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
            tableMapping.DataSetTable = "DxMirrorModularProTable";
            tableMapping.ColumnMappings.Add("ModulID", "ModulID");
            tableMapping.ColumnMappings.Add("TableVersion", "TableVersion");
            tableMapping.ColumnMappings.Add("Config", "Config");
            tableMapping.ColumnMappings.Add("Transponder", "Transponder");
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
            this._commandCollection[0].CommandText = "SELECT ModulID, TableVersion, Config, Transponder FROM DxMirrorModularProTable";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ModulID, TableVersion, Config, Transponder FROM DxMirrorModularProTable WHERE (ModulID = @ModulID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "INSERT INTO DxMirrorModularProTable (ModulID, TableVersion, Config, Transponder) VALUES (@ModulID, @TableVersion, @Config, @Transponder)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TableVersion", global::System.Data.SqlDbType.TinyInt, 0, global::System.Data.ParameterDirection.Input, 0, 0, "TableVersion", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Config", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Config", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Transponder", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Transponder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE DxMirrorModularProTable SET Config = @Config WHERE (ModulID = @ModulID)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Config", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Config", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "UPDATE DxMirrorModularProTable SET Transponder = @Transponder WHERE (ModulID = @ModulID)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Transponder", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Transponder", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModulID", global::System.Data.SqlDbType.UniqueIdentifier, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ModulID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }

        public virtual int Fill(DataSetDx.DxMirrorModularProTableDataTable dataTable)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxMirrorModularProTableDataTable GetData()
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[0];
            this.Adapter.SelectCommand = cmd;
            DataSetDx.DxMirrorModularProTableDataTable dataTable = new DataSetDx.DxMirrorModularProTableDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int FillByModulID(DataSetDx.DxMirrorModularProTableDataTable dataTable, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }

        public virtual DataSetDx.DxMirrorModularProTableDataTable GetDataByModulID(global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[1];
            this.Adapter.SelectCommand = cmd;
            cmd.Parameters[0].Value = ModulID;
            DataSetDx.DxMirrorModularProTableDataTable dataTable = new DataSetDx.DxMirrorModularProTableDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Insert(global::System.Guid ModulID, byte TableVersion, string Config, string Transponder)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[2];
            cmd.Parameters[0].Value = ModulID;
            cmd.Parameters[1].Value = TableVersion;
            cmd.Parameters[2].Value = Config != null ? (object)Config : global::System.DBNull.Value;
            cmd.Parameters[3].Value = Transponder != null ? (object)Transponder : global::System.DBNull.Value;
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

        public virtual int XUpdateConfig(string Config, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[3];
            cmd.Parameters[0].Value = Config != null ? (object)Config : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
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

        public virtual int XUpdateTransponder(string Transponder, global::System.Guid ModulID)
        {
            global::System.Data.SqlClient.SqlCommand cmd = this.CommandCollection[4];
            cmd.Parameters[0].Value = Transponder != null ? (object)Transponder : global::System.DBNull.Value;
            cmd.Parameters[1].Value = ModulID;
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
