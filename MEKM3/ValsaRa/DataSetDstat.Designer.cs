namespace ValsaRa {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetDstat : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StatLog15DataTable : global::System.Data.TypedTableBase<StatLog15Row> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn ElektrolytLowTimeColumn {
                get {
                    return this.columnElektrolytLowTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn ElektrolytLowPowerTimeColumn {
                get {
                    return this.columnElektrolytLowPowerTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BlsTimeColumn {
                get {
                    return this.columnBlsTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BlsLoginTimeColumn {
                get {
                    return this.columnBlsLoginTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BlsUsedTimeColumn {
                get {
                    return this.columnBlsUsedTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BatteryNrColumn {
                get {
                    return this.columnBatteryNr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public StatLog15Row this[int index] {
                get {
                    return ((StatLog15Row)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event StatLog15RowChangeEventHandler StatLog15RowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event StatLog15RowChangeEventHandler StatLog15RowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event StatLog15RowChangeEventHandler StatLog15RowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event StatLog15RowChangeEventHandler StatLog15RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void AddStatLog15Row(StatLog15Row row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public StatLog15Row AddStatLog15Row(int ModulNr, short Date, byte Time15, int PowerOn, byte[] Timestamp, byte Time60, byte Valid, short DataTime, byte Overflow, short TimeCorrection, short TimeError, short GarageTime, short OverdueTime, short PowerTime, short CrashRelaisTime, short CrashFlashTime, short CrashPowerOffTime, short UsablePowerTime, short LoginTime, short UsedTime, short Event1Time, short Event1UsedTime, short Event2Time, short Event2UsedTime, short Event1And2Time, short Event1And2UsedTime, short TimeCorrectionCount, short TimeErrorCount, short GarageCount, short OverdueCount, short PowerCount, short PowerFluctuationCount, short PowerErrorCount, short LoginCount, short CrashActiveCount, short CrashPassiveCount, short CrashActive1Count, short CrashActive2Count, short CrashActive3Count, short CrashPassive1Count, short CrashPassive2Count, short CrashPassive3Count, short CrashFlashCount, short CrashRelaisCount, short Event1Count, short Event2Count, short Event1And2Count, short EEPromErrorCount, short ElektrolytLowPowerCount, short ElektrolytLowCount, short BlsCount, short ElektrolytLowTime, short ElektrolytLowPowerTime, short BlsTime, short BlsLoginTime, short BlsUsedTime, int BatteryNr) {
                StatLog15Row rowStatLog15Row = ((StatLog15Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ModulNr,
                        Date,
                        Time15,
                        PowerOn,
                        Timestamp,
                        Time60,
                        Valid,
                        DataTime,
                        Overflow,
                        TimeCorrection,
                        TimeError,
                        GarageTime,
                        OverdueTime,
                        PowerTime,
                        CrashRelaisTime,
                        CrashFlashTime,
                        CrashPowerOffTime,
                        UsablePowerTime,
                        LoginTime,
                        UsedTime,
                        Event1Time,
                        Event1UsedTime,
                        Event2Time,
                        Event2UsedTime,
                        Event1And2Time,
                        Event1And2UsedTime,
                        TimeCorrectionCount,
                        TimeErrorCount,
                        GarageCount,
                        OverdueCount,
                        PowerCount,
                        PowerFluctuationCount,
                        PowerErrorCount,
                        LoginCount,
                        CrashActiveCount,
                        CrashPassiveCount,
                        CrashActive1Count,
                        CrashActive2Count,
                        CrashActive3Count,
                        CrashPassive1Count,
                        CrashPassive2Count,
                        CrashPassive3Count,
                        CrashFlashCount,
                        CrashRelaisCount,
                        Event1Count,
                        Event2Count,
                        Event1And2Count,
                        EEPromErrorCount,
                        ElektrolytLowPowerCount,
                        ElektrolytLowCount,
                        BlsCount,
                        ElektrolytLowTime,
                        ElektrolytLowPowerTime,
                        BlsTime,
                        BlsLoginTime,
                        BlsUsedTime,
                        BatteryNr};
                rowStatLog15Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowStatLog15Row);
                return rowStatLog15Row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public StatLog15Row FindByModulNrDateTime15PowerOn(int ModulNr, short Date, byte Time15, int PowerOn) {
                return ((StatLog15Row)(this.Rows.Find(new object[] {
                            ModulNr,
                            Date,
                            Time15,
                            PowerOn})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                StatLog15DataTable cln = ((StatLog15DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StatLog15DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnDate = base.Columns["Date"];
                this.columnTime15 = base.Columns["Time15"];
                this.columnPowerOn = base.Columns["PowerOn"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnTime60 = base.Columns["Time60"];
                this.columnValid = base.Columns["Valid"];
                this.columnDataTime = base.Columns["DataTime"];
                this.columnOverflow = base.Columns["Overflow"];
                this.columnTimeCorrection = base.Columns["TimeCorrection"];
                this.columnTimeError = base.Columns["TimeError"];
                this.columnGarageTime = base.Columns["GarageTime"];
                this.columnOverdueTime = base.Columns["OverdueTime"];
                this.columnPowerTime = base.Columns["PowerTime"];
                this.columnCrashRelaisTime = base.Columns["CrashRelaisTime"];
                this.columnCrashFlashTime = base.Columns["CrashFlashTime"];
                this.columnCrashPowerOffTime = base.Columns["CrashPowerOffTime"];
                this.columnUsablePowerTime = base.Columns["UsablePowerTime"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnEvent1Time = base.Columns["Event1Time"];
                this.columnEvent1UsedTime = base.Columns["Event1UsedTime"];
                this.columnEvent2Time = base.Columns["Event2Time"];
                this.columnEvent2UsedTime = base.Columns["Event2UsedTime"];
                this.columnEvent1And2Time = base.Columns["Event1And2Time"];
                this.columnEvent1And2UsedTime = base.Columns["Event1And2UsedTime"];
                this.columnTimeCorrectionCount = base.Columns["TimeCorrectionCount"];
                this.columnTimeErrorCount = base.Columns["TimeErrorCount"];
                this.columnGarageCount = base.Columns["GarageCount"];
                this.columnOverdueCount = base.Columns["OverdueCount"];
                this.columnPowerCount = base.Columns["PowerCount"];
                this.columnPowerFluctuationCount = base.Columns["PowerFluctuationCount"];
                this.columnPowerErrorCount = base.Columns["PowerErrorCount"];
                this.columnLoginCount = base.Columns["LoginCount"];
                this.columnCrashActiveCount = base.Columns["CrashActiveCount"];
                this.columnCrashPassiveCount = base.Columns["CrashPassiveCount"];
                this.columnCrashActive1Count = base.Columns["CrashActive1Count"];
                this.columnCrashActive2Count = base.Columns["CrashActive2Count"];
                this.columnCrashActive3Count = base.Columns["CrashActive3Count"];
                this.columnCrashPassive1Count = base.Columns["CrashPassive1Count"];
                this.columnCrashPassive2Count = base.Columns["CrashPassive2Count"];
                this.columnCrashPassive3Count = base.Columns["CrashPassive3Count"];
                this.columnCrashFlashCount = base.Columns["CrashFlashCount"];
                this.columnCrashRelaisCount = base.Columns["CrashRelaisCount"];
                this.columnEvent1Count = base.Columns["Event1Count"];
                this.columnEvent2Count = base.Columns["Event2Count"];
                this.columnEvent1And2Count = base.Columns["Event1And2Count"];
                this.columnEEPromErrorCount = base.Columns["EEPromErrorCount"];
                this.columnElektrolytLowPowerCount = base.Columns["ElektrolytLowPowerCount"];
                this.columnElektrolytLowCount = base.Columns["ElektrolytLowCount"];
                this.columnBlsCount = base.Columns["BlsCount"];
                this.columnElektrolytLowTime = base.Columns["ElektrolytLowTime"];
                this.columnElektrolytLowPowerTime = base.Columns["ElektrolytLowPowerTime"];
                this.columnBlsTime = base.Columns["BlsTime"];
                this.columnBlsLoginTime = base.Columns["BlsLoginTime"];
                this.columnBlsUsedTime = base.Columns["BlsUsedTime"];
                this.columnBatteryNr = base.Columns["BatteryNr"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnTime15 = new global::System.Data.DataColumn("Time15", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime15);
                this.columnPowerOn = new global::System.Data.DataColumn("PowerOn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerOn);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnTime60 = new global::System.Data.DataColumn("Time60", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime60);
                this.columnValid = new global::System.Data.DataColumn("Valid", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValid);
                this.columnDataTime = new global::System.Data.DataColumn("DataTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTime);
                this.columnOverflow = new global::System.Data.DataColumn("Overflow", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverflow);
                this.columnTimeCorrection = new global::System.Data.DataColumn("TimeCorrection", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrection);
                this.columnTimeError = new global::System.Data.DataColumn("TimeError", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeError);
                this.columnGarageTime = new global::System.Data.DataColumn("GarageTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTime);
                this.columnOverdueTime = new global::System.Data.DataColumn("OverdueTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueTime);
                this.columnPowerTime = new global::System.Data.DataColumn("PowerTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTime);
                this.columnCrashRelaisTime = new global::System.Data.DataColumn("CrashRelaisTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisTime);
                this.columnCrashFlashTime = new global::System.Data.DataColumn("CrashFlashTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashFlashTime);
                this.columnCrashPowerOffTime = new global::System.Data.DataColumn("CrashPowerOffTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPowerOffTime);
                this.columnUsablePowerTime = new global::System.Data.DataColumn("UsablePowerTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsablePowerTime);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnEvent1Time = new global::System.Data.DataColumn("Event1Time", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1Time);
                this.columnEvent1UsedTime = new global::System.Data.DataColumn("Event1UsedTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1UsedTime);
                this.columnEvent2Time = new global::System.Data.DataColumn("Event2Time", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2Time);
                this.columnEvent2UsedTime = new global::System.Data.DataColumn("Event2UsedTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2UsedTime);
                this.columnEvent1And2Time = new global::System.Data.DataColumn("Event1And2Time", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1And2Time);
                this.columnEvent1And2UsedTime = new global::System.Data.DataColumn("Event1And2UsedTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1And2UsedTime);
                this.columnTimeCorrectionCount = new global::System.Data.DataColumn("TimeCorrectionCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrectionCount);
                this.columnTimeErrorCount = new global::System.Data.DataColumn("TimeErrorCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeErrorCount);
                this.columnGarageCount = new global::System.Data.DataColumn("GarageCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageCount);
                this.columnOverdueCount = new global::System.Data.DataColumn("OverdueCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueCount);
                this.columnPowerCount = new global::System.Data.DataColumn("PowerCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerCount);
                this.columnPowerFluctuationCount = new global::System.Data.DataColumn("PowerFluctuationCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerFluctuationCount);
                this.columnPowerErrorCount = new global::System.Data.DataColumn("PowerErrorCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerErrorCount);
                this.columnLoginCount = new global::System.Data.DataColumn("LoginCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginCount);
                this.columnCrashActiveCount = new global::System.Data.DataColumn("CrashActiveCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActiveCount);
                this.columnCrashPassiveCount = new global::System.Data.DataColumn("CrashPassiveCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassiveCount);
                this.columnCrashActive1Count = new global::System.Data.DataColumn("CrashActive1Count", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActive1Count);
                this.columnCrashActive2Count = new global::System.Data.DataColumn("CrashActive2Count", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActive2Count);
                this.columnCrashActive3Count = new global::System.Data.DataColumn("CrashActive3Count", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActive3Count);
                this.columnCrashPassive1Count = new global::System.Data.DataColumn("CrashPassive1Count", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassive1Count);
                this.columnCrashPassive2Count = new global::System.Data.DataColumn("CrashPassive2Count", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassive2Count);
                this.columnCrashPassive3Count = new global::System.Data.DataColumn("CrashPassive3Count", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassive3Count);
                this.columnCrashFlashCount = new global::System.Data.DataColumn("CrashFlashCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashFlashCount);
                this.columnCrashRelaisCount = new global::System.Data.DataColumn("CrashRelaisCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisCount);
                this.columnEvent1Count = new global::System.Data.DataColumn("Event1Count", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1Count);
                this.columnEvent2Count = new global::System.Data.DataColumn("Event2Count", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2Count);
                this.columnEvent1And2Count = new global::System.Data.DataColumn("Event1And2Count", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1And2Count);
                this.columnEEPromErrorCount = new global::System.Data.DataColumn("EEPromErrorCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEEPromErrorCount);
                this.columnElektrolytLowPowerCount = new global::System.Data.DataColumn("ElektrolytLowPowerCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerCount);
                this.columnElektrolytLowCount = new global::System.Data.DataColumn("ElektrolytLowCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowCount);
                this.columnBlsCount = new global::System.Data.DataColumn("BlsCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsCount);
                this.columnElektrolytLowTime = new global::System.Data.DataColumn("ElektrolytLowTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowTime);
                this.columnElektrolytLowPowerTime = new global::System.Data.DataColumn("ElektrolytLowPowerTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerTime);
                this.columnBlsTime = new global::System.Data.DataColumn("BlsTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsTime);
                this.columnBlsLoginTime = new global::System.Data.DataColumn("BlsLoginTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsLoginTime);
                this.columnBlsUsedTime = new global::System.Data.DataColumn("BlsUsedTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsUsedTime);
                this.columnBatteryNr = new global::System.Data.DataColumn("BatteryNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryNr);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnModulNr,
                                this.columnDate,
                                this.columnTime15,
                                this.columnPowerOn}, true));
                this.columnModulNr.AllowDBNull = false;
                this.columnDate.AllowDBNull = false;
                this.columnTime15.AllowDBNull = false;
                this.columnPowerOn.AllowDBNull = false;
                this.columnTimestamp.ReadOnly = true;
                this.columnTime60.AllowDBNull = false;
                this.columnValid.AllowDBNull = false;
                this.columnDataTime.AllowDBNull = false;
                this.columnOverflow.AllowDBNull = false;
                this.columnTimeCorrection.AllowDBNull = false;
                this.columnTimeError.AllowDBNull = false;
                this.columnGarageTime.AllowDBNull = false;
                this.columnOverdueTime.AllowDBNull = false;
                this.columnPowerTime.AllowDBNull = false;
                this.columnCrashRelaisTime.AllowDBNull = false;
                this.columnCrashFlashTime.AllowDBNull = false;
                this.columnCrashPowerOffTime.AllowDBNull = false;
                this.columnUsablePowerTime.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
                this.columnEvent1Time.AllowDBNull = false;
                this.columnEvent1UsedTime.AllowDBNull = false;
                this.columnEvent2Time.AllowDBNull = false;
                this.columnEvent2UsedTime.AllowDBNull = false;
                this.columnEvent1And2Time.AllowDBNull = false;
                this.columnEvent1And2UsedTime.AllowDBNull = false;
                this.columnTimeCorrectionCount.AllowDBNull = false;
                this.columnTimeErrorCount.AllowDBNull = false;
                this.columnGarageCount.AllowDBNull = false;
                this.columnOverdueCount.AllowDBNull = false;
                this.columnPowerCount.AllowDBNull = false;
                this.columnPowerFluctuationCount.AllowDBNull = false;
                this.columnPowerErrorCount.AllowDBNull = false;
                this.columnLoginCount.AllowDBNull = false;
                this.columnCrashActiveCount.AllowDBNull = false;
                this.columnCrashPassiveCount.AllowDBNull = false;
                this.columnCrashActive1Count.AllowDBNull = false;
                this.columnCrashActive2Count.AllowDBNull = false;
                this.columnCrashActive3Count.AllowDBNull = false;
                this.columnCrashPassive1Count.AllowDBNull = false;
                this.columnCrashPassive2Count.AllowDBNull = false;
                this.columnCrashPassive3Count.AllowDBNull = false;
                this.columnCrashFlashCount.AllowDBNull = false;
                this.columnCrashRelaisCount.AllowDBNull = false;
                this.columnEvent1Count.AllowDBNull = false;
                this.columnEvent2Count.AllowDBNull = false;
                this.columnEvent1And2Count.AllowDBNull = false;
                this.columnEEPromErrorCount.AllowDBNull = false;
                this.columnElektrolytLowPowerCount.AllowDBNull = false;
                this.columnElektrolytLowCount.AllowDBNull = false;
                this.columnBlsCount.AllowDBNull = false;
                this.columnElektrolytLowTime.AllowDBNull = false;
                this.columnElektrolytLowPowerTime.AllowDBNull = false;
                this.columnBlsTime.AllowDBNull = false;
                this.columnBlsLoginTime.AllowDBNull = false;
                this.columnBlsUsedTime.AllowDBNull = false;
                this.columnBatteryNr.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public StatLog15Row NewStatLog15Row() {
                return ((StatLog15Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StatLog15Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(StatLog15Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StatLog15RowChanged != null)) {
                    this.StatLog15RowChanged(this, new StatLog15RowChangeEvent(((StatLog15Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StatLog15RowChanging != null)) {
                    this.StatLog15RowChanging(this, new StatLog15RowChangeEvent(((StatLog15Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StatLog15RowDeleted != null)) {
                    this.StatLog15RowDeleted(this, new StatLog15RowChangeEvent(((StatLog15Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StatLog15RowDeleting != null)) {
                    this.StatLog15RowDeleting(this, new StatLog15RowChangeEvent(((StatLog15Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveStatLog15Row(StatLog15Row row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
