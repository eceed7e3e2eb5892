namespace MekmDataSetDa {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetDa : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DaConfigurationDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DaConfigurationRow AddDaConfigurationRow(int OrderID, bool Done, int UserCount, int LogCount, bool PassiveCrash, bool UseClock, bool LockWithCrash, bool LoginWithoutSeat, int RelaisMode, int RelaisTime, int DM_T1, int DM_T2, int DM_T3, int DM_T4, int DM_T5, string GsmPhoneHome, string GsmPermissions, bool GsmCallHome, string GsmSmsHome, bool R2ActiveFlash, bool R2ActiveRelais, bool R2PassiveFlash, bool R2PassiveRelais, int DM_T6, int DM_T6_1a10, byte Ev1LogMode, byte Ev1HystOn, byte Ev1HystOff, byte Ev2LogMode, byte Ev2HystOn, byte Ev2HystOff, System.DateTime UvvWarning, System.DateTime UvvAlarm, System.DateTime UvvOverdue, long BtrWarning, long BtrAlarm, long BtrOverdue, long EffWarning, long EffAlarm, long EffOverdue, bool UseBatteryLog, bool UseBatteryRelease, byte SmartLockV2Cfg, byte CrashCV1, byte CrashCV2, byte CrashCV3, int DM_T7, int DM_T8, int DM_T9, int DM_T10, byte MEK_KonfigByte1, bool UseSleepMode, int GPSTick, int Heartbeat, byte ActivePassive, bool VDIMode, byte VDISeat, long Battery1, long Battery2, long Battery3, long LoadSensor, short LoadSensorThreshold, byte EventD5, byte EvUsedLogMode) {
                DaConfigurationRow rowDaConfigurationRow = ((DaConfigurationRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        OrderID,
                        Done,
                        UserCount,
                        LogCount,
                        PassiveCrash,
                        UseClock,
                        LockWithCrash,
                        LoginWithoutSeat,
                        RelaisMode,
                        RelaisTime,
                        DM_T1,
                        DM_T2,
                        DM_T3,
                        DM_T4,
                        DM_T5,
                        GsmPhoneHome,
                        GsmPermissions,
                        GsmCallHome,
                        GsmSmsHome,
                        R2ActiveFlash,
                        R2ActiveRelais,
                        R2PassiveFlash,
                        R2PassiveRelais,
                        DM_T6,
                        DM_T6_1a10,
                        Ev1LogMode,
                        Ev1HystOn,
                        Ev1HystOff,
                        Ev2LogMode,
                        Ev2HystOn,
                        Ev2HystOff,
                        UvvWarning,
                        UvvAlarm,
                        UvvOverdue,
                        BtrWarning,
                        BtrAlarm,
                        BtrOverdue,
                        EffWarning,
                        EffAlarm,
                        EffOverdue,
                        UseBatteryLog,
                        UseBatteryRelease,
                        SmartLockV2Cfg,
                        CrashCV1,
                        CrashCV2,
                        CrashCV3,
                        DM_T7,
                        DM_T8,
                        DM_T9,
                        DM_T10,
                        MEK_KonfigByte1,
                        UseSleepMode,
                        GPSTick,
                        Heartbeat,
                        ActivePassive,
                        VDIMode,
                        VDISeat,
                        Battery1,
                        Battery2,
                        Battery3,
                        LoadSensor,
                        LoadSensorThreshold,
                        EventD5,
                        EvUsedLogMode};
                rowDaConfigurationRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDaConfigurationRow);
                return rowDaConfigurationRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DaConfigurationRow FindByOrderID(int OrderID) {
                return ((DaConfigurationRow)(this.Rows.Find(new object[] {OrderID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                DaConfigurationDataTable cln = ((DaConfigurationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DaConfigurationDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnDone = base.Columns["Done"];
                this.columnUserCount = base.Columns["UserCount"];
                this.columnLogCount = base.Columns["LogCount"];
                this.columnPassiveCrash = base.Columns["PassiveCrash"];
                this.columnUseClock = base.Columns["UseClock"];
                this.columnLockWithCrash = base.Columns["LockWithCrash"];
                this.columnLoginWithoutSeat = base.Columns["LoginWithoutSeat"];
                this.columnRelaisMode = base.Columns["RelaisMode"];
                this.columnRelaisTime = base.Columns["RelaisTime"];
                this.columnDM_T1 = base.Columns["DM_T1"];
                this.columnDM_T2 = base.Columns["DM_T2"];
                this.columnDM_T3 = base.Columns["DM_T3"];
                this.columnDM_T4 = base.Columns["DM_T4"];
                this.columnDM_T5 = base.Columns["DM_T5"];
                this.columnGsmPhoneHome = base.Columns["GsmPhoneHome"];
                this.columnGsmPermissions = base.Columns["GsmPermissions"];
                this.columnGsmCallHome = base.Columns["GsmCallHome"];
                this.columnGsmSmsHome = base.Columns["GsmSmsHome"];
                this.columnR2ActiveFlash = base.Columns["R2ActiveFlash"];
                this.columnR2ActiveRelais = base.Columns["R2ActiveRelais"];
                this.columnR2PassiveFlash = base.Columns["R2PassiveFlash"];
                this.columnR2PassiveRelais = base.Columns["R2PassiveRelais"];
                this.columnDM_T6 = base.Columns["DM_T6"];
                this.columnDM_T6_1a10 = base.Columns["DM_T6_1a10"];
                this.columnEv1LogMode = base.Columns["Ev1LogMode"];
                this.columnEv1HystOn = base.Columns["Ev1HystOn"];
                this.columnEv1HystOff = base.Columns["Ev1HystOff"];
                this.columnEv2LogMode = base.Columns["Ev2LogMode"];
                this.columnEv2HystOn = base.Columns["Ev2HystOn"];
                this.columnEv2HystOff = base.Columns["Ev2HystOff"];
                this.columnUvvWarning = base.Columns["UvvWarning"];
                this.columnUvvAlarm = base.Columns["UvvAlarm"];
                this.columnUvvOverdue = base.Columns["UvvOverdue"];
                this.columnBtrWarning = base.Columns["BtrWarning"];
                this.columnBtrAlarm = base.Columns["BtrAlarm"];
                this.columnBtrOverdue = base.Columns["BtrOverdue"];
                this.columnEffWarning = base.Columns["EffWarning"];
                this.columnEffAlarm = base.Columns["EffAlarm"];
                this.columnEffOverdue = base.Columns["EffOverdue"];
                this.columnUseBatteryLog = base.Columns["UseBatteryLog"];
                this.columnUseBatteryRelease = base.Columns["UseBatteryRelease"];
                this.columnSmartLockV2Cfg = base.Columns["SmartLockV2Cfg"];
                this.columnCrashCV1 = base.Columns["CrashCV1"];
                this.columnCrashCV2 = base.Columns["CrashCV2"];
                this.columnCrashCV3 = base.Columns["CrashCV3"];
                this.columnDM_T7 = base.Columns["DM_T7"];
                this.columnDM_T8 = base.Columns["DM_T8"];
                this.columnDM_T9 = base.Columns["DM_T9"];
                this.columnDM_T10 = base.Columns["DM_T10"];
                this.columnMEK_KonfigByte1 = base.Columns["MEK_KonfigByte1"];
                this.columnUseSleepMode = base.Columns["UseSleepMode"];
                this.columnGPSTick = base.Columns["GPSTick"];
                this.columnHeartbeat = base.Columns["Heartbeat"];
                this.columnActivePassive = base.Columns["ActivePassive"];
                this.columnVDIMode = base.Columns["VDIMode"];
                this.columnVDISeat = base.Columns["VDISeat"];
                this.columnBattery1 = base.Columns["Battery1"];
                this.columnBattery2 = base.Columns["Battery2"];
                this.columnBattery3 = base.Columns["Battery3"];
                this.columnLoadSensor = base.Columns["LoadSensor"];
                this.columnLoadSensorThreshold = base.Columns["LoadSensorThreshold"];
                this.columnEventD5 = base.Columns["EventD5"];
                this.columnEvUsedLogMode = base.Columns["EvUsedLogMode"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnDone = new global::System.Data.DataColumn("Done", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDone);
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
                this.columnRelaisMode = new global::System.Data.DataColumn("RelaisMode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelaisMode);
                this.columnRelaisTime = new global::System.Data.DataColumn("RelaisTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelaisTime);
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
                this.columnGsmPhoneHome = new global::System.Data.DataColumn("GsmPhoneHome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGsmPhoneHome);
                this.columnGsmPermissions = new global::System.Data.DataColumn("GsmPermissions", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGsmPermissions);
                this.columnGsmCallHome = new global::System.Data.DataColumn("GsmCallHome", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGsmCallHome);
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
                this.columnDM_T6 = new global::System.Data.DataColumn("DM_T6", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T6);
                this.columnDM_T6_1a10 = new global::System.Data.DataColumn("DM_T6_1a10", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T6_1a10);
                this.columnEv1LogMode = new global::System.Data.DataColumn("Ev1LogMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv1LogMode);
                this.columnEv1HystOn = new global::System.Data.DataColumn("Ev1HystOn", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv1HystOn);
                this.columnEv1HystOff = new global::System.Data.DataColumn("Ev1HystOff", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv1HystOff);
                this.columnEv2LogMode = new global::System.Data.DataColumn("Ev2LogMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv2LogMode);
                this.columnEv2HystOn = new global::System.Data.DataColumn("Ev2HystOn", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv2HystOn);
                this.columnEv2HystOff = new global::System.Data.DataColumn("Ev2HystOff", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEv2HystOff);
                this.columnUvvWarning = new global::System.Data.DataColumn("UvvWarning", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvvWarning);
                this.columnUvvAlarm = new global::System.Data.DataColumn("UvvAlarm", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvvAlarm);
                this.columnUvvOverdue = new global::System.Data.DataColumn("UvvOverdue", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvvOverdue);
                this.columnBtrWarning = new global::System.Data.DataColumn("BtrWarning", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtrWarning);
                this.columnBtrAlarm = new global::System.Data.DataColumn("BtrAlarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtrAlarm);
                this.columnBtrOverdue = new global::System.Data.DataColumn("BtrOverdue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtrOverdue);
                this.columnEffWarning = new global::System.Data.DataColumn("EffWarning", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffWarning);
                this.columnEffAlarm = new global::System.Data.DataColumn("EffAlarm", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffAlarm);
                this.columnEffOverdue = new global::System.Data.DataColumn("EffOverdue", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffOverdue);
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
                this.columnDM_T7 = new global::System.Data.DataColumn("DM_T7", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T7);
                this.columnDM_T8 = new global::System.Data.DataColumn("DM_T8", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T8);
                this.columnDM_T9 = new global::System.Data.DataColumn("DM_T9", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T9);
                this.columnDM_T10 = new global::System.Data.DataColumn("DM_T10", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDM_T10);
                this.columnMEK_KonfigByte1 = new global::System.Data.DataColumn("MEK_KonfigByte1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMEK_KonfigByte1);
                this.columnUseSleepMode = new global::System.Data.DataColumn("UseSleepMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseSleepMode);
                this.columnGPSTick = new global::System.Data.DataColumn("GPSTick", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPSTick);
                this.columnHeartbeat = new global::System.Data.DataColumn("Heartbeat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHeartbeat);
                this.columnActivePassive = new global::System.Data.DataColumn("ActivePassive", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActivePassive);
                this.columnVDIMode = new global::System.Data.DataColumn("VDIMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVDIMode);
                this.columnVDISeat = new global::System.Data.DataColumn("VDISeat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVDISeat);
                this.columnBattery1 = new global::System.Data.DataColumn("Battery1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBattery1);
                this.columnBattery2 = new global::System.Data.DataColumn("Battery2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBattery2);
                this.columnBattery3 = new global::System.Data.DataColumn("Battery3", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBattery3);
                this.columnLoadSensor = new global::System.Data.DataColumn("LoadSensor", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadSensor);
                this.columnLoadSensorThreshold = new global::System.Data.DataColumn("LoadSensorThreshold", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoadSensorThreshold);
                this.columnEventD5 = new global::System.Data.DataColumn("EventD5", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventD5);
                this.columnEvUsedLogMode = new global::System.Data.DataColumn("EvUsedLogMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvUsedLogMode);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnOrderID}, true));
                this.columnOrderID.AllowDBNull = false;
                this.columnOrderID.Unique = true;
                this.columnDone.AllowDBNull = false;
                this.columnUserCount.AllowDBNull = false;
                this.columnLogCount.AllowDBNull = false;
                this.columnPassiveCrash.AllowDBNull = false;
                this.columnUseClock.AllowDBNull = false;
                this.columnLockWithCrash.AllowDBNull = false;
                this.columnLoginWithoutSeat.AllowDBNull = false;
                this.columnRelaisMode.AllowDBNull = false;
                this.columnRelaisTime.AllowDBNull = false;
                this.columnDM_T1.AllowDBNull = false;
                this.columnDM_T2.AllowDBNull = false;
                this.columnDM_T3.AllowDBNull = false;
                this.columnDM_T4.AllowDBNull = false;
                this.columnDM_T5.AllowDBNull = false;
                this.columnGsmPhoneHome.AllowDBNull = false;
                this.columnGsmPhoneHome.MaxLength = 25;
                this.columnGsmPermissions.AllowDBNull = false;
                this.columnGsmPermissions.MaxLength = 120;
                this.columnGsmCallHome.AllowDBNull = false;
                this.columnGsmSmsHome.AllowDBNull = false;
                this.columnGsmSmsHome.MaxLength = 25;
                this.columnR2ActiveFlash.AllowDBNull = false;
                this.columnR2ActiveRelais.AllowDBNull = false;
                this.columnR2PassiveFlash.AllowDBNull = false;
                this.columnR2PassiveRelais.AllowDBNull = false;
                this.columnDM_T6_1a10.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DaConfigurationRow NewDaConfigurationRow() {
                return ((DaConfigurationRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DaConfigurationRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(DaConfigurationRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DaConfigurationRowChanged != null)) {
                    this.DaConfigurationRowChanged(this, new DaConfigurationRowChangeEvent(((DaConfigurationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DaConfigurationRowChanging != null)) {
                    this.DaConfigurationRowChanging(this, new DaConfigurationRowChangeEvent(((DaConfigurationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DaConfigurationRowDeleted != null)) {
                    this.DaConfigurationRowDeleted(this, new DaConfigurationRowChangeEvent(((DaConfigurationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DaConfigurationRowDeleting != null)) {
                    this.DaConfigurationRowDeleting(this, new DaConfigurationRowChangeEvent(((DaConfigurationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveDaConfigurationRow(DaConfigurationRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSetDa ds = new DataSetDa();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DaConfigurationDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DaLogDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnOrderID;
            
            private global::System.Data.DataColumn columnLogNr;
            
            private global::System.Data.DataColumn columnLogDate;

            private global::System.Data.DataColumn columnLogValue;

            private global::System.Data.DataColumn columnLogRaw;

            private global::System.Data.DataColumn columnMemPos;

            private global::System.Data.DataColumn columnPosition;

            private global::System.Data.DataColumn columnBattID;

            private global::System.Data.DataColumn columnBattCapacity;

            private global::System.Data.DataColumn columnCSClass;

            private global::System.Data.DataColumn columnCSClassMikro;

            private global::System.Data.DataColumn columnCSClassSensor;

            private global::System.Data.DataColumn columnCSValueMikro;

            private global::System.Data.DataColumn columnCSValueSensor;

            private global::System.Data.DataColumn columnCSDurationMikro;

            private global::System.Data.DataColumn columnCSDurationSensor;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public DaLogDataTable() {
                this.TableName = "DaLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal DaLogDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected DaLogDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
        }
    }
}
#pragma warning restore 1591
