namespace MEKM3.DataSetExportMekm3ModulesTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class DxModulesStateTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public DxModulesStateTableAdapter() {
			this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal global::System.Data.SqlClient.SqlTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitAdapter() {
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::MEKM3.Properties.Settings.Default.valsaRaConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT DxModulesState.ModulID, DxModulesState.TimeStamp, DxModulesState.State, Dx" +
                "ModulesState.HybridID, DxModulesState.HybridType, DxModulesState.HybridVersion, D" +
                "xModulesState.HybridMemSize, \r\n                         DxModulesState.Device" +
                "Type, DxModulesState.DeviceVersion, DxModulesState.LastLogTime, DxModulesState.L" +
                "astLogEntryTime, DxModulesState.LastLogEntryValue, DxModulesState.LastLogEntryPos" +
                "ition, \r\n                         DxModulesState.LastBtrTime, DxModulesState.LastS" +
                "tatusTime, DxModulesState.LastPositionTime, DxModulesState.LastDockTime, DxModule" +
                "sState.LastBtrCounter, DxModulesState.LastEffCounter, \r\n                         D" +
                "xModulesState.LastPosition, DxModulesState.LastDock, DxModulesState.Docked, DxMod" +
                "ulesState.LastRunningUpdate, DxModulesState.LastFinishedUpdate, DxModulesState.Hy" +
                "bridTimeDiff, \r\n                         DxModulesState.LastBtrLogEntryTime, DxMod" +
                "ulesState.LastBtrLogEntryValue, DxModulesState.LastBtrLogEntryPosition, DxModules" +
                "State.LastStateLogEntryTime, DxModulesState.LastStateLogEntryValue, \r\n            " +
                "             DxModulesState.LastStateLogEntryPosition, DxModulesState.ActualDbID, D" +
                "xModulesState.OldActualDbID, DxModulesState.RelBtrAlarmTime, DxModulesState.RelEf" +
                "fAlarmTime, DxModulesState.RelBtrAlarmState, \r\n                         DxModulesS" +
                "tate.RelEffAlarmState, DxModulesState.HybridEEPromReadError, DxModulesState.Hybrid" +
                "WatchDogError, DxModulesState.HybridReadErrorWithRelais, DxModulesState.HybridRead" +
                "ErrorWithoutRelais, \r\n                         DxModulesState.Event1AlarmTime, DxM" +
                "odulesState.Event2AlarmTime, DxModulesState.Event1AlarmState, DxModulesState.Even" +
                "t2AlarmState, DxModulesState.HwClockAlarmTime, DxModulesState.HwClockAlarmState, " +
                "\r\n                         DxModulesState.CrashAlarmTime, DxModulesState.CrashAlar" +
                "mState, DxModulesState.LastRelBtr, DxModulesState.LastRelEff, DxModulesState.RelBt" +
                "rLimit, DxModulesState.RelEffLimit, DxModulesState.HwClockLimit, \r\n                " +
                "         DxModulesState.LastFullLogEntryTime, DxModulesState.LastFullLogEntryValue," +
                " DxModulesState.LastFullLogEntryPosition, DxModulesState.LastFullLogCsEntryTime, D" +
                "xModulesState.CS_TeachRunning, \r\n                         DxModulesState.CS_TeachS" +
                "tartTime, DxModulesState.CS_LastTeachDate, DxModulesState.CS_LastTeachProfile, Dx" +
                "ModulesState.CS_LastMessageDate, DxModulesState.CS_LastMessage, \r\n                " +
                "         DxModulesState.DeviceVersionLong, DxModulesState.HW_RepairMode, DxModulesSta" +
                "te.HW_BatteryState, DxModulesState.HW_UvvState, DxModulesState.HW_BtrAlarmState, D" +
                "xModulesState.HW_EffAlarmState, \r\n                         DxModulesState.HW_State" +
                ", DxModulesState.HW_StateD2, DxModulesState.HW_StateD6, DxModulesState.HW_StateD7," +
                " DxModulesState.LastDriver, DxModulesState.LastDriverPosition, DxModulesState.Last" +
                "DriverValidDate, \r\n                         DxModulesState.LastDriverValid, DxModu" +
                "lesState.LastPositionX, DxModulesState.LastIPAddress, DxModulesState.RunningProgCo" +
                "unt, DxModulesState.RunningInfoCount, DxModulesState.LastProgOrderTime, \r\n        " +
                "                 DxModulesState.LastInfoOrderTime, DxModulesState.LastPowerOn, DxMo" +
                "dulesState.LastBattery, DxModulesState.LastPowerOffDuration, DxModulesState.LastUse" +
                "r, DxModulesState.LastUserLogin, \r\n                         DxModulesState.LastUser" +
                "Logoff, DxModulesState.LastCrash, DxModulesState.LastCrashCauser, DxModulesState.L" +
                "astCrashPosition, DxModulesState.LastCrashLevel, DxModulesState.LastCrashStrength," +
                " \r\n                         DxModulesState.LastCrashDuration, DxModulesState.LastCr" +
                "ashMicLevel, DxModulesState.LastCrashMicStrength, DxModulesState.LastCrashAction, D" +
                "xModulesState.LastCrashReset, DxModulesState.LastCrashResetCauser, \r\n               " +
                "          DxModulesState.LastGarageOn, DxModulesState.LastGarageOnCauser, DxModules" +
                "State.LastGarageOff, DxModulesState.LastGarageOffCauser, DxModulesState.LastBattery" +
                "Invalid, DxModulesState.GarageAlarmTime, \r\n                         DxModulesState." +
                "GarageAlarmState, DxModulesState.BatLoadAlarmTime, DxModulesState.BatLoadAlarmStat" +
                "e, DxModulesState.BatChangeAlarmTime, DxModulesState.BatChangeAlarmState, \r\n       " +
                "                  DxModulesState.WorkloadPowerAlarmTime, DxModulesState.WorkloadPowe" +
                "rAlarmState, DxModulesState.WorkloadLoginAlarmTime, DxModulesState.WorkloadLoginAla" +
                "rmState, DxModulesState.WorkloadEffAlarmTime, \r\n                         DxModulesSt" +
                "ate.WorkloadEffAlarmState, DxModulesState.LastBatteryOffDuration, DxModulesState.La" +
                "stWorkloadPower, DxModulesState.LastWorkloadLogin, DxModulesState.LastWorkloadEff, " +
                "\r\n                         DxModulesState.LastSignalStrength, DxModulesState.Date20" +
                "10Count, DxModulesState.LastDate2012Count, DxModulesState.FutureDateCount, DxModule" +
                "sState.LastFutureDateCount, DxModulesState.PastDateCount, \r\n                         Dx" +
                "ModulesState.LastPastDateCount, DxModulesState.GPSAlarmTime, DxModulesState.GPSAlar" +
                "mState, DxModulesState.StateAlarmTime, DxModulesState.StateAlarmState, DxModulesSta" +
                "te.LongPowerAlarmTime, \r\n                         DxModulesState.LongPowerAlarmState," +
                " DxModulesState.SelroniaDeviceType, DxModulesState.LastFriendlyName, DxModulesState.Elek" +
                "trolytAlarmTime, DxModulesState.ElektrolytAlarmState, \r\n                         DxMo" +
                "dulesState.DepartureControlAlarmTime, DxModulesState.DepartureControlAlarmState, Dx" +
                "ModulesState.LastMacAddress, DxModulesState.HW_ActivePassive, DxModulesState.HW_VDI," +
                " \r\n                         DxModulesState.LastCrashPositionX, DxModulesState.LastDi" +
                "agnosisTime, DxModulesState.LastDiagnosisState, DxModulesState.LastAccessPointMac, D" +
                "xModulesState.LoadSensorBatteryCapacity, \r\n                         DxModulesState." +
                "LoadSensorBytteryCapacityAlarmTime, DxModulesState.LoadSensorBytteryCapacityAlarmSt" +
                "ate, DxModulesState.PreInitDbID, DxModulesState.PreInitBtr, DxModulesState.PreInitE" +
                "ff, \r\n                         DxModulesState.PreInitFirstLogTime, DxModulesState.Pr" +
                "eInitFirstLogValue, DxModulesState.PreInitFirstLogPos, DxModulesState.PreInitOldHyb" +
                "ridID, DxModulesState.PreInitOldDbID, DxModulesState.PreInitOldLastLogTime, \r\n      " +
                "                   DxModulesState.PreInitOldLastLogValue, DxModulesState.PreInitOldL" +
                "astLogPos, DxModulesState.PreInitFirstPowerOn, DxModulesState.PreInitFirstPowerOnPos" +
                ", DxModulesState.PreInitSetBtr, DxModulesState.PreInitSetEff, \r\n                     " +
                "    DxModulesState.HybridBatUtcDate, DxModulesState.HybridBatType, DxModulesState.Hy" +
                "bridBatAlarmTime, DxModulesState.HybridBatAlarmState, DxModulesState.CrashSensorErr" +
                "or, DxModulesState.RelBtrLimit2, \r\n                         DxModulesState.RelEffLim" +
                "it2, DxModulesState.LongLoginAlarmTime, DxModulesState.LongLoginAlarmState, DxModul" +
                "esState.ElsBlsChanged, DxModulesState.DepartureControlChanged, DxModulesState.LastH" +
                "ybridTime, \r\n                         DxModulesState.LastLogin, DxModulesState.Last" +
                "MonthUsedQuality, DxModulesState.LastMonthUsedEx, DxModulesState.MonthBeforeLastUse" +
                "dQuality, DxModulesState.MonthBeforeLastUsedEx, DxModulesState.ManagerId, \r\n         " +
                "                DxModulesState.ModularProPassword, DxModulesState.HybridSubVersion, " +
                "DxModulesState.HwSerialNumber FROM DxModulesState INNER JOIN Modules ON DxModulesSta" +
                "te.ModulID = Modules.ModulID WHERE (Modules.Deleted = \'false\')";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT DxModulesState.ActualDbID, DxModulesState.BatChangeAlarmState, DxModulesSt" +
                "ate.BatChangeAlarmTime, DxModulesState.BatLoadAlarmState, DxModulesState.BatLoadA" +
                "larmTime, DxModulesState.CS_LastMessage, DxModulesState.CS_LastMessageDate, DxModu" +
                "lesState.CS_LastTeachDate, DxModulesState.CS_LastTeachProfile, DxModulesState.CS_T" +
                "eachRunning, DxModulesState.CS_TeachStartTime, DxModulesState.CrashAlarmState, DxM" +
                "odulesState.CrashAlarmTime, DxModulesState.CrashSensorError, DxModulesState.Date20" +
                "10Count, DxModulesState.DepartureControlAlarmState, DxModulesState.DepartureControl" +
                "AlarmTime, DxModulesState.DepartureControlChanged, DxModulesState.DeviceType, DxMod" +
                "ulesState.DeviceVersion, DxModulesState.DeviceVersionLong, DxModulesState.Docked, D" +
                "xModulesState.ElektrolytAlarmState, DxModulesState.ElektrolytAlarmTime, DxModulesSt" +
                "ate.ElsBlsChanged, DxModulesState.Event1AlarmState, DxModulesState.Event1AlarmTime," +
                " DxModulesState.Event2AlarmState, DxModulesState.Event2AlarmTime, DxModulesState.Fu" +
                "tureDateCount, DxModulesState.GPSAlarmState, DxModulesState.GPSAlarmTime, DxModules" +
                "State.GarageAlarmState, DxModulesState.GarageAlarmTime, DxModulesState.HW_ActivePas" +
                "sive, DxModulesState.HW_BatteryState, DxModulesState.HW_BtrAlarmState, DxModulesSta" +
                "te.HW_EffAlarmState, DxModulesState.HW_RepairMode, DxModulesState.HW_State, DxModule" +
                "sState.HW_StateD2, DxModulesState.HW_StateD6, DxModulesState.HW_StateD7, DxModulesSt" +
                "ate.HW_UvvState, DxModulesState.HW_VDI, DxModulesState.HwClockAlarmState, DxModulesS" +
                "tate.HwClockAlarmTime, DxModulesState.HwClockLimit, DxModulesState.HwSerialNumber, D" +
                "xModulesState.HybridBatAlarmState, DxModulesState.HybridBatAlarmTime, DxModulesState" +
                ".HybridBatType, DxModulesState.HybridBatUtcDate, DxModulesState.HybridEEPromReadError" +
                ", DxModulesState.HybridID, DxModulesState.HybridMemSize, DxModulesState.HybridReadEr" +
                "rorWithRelais, DxModulesState.HybridReadErrorWithoutRelais, DxModulesState.HybridSub" +
                "Version, DxModulesState.HybridTimeDiff, DxModulesState.HybridType, DxModulesState.Hy" +
                "bridVersion, DxModulesState.HybridWatchDogError, DxModulesState.LastAccessPointMac, " +
                "DxModulesState.LastBattery, DxModulesState.LastBatteryInvalid, DxModulesState.LastBa" +
                "tteryOffDuration, DxModulesState.LastBtrCounter, DxModulesState.LastBtrLogEntryPosit" +
                "ion, DxModulesState.LastBtrLogEntryTime, DxModulesState.LastBtrLogEntryValue, DxModu" +
                "lesState.LastBtrTime, DxModulesState.LastCrash, DxModulesState.LastCrashAction, DxMo" +
                "dulesState.LastCrashCauser, DxModulesState.LastCrashDuration, DxModulesState.LastCra" +
                "shLevel, DxModulesState.LastCrashMicLevel, DxModulesState.LastCrashMicStrength, DxMod" +
                "ulesState.LastCrashPosition, DxModulesState.LastCrashPositionX, DxModulesState.LastCr" +
                "ashReset, DxModulesState.LastCrashResetCauser, DxModulesState.LastCrashStrength, DxMo" +
                "dulesState.LastDate2012Count, DxModulesState.LastDiagnosisState, DxModulesState.LastD" +
                "iagnosisTime, DxModulesState.LastDock, DxModulesState.LastDockTime, DxModulesState.La" +
                "stDriver, DxModulesState.LastDriverPosition, DxModulesState.LastDriverValid, DxModules" +
                "State.LastDriverValidDate, DxModulesState.LastEffCounter, DxModulesState.LastFinished" +
                "Update, DxModulesState.LastFriendlyName, DxModulesState.LastFullLogCsEntryTime, DxModu" +
                "lesState.LastFullLogEntryPosition, DxModulesState.LastFullLogEntryTime, DxModulesState" +
                ".LastFullLogEntryValue, DxModulesState.LastFutureDateCount, DxModulesState.LastGarageO" +
                "ff, DxModulesState.LastGarageOffCauser, DxModulesState.LastGarageOn, DxModulesState.La" +
                "stGarageOnCauser, DxModulesState.LastHybridTime, DxModulesState.LastIPAddress, DxModul" +
                "esState.LastInfoOrderTime, DxModulesState.LastLogEntryPosition, DxModulesState.LastLog" +
                "EntryTime, DxModulesState.LastLogEntryValue, DxModulesState.LastLogTime, DxModulesStat" +
                "e.LastLogin, DxModulesState.LastMacAddress, DxModulesState.LastMonthUsedEx, DxModulesS" +
                "tate.LastMonthUsedQuality, DxModulesState.LastPastDateCount, DxModulesState.LastPositi" +
                "on, DxModulesState.LastPositionTime, DxModulesState.LastPositionX, DxModulesState.LastP" +
                "owerOffDuration, DxModulesState.LastPowerOn, DxModulesState.LastProgOrderTime, DxModule" +
                "sState.LastRelBtr, DxModulesState.LastRelEff, DxModulesState.LastRunningUpdate, DxModul" +
                "esState.LastSignalStrength, DxModulesState.LastStateLogEntryPosition, DxModulesState.La" +
                "stStateLogEntryTime, DxModulesState.LastStateLogEntryValue, DxModulesState.LastStatusTim" +
                "e, DxModulesState.LastUser, DxModulesState.LastUserLogin, DxModulesState.LastUserLogoff," +
                " DxModulesState.LastWorkloadEff, DxModulesState.LastWorkloadLogin, DxModulesState.LastWo" +
                "rkloadPower, DxModulesState.LoadSensorBatteryCapacity, DxModulesState.LoadSensorBytteryC" +
                "apacityAlarmState, DxModulesState.LoadSensorBytteryCapacityAlarmTime, DxModulesState.Lon" +
                "gLoginAlarmState, DxModulesState.LongLoginAlarmTime, DxModulesState.LongPowerAlarmState," +
                " DxModulesState.LongPowerAlarmTime, DxModulesState.ManagerId, DxModulesState.ModulID, Dx" +
                "ModulesState.ModularProPassword, DxModulesState.MonthBeforeLastUsedEx, DxModulesState.Mo" +
                "nthBeforeLastUsedQuality, DxModulesState.OldActualDbID, DxModulesState.PastDateCount, Dx" +
                "ModulesState.PreInitBtr, DxModulesState.PreInitDbID, DxModulesState.PreInitEff, DxModul" +
                "esState.PreInitFirstLogPos, DxModulesState.PreInitFirstLogTime, DxModulesState.PreInitF" +
                "irstLogValue, DxModulesState.PreInitFirstPowerOn, DxModulesState.PreInitFirstPowerOnPos," +
                " DxModulesState.PreInitOldDbID, DxModulesState.PreInitOldHybridID, DxModulesState.PreIni" +
                "tOldLastLogPos, DxModulesState.PreInitOldLastLogTime, DxModulesState.PreInitOldLastLogVa" +
                "lue, DxModulesState.PreInitSetBtr, DxModulesState.PreInitSetEff, DxModulesState.RelBtrAl" +
                "armState, DxModulesState.RelBtrAlarmTime, DxModulesState.RelBtrLimit, DxModulesState.Re" +
                "lBtrLimit2, DxModulesState.RelEffAlarmState, DxModulesState.RelEffAlarmTime, DxModulesSt" +
                "ate.RelEffLimit, DxModulesState.RelEffLimit2, DxModulesState.SelroniaDeviceType, DxModulesSta" +
                "te.RunningInfoCount, DxModulesState.RunningProgCount, DxModulesState.State, DxModulesSta" +
                "te.StateAlarmState, DxModulesState.StateAlarmTime, DxModulesState.TimeStamp, DxModulesSt" +
                "ate.WorkloadEffAlarmState, DxModulesState.WorkloadEffAlarmTime, DxModulesState.WorkloadL" +
                "oginAlarmState, DxModulesState.WorkloadLoginAlarmTime, DxModulesState.WorkloadPowerAlarm" +
                "State, DxModulesState.WorkloadPowerAlarmTime FROM DxModulesState INNER JOIN DxNmSession " +
                "ON DxModulesState.ModulID = DxNmSession.ModulID WHERE (DxNmSession.SessionID = @Session" +
                "ID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SessionID", global::System.Data.SqlDbType.UniqueIdentifier, 16, global::System.Data.ParameterDirection.Input, 0, 0, "SessionID", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DataSetExportMekm3Modules.DxModulesStateDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBySession(DataSetExportMekm3Modules.DxModulesStateDataTable dataTable, System.Guid SessionID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((System.Guid)(SessionID));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}

#pragma warning restore 1591
