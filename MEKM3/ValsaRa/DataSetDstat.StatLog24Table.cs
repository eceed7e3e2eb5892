#pragma warning disable 1591

namespace ValsaRa {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetDstat : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StatLog24DataTable : global::System.Data.TypedTableBase<StatLog24Row> {
            
            public void AddStatLog24Row(StatLog24Row row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public StatLog24Row AddStatLog24Row(int ModulNr, byte ShiftNr, short Date, int PowerOn, byte[] Timestamp, byte Valid, short DateWeek, short DateMonth, byte ShiftStart, byte ShiftEnd, int ShiftTime, int DataTime, byte Overflow, int TimeCorrection, int TimeError, int GarageTime, int OverdueTime, int PowerTime, int CrashRelaisTime, int CrashFlashTime, int CrashPowerOffTime, int UsablePowerTime, int LoginTime, int UsedTime, int Event1Time, int Event1UsedTime, int Event2Time, int Event2UsedTime, int Event1And2Time, int Event1And2UsedTime, int TimeCorrectionCount, int TimeErrorCount, int GarageCount, int OverdueCount, int PowerCount, int PowerFluctuationCount, int PowerErrorCount, int LoginCount, int CrashActiveCount, int CrashPassiveCount, int CrashActive1Count, int CrashActive2Count, int CrashActive3Count, int CrashPassive1Count, int CrashPassive2Count, int CrashPassive3Count, int CrashFlashCount, int CrashRelaisCount, int Event1Count, int Event2Count, int Event1And2Count, int EEPromErrorCount, int ElektrolytLowPowerCount, int ElektrolytLowCount, int ShiftPause, int BlsCount, int ElektrolytLowTime, int ElektrolytLowUsedTime, int ElektrolytLowPowerTime, int ElektrolytLowPowerUsedTime, int BlsTime, int BlsLoginTime, int BlsUsedTime, int BatteryNr, int BatteryChangedCount, byte IsHoliday, byte HasShiftModel) {
                StatLog24Row rowStatLog24Row = ((StatLog24Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ModulNr,
                        ShiftNr,
                        Date,
                        PowerOn,
                        Timestamp,
                        Valid,
                        DateWeek,
                        DateMonth,
                        ShiftStart,
                        ShiftEnd,
                        ShiftTime,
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
                        ShiftPause,
                        BlsCount,
                        ElektrolytLowTime,
                        ElektrolytLowUsedTime,
                        ElektrolytLowPowerTime,
                        ElektrolytLowPowerUsedTime,
                        BlsTime,
                        BlsLoginTime,
                        BlsUsedTime,
                        BatteryNr,
                        BatteryChangedCount,
                        IsHoliday,
                        HasShiftModel};
                rowStatLog24Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowStatLog24Row);
                return rowStatLog24Row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public StatLog24Row FindByModulNrShiftNrDatePowerOn(int ModulNr, byte ShiftNr, short Date, int PowerOn) {
                return ((StatLog24Row)(this.Rows.Find(new object[] {
                            ModulNr,
                            ShiftNr,
                            Date,
                            PowerOn})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                StatLog24DataTable cln = ((StatLog24DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StatLog24DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnShiftNr = base.Columns["ShiftNr"];
                this.columnDate = base.Columns["Date"];
                this.columnPowerOn = base.Columns["PowerOn"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnValid = base.Columns["Valid"];
                this.columnDateWeek = base.Columns["DateWeek"];
                this.columnDateMonth = base.Columns["DateMonth"];
                this.columnShiftStart = base.Columns["ShiftStart"];
                this.columnShiftEnd = base.Columns["ShiftEnd"];
                this.columnShiftTime = base.Columns["ShiftTime"];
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
                this.columnShiftPause = base.Columns["ShiftPause"];
                this.columnBlsCount = base.Columns["BlsCount"];
                this.columnElektrolytLowTime = base.Columns["ElektrolytLowTime"];
                this.columnElektrolytLowUsedTime = base.Columns["ElektrolytLowUsedTime"];
                this.columnElektrolytLowPowerTime = base.Columns["ElektrolytLowPowerTime"];
                this.columnElektrolytLowPowerUsedTime = base.Columns["ElektrolytLowPowerUsedTime"];
                this.columnBlsTime = base.Columns["BlsTime"];
                this.columnBlsLoginTime = base.Columns["BlsLoginTime"];
                this.columnBlsUsedTime = base.Columns["BlsUsedTime"];
                this.columnBatteryNr = base.Columns["BatteryNr"];
                this.columnBatteryChangedCount = base.Columns["BatteryChangedCount"];
                this.columnIsHoliday = base.Columns["IsHoliday"];
                this.columnHasShiftModel = base.Columns["HasShiftModel"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnShiftNr = new global::System.Data.DataColumn("ShiftNr", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftNr);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnPowerOn = new global::System.Data.DataColumn("PowerOn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerOn);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnValid = new global::System.Data.DataColumn("Valid", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValid);
                this.columnDateWeek = new global::System.Data.DataColumn("DateWeek", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateWeek);
                this.columnDateMonth = new global::System.Data.DataColumn("DateMonth", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateMonth);
                this.columnShiftStart = new global::System.Data.DataColumn("ShiftStart", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftStart);
                this.columnShiftEnd = new global::System.Data.DataColumn("ShiftEnd", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftEnd);
                this.columnShiftTime = new global::System.Data.DataColumn("ShiftTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftTime);
                this.columnDataTime = new global::System.Data.DataColumn("DataTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTime);
                this.columnOverflow = new global::System.Data.DataColumn("Overflow", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverflow);
                this.columnTimeCorrection = new global::System.Data.DataColumn("TimeCorrection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrection);
                this.columnTimeError = new global::System.Data.DataColumn("TimeError", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeError);
                this.columnGarageTime = new global::System.Data.DataColumn("GarageTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTime);
                this.columnOverdueTime = new global::System.Data.DataColumn("OverdueTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueTime);
                this.columnPowerTime = new global::System.Data.DataColumn("PowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTime);
                this.columnCrashRelaisTime = new global::System.Data.DataColumn("CrashRelaisTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisTime);
                this.columnCrashFlashTime = new global::System.Data.DataColumn("CrashFlashTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashFlashTime);
                this.columnCrashPowerOffTime = new global::System.Data.DataColumn("CrashPowerOffTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPowerOffTime);
                this.columnUsablePowerTime = new global::System.Data.DataColumn("UsablePowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsablePowerTime);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnEvent1Time = new global::System.Data.DataColumn("Event1Time", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1Time);
                this.columnEvent1UsedTime = new global::System.Data.DataColumn("Event1UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1UsedTime);
                this.columnEvent2Time = new global::System.Data.DataColumn("Event2Time", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2Time);
                this.columnEvent2UsedTime = new global::System.Data.DataColumn("Event2UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2UsedTime);
                this.columnEvent1And2Time = new global::System.Data.DataColumn("Event1And2Time", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1And2Time);
                this.columnEvent1And2UsedTime = new global::System.Data.DataColumn("Event1And2UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1And2UsedTime);
                this.columnTimeCorrectionCount = new global::System.Data.DataColumn("TimeCorrectionCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrectionCount);
                this.columnTimeErrorCount = new global::System.Data.DataColumn("TimeErrorCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeErrorCount);
                this.columnGarageCount = new global::System.Data.DataColumn("GarageCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageCount);
                this.columnOverdueCount = new global::System.Data.DataColumn("OverdueCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueCount);
                this.columnPowerCount = new global::System.Data.DataColumn("PowerCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerCount);
                this.columnPowerFluctuationCount = new global::System.Data.DataColumn("PowerFluctuationCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerFluctuationCount);
                this.columnPowerErrorCount = new global::System.Data.DataColumn("PowerErrorCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerErrorCount);
                this.columnLoginCount = new global::System.Data.DataColumn("LoginCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginCount);
                this.columnCrashActiveCount = new global::System.Data.DataColumn("CrashActiveCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActiveCount);
                this.columnCrashPassiveCount = new global::System.Data.DataColumn("CrashPassiveCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassiveCount);
                this.columnCrashActive1Count = new global::System.Data.DataColumn("CrashActive1Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActive1Count);
                this.columnCrashActive2Count = new global::System.Data.DataColumn("CrashActive2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActive2Count);
                this.columnCrashActive3Count = new global::System.Data.DataColumn("CrashActive3Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActive3Count);
                this.columnCrashPassive1Count = new global::System.Data.DataColumn("CrashPassive1Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassive1Count);
                this.columnCrashPassive2Count = new global::System.Data.DataColumn("CrashPassive2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassive2Count);
                this.columnCrashPassive3Count = new global::System.Data.DataColumn("CrashPassive3Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassive3Count);
                this.columnCrashFlashCount = new global::System.Data.DataColumn("CrashFlashCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashFlashCount);
                this.columnCrashRelaisCount = new global::System.Data.DataColumn("CrashRelaisCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisCount);
                this.columnEvent1Count = new global::System.Data.DataColumn("Event1Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1Count);
                this.columnEvent2Count = new global::System.Data.DataColumn("Event2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2Count);
                this.columnEvent1And2Count = new global::System.Data.DataColumn("Event1And2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1And2Count);
                this.columnEEPromErrorCount = new global::System.Data.DataColumn("EEPromErrorCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEEPromErrorCount);
                this.columnElektrolytLowPowerCount = new global::System.Data.DataColumn("ElektrolytLowPowerCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerCount);
                this.columnElektrolytLowCount = new global::System.Data.DataColumn("ElektrolytLowCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowCount);
                this.columnShiftPause = new global::System.Data.DataColumn("ShiftPause", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftPause);
                this.columnBlsCount = new global::System.Data.DataColumn("BlsCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsCount);
                this.columnElektrolytLowTime = new global::System.Data.DataColumn("ElektrolytLowTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowTime);
                this.columnElektrolytLowUsedTime = new global::System.Data.DataColumn("ElektrolytLowUsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowUsedTime);
                this.columnElektrolytLowPowerTime = new global::System.Data.DataColumn("ElektrolytLowPowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerTime);
                this.columnElektrolytLowPowerUsedTime = new global::System.Data.DataColumn("ElektrolytLowPowerUsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerUsedTime);
                this.columnBlsTime = new global::System.Data.DataColumn("BlsTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsTime);
                this.columnBlsLoginTime = new global::System.Data.DataColumn("BlsLoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsLoginTime);
                this.columnBlsUsedTime = new global::System.Data.DataColumn("BlsUsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsUsedTime);
                this.columnBatteryNr = new global::System.Data.DataColumn("BatteryNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryNr);
                this.columnBatteryChangedCount = new global::System.Data.DataColumn("BatteryChangedCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryChangedCount);
                this.columnIsHoliday = new global::System.Data.DataColumn("IsHoliday", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsHoliday);
                this.columnHasShiftModel = new global::System.Data.DataColumn("HasShiftModel", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasShiftModel);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnModulNr,
                                this.columnShiftNr,
                                this.columnDate,
                                this.columnPowerOn}, true));
                this.columnModulNr.AllowDBNull = false;
                this.columnShiftNr.AllowDBNull = false;
                this.columnDate.AllowDBNull = false;
                this.columnPowerOn.AllowDBNull = false;
                this.columnTimestamp.ReadOnly = true;
                this.columnValid.AllowDBNull = false;
                this.columnDateWeek.AllowDBNull = false;
                this.columnDateMonth.AllowDBNull = false;
                this.columnShiftStart.AllowDBNull = false;
                this.columnShiftEnd.AllowDBNull = false;
                this.columnShiftTime.ReadOnly = true;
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
                this.columnShiftPause.AllowDBNull = false;
                this.columnBlsCount.AllowDBNull = false;
                this.columnElektrolytLowTime.AllowDBNull = false;
                this.columnElektrolytLowUsedTime.AllowDBNull = false;
                this.columnElektrolytLowPowerTime.AllowDBNull = false;
                this.columnElektrolytLowPowerUsedTime.AllowDBNull = false;
                this.columnBlsTime.AllowDBNull = false;
                this.columnBlsLoginTime.AllowDBNull = false;
                this.columnBlsUsedTime.AllowDBNull = false;
                this.columnBatteryNr.AllowDBNull = false;
                this.columnBatteryChangedCount.AllowDBNull = false;
                this.columnIsHoliday.AllowDBNull = false;
                this.columnHasShiftModel.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public StatLog24Row NewStatLog24Row() {
                return ((StatLog24Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StatLog24Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(StatLog24Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StatLog24RowChanged != null)) {
                    this.StatLog24RowChanged(this, new StatLog24RowChangeEvent(((StatLog24Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StatLog24RowChanging != null)) {
                    this.StatLog24RowChanging(this, new StatLog24RowChangeEvent(((StatLog24Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StatLog24RowDeleted != null)) {
                    this.StatLog24RowDeleted(this, new StatLog24RowChangeEvent(((StatLog24Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StatLog24RowDeleting != null)) {
                    this.StatLog24RowDeleting(this, new StatLog24RowChangeEvent(((StatLog24Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveStatLog24Row(StatLog24Row row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
