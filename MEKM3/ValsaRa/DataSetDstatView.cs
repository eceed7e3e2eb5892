namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDstatView: its tables and typed rows.</summary>
    public partial class DataSetDstatView : global::System.Data.DataSet
    {
        private StatLog24ModulCompareDataTable tableStatLog24ModulCompare;
        private ShiftModelTempTimesDataTable tableShiftModelTempTimes;
        private StatLog24CountDataTable tableStatLog24Count;
        private StatLogAccessPoint24CountDataTable tableStatLogAccessPoint24Count;
        private StatLog24KpiDataTable tableStatLog24Kpi;
        private StatLog24ModulCO2DataTable tableStatLog24ModulCO2;
        private StatLog24BatteryCompareDataTable tableStatLog24BatteryCompare;
        private StatLog24Battery_ModulWorkingTimeDataTable tableStatLog24Battery_ModulWorkingTime;
        private StatLog24Modul_BatteryWorkingTimeDataTable tableStatLog24Modul_BatteryWorkingTime;
        private StatLog24Modul_UserWorkingTimeDataTable tableStatLog24Modul_UserWorkingTime;
        private StatLog24UserCompareDataTable tableStatLog24UserCompare;
        private StatLog24UserCrashCountCompareDataTable tableStatLog24UserCrashCountCompare;
        private StatLog24User_ModulWorkingTimeDataTable tableStatLog24User_ModulWorkingTime;
        private StatLog24BatteryBTRDataTable tableStatLog24BatteryBTR;
        private StatLog24BatteryBTRSumDataTable tableStatLog24BatteryBTRSum;
        private StatLog15ModulListDataTable tableStatLog15ModulList;
        private StatLog15Overview24DataTable tableStatLog15Overview24;
        private StatLogSingleModuleSumDataTable tableStatLogSingleModuleSum;

        public DataSetDstatView()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24ModulCompareDataTable StatLog24ModulCompare => this.tableStatLog24ModulCompare;

        [global::System.ComponentModel.Browsable(false)]
        public ShiftModelTempTimesDataTable ShiftModelTempTimes => this.tableShiftModelTempTimes;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24CountDataTable StatLog24Count => this.tableStatLog24Count;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogAccessPoint24CountDataTable StatLogAccessPoint24Count => this.tableStatLogAccessPoint24Count;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24KpiDataTable StatLog24Kpi => this.tableStatLog24Kpi;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24ModulCO2DataTable StatLog24ModulCO2 => this.tableStatLog24ModulCO2;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24BatteryCompareDataTable StatLog24BatteryCompare => this.tableStatLog24BatteryCompare;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24Battery_ModulWorkingTimeDataTable StatLog24Battery_ModulWorkingTime => this.tableStatLog24Battery_ModulWorkingTime;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24Modul_BatteryWorkingTimeDataTable StatLog24Modul_BatteryWorkingTime => this.tableStatLog24Modul_BatteryWorkingTime;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24Modul_UserWorkingTimeDataTable StatLog24Modul_UserWorkingTime => this.tableStatLog24Modul_UserWorkingTime;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24UserCompareDataTable StatLog24UserCompare => this.tableStatLog24UserCompare;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24UserCrashCountCompareDataTable StatLog24UserCrashCountCompare => this.tableStatLog24UserCrashCountCompare;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24User_ModulWorkingTimeDataTable StatLog24User_ModulWorkingTime => this.tableStatLog24User_ModulWorkingTime;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24BatteryBTRDataTable StatLog24BatteryBTR => this.tableStatLog24BatteryBTR;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24BatteryBTRSumDataTable StatLog24BatteryBTRSum => this.tableStatLog24BatteryBTRSum;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog15ModulListDataTable StatLog15ModulList => this.tableStatLog15ModulList;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog15Overview24DataTable StatLog15Overview24 => this.tableStatLog15Overview24;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogSingleModuleSumDataTable StatLogSingleModuleSum => this.tableStatLogSingleModuleSum;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDstatView cln = (DataSetDstatView)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableStatLog24ModulCompare = (StatLog24ModulCompareDataTable)base.Tables["StatLog24ModulCompare"];
            if (this.tableStatLog24ModulCompare != null) this.tableStatLog24ModulCompare.InitVars();
            this.tableShiftModelTempTimes = (ShiftModelTempTimesDataTable)base.Tables["ShiftModelTempTimes"];
            if (this.tableShiftModelTempTimes != null) this.tableShiftModelTempTimes.InitVars();
            this.tableStatLog24Count = (StatLog24CountDataTable)base.Tables["StatLog24Count"];
            if (this.tableStatLog24Count != null) this.tableStatLog24Count.InitVars();
            this.tableStatLogAccessPoint24Count = (StatLogAccessPoint24CountDataTable)base.Tables["StatLogAccessPoint24Count"];
            if (this.tableStatLogAccessPoint24Count != null) this.tableStatLogAccessPoint24Count.InitVars();
            this.tableStatLog24Kpi = (StatLog24KpiDataTable)base.Tables["StatLog24Kpi"];
            if (this.tableStatLog24Kpi != null) this.tableStatLog24Kpi.InitVars();
            this.tableStatLog24ModulCO2 = (StatLog24ModulCO2DataTable)base.Tables["StatLog24ModulCO2"];
            if (this.tableStatLog24ModulCO2 != null) this.tableStatLog24ModulCO2.InitVars();
            this.tableStatLog24BatteryCompare = (StatLog24BatteryCompareDataTable)base.Tables["StatLog24BatteryCompare"];
            if (this.tableStatLog24BatteryCompare != null) this.tableStatLog24BatteryCompare.InitVars();
            this.tableStatLog24Battery_ModulWorkingTime = (StatLog24Battery_ModulWorkingTimeDataTable)base.Tables["StatLog24Battery_ModulWorkingTime"];
            if (this.tableStatLog24Battery_ModulWorkingTime != null) this.tableStatLog24Battery_ModulWorkingTime.InitVars();
            this.tableStatLog24Modul_BatteryWorkingTime = (StatLog24Modul_BatteryWorkingTimeDataTable)base.Tables["StatLog24Modul_BatteryWorkingTime"];
            if (this.tableStatLog24Modul_BatteryWorkingTime != null) this.tableStatLog24Modul_BatteryWorkingTime.InitVars();
            this.tableStatLog24Modul_UserWorkingTime = (StatLog24Modul_UserWorkingTimeDataTable)base.Tables["StatLog24Modul_UserWorkingTime"];
            if (this.tableStatLog24Modul_UserWorkingTime != null) this.tableStatLog24Modul_UserWorkingTime.InitVars();
            this.tableStatLog24UserCompare = (StatLog24UserCompareDataTable)base.Tables["StatLog24UserCompare"];
            if (this.tableStatLog24UserCompare != null) this.tableStatLog24UserCompare.InitVars();
            this.tableStatLog24UserCrashCountCompare = (StatLog24UserCrashCountCompareDataTable)base.Tables["StatLog24UserCrashCountCompare"];
            if (this.tableStatLog24UserCrashCountCompare != null) this.tableStatLog24UserCrashCountCompare.InitVars();
            this.tableStatLog24User_ModulWorkingTime = (StatLog24User_ModulWorkingTimeDataTable)base.Tables["StatLog24User_ModulWorkingTime"];
            if (this.tableStatLog24User_ModulWorkingTime != null) this.tableStatLog24User_ModulWorkingTime.InitVars();
            this.tableStatLog24BatteryBTR = (StatLog24BatteryBTRDataTable)base.Tables["StatLog24BatteryBTR"];
            if (this.tableStatLog24BatteryBTR != null) this.tableStatLog24BatteryBTR.InitVars();
            this.tableStatLog24BatteryBTRSum = (StatLog24BatteryBTRSumDataTable)base.Tables["StatLog24BatteryBTRSum"];
            if (this.tableStatLog24BatteryBTRSum != null) this.tableStatLog24BatteryBTRSum.InitVars();
            this.tableStatLog15ModulList = (StatLog15ModulListDataTable)base.Tables["StatLog15ModulList"];
            if (this.tableStatLog15ModulList != null) this.tableStatLog15ModulList.InitVars();
            this.tableStatLog15Overview24 = (StatLog15Overview24DataTable)base.Tables["StatLog15Overview24"];
            if (this.tableStatLog15Overview24 != null) this.tableStatLog15Overview24.InitVars();
            this.tableStatLogSingleModuleSum = (StatLogSingleModuleSumDataTable)base.Tables["StatLogSingleModuleSum"];
            if (this.tableStatLogSingleModuleSum != null) this.tableStatLogSingleModuleSum.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDstatView";
            this.EnforceConstraints = true;
            this.tableStatLog24ModulCompare = new StatLog24ModulCompareDataTable();
            base.Tables.Add(this.tableStatLog24ModulCompare);
            this.tableShiftModelTempTimes = new ShiftModelTempTimesDataTable();
            base.Tables.Add(this.tableShiftModelTempTimes);
            this.tableStatLog24Count = new StatLog24CountDataTable();
            base.Tables.Add(this.tableStatLog24Count);
            this.tableStatLogAccessPoint24Count = new StatLogAccessPoint24CountDataTable();
            base.Tables.Add(this.tableStatLogAccessPoint24Count);
            this.tableStatLog24Kpi = new StatLog24KpiDataTable();
            base.Tables.Add(this.tableStatLog24Kpi);
            this.tableStatLog24ModulCO2 = new StatLog24ModulCO2DataTable();
            base.Tables.Add(this.tableStatLog24ModulCO2);
            this.tableStatLog24BatteryCompare = new StatLog24BatteryCompareDataTable();
            base.Tables.Add(this.tableStatLog24BatteryCompare);
            this.tableStatLog24Battery_ModulWorkingTime = new StatLog24Battery_ModulWorkingTimeDataTable();
            base.Tables.Add(this.tableStatLog24Battery_ModulWorkingTime);
            this.tableStatLog24Modul_BatteryWorkingTime = new StatLog24Modul_BatteryWorkingTimeDataTable();
            base.Tables.Add(this.tableStatLog24Modul_BatteryWorkingTime);
            this.tableStatLog24Modul_UserWorkingTime = new StatLog24Modul_UserWorkingTimeDataTable();
            base.Tables.Add(this.tableStatLog24Modul_UserWorkingTime);
            this.tableStatLog24UserCompare = new StatLog24UserCompareDataTable();
            base.Tables.Add(this.tableStatLog24UserCompare);
            this.tableStatLog24UserCrashCountCompare = new StatLog24UserCrashCountCompareDataTable();
            base.Tables.Add(this.tableStatLog24UserCrashCountCompare);
            this.tableStatLog24User_ModulWorkingTime = new StatLog24User_ModulWorkingTimeDataTable();
            base.Tables.Add(this.tableStatLog24User_ModulWorkingTime);
            this.tableStatLog24BatteryBTR = new StatLog24BatteryBTRDataTable();
            base.Tables.Add(this.tableStatLog24BatteryBTR);
            this.tableStatLog24BatteryBTRSum = new StatLog24BatteryBTRSumDataTable();
            base.Tables.Add(this.tableStatLog24BatteryBTRSum);
            this.tableStatLog15ModulList = new StatLog15ModulListDataTable();
            base.Tables.Add(this.tableStatLog15ModulList);
            this.tableStatLog15Overview24 = new StatLog15Overview24DataTable();
            base.Tables.Add(this.tableStatLog15Overview24);
            this.tableStatLogSingleModuleSum = new StatLogSingleModuleSumDataTable();
            base.Tables.Add(this.tableStatLogSingleModuleSum);
        }

        /// <summary>The table StatLog24ModulCompare.</summary>
        public partial class StatLog24ModulCompareDataTable : global::System.Data.TypedTableBase<StatLog24ModulCompareRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnModulName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnGarageTime;
            private global::System.Data.DataColumn columnOverdueTime;
            private global::System.Data.DataColumn columnPowerTime;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnBLSUsedTime;
            private global::System.Data.DataColumn columnCrashRelaisTime;
            private global::System.Data.DataColumn columnEvent1Time;
            private global::System.Data.DataColumn columnEvent2Time;
            private global::System.Data.DataColumn columnEvent1UsedTime;
            private global::System.Data.DataColumn columnEvent2UsedTime;
            private global::System.Data.DataColumn columnElektrolytLowPowerTime;
            private global::System.Data.DataColumn columnElektrolytLowTime;
            private global::System.Data.DataColumn columnTimeCorrection;
            private global::System.Data.DataColumn columnTimeError;
            private global::System.Data.DataColumn columnDataTime;
            private global::System.Data.DataColumn columnPowerOffTime;
            private global::System.Data.DataColumn columnTotalShiftTime;
            private global::System.Data.DataColumn columnNoData;
            private global::System.Data.DataColumn columnGarageTimeP;
            private global::System.Data.DataColumn columnOverdueTimeP;
            private global::System.Data.DataColumn columnPowerTimeP;
            private global::System.Data.DataColumn columnLoginTimeP;
            private global::System.Data.DataColumn columnUsedTimeP;
            private global::System.Data.DataColumn columnBLSUsedTimeP;
            private global::System.Data.DataColumn columnCrashRelaisTimeP;
            private global::System.Data.DataColumn columnEvent1TimeP;
            private global::System.Data.DataColumn columnEvent2TimeP;
            private global::System.Data.DataColumn columnEvent1UsedTimeP;
            private global::System.Data.DataColumn columnEvent2UsedTimeP;
            private global::System.Data.DataColumn columnElektrolytLowPowerTimeP;
            private global::System.Data.DataColumn columnElektrolytLowTimeP;
            private global::System.Data.DataColumn columnTimeCorrectionP;
            private global::System.Data.DataColumn columnTimeErrorP;
            private global::System.Data.DataColumn columnDataTimeP;
            private global::System.Data.DataColumn columnPowerOffTimeP;
            private global::System.Data.DataColumn columnTotalShiftTimeP;
            private global::System.Data.DataColumn columnNoDataP;

            public StatLog24ModulCompareDataTable()
            {
                this.TableName = "StatLog24ModulCompare";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn ModulNameColumn => this.columnModulName;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn GarageTimeColumn => this.columnGarageTime;

            public global::System.Data.DataColumn OverdueTimeColumn => this.columnOverdueTime;

            public global::System.Data.DataColumn PowerTimeColumn => this.columnPowerTime;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn BLSUsedTimeColumn => this.columnBLSUsedTime;

            public global::System.Data.DataColumn CrashRelaisTimeColumn => this.columnCrashRelaisTime;

            public global::System.Data.DataColumn Event1TimeColumn => this.columnEvent1Time;

            public global::System.Data.DataColumn Event2TimeColumn => this.columnEvent2Time;

            public global::System.Data.DataColumn Event1UsedTimeColumn => this.columnEvent1UsedTime;

            public global::System.Data.DataColumn Event2UsedTimeColumn => this.columnEvent2UsedTime;

            public global::System.Data.DataColumn ElektrolytLowPowerTimeColumn => this.columnElektrolytLowPowerTime;

            public global::System.Data.DataColumn ElektrolytLowTimeColumn => this.columnElektrolytLowTime;

            public global::System.Data.DataColumn TimeCorrectionColumn => this.columnTimeCorrection;

            public global::System.Data.DataColumn TimeErrorColumn => this.columnTimeError;

            public global::System.Data.DataColumn DataTimeColumn => this.columnDataTime;

            public global::System.Data.DataColumn PowerOffTimeColumn => this.columnPowerOffTime;

            public global::System.Data.DataColumn TotalShiftTimeColumn => this.columnTotalShiftTime;

            public global::System.Data.DataColumn NoDataColumn => this.columnNoData;

            public global::System.Data.DataColumn GarageTimePColumn => this.columnGarageTimeP;

            public global::System.Data.DataColumn OverdueTimePColumn => this.columnOverdueTimeP;

            public global::System.Data.DataColumn PowerTimePColumn => this.columnPowerTimeP;

            public global::System.Data.DataColumn LoginTimePColumn => this.columnLoginTimeP;

            public global::System.Data.DataColumn UsedTimePColumn => this.columnUsedTimeP;

            public global::System.Data.DataColumn BLSUsedTimePColumn => this.columnBLSUsedTimeP;

            public global::System.Data.DataColumn CrashRelaisTimePColumn => this.columnCrashRelaisTimeP;

            public global::System.Data.DataColumn Event1TimePColumn => this.columnEvent1TimeP;

            public global::System.Data.DataColumn Event2TimePColumn => this.columnEvent2TimeP;

            public global::System.Data.DataColumn Event1UsedTimePColumn => this.columnEvent1UsedTimeP;

            public global::System.Data.DataColumn Event2UsedTimePColumn => this.columnEvent2UsedTimeP;

            public global::System.Data.DataColumn ElektrolytLowPowerTimePColumn => this.columnElektrolytLowPowerTimeP;

            public global::System.Data.DataColumn ElektrolytLowTimePColumn => this.columnElektrolytLowTimeP;

            public global::System.Data.DataColumn TimeCorrectionPColumn => this.columnTimeCorrectionP;

            public global::System.Data.DataColumn TimeErrorPColumn => this.columnTimeErrorP;

            public global::System.Data.DataColumn DataTimePColumn => this.columnDataTimeP;

            public global::System.Data.DataColumn PowerOffTimePColumn => this.columnPowerOffTimeP;

            public global::System.Data.DataColumn TotalShiftTimePColumn => this.columnTotalShiftTimeP;

            public global::System.Data.DataColumn NoDataPColumn => this.columnNoDataP;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24ModulCompareRow this[int index] => (StatLog24ModulCompareRow)this.Rows[index];

            public event StatLog24ModulCompareRowChangeEventHandler StatLog24ModulCompareRowChanging;

            public event StatLog24ModulCompareRowChangeEventHandler StatLog24ModulCompareRowChanged;

            public event StatLog24ModulCompareRowChangeEventHandler StatLog24ModulCompareRowDeleting;

            public event StatLog24ModulCompareRowChangeEventHandler StatLog24ModulCompareRowDeleted;

            public void AddStatLog24ModulCompareRow(StatLog24ModulCompareRow row)
            {
                this.Rows.Add(row);
            }

            public StatLog24ModulCompareRow AddStatLog24ModulCompareRow(global::System.Guid ModulID, int ModulNr, string ModulName, int ModulType, int GarageTime, int OverdueTime, int PowerTime, int LoginTime, int UsedTime, int BLSUsedTime, int CrashRelaisTime, int Event1Time, int Event2Time, int Event1UsedTime, int Event2UsedTime, int ElektrolytLowPowerTime, int ElektrolytLowTime, int TimeCorrection, int TimeError, int DataTime, int PowerOffTime, int TotalShiftTime, int NoData, double GarageTimeP, double OverdueTimeP, double PowerTimeP, double LoginTimeP, double UsedTimeP, double BLSUsedTimeP, double CrashRelaisTimeP, double Event1TimeP, double Event2TimeP, double Event1UsedTimeP, double Event2UsedTimeP, double ElektrolytLowPowerTimeP, double ElektrolytLowTimeP, double TimeCorrectionP, double TimeErrorP, double DataTimeP, double PowerOffTimeP, double TotalShiftTimeP, double NoDataP)
            {
                StatLog24ModulCompareRow row = (StatLog24ModulCompareRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, ModulNr, ModulName, ModulType, GarageTime, OverdueTime, PowerTime, LoginTime, UsedTime, BLSUsedTime, CrashRelaisTime, Event1Time, Event2Time, Event1UsedTime, Event2UsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, PowerOffTime, TotalShiftTime, NoData, GarageTimeP, OverdueTimeP, PowerTimeP, LoginTimeP, UsedTimeP, BLSUsedTimeP, CrashRelaisTimeP, Event1TimeP, Event2TimeP, Event1UsedTimeP, Event2UsedTimeP, ElektrolytLowPowerTimeP, ElektrolytLowTimeP, TimeCorrectionP, TimeErrorP, DataTimeP, PowerOffTimeP, TotalShiftTimeP, NoDataP };
                this.Rows.Add(row);
                return row;
            }

            public StatLog24ModulCompareRow FindByModulNr(int ModulNr)
            {
                return (StatLog24ModulCompareRow)this.Rows.Find(new object[] { ModulNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog24ModulCompareDataTable cln = (StatLog24ModulCompareDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog24ModulCompareDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnModulName = base.Columns["ModulName"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnGarageTime = base.Columns["GarageTime"];
                this.columnOverdueTime = base.Columns["OverdueTime"];
                this.columnPowerTime = base.Columns["PowerTime"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnBLSUsedTime = base.Columns["BLSUsedTime"];
                this.columnCrashRelaisTime = base.Columns["CrashRelaisTime"];
                this.columnEvent1Time = base.Columns["Event1Time"];
                this.columnEvent2Time = base.Columns["Event2Time"];
                this.columnEvent1UsedTime = base.Columns["Event1UsedTime"];
                this.columnEvent2UsedTime = base.Columns["Event2UsedTime"];
                this.columnElektrolytLowPowerTime = base.Columns["ElektrolytLowPowerTime"];
                this.columnElektrolytLowTime = base.Columns["ElektrolytLowTime"];
                this.columnTimeCorrection = base.Columns["TimeCorrection"];
                this.columnTimeError = base.Columns["TimeError"];
                this.columnDataTime = base.Columns["DataTime"];
                this.columnPowerOffTime = base.Columns["PowerOffTime"];
                this.columnTotalShiftTime = base.Columns["TotalShiftTime"];
                this.columnNoData = base.Columns["NoData"];
                this.columnGarageTimeP = base.Columns["GarageTimeP"];
                this.columnOverdueTimeP = base.Columns["OverdueTimeP"];
                this.columnPowerTimeP = base.Columns["PowerTimeP"];
                this.columnLoginTimeP = base.Columns["LoginTimeP"];
                this.columnUsedTimeP = base.Columns["UsedTimeP"];
                this.columnBLSUsedTimeP = base.Columns["BLSUsedTimeP"];
                this.columnCrashRelaisTimeP = base.Columns["CrashRelaisTimeP"];
                this.columnEvent1TimeP = base.Columns["Event1TimeP"];
                this.columnEvent2TimeP = base.Columns["Event2TimeP"];
                this.columnEvent1UsedTimeP = base.Columns["Event1UsedTimeP"];
                this.columnEvent2UsedTimeP = base.Columns["Event2UsedTimeP"];
                this.columnElektrolytLowPowerTimeP = base.Columns["ElektrolytLowPowerTimeP"];
                this.columnElektrolytLowTimeP = base.Columns["ElektrolytLowTimeP"];
                this.columnTimeCorrectionP = base.Columns["TimeCorrectionP"];
                this.columnTimeErrorP = base.Columns["TimeErrorP"];
                this.columnDataTimeP = base.Columns["DataTimeP"];
                this.columnPowerOffTimeP = base.Columns["PowerOffTimeP"];
                this.columnTotalShiftTimeP = base.Columns["TotalShiftTimeP"];
                this.columnNoDataP = base.Columns["NoDataP"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnModulName = new global::System.Data.DataColumn("ModulName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnGarageTime = new global::System.Data.DataColumn("GarageTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTime);
                this.columnOverdueTime = new global::System.Data.DataColumn("OverdueTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueTime);
                this.columnPowerTime = new global::System.Data.DataColumn("PowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTime);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnBLSUsedTime = new global::System.Data.DataColumn("BLSUsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBLSUsedTime);
                this.columnCrashRelaisTime = new global::System.Data.DataColumn("CrashRelaisTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisTime);
                this.columnEvent1Time = new global::System.Data.DataColumn("Event1Time", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1Time);
                this.columnEvent2Time = new global::System.Data.DataColumn("Event2Time", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2Time);
                this.columnEvent1UsedTime = new global::System.Data.DataColumn("Event1UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1UsedTime);
                this.columnEvent2UsedTime = new global::System.Data.DataColumn("Event2UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2UsedTime);
                this.columnElektrolytLowPowerTime = new global::System.Data.DataColumn("ElektrolytLowPowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerTime);
                this.columnElektrolytLowTime = new global::System.Data.DataColumn("ElektrolytLowTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowTime);
                this.columnTimeCorrection = new global::System.Data.DataColumn("TimeCorrection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrection);
                this.columnTimeError = new global::System.Data.DataColumn("TimeError", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeError);
                this.columnDataTime = new global::System.Data.DataColumn("DataTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTime);
                this.columnPowerOffTime = new global::System.Data.DataColumn("PowerOffTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerOffTime);
                this.columnTotalShiftTime = new global::System.Data.DataColumn("TotalShiftTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalShiftTime);
                this.columnNoData = new global::System.Data.DataColumn("NoData", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoData);
                this.columnGarageTimeP = new global::System.Data.DataColumn("GarageTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTimeP);
                this.columnOverdueTimeP = new global::System.Data.DataColumn("OverdueTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueTimeP);
                this.columnPowerTimeP = new global::System.Data.DataColumn("PowerTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTimeP);
                this.columnLoginTimeP = new global::System.Data.DataColumn("LoginTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTimeP);
                this.columnUsedTimeP = new global::System.Data.DataColumn("UsedTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTimeP);
                this.columnBLSUsedTimeP = new global::System.Data.DataColumn("BLSUsedTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBLSUsedTimeP);
                this.columnCrashRelaisTimeP = new global::System.Data.DataColumn("CrashRelaisTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisTimeP);
                this.columnEvent1TimeP = new global::System.Data.DataColumn("Event1TimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1TimeP);
                this.columnEvent2TimeP = new global::System.Data.DataColumn("Event2TimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2TimeP);
                this.columnEvent1UsedTimeP = new global::System.Data.DataColumn("Event1UsedTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1UsedTimeP);
                this.columnEvent2UsedTimeP = new global::System.Data.DataColumn("Event2UsedTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2UsedTimeP);
                this.columnElektrolytLowPowerTimeP = new global::System.Data.DataColumn("ElektrolytLowPowerTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerTimeP);
                this.columnElektrolytLowTimeP = new global::System.Data.DataColumn("ElektrolytLowTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowTimeP);
                this.columnTimeCorrectionP = new global::System.Data.DataColumn("TimeCorrectionP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrectionP);
                this.columnTimeErrorP = new global::System.Data.DataColumn("TimeErrorP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeErrorP);
                this.columnDataTimeP = new global::System.Data.DataColumn("DataTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTimeP);
                this.columnPowerOffTimeP = new global::System.Data.DataColumn("PowerOffTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerOffTimeP);
                this.columnTotalShiftTimeP = new global::System.Data.DataColumn("TotalShiftTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalShiftTimeP);
                this.columnNoDataP = new global::System.Data.DataColumn("NoDataP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoDataP);
                // What the module comparison reads beside them: the module's icon, the range (TotalTime) and the shifts (ShiftNr) of the
                // fill, and for the relative views each time per time of data (<X>SortRel, the order of the values the grid shows).
                base.Columns.Add("ModulIcon", typeof(global::System.Guid));
                base.Columns.Add("ModulInvalid", typeof(bool));
                base.Columns.Add("ShiftNr", typeof(byte));
                base.Columns.Add("TotalTime", typeof(int), "PowerOffTime + PowerTime");
                foreach (string time in new[] { "TotalShiftTime", "PowerOffTime", "PowerTime", "LoginTime", "UsedTime", "BLSUsedTime", "CrashRelaisTime", "ElektrolytLowPowerTime", "OverdueTime", "GarageTime", "NoData", "TimeCorrection", "TimeError" })
                    base.Columns.Add(time + "SortRel", typeof(double), "IIF(DataTime = 0, 0, " + time + " / Convert(DataTime, 'System.Double'))");
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulNr }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnModulNr.AllowDBNull = false;
                this.columnModulName.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnGarageTime.AllowDBNull = false;
                this.columnOverdueTime.AllowDBNull = false;
                this.columnPowerTime.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
                this.columnBLSUsedTime.AllowDBNull = false;
                this.columnCrashRelaisTime.AllowDBNull = false;
                this.columnEvent1Time.AllowDBNull = false;
                this.columnEvent2Time.AllowDBNull = false;
                this.columnEvent1UsedTime.AllowDBNull = false;
                this.columnEvent2UsedTime.AllowDBNull = false;
                this.columnElektrolytLowPowerTime.AllowDBNull = false;
                this.columnElektrolytLowTime.AllowDBNull = false;
                this.columnTimeCorrection.AllowDBNull = false;
                this.columnTimeError.AllowDBNull = false;
                this.columnDataTime.AllowDBNull = false;
                this.columnPowerOffTime.AllowDBNull = false;
                this.columnTotalShiftTime.AllowDBNull = false;
                this.columnNoData.AllowDBNull = false;
            }

            public StatLog24ModulCompareRow NewStatLog24ModulCompareRow()
            {
                return (StatLog24ModulCompareRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog24ModulCompareRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog24ModulCompareRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog24ModulCompareRowChanged?.Invoke(this, new StatLog24ModulCompareRowChangeEvent((StatLog24ModulCompareRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog24ModulCompareRowChanging?.Invoke(this, new StatLog24ModulCompareRowChangeEvent((StatLog24ModulCompareRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog24ModulCompareRowDeleted?.Invoke(this, new StatLog24ModulCompareRowChangeEvent((StatLog24ModulCompareRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog24ModulCompareRowDeleting?.Invoke(this, new StatLog24ModulCompareRowChangeEvent((StatLog24ModulCompareRow)e.Row, e.Action));
            }

            public void RemoveStatLog24ModulCompareRow(StatLog24ModulCompareRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog24ModulCompareRowChangeEventHandler(object sender, StatLog24ModulCompareRowChangeEvent e);

        public class StatLog24ModulCompareRowChangeEvent : global::System.EventArgs
        {
            public StatLog24ModulCompareRowChangeEvent(StatLog24ModulCompareRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24ModulCompareRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24ModulCompare.</summary>
        public partial class StatLog24ModulCompareRow : global::System.Data.DataRow
        {
            private StatLog24ModulCompareDataTable tableStatLog24ModulCompare;

            internal StatLog24ModulCompareRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24ModulCompare = (StatLog24ModulCompareDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableStatLog24ModulCompare.ModulIDColumn]; }
                set { this[this.tableStatLog24ModulCompare.ModulIDColumn] = value; }
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLog24ModulCompare.ModulNrColumn]; }
                set { this[this.tableStatLog24ModulCompare.ModulNrColumn] = value; }
            }

            public string ModulName
            {
                get { return (string)this[this.tableStatLog24ModulCompare.ModulNameColumn]; }
                set { this[this.tableStatLog24ModulCompare.ModulNameColumn] = value; }
            }

            public int ModulType
            {
                get { return (int)this[this.tableStatLog24ModulCompare.ModulTypeColumn]; }
                set { this[this.tableStatLog24ModulCompare.ModulTypeColumn] = value; }
            }

            public int GarageTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.GarageTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.GarageTimeColumn] = value; }
            }

            public int OverdueTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.OverdueTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.OverdueTimeColumn] = value; }
            }

            public int PowerTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.PowerTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.PowerTimeColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.LoginTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.LoginTimeColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.UsedTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.UsedTimeColumn] = value; }
            }

            public int BLSUsedTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.BLSUsedTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.BLSUsedTimeColumn] = value; }
            }

            public int CrashRelaisTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.CrashRelaisTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.CrashRelaisTimeColumn] = value; }
            }

            public int Event1Time
            {
                get { return (int)this[this.tableStatLog24ModulCompare.Event1TimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.Event1TimeColumn] = value; }
            }

            public int Event2Time
            {
                get { return (int)this[this.tableStatLog24ModulCompare.Event2TimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.Event2TimeColumn] = value; }
            }

            public int Event1UsedTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.Event1UsedTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.Event1UsedTimeColumn] = value; }
            }

            public int Event2UsedTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.Event2UsedTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.Event2UsedTimeColumn] = value; }
            }

            public int ElektrolytLowPowerTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.ElektrolytLowPowerTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.ElektrolytLowPowerTimeColumn] = value; }
            }

            public int ElektrolytLowTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.ElektrolytLowTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.ElektrolytLowTimeColumn] = value; }
            }

            public int TimeCorrection
            {
                get { return (int)this[this.tableStatLog24ModulCompare.TimeCorrectionColumn]; }
                set { this[this.tableStatLog24ModulCompare.TimeCorrectionColumn] = value; }
            }

            public int TimeError
            {
                get { return (int)this[this.tableStatLog24ModulCompare.TimeErrorColumn]; }
                set { this[this.tableStatLog24ModulCompare.TimeErrorColumn] = value; }
            }

            public int DataTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.DataTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.DataTimeColumn] = value; }
            }

            public int PowerOffTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.PowerOffTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.PowerOffTimeColumn] = value; }
            }

            public int TotalShiftTime
            {
                get { return (int)this[this.tableStatLog24ModulCompare.TotalShiftTimeColumn]; }
                set { this[this.tableStatLog24ModulCompare.TotalShiftTimeColumn] = value; }
            }

            public int NoData
            {
                get { return (int)this[this.tableStatLog24ModulCompare.NoDataColumn]; }
                set { this[this.tableStatLog24ModulCompare.NoDataColumn] = value; }
            }

            public double GarageTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.GarageTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GarageTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.GarageTimePColumn] = value; }
            }

            public double OverdueTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.OverdueTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OverdueTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.OverdueTimePColumn] = value; }
            }

            public double PowerTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.PowerTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PowerTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.PowerTimePColumn] = value; }
            }

            public double LoginTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.LoginTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoginTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.LoginTimePColumn] = value; }
            }

            public double UsedTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.UsedTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsedTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.UsedTimePColumn] = value; }
            }

            public double BLSUsedTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.BLSUsedTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BLSUsedTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.BLSUsedTimePColumn] = value; }
            }

            public double CrashRelaisTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.CrashRelaisTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashRelaisTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.CrashRelaisTimePColumn] = value; }
            }

            public double Event1TimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.Event1TimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Event1TimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.Event1TimePColumn] = value; }
            }

            public double Event2TimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.Event2TimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Event2TimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.Event2TimePColumn] = value; }
            }

            public double Event1UsedTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.Event1UsedTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Event1UsedTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.Event1UsedTimePColumn] = value; }
            }

            public double Event2UsedTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.Event2UsedTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Event2UsedTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.Event2UsedTimePColumn] = value; }
            }

            public double ElektrolytLowPowerTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.ElektrolytLowPowerTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ElektrolytLowPowerTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.ElektrolytLowPowerTimePColumn] = value; }
            }

            public double ElektrolytLowTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.ElektrolytLowTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ElektrolytLowTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.ElektrolytLowTimePColumn] = value; }
            }

            public double TimeCorrectionP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.TimeCorrectionPColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TimeCorrectionP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.TimeCorrectionPColumn] = value; }
            }

            public double TimeErrorP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.TimeErrorPColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TimeErrorP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.TimeErrorPColumn] = value; }
            }

            public double DataTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.DataTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DataTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.DataTimePColumn] = value; }
            }

            public double PowerOffTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.PowerOffTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PowerOffTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.PowerOffTimePColumn] = value; }
            }

            public double TotalShiftTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.TotalShiftTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalShiftTimeP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.TotalShiftTimePColumn] = value; }
            }

            public double NoDataP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCompare.NoDataPColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NoDataP' in table 'StatLog24ModulCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCompare.NoDataPColumn] = value; }
            }

            public bool IsGarageTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.GarageTimePColumn);
            }

            public void SetGarageTimePNull()
            {
                this[this.tableStatLog24ModulCompare.GarageTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsOverdueTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.OverdueTimePColumn);
            }

            public void SetOverdueTimePNull()
            {
                this[this.tableStatLog24ModulCompare.OverdueTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsPowerTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.PowerTimePColumn);
            }

            public void SetPowerTimePNull()
            {
                this[this.tableStatLog24ModulCompare.PowerTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsLoginTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.LoginTimePColumn);
            }

            public void SetLoginTimePNull()
            {
                this[this.tableStatLog24ModulCompare.LoginTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsedTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.UsedTimePColumn);
            }

            public void SetUsedTimePNull()
            {
                this[this.tableStatLog24ModulCompare.UsedTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsBLSUsedTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.BLSUsedTimePColumn);
            }

            public void SetBLSUsedTimePNull()
            {
                this[this.tableStatLog24ModulCompare.BLSUsedTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashRelaisTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.CrashRelaisTimePColumn);
            }

            public void SetCrashRelaisTimePNull()
            {
                this[this.tableStatLog24ModulCompare.CrashRelaisTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsEvent1TimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.Event1TimePColumn);
            }

            public void SetEvent1TimePNull()
            {
                this[this.tableStatLog24ModulCompare.Event1TimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsEvent2TimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.Event2TimePColumn);
            }

            public void SetEvent2TimePNull()
            {
                this[this.tableStatLog24ModulCompare.Event2TimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsEvent1UsedTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.Event1UsedTimePColumn);
            }

            public void SetEvent1UsedTimePNull()
            {
                this[this.tableStatLog24ModulCompare.Event1UsedTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsEvent2UsedTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.Event2UsedTimePColumn);
            }

            public void SetEvent2UsedTimePNull()
            {
                this[this.tableStatLog24ModulCompare.Event2UsedTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsElektrolytLowPowerTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.ElektrolytLowPowerTimePColumn);
            }

            public void SetElektrolytLowPowerTimePNull()
            {
                this[this.tableStatLog24ModulCompare.ElektrolytLowPowerTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsElektrolytLowTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.ElektrolytLowTimePColumn);
            }

            public void SetElektrolytLowTimePNull()
            {
                this[this.tableStatLog24ModulCompare.ElektrolytLowTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimeCorrectionPNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.TimeCorrectionPColumn);
            }

            public void SetTimeCorrectionPNull()
            {
                this[this.tableStatLog24ModulCompare.TimeCorrectionPColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimeErrorPNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.TimeErrorPColumn);
            }

            public void SetTimeErrorPNull()
            {
                this[this.tableStatLog24ModulCompare.TimeErrorPColumn] = global::System.Convert.DBNull;
            }

            public bool IsDataTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.DataTimePColumn);
            }

            public void SetDataTimePNull()
            {
                this[this.tableStatLog24ModulCompare.DataTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsPowerOffTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.PowerOffTimePColumn);
            }

            public void SetPowerOffTimePNull()
            {
                this[this.tableStatLog24ModulCompare.PowerOffTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsTotalShiftTimePNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.TotalShiftTimePColumn);
            }

            public void SetTotalShiftTimePNull()
            {
                this[this.tableStatLog24ModulCompare.TotalShiftTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsNoDataPNull()
            {
                return this.IsNull(this.tableStatLog24ModulCompare.NoDataPColumn);
            }

            public void SetNoDataPNull()
            {
                this[this.tableStatLog24ModulCompare.NoDataPColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table ShiftModelTempTimes.</summary>
        public partial class ShiftModelTempTimesDataTable : global::System.Data.TypedTableBase<ShiftModelTempTimesRow>
        {
            private global::System.Data.DataColumn columnSessionID;
            private global::System.Data.DataColumn columnShiftModelID;
            private global::System.Data.DataColumn columnTotalTime;
            private global::System.Data.DataColumn columnTotalShiftTime;
            private global::System.Data.DataColumn columnTotalShiftTimePercent;

            public ShiftModelTempTimesDataTable()
            {
                this.TableName = "ShiftModelTempTimes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn SessionIDColumn => this.columnSessionID;

            public global::System.Data.DataColumn ShiftModelIDColumn => this.columnShiftModelID;

            public global::System.Data.DataColumn TotalTimeColumn => this.columnTotalTime;

            public global::System.Data.DataColumn TotalShiftTimeColumn => this.columnTotalShiftTime;

            public global::System.Data.DataColumn TotalShiftTimePercentColumn => this.columnTotalShiftTimePercent;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ShiftModelTempTimesRow this[int index] => (ShiftModelTempTimesRow)this.Rows[index];

            public event ShiftModelTempTimesRowChangeEventHandler ShiftModelTempTimesRowChanging;

            public event ShiftModelTempTimesRowChangeEventHandler ShiftModelTempTimesRowChanged;

            public event ShiftModelTempTimesRowChangeEventHandler ShiftModelTempTimesRowDeleting;

            public event ShiftModelTempTimesRowChangeEventHandler ShiftModelTempTimesRowDeleted;

            public void AddShiftModelTempTimesRow(ShiftModelTempTimesRow row)
            {
                this.Rows.Add(row);
            }

            public ShiftModelTempTimesRow AddShiftModelTempTimesRow(global::System.Guid SessionID, global::System.Guid ShiftModelID, int TotalTime, int TotalShiftTime, double TotalShiftTimePercent)
            {
                ShiftModelTempTimesRow row = (ShiftModelTempTimesRow)this.NewRow();
                row.ItemArray = new object[] { SessionID, ShiftModelID, TotalTime, TotalShiftTime, TotalShiftTimePercent };
                this.Rows.Add(row);
                return row;
            }

            public ShiftModelTempTimesRow FindBySessionIDShiftModelID(global::System.Guid SessionID, global::System.Guid ShiftModelID)
            {
                return (ShiftModelTempTimesRow)this.Rows.Find(new object[] { SessionID, ShiftModelID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ShiftModelTempTimesDataTable cln = (ShiftModelTempTimesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ShiftModelTempTimesDataTable();
            }

            internal void InitVars()
            {
                this.columnSessionID = base.Columns["SessionID"];
                this.columnShiftModelID = base.Columns["ShiftModelID"];
                this.columnTotalTime = base.Columns["TotalTime"];
                this.columnTotalShiftTime = base.Columns["TotalShiftTime"];
                this.columnTotalShiftTimePercent = base.Columns["TotalShiftTimePercent"];
            }

            private void InitClass()
            {
                this.columnSessionID = new global::System.Data.DataColumn("SessionID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSessionID);
                this.columnShiftModelID = new global::System.Data.DataColumn("ShiftModelID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftModelID);
                this.columnTotalTime = new global::System.Data.DataColumn("TotalTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalTime);
                this.columnTotalShiftTime = new global::System.Data.DataColumn("TotalShiftTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalShiftTime);
                this.columnTotalShiftTimePercent = new global::System.Data.DataColumn("TotalShiftTimePercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalShiftTimePercent);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnSessionID, this.columnShiftModelID }, true));
                this.columnSessionID.AllowDBNull = false;
                this.columnShiftModelID.AllowDBNull = false;
                this.columnTotalTime.AllowDBNull = false;
                this.columnTotalShiftTime.AllowDBNull = false;
                this.columnTotalShiftTimePercent.AllowDBNull = false;
            }

            public ShiftModelTempTimesRow NewShiftModelTempTimesRow()
            {
                return (ShiftModelTempTimesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ShiftModelTempTimesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ShiftModelTempTimesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ShiftModelTempTimesRowChanged?.Invoke(this, new ShiftModelTempTimesRowChangeEvent((ShiftModelTempTimesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ShiftModelTempTimesRowChanging?.Invoke(this, new ShiftModelTempTimesRowChangeEvent((ShiftModelTempTimesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ShiftModelTempTimesRowDeleted?.Invoke(this, new ShiftModelTempTimesRowChangeEvent((ShiftModelTempTimesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ShiftModelTempTimesRowDeleting?.Invoke(this, new ShiftModelTempTimesRowChangeEvent((ShiftModelTempTimesRow)e.Row, e.Action));
            }

            public void RemoveShiftModelTempTimesRow(ShiftModelTempTimesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ShiftModelTempTimesRowChangeEventHandler(object sender, ShiftModelTempTimesRowChangeEvent e);

        public class ShiftModelTempTimesRowChangeEvent : global::System.EventArgs
        {
            public ShiftModelTempTimesRowChangeEvent(ShiftModelTempTimesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ShiftModelTempTimesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ShiftModelTempTimes.</summary>
        public partial class ShiftModelTempTimesRow : global::System.Data.DataRow
        {
            private ShiftModelTempTimesDataTable tableShiftModelTempTimes;

            internal ShiftModelTempTimesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableShiftModelTempTimes = (ShiftModelTempTimesDataTable)this.Table;
            }

            public global::System.Guid SessionID
            {
                get { return (global::System.Guid)this[this.tableShiftModelTempTimes.SessionIDColumn]; }
                set { this[this.tableShiftModelTempTimes.SessionIDColumn] = value; }
            }

            public global::System.Guid ShiftModelID
            {
                get { return (global::System.Guid)this[this.tableShiftModelTempTimes.ShiftModelIDColumn]; }
                set { this[this.tableShiftModelTempTimes.ShiftModelIDColumn] = value; }
            }

            public int TotalTime
            {
                get { return (int)this[this.tableShiftModelTempTimes.TotalTimeColumn]; }
                set { this[this.tableShiftModelTempTimes.TotalTimeColumn] = value; }
            }

            public int TotalShiftTime
            {
                get { return (int)this[this.tableShiftModelTempTimes.TotalShiftTimeColumn]; }
                set { this[this.tableShiftModelTempTimes.TotalShiftTimeColumn] = value; }
            }

            public double TotalShiftTimePercent
            {
                get { return (double)this[this.tableShiftModelTempTimes.TotalShiftTimePercentColumn]; }
                set { this[this.tableShiftModelTempTimes.TotalShiftTimePercentColumn] = value; }
            }
        }

        /// <summary>The table StatLog24Count.</summary>
        public partial class StatLog24CountDataTable : global::System.Data.TypedTableBase<StatLog24CountRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnModulName;
            private global::System.Data.DataColumn columnCrashActiveCount;
            private global::System.Data.DataColumn columnCrashActive1Count;
            private global::System.Data.DataColumn columnCrashActive2Count;
            private global::System.Data.DataColumn columnCrashActive3Count;
            private global::System.Data.DataColumn columnCrashPassiveCount;
            private global::System.Data.DataColumn columnCrashPassive1Count;
            private global::System.Data.DataColumn columnCrashPassive2Count;
            private global::System.Data.DataColumn columnCrashPassive3Count;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;

            public StatLog24CountDataTable()
            {
                this.TableName = "StatLog24Count";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn ModulNameColumn => this.columnModulName;

            public global::System.Data.DataColumn CrashActiveCountColumn => this.columnCrashActiveCount;

            public global::System.Data.DataColumn CrashActive1CountColumn => this.columnCrashActive1Count;

            public global::System.Data.DataColumn CrashActive2CountColumn => this.columnCrashActive2Count;

            public global::System.Data.DataColumn CrashActive3CountColumn => this.columnCrashActive3Count;

            public global::System.Data.DataColumn CrashPassiveCountColumn => this.columnCrashPassiveCount;

            public global::System.Data.DataColumn CrashPassive1CountColumn => this.columnCrashPassive1Count;

            public global::System.Data.DataColumn CrashPassive2CountColumn => this.columnCrashPassive2Count;

            public global::System.Data.DataColumn CrashPassive3CountColumn => this.columnCrashPassive3Count;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24CountRow this[int index] => (StatLog24CountRow)this.Rows[index];

            public event StatLog24CountRowChangeEventHandler StatLog24CountRowChanging;

            public event StatLog24CountRowChangeEventHandler StatLog24CountRowChanged;

            public event StatLog24CountRowChangeEventHandler StatLog24CountRowDeleting;

            public event StatLog24CountRowChangeEventHandler StatLog24CountRowDeleted;

            public void AddStatLog24CountRow(StatLog24CountRow row)
            {
                this.Rows.Add(row);
            }

            public StatLog24CountRow AddStatLog24CountRow(global::System.Guid ModulID, int ModulNr, string ModulName, int CrashActiveCount, int CrashActive1Count, int CrashActive2Count, int CrashActive3Count, int CrashPassiveCount, int CrashPassive1Count, int CrashPassive2Count, int CrashPassive3Count, int LoginTime, int UsedTime)
            {
                StatLog24CountRow row = (StatLog24CountRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, ModulNr, ModulName, CrashActiveCount, CrashActive1Count, CrashActive2Count, CrashActive3Count, CrashPassiveCount, CrashPassive1Count, CrashPassive2Count, CrashPassive3Count, LoginTime, UsedTime };
                this.Rows.Add(row);
                return row;
            }

            public StatLog24CountRow FindByModulNr(int ModulNr)
            {
                return (StatLog24CountRow)this.Rows.Find(new object[] { ModulNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog24CountDataTable cln = (StatLog24CountDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog24CountDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnModulName = base.Columns["ModulName"];
                this.columnCrashActiveCount = base.Columns["CrashActiveCount"];
                this.columnCrashActive1Count = base.Columns["CrashActive1Count"];
                this.columnCrashActive2Count = base.Columns["CrashActive2Count"];
                this.columnCrashActive3Count = base.Columns["CrashActive3Count"];
                this.columnCrashPassiveCount = base.Columns["CrashPassiveCount"];
                this.columnCrashPassive1Count = base.Columns["CrashPassive1Count"];
                this.columnCrashPassive2Count = base.Columns["CrashPassive2Count"];
                this.columnCrashPassive3Count = base.Columns["CrashPassive3Count"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnUsedTime = base.Columns["UsedTime"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnModulName = new global::System.Data.DataColumn("ModulName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulName);
                this.columnCrashActiveCount = new global::System.Data.DataColumn("CrashActiveCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActiveCount);
                this.columnCrashActive1Count = new global::System.Data.DataColumn("CrashActive1Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActive1Count);
                this.columnCrashActive2Count = new global::System.Data.DataColumn("CrashActive2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActive2Count);
                this.columnCrashActive3Count = new global::System.Data.DataColumn("CrashActive3Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActive3Count);
                this.columnCrashPassiveCount = new global::System.Data.DataColumn("CrashPassiveCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassiveCount);
                this.columnCrashPassive1Count = new global::System.Data.DataColumn("CrashPassive1Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassive1Count);
                this.columnCrashPassive2Count = new global::System.Data.DataColumn("CrashPassive2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassive2Count);
                this.columnCrashPassive3Count = new global::System.Data.DataColumn("CrashPassive3Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassive3Count);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulNr }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnModulNr.AllowDBNull = false;
                this.columnModulName.AllowDBNull = false;
                this.columnCrashActiveCount.AllowDBNull = false;
                this.columnCrashActive1Count.AllowDBNull = false;
                this.columnCrashActive2Count.AllowDBNull = false;
                this.columnCrashActive3Count.AllowDBNull = false;
                this.columnCrashPassiveCount.AllowDBNull = false;
                this.columnCrashPassive1Count.AllowDBNull = false;
                this.columnCrashPassive2Count.AllowDBNull = false;
                this.columnCrashPassive3Count.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
                // The module's icon and the shifts of the fill, which the crash count comparison shows.
                base.Columns.Add("ModulIcon", typeof(global::System.Guid));
                base.Columns.Add("ModulInvalid", typeof(bool));
                base.Columns.Add("ShiftNr", typeof(byte));
            }

            public StatLog24CountRow NewStatLog24CountRow()
            {
                return (StatLog24CountRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog24CountRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog24CountRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog24CountRowChanged?.Invoke(this, new StatLog24CountRowChangeEvent((StatLog24CountRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog24CountRowChanging?.Invoke(this, new StatLog24CountRowChangeEvent((StatLog24CountRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog24CountRowDeleted?.Invoke(this, new StatLog24CountRowChangeEvent((StatLog24CountRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog24CountRowDeleting?.Invoke(this, new StatLog24CountRowChangeEvent((StatLog24CountRow)e.Row, e.Action));
            }

            public void RemoveStatLog24CountRow(StatLog24CountRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog24CountRowChangeEventHandler(object sender, StatLog24CountRowChangeEvent e);

        public class StatLog24CountRowChangeEvent : global::System.EventArgs
        {
            public StatLog24CountRowChangeEvent(StatLog24CountRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24CountRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24Count.</summary>
        public partial class StatLog24CountRow : global::System.Data.DataRow
        {
            private StatLog24CountDataTable tableStatLog24Count;

            internal StatLog24CountRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24Count = (StatLog24CountDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableStatLog24Count.ModulIDColumn]; }
                set { this[this.tableStatLog24Count.ModulIDColumn] = value; }
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLog24Count.ModulNrColumn]; }
                set { this[this.tableStatLog24Count.ModulNrColumn] = value; }
            }

            public string ModulName
            {
                get { return (string)this[this.tableStatLog24Count.ModulNameColumn]; }
                set { this[this.tableStatLog24Count.ModulNameColumn] = value; }
            }

            public int CrashActiveCount
            {
                get { return (int)this[this.tableStatLog24Count.CrashActiveCountColumn]; }
                set { this[this.tableStatLog24Count.CrashActiveCountColumn] = value; }
            }

            public int CrashActive1Count
            {
                get { return (int)this[this.tableStatLog24Count.CrashActive1CountColumn]; }
                set { this[this.tableStatLog24Count.CrashActive1CountColumn] = value; }
            }

            public int CrashActive2Count
            {
                get { return (int)this[this.tableStatLog24Count.CrashActive2CountColumn]; }
                set { this[this.tableStatLog24Count.CrashActive2CountColumn] = value; }
            }

            public int CrashActive3Count
            {
                get { return (int)this[this.tableStatLog24Count.CrashActive3CountColumn]; }
                set { this[this.tableStatLog24Count.CrashActive3CountColumn] = value; }
            }

            public int CrashPassiveCount
            {
                get { return (int)this[this.tableStatLog24Count.CrashPassiveCountColumn]; }
                set { this[this.tableStatLog24Count.CrashPassiveCountColumn] = value; }
            }

            public int CrashPassive1Count
            {
                get { return (int)this[this.tableStatLog24Count.CrashPassive1CountColumn]; }
                set { this[this.tableStatLog24Count.CrashPassive1CountColumn] = value; }
            }

            public int CrashPassive2Count
            {
                get { return (int)this[this.tableStatLog24Count.CrashPassive2CountColumn]; }
                set { this[this.tableStatLog24Count.CrashPassive2CountColumn] = value; }
            }

            public int CrashPassive3Count
            {
                get { return (int)this[this.tableStatLog24Count.CrashPassive3CountColumn]; }
                set { this[this.tableStatLog24Count.CrashPassive3CountColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableStatLog24Count.LoginTimeColumn]; }
                set { this[this.tableStatLog24Count.LoginTimeColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog24Count.UsedTimeColumn]; }
                set { this[this.tableStatLog24Count.UsedTimeColumn] = value; }
            }
        }

        /// <summary>The table StatLogAccessPoint24Count.</summary>
        public partial class StatLogAccessPoint24CountDataTable : global::System.Data.TypedTableBase<StatLogAccessPoint24CountRow>
        {
            private global::System.Data.DataColumn columnLocationID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnCrashActiveCount;
            private global::System.Data.DataColumn columnCrashActive1Count;
            private global::System.Data.DataColumn columnCrashActive2Count;
            private global::System.Data.DataColumn columnCrashActive3Count;
            private global::System.Data.DataColumn columnCrashPassiveCount;
            private global::System.Data.DataColumn columnCrashPassive1Count;
            private global::System.Data.DataColumn columnCrashPassive2Count;
            private global::System.Data.DataColumn columnCrashPassive3Count;

            public StatLogAccessPoint24CountDataTable()
            {
                this.TableName = "StatLogAccessPoint24Count";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn LocationIDColumn => this.columnLocationID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn CrashActiveCountColumn => this.columnCrashActiveCount;

            public global::System.Data.DataColumn CrashActive1CountColumn => this.columnCrashActive1Count;

            public global::System.Data.DataColumn CrashActive2CountColumn => this.columnCrashActive2Count;

            public global::System.Data.DataColumn CrashActive3CountColumn => this.columnCrashActive3Count;

            public global::System.Data.DataColumn CrashPassiveCountColumn => this.columnCrashPassiveCount;

            public global::System.Data.DataColumn CrashPassive1CountColumn => this.columnCrashPassive1Count;

            public global::System.Data.DataColumn CrashPassive2CountColumn => this.columnCrashPassive2Count;

            public global::System.Data.DataColumn CrashPassive3CountColumn => this.columnCrashPassive3Count;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogAccessPoint24CountRow this[int index] => (StatLogAccessPoint24CountRow)this.Rows[index];

            public event StatLogAccessPoint24CountRowChangeEventHandler StatLogAccessPoint24CountRowChanging;

            public event StatLogAccessPoint24CountRowChangeEventHandler StatLogAccessPoint24CountRowChanged;

            public event StatLogAccessPoint24CountRowChangeEventHandler StatLogAccessPoint24CountRowDeleting;

            public event StatLogAccessPoint24CountRowChangeEventHandler StatLogAccessPoint24CountRowDeleted;

            public void AddStatLogAccessPoint24CountRow(StatLogAccessPoint24CountRow row)
            {
                this.Rows.Add(row);
            }

            public StatLogAccessPoint24CountRow AddStatLogAccessPoint24CountRow(global::System.Guid LocationID, string Name, int CrashActiveCount, int CrashActive1Count, int CrashActive2Count, int CrashActive3Count, int CrashPassiveCount, int CrashPassive1Count, int CrashPassive2Count, int CrashPassive3Count)
            {
                StatLogAccessPoint24CountRow row = (StatLogAccessPoint24CountRow)this.NewRow();
                row.ItemArray = new object[] { LocationID, Name, CrashActiveCount, CrashActive1Count, CrashActive2Count, CrashActive3Count, CrashPassiveCount, CrashPassive1Count, CrashPassive2Count, CrashPassive3Count };
                this.Rows.Add(row);
                return row;
            }

            public StatLogAccessPoint24CountRow FindByLocationID(global::System.Guid LocationID)
            {
                return (StatLogAccessPoint24CountRow)this.Rows.Find(new object[] { LocationID });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogAccessPoint24CountDataTable cln = (StatLogAccessPoint24CountDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogAccessPoint24CountDataTable();
            }

            internal void InitVars()
            {
                this.columnLocationID = base.Columns["LocationID"];
                this.columnName = base.Columns["Name"];
                this.columnCrashActiveCount = base.Columns["CrashActiveCount"];
                this.columnCrashActive1Count = base.Columns["CrashActive1Count"];
                this.columnCrashActive2Count = base.Columns["CrashActive2Count"];
                this.columnCrashActive3Count = base.Columns["CrashActive3Count"];
                this.columnCrashPassiveCount = base.Columns["CrashPassiveCount"];
                this.columnCrashPassive1Count = base.Columns["CrashPassive1Count"];
                this.columnCrashPassive2Count = base.Columns["CrashPassive2Count"];
                this.columnCrashPassive3Count = base.Columns["CrashPassive3Count"];
            }

            private void InitClass()
            {
                this.columnLocationID = new global::System.Data.DataColumn("LocationID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCrashActiveCount = new global::System.Data.DataColumn("CrashActiveCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActiveCount);
                this.columnCrashActive1Count = new global::System.Data.DataColumn("CrashActive1Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActive1Count);
                this.columnCrashActive2Count = new global::System.Data.DataColumn("CrashActive2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActive2Count);
                this.columnCrashActive3Count = new global::System.Data.DataColumn("CrashActive3Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashActive3Count);
                this.columnCrashPassiveCount = new global::System.Data.DataColumn("CrashPassiveCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassiveCount);
                this.columnCrashPassive1Count = new global::System.Data.DataColumn("CrashPassive1Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassive1Count);
                this.columnCrashPassive2Count = new global::System.Data.DataColumn("CrashPassive2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassive2Count);
                this.columnCrashPassive3Count = new global::System.Data.DataColumn("CrashPassive3Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashPassive3Count);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnLocationID }, true));
                this.columnLocationID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnCrashActiveCount.AllowDBNull = false;
                this.columnCrashActive1Count.AllowDBNull = false;
                this.columnCrashActive2Count.AllowDBNull = false;
                this.columnCrashActive3Count.AllowDBNull = false;
                this.columnCrashPassiveCount.AllowDBNull = false;
                this.columnCrashPassive1Count.AllowDBNull = false;
                this.columnCrashPassive2Count.AllowDBNull = false;
                this.columnCrashPassive3Count.AllowDBNull = false;
                // The location's icon, which the locations' crash count comparison shows.
                base.Columns.Add("Icon", typeof(global::System.Guid));
                base.Columns.Add("LocationInvalid", typeof(bool));
            }

            public StatLogAccessPoint24CountRow NewStatLogAccessPoint24CountRow()
            {
                return (StatLogAccessPoint24CountRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogAccessPoint24CountRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogAccessPoint24CountRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogAccessPoint24CountRowChanged?.Invoke(this, new StatLogAccessPoint24CountRowChangeEvent((StatLogAccessPoint24CountRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogAccessPoint24CountRowChanging?.Invoke(this, new StatLogAccessPoint24CountRowChangeEvent((StatLogAccessPoint24CountRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogAccessPoint24CountRowDeleted?.Invoke(this, new StatLogAccessPoint24CountRowChangeEvent((StatLogAccessPoint24CountRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogAccessPoint24CountRowDeleting?.Invoke(this, new StatLogAccessPoint24CountRowChangeEvent((StatLogAccessPoint24CountRow)e.Row, e.Action));
            }

            public void RemoveStatLogAccessPoint24CountRow(StatLogAccessPoint24CountRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogAccessPoint24CountRowChangeEventHandler(object sender, StatLogAccessPoint24CountRowChangeEvent e);

        public class StatLogAccessPoint24CountRowChangeEvent : global::System.EventArgs
        {
            public StatLogAccessPoint24CountRowChangeEvent(StatLogAccessPoint24CountRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogAccessPoint24CountRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogAccessPoint24Count.</summary>
        public partial class StatLogAccessPoint24CountRow : global::System.Data.DataRow
        {
            private StatLogAccessPoint24CountDataTable tableStatLogAccessPoint24Count;

            internal StatLogAccessPoint24CountRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogAccessPoint24Count = (StatLogAccessPoint24CountDataTable)this.Table;
            }

            public global::System.Guid LocationID
            {
                get { return (global::System.Guid)this[this.tableStatLogAccessPoint24Count.LocationIDColumn]; }
                set { this[this.tableStatLogAccessPoint24Count.LocationIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableStatLogAccessPoint24Count.NameColumn]; }
                set { this[this.tableStatLogAccessPoint24Count.NameColumn] = value; }
            }

            public int CrashActiveCount
            {
                get { return (int)this[this.tableStatLogAccessPoint24Count.CrashActiveCountColumn]; }
                set { this[this.tableStatLogAccessPoint24Count.CrashActiveCountColumn] = value; }
            }

            public int CrashActive1Count
            {
                get { return (int)this[this.tableStatLogAccessPoint24Count.CrashActive1CountColumn]; }
                set { this[this.tableStatLogAccessPoint24Count.CrashActive1CountColumn] = value; }
            }

            public int CrashActive2Count
            {
                get { return (int)this[this.tableStatLogAccessPoint24Count.CrashActive2CountColumn]; }
                set { this[this.tableStatLogAccessPoint24Count.CrashActive2CountColumn] = value; }
            }

            public int CrashActive3Count
            {
                get { return (int)this[this.tableStatLogAccessPoint24Count.CrashActive3CountColumn]; }
                set { this[this.tableStatLogAccessPoint24Count.CrashActive3CountColumn] = value; }
            }

            public int CrashPassiveCount
            {
                get { return (int)this[this.tableStatLogAccessPoint24Count.CrashPassiveCountColumn]; }
                set { this[this.tableStatLogAccessPoint24Count.CrashPassiveCountColumn] = value; }
            }

            public int CrashPassive1Count
            {
                get { return (int)this[this.tableStatLogAccessPoint24Count.CrashPassive1CountColumn]; }
                set { this[this.tableStatLogAccessPoint24Count.CrashPassive1CountColumn] = value; }
            }

            public int CrashPassive2Count
            {
                get { return (int)this[this.tableStatLogAccessPoint24Count.CrashPassive2CountColumn]; }
                set { this[this.tableStatLogAccessPoint24Count.CrashPassive2CountColumn] = value; }
            }

            public int CrashPassive3Count
            {
                get { return (int)this[this.tableStatLogAccessPoint24Count.CrashPassive3CountColumn]; }
                set { this[this.tableStatLogAccessPoint24Count.CrashPassive3CountColumn] = value; }
            }
        }

        /// <summary>The table StatLog24Kpi.</summary>
        public partial class StatLog24KpiDataTable : global::System.Data.TypedTableBase<StatLog24KpiRow>
        {
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnKpiProfile;
            private global::System.Data.DataColumn columnDataTime;
            private global::System.Data.DataColumn columnPowerTime;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnBlsTime;
            private global::System.Data.DataColumn columnBlsUsedTime;
            private global::System.Data.DataColumn columnY;
            private global::System.Data.DataColumn columnZ;

            public StatLog24KpiDataTable()
            {
                this.TableName = "StatLog24Kpi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn KpiProfileColumn => this.columnKpiProfile;

            public global::System.Data.DataColumn DataTimeColumn => this.columnDataTime;

            public global::System.Data.DataColumn PowerTimeColumn => this.columnPowerTime;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn BlsTimeColumn => this.columnBlsTime;

            public global::System.Data.DataColumn BlsUsedTimeColumn => this.columnBlsUsedTime;

            public global::System.Data.DataColumn YColumn => this.columnY;

            public global::System.Data.DataColumn ZColumn => this.columnZ;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24KpiRow this[int index] => (StatLog24KpiRow)this.Rows[index];

            public event StatLog24KpiRowChangeEventHandler StatLog24KpiRowChanging;

            public event StatLog24KpiRowChangeEventHandler StatLog24KpiRowChanged;

            public event StatLog24KpiRowChangeEventHandler StatLog24KpiRowDeleting;

            public event StatLog24KpiRowChangeEventHandler StatLog24KpiRowDeleted;

            public void AddStatLog24KpiRow(StatLog24KpiRow row)
            {
                this.Rows.Add(row);
            }

            public StatLog24KpiRow AddStatLog24KpiRow(int ModulNr, global::System.Guid KpiProfile, int DataTime, int PowerTime, int LoginTime, int UsedTime, int BlsTime, int BlsUsedTime, long Y, double Z)
            {
                StatLog24KpiRow row = (StatLog24KpiRow)this.NewRow();
                row.ItemArray = new object[] { ModulNr, KpiProfile, DataTime, PowerTime, LoginTime, UsedTime, BlsTime, BlsUsedTime, Y, Z };
                this.Rows.Add(row);
                return row;
            }

            public StatLog24KpiRow FindByModulNr(int ModulNr)
            {
                return (StatLog24KpiRow)this.Rows.Find(new object[] { ModulNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog24KpiDataTable cln = (StatLog24KpiDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog24KpiDataTable();
            }

            internal void InitVars()
            {
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnKpiProfile = base.Columns["KpiProfile"];
                this.columnDataTime = base.Columns["DataTime"];
                this.columnPowerTime = base.Columns["PowerTime"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnBlsTime = base.Columns["BlsTime"];
                this.columnBlsUsedTime = base.Columns["BlsUsedTime"];
                this.columnY = base.Columns["Y"];
                this.columnZ = base.Columns["Z"];
            }

            private void InitClass()
            {
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnKpiProfile = new global::System.Data.DataColumn("KpiProfile", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiProfile);
                this.columnDataTime = new global::System.Data.DataColumn("DataTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTime);
                this.columnPowerTime = new global::System.Data.DataColumn("PowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTime);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnBlsTime = new global::System.Data.DataColumn("BlsTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsTime);
                this.columnBlsUsedTime = new global::System.Data.DataColumn("BlsUsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsUsedTime);
                this.columnY = new global::System.Data.DataColumn("Y", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnY);
                this.columnZ = new global::System.Data.DataColumn("Z", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZ);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulNr }, true));
                this.columnModulNr.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
                this.columnBlsTime.AllowDBNull = false;
                this.columnBlsUsedTime.AllowDBNull = false;
            }

            public StatLog24KpiRow NewStatLog24KpiRow()
            {
                return (StatLog24KpiRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog24KpiRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog24KpiRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog24KpiRowChanged?.Invoke(this, new StatLog24KpiRowChangeEvent((StatLog24KpiRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog24KpiRowChanging?.Invoke(this, new StatLog24KpiRowChangeEvent((StatLog24KpiRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog24KpiRowDeleted?.Invoke(this, new StatLog24KpiRowChangeEvent((StatLog24KpiRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog24KpiRowDeleting?.Invoke(this, new StatLog24KpiRowChangeEvent((StatLog24KpiRow)e.Row, e.Action));
            }

            public void RemoveStatLog24KpiRow(StatLog24KpiRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog24KpiRowChangeEventHandler(object sender, StatLog24KpiRowChangeEvent e);

        public class StatLog24KpiRowChangeEvent : global::System.EventArgs
        {
            public StatLog24KpiRowChangeEvent(StatLog24KpiRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24KpiRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24Kpi.</summary>
        public partial class StatLog24KpiRow : global::System.Data.DataRow
        {
            private StatLog24KpiDataTable tableStatLog24Kpi;

            internal StatLog24KpiRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24Kpi = (StatLog24KpiDataTable)this.Table;
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLog24Kpi.ModulNrColumn]; }
                set { this[this.tableStatLog24Kpi.ModulNrColumn] = value; }
            }

            public global::System.Guid KpiProfile
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableStatLog24Kpi.KpiProfileColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'KpiProfile' in table 'StatLog24Kpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Kpi.KpiProfileColumn] = value; }
            }

            public int DataTime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLog24Kpi.DataTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DataTime' in table 'StatLog24Kpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Kpi.DataTimeColumn] = value; }
            }

            public int PowerTime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLog24Kpi.PowerTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PowerTime' in table 'StatLog24Kpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Kpi.PowerTimeColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableStatLog24Kpi.LoginTimeColumn]; }
                set { this[this.tableStatLog24Kpi.LoginTimeColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog24Kpi.UsedTimeColumn]; }
                set { this[this.tableStatLog24Kpi.UsedTimeColumn] = value; }
            }

            public int BlsTime
            {
                get { return (int)this[this.tableStatLog24Kpi.BlsTimeColumn]; }
                set { this[this.tableStatLog24Kpi.BlsTimeColumn] = value; }
            }

            public int BlsUsedTime
            {
                get { return (int)this[this.tableStatLog24Kpi.BlsUsedTimeColumn]; }
                set { this[this.tableStatLog24Kpi.BlsUsedTimeColumn] = value; }
            }

            public long Y
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableStatLog24Kpi.YColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Y' in table 'StatLog24Kpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Kpi.YColumn] = value; }
            }

            public double Z
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24Kpi.ZColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Z' in table 'StatLog24Kpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Kpi.ZColumn] = value; }
            }

            public bool IsKpiProfileNull()
            {
                return this.IsNull(this.tableStatLog24Kpi.KpiProfileColumn);
            }

            public void SetKpiProfileNull()
            {
                this[this.tableStatLog24Kpi.KpiProfileColumn] = global::System.Convert.DBNull;
            }

            public bool IsDataTimeNull()
            {
                return this.IsNull(this.tableStatLog24Kpi.DataTimeColumn);
            }

            public void SetDataTimeNull()
            {
                this[this.tableStatLog24Kpi.DataTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsPowerTimeNull()
            {
                return this.IsNull(this.tableStatLog24Kpi.PowerTimeColumn);
            }

            public void SetPowerTimeNull()
            {
                this[this.tableStatLog24Kpi.PowerTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsYNull()
            {
                return this.IsNull(this.tableStatLog24Kpi.YColumn);
            }

            public void SetYNull()
            {
                this[this.tableStatLog24Kpi.YColumn] = global::System.Convert.DBNull;
            }

            public bool IsZNull()
            {
                return this.IsNull(this.tableStatLog24Kpi.ZColumn);
            }

            public void SetZNull()
            {
                this[this.tableStatLog24Kpi.ZColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLog24ModulCO2.</summary>
        public partial class StatLog24ModulCO2DataTable : global::System.Data.TypedTableBase<StatLog24ModulCO2Row>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnModulName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnShiftModel;
            private global::System.Data.DataColumn columnPowerTime;
            private global::System.Data.DataColumn columnCO2;
            private global::System.Data.DataColumn columnDataTimePercent;

            public StatLog24ModulCO2DataTable()
            {
                this.TableName = "StatLog24ModulCO2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn ModulNameColumn => this.columnModulName;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn ShiftModelColumn => this.columnShiftModel;

            public global::System.Data.DataColumn PowerTimeColumn => this.columnPowerTime;

            public global::System.Data.DataColumn CO2Column => this.columnCO2;

            public global::System.Data.DataColumn DataTimePercentColumn => this.columnDataTimePercent;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24ModulCO2Row this[int index] => (StatLog24ModulCO2Row)this.Rows[index];

            public event StatLog24ModulCO2RowChangeEventHandler StatLog24ModulCO2RowChanging;

            public event StatLog24ModulCO2RowChangeEventHandler StatLog24ModulCO2RowChanged;

            public event StatLog24ModulCO2RowChangeEventHandler StatLog24ModulCO2RowDeleting;

            public event StatLog24ModulCO2RowChangeEventHandler StatLog24ModulCO2RowDeleted;

            public void AddStatLog24ModulCO2Row(StatLog24ModulCO2Row row)
            {
                this.Rows.Add(row);
            }

            public StatLog24ModulCO2Row AddStatLog24ModulCO2Row(global::System.Guid ModulID, int ModulNr, string ModulName, int ModulType, global::System.Guid ShiftModel, int PowerTime, double CO2, double DataTimePercent)
            {
                StatLog24ModulCO2Row row = (StatLog24ModulCO2Row)this.NewRow();
                row.ItemArray = new object[] { ModulID, ModulNr, ModulName, ModulType, ShiftModel, PowerTime, CO2, DataTimePercent };
                this.Rows.Add(row);
                return row;
            }

            public StatLog24ModulCO2Row FindByModulNr(int ModulNr)
            {
                return (StatLog24ModulCO2Row)this.Rows.Find(new object[] { ModulNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog24ModulCO2DataTable cln = (StatLog24ModulCO2DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog24ModulCO2DataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnModulName = base.Columns["ModulName"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnShiftModel = base.Columns["ShiftModel"];
                this.columnPowerTime = base.Columns["PowerTime"];
                this.columnCO2 = base.Columns["CO2"];
                this.columnDataTimePercent = base.Columns["DataTimePercent"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnModulName = new global::System.Data.DataColumn("ModulName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnShiftModel = new global::System.Data.DataColumn("ShiftModel", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftModel);
                this.columnPowerTime = new global::System.Data.DataColumn("PowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTime);
                this.columnCO2 = new global::System.Data.DataColumn("CO2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO2);
                this.columnDataTimePercent = new global::System.Data.DataColumn("DataTimePercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTimePercent);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulNr }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnModulNr.AllowDBNull = false;
                this.columnModulName.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnShiftModel.AllowDBNull = false;
                this.columnPowerTime.AllowDBNull = false;
                // The module's icon and the shift of the fill, which the CO2 comparison shows.
                base.Columns.Add("ModulIcon", typeof(global::System.Guid));
                base.Columns.Add("ModulInvalid", typeof(bool));
                base.Columns.Add("ShiftNr", typeof(byte));
            }

            public StatLog24ModulCO2Row NewStatLog24ModulCO2Row()
            {
                return (StatLog24ModulCO2Row)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog24ModulCO2Row(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog24ModulCO2Row);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog24ModulCO2RowChanged?.Invoke(this, new StatLog24ModulCO2RowChangeEvent((StatLog24ModulCO2Row)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog24ModulCO2RowChanging?.Invoke(this, new StatLog24ModulCO2RowChangeEvent((StatLog24ModulCO2Row)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog24ModulCO2RowDeleted?.Invoke(this, new StatLog24ModulCO2RowChangeEvent((StatLog24ModulCO2Row)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog24ModulCO2RowDeleting?.Invoke(this, new StatLog24ModulCO2RowChangeEvent((StatLog24ModulCO2Row)e.Row, e.Action));
            }

            public void RemoveStatLog24ModulCO2Row(StatLog24ModulCO2Row row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog24ModulCO2RowChangeEventHandler(object sender, StatLog24ModulCO2RowChangeEvent e);

        public class StatLog24ModulCO2RowChangeEvent : global::System.EventArgs
        {
            public StatLog24ModulCO2RowChangeEvent(StatLog24ModulCO2Row row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24ModulCO2Row Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24ModulCO2.</summary>
        public partial class StatLog24ModulCO2Row : global::System.Data.DataRow
        {
            private StatLog24ModulCO2DataTable tableStatLog24ModulCO2;

            internal StatLog24ModulCO2Row(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24ModulCO2 = (StatLog24ModulCO2DataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableStatLog24ModulCO2.ModulIDColumn]; }
                set { this[this.tableStatLog24ModulCO2.ModulIDColumn] = value; }
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLog24ModulCO2.ModulNrColumn]; }
                set { this[this.tableStatLog24ModulCO2.ModulNrColumn] = value; }
            }

            public string ModulName
            {
                get { return (string)this[this.tableStatLog24ModulCO2.ModulNameColumn]; }
                set { this[this.tableStatLog24ModulCO2.ModulNameColumn] = value; }
            }

            public int ModulType
            {
                get { return (int)this[this.tableStatLog24ModulCO2.ModulTypeColumn]; }
                set { this[this.tableStatLog24ModulCO2.ModulTypeColumn] = value; }
            }

            public global::System.Guid ShiftModel
            {
                get { return (global::System.Guid)this[this.tableStatLog24ModulCO2.ShiftModelColumn]; }
                set { this[this.tableStatLog24ModulCO2.ShiftModelColumn] = value; }
            }

            public int PowerTime
            {
                get { return (int)this[this.tableStatLog24ModulCO2.PowerTimeColumn]; }
                set { this[this.tableStatLog24ModulCO2.PowerTimeColumn] = value; }
            }

            public double CO2
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCO2.CO2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CO2' in table 'StatLog24ModulCO2' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCO2.CO2Column] = value; }
            }

            public double DataTimePercent
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24ModulCO2.DataTimePercentColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DataTimePercent' in table 'StatLog24ModulCO2' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24ModulCO2.DataTimePercentColumn] = value; }
            }

            public bool IsCO2Null()
            {
                return this.IsNull(this.tableStatLog24ModulCO2.CO2Column);
            }

            public void SetCO2Null()
            {
                this[this.tableStatLog24ModulCO2.CO2Column] = global::System.Convert.DBNull;
            }

            public bool IsDataTimePercentNull()
            {
                return this.IsNull(this.tableStatLog24ModulCO2.DataTimePercentColumn);
            }

            public void SetDataTimePercentNull()
            {
                this[this.tableStatLog24ModulCO2.DataTimePercentColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLog24BatteryCompare.</summary>
        public partial class StatLog24BatteryCompareDataTable : global::System.Data.TypedTableBase<StatLog24BatteryCompareRow>
        {
            private global::System.Data.DataColumn columnBatteryID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnPowerTime;
            private global::System.Data.DataColumn columnGarageTime;
            private global::System.Data.DataColumn columnBLSUsedTime;
            private global::System.Data.DataColumn columnElektrolytLowPowerTime;
            private global::System.Data.DataColumn columnElektrolytLowTime;
            private global::System.Data.DataColumn columnTimeCorrection;
            private global::System.Data.DataColumn columnTimeError;
            private global::System.Data.DataColumn columnDataTime;
            private global::System.Data.DataColumn columnNoData;
            private global::System.Data.DataColumn columnUsedTimeP;
            private global::System.Data.DataColumn columnPowerTimeP;
            private global::System.Data.DataColumn columnGarageTimeP;
            private global::System.Data.DataColumn columnBLSUsedTimeP;
            private global::System.Data.DataColumn columnElektrolytLowPowerTimeP;
            private global::System.Data.DataColumn columnElektrolytLowTimeP;
            private global::System.Data.DataColumn columnTimeCorrectionP;
            private global::System.Data.DataColumn columnTimeErrorP;
            private global::System.Data.DataColumn columnDataTimeP;
            private global::System.Data.DataColumn columnNoDataP;

            public StatLog24BatteryCompareDataTable()
            {
                this.TableName = "StatLog24BatteryCompare";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn BatteryIDColumn => this.columnBatteryID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn PowerTimeColumn => this.columnPowerTime;

            public global::System.Data.DataColumn GarageTimeColumn => this.columnGarageTime;

            public global::System.Data.DataColumn BLSUsedTimeColumn => this.columnBLSUsedTime;

            public global::System.Data.DataColumn ElektrolytLowPowerTimeColumn => this.columnElektrolytLowPowerTime;

            public global::System.Data.DataColumn ElektrolytLowTimeColumn => this.columnElektrolytLowTime;

            public global::System.Data.DataColumn TimeCorrectionColumn => this.columnTimeCorrection;

            public global::System.Data.DataColumn TimeErrorColumn => this.columnTimeError;

            public global::System.Data.DataColumn DataTimeColumn => this.columnDataTime;

            public global::System.Data.DataColumn NoDataColumn => this.columnNoData;

            public global::System.Data.DataColumn UsedTimePColumn => this.columnUsedTimeP;

            public global::System.Data.DataColumn PowerTimePColumn => this.columnPowerTimeP;

            public global::System.Data.DataColumn GarageTimePColumn => this.columnGarageTimeP;

            public global::System.Data.DataColumn BLSUsedTimePColumn => this.columnBLSUsedTimeP;

            public global::System.Data.DataColumn ElektrolytLowPowerTimePColumn => this.columnElektrolytLowPowerTimeP;

            public global::System.Data.DataColumn ElektrolytLowTimePColumn => this.columnElektrolytLowTimeP;

            public global::System.Data.DataColumn TimeCorrectionPColumn => this.columnTimeCorrectionP;

            public global::System.Data.DataColumn TimeErrorPColumn => this.columnTimeErrorP;

            public global::System.Data.DataColumn DataTimePColumn => this.columnDataTimeP;

            public global::System.Data.DataColumn NoDataPColumn => this.columnNoDataP;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24BatteryCompareRow this[int index] => (StatLog24BatteryCompareRow)this.Rows[index];

            public event StatLog24BatteryCompareRowChangeEventHandler StatLog24BatteryCompareRowChanging;

            public event StatLog24BatteryCompareRowChangeEventHandler StatLog24BatteryCompareRowChanged;

            public event StatLog24BatteryCompareRowChangeEventHandler StatLog24BatteryCompareRowDeleting;

            public event StatLog24BatteryCompareRowChangeEventHandler StatLog24BatteryCompareRowDeleted;

            public void AddStatLog24BatteryCompareRow(StatLog24BatteryCompareRow row)
            {
                this.Rows.Add(row);
            }

            public StatLog24BatteryCompareRow AddStatLog24BatteryCompareRow(global::System.Guid BatteryID, string Name, int UsedTime, int PowerTime, int GarageTime, int BLSUsedTime, int ElektrolytLowPowerTime, int ElektrolytLowTime, int TimeCorrection, int TimeError, int DataTime, int NoData, double UsedTimeP, double PowerTimeP, double GarageTimeP, double BLSUsedTimeP, double ElektrolytLowPowerTimeP, double ElektrolytLowTimeP, double TimeCorrectionP, double TimeErrorP, double DataTimeP, double NoDataP)
            {
                StatLog24BatteryCompareRow row = (StatLog24BatteryCompareRow)this.NewRow();
                row.ItemArray = new object[] { BatteryID, Name, UsedTime, PowerTime, GarageTime, BLSUsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, NoData, UsedTimeP, PowerTimeP, GarageTimeP, BLSUsedTimeP, ElektrolytLowPowerTimeP, ElektrolytLowTimeP, TimeCorrectionP, TimeErrorP, DataTimeP, NoDataP };
                this.Rows.Add(row);
                return row;
            }

            public StatLog24BatteryCompareRow FindByBatteryID(global::System.Guid BatteryID)
            {
                return (StatLog24BatteryCompareRow)this.Rows.Find(new object[] { BatteryID });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog24BatteryCompareDataTable cln = (StatLog24BatteryCompareDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog24BatteryCompareDataTable();
            }

            internal void InitVars()
            {
                this.columnBatteryID = base.Columns["BatteryID"];
                this.columnName = base.Columns["Name"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnPowerTime = base.Columns["PowerTime"];
                this.columnGarageTime = base.Columns["GarageTime"];
                this.columnBLSUsedTime = base.Columns["BLSUsedTime"];
                this.columnElektrolytLowPowerTime = base.Columns["ElektrolytLowPowerTime"];
                this.columnElektrolytLowTime = base.Columns["ElektrolytLowTime"];
                this.columnTimeCorrection = base.Columns["TimeCorrection"];
                this.columnTimeError = base.Columns["TimeError"];
                this.columnDataTime = base.Columns["DataTime"];
                this.columnNoData = base.Columns["NoData"];
                this.columnUsedTimeP = base.Columns["UsedTimeP"];
                this.columnPowerTimeP = base.Columns["PowerTimeP"];
                this.columnGarageTimeP = base.Columns["GarageTimeP"];
                this.columnBLSUsedTimeP = base.Columns["BLSUsedTimeP"];
                this.columnElektrolytLowPowerTimeP = base.Columns["ElektrolytLowPowerTimeP"];
                this.columnElektrolytLowTimeP = base.Columns["ElektrolytLowTimeP"];
                this.columnTimeCorrectionP = base.Columns["TimeCorrectionP"];
                this.columnTimeErrorP = base.Columns["TimeErrorP"];
                this.columnDataTimeP = base.Columns["DataTimeP"];
                this.columnNoDataP = base.Columns["NoDataP"];
            }

            private void InitClass()
            {
                this.columnBatteryID = new global::System.Data.DataColumn("BatteryID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnPowerTime = new global::System.Data.DataColumn("PowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTime);
                this.columnGarageTime = new global::System.Data.DataColumn("GarageTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTime);
                this.columnBLSUsedTime = new global::System.Data.DataColumn("BLSUsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBLSUsedTime);
                this.columnElektrolytLowPowerTime = new global::System.Data.DataColumn("ElektrolytLowPowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerTime);
                this.columnElektrolytLowTime = new global::System.Data.DataColumn("ElektrolytLowTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowTime);
                this.columnTimeCorrection = new global::System.Data.DataColumn("TimeCorrection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrection);
                this.columnTimeError = new global::System.Data.DataColumn("TimeError", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeError);
                this.columnDataTime = new global::System.Data.DataColumn("DataTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTime);
                this.columnNoData = new global::System.Data.DataColumn("NoData", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoData);
                this.columnUsedTimeP = new global::System.Data.DataColumn("UsedTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTimeP);
                this.columnPowerTimeP = new global::System.Data.DataColumn("PowerTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTimeP);
                this.columnGarageTimeP = new global::System.Data.DataColumn("GarageTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTimeP);
                this.columnBLSUsedTimeP = new global::System.Data.DataColumn("BLSUsedTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBLSUsedTimeP);
                this.columnElektrolytLowPowerTimeP = new global::System.Data.DataColumn("ElektrolytLowPowerTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerTimeP);
                this.columnElektrolytLowTimeP = new global::System.Data.DataColumn("ElektrolytLowTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowTimeP);
                this.columnTimeCorrectionP = new global::System.Data.DataColumn("TimeCorrectionP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrectionP);
                this.columnTimeErrorP = new global::System.Data.DataColumn("TimeErrorP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeErrorP);
                this.columnDataTimeP = new global::System.Data.DataColumn("DataTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTimeP);
                this.columnNoDataP = new global::System.Data.DataColumn("NoDataP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoDataP);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnBatteryID }, true));
                this.columnBatteryID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
                this.columnPowerTime.AllowDBNull = false;
                this.columnGarageTime.AllowDBNull = false;
                this.columnBLSUsedTime.AllowDBNull = false;
                this.columnElektrolytLowPowerTime.AllowDBNull = false;
                this.columnElektrolytLowTime.AllowDBNull = false;
                this.columnTimeCorrection.AllowDBNull = false;
                this.columnTimeError.AllowDBNull = false;
                this.columnDataTime.AllowDBNull = false;
                this.columnNoData.AllowDBNull = false;
                // The battery's number and the range (data and no data), which the battery comparison shows.
                base.Columns.Add("BatteryNr", typeof(int));
                base.Columns.Add("TotalTime", typeof(int), "NoData + DataTime");
            }

            public StatLog24BatteryCompareRow NewStatLog24BatteryCompareRow()
            {
                return (StatLog24BatteryCompareRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog24BatteryCompareRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog24BatteryCompareRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog24BatteryCompareRowChanged?.Invoke(this, new StatLog24BatteryCompareRowChangeEvent((StatLog24BatteryCompareRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog24BatteryCompareRowChanging?.Invoke(this, new StatLog24BatteryCompareRowChangeEvent((StatLog24BatteryCompareRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog24BatteryCompareRowDeleted?.Invoke(this, new StatLog24BatteryCompareRowChangeEvent((StatLog24BatteryCompareRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog24BatteryCompareRowDeleting?.Invoke(this, new StatLog24BatteryCompareRowChangeEvent((StatLog24BatteryCompareRow)e.Row, e.Action));
            }

            public void RemoveStatLog24BatteryCompareRow(StatLog24BatteryCompareRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog24BatteryCompareRowChangeEventHandler(object sender, StatLog24BatteryCompareRowChangeEvent e);

        public class StatLog24BatteryCompareRowChangeEvent : global::System.EventArgs
        {
            public StatLog24BatteryCompareRowChangeEvent(StatLog24BatteryCompareRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24BatteryCompareRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24BatteryCompare.</summary>
        public partial class StatLog24BatteryCompareRow : global::System.Data.DataRow
        {
            private StatLog24BatteryCompareDataTable tableStatLog24BatteryCompare;

            internal StatLog24BatteryCompareRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24BatteryCompare = (StatLog24BatteryCompareDataTable)this.Table;
            }

            public global::System.Guid BatteryID
            {
                get { return (global::System.Guid)this[this.tableStatLog24BatteryCompare.BatteryIDColumn]; }
                set { this[this.tableStatLog24BatteryCompare.BatteryIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableStatLog24BatteryCompare.NameColumn]; }
                set { this[this.tableStatLog24BatteryCompare.NameColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog24BatteryCompare.UsedTimeColumn]; }
                set { this[this.tableStatLog24BatteryCompare.UsedTimeColumn] = value; }
            }

            public int PowerTime
            {
                get { return (int)this[this.tableStatLog24BatteryCompare.PowerTimeColumn]; }
                set { this[this.tableStatLog24BatteryCompare.PowerTimeColumn] = value; }
            }

            public int GarageTime
            {
                get { return (int)this[this.tableStatLog24BatteryCompare.GarageTimeColumn]; }
                set { this[this.tableStatLog24BatteryCompare.GarageTimeColumn] = value; }
            }

            public int BLSUsedTime
            {
                get { return (int)this[this.tableStatLog24BatteryCompare.BLSUsedTimeColumn]; }
                set { this[this.tableStatLog24BatteryCompare.BLSUsedTimeColumn] = value; }
            }

            public int ElektrolytLowPowerTime
            {
                get { return (int)this[this.tableStatLog24BatteryCompare.ElektrolytLowPowerTimeColumn]; }
                set { this[this.tableStatLog24BatteryCompare.ElektrolytLowPowerTimeColumn] = value; }
            }

            public int ElektrolytLowTime
            {
                get { return (int)this[this.tableStatLog24BatteryCompare.ElektrolytLowTimeColumn]; }
                set { this[this.tableStatLog24BatteryCompare.ElektrolytLowTimeColumn] = value; }
            }

            public int TimeCorrection
            {
                get { return (int)this[this.tableStatLog24BatteryCompare.TimeCorrectionColumn]; }
                set { this[this.tableStatLog24BatteryCompare.TimeCorrectionColumn] = value; }
            }

            public int TimeError
            {
                get { return (int)this[this.tableStatLog24BatteryCompare.TimeErrorColumn]; }
                set { this[this.tableStatLog24BatteryCompare.TimeErrorColumn] = value; }
            }

            public int DataTime
            {
                get { return (int)this[this.tableStatLog24BatteryCompare.DataTimeColumn]; }
                set { this[this.tableStatLog24BatteryCompare.DataTimeColumn] = value; }
            }

            public int NoData
            {
                get { return (int)this[this.tableStatLog24BatteryCompare.NoDataColumn]; }
                set { this[this.tableStatLog24BatteryCompare.NoDataColumn] = value; }
            }

            public double UsedTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24BatteryCompare.UsedTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsedTimeP' in table 'StatLog24BatteryCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryCompare.UsedTimePColumn] = value; }
            }

            public double PowerTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24BatteryCompare.PowerTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PowerTimeP' in table 'StatLog24BatteryCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryCompare.PowerTimePColumn] = value; }
            }

            public double GarageTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24BatteryCompare.GarageTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GarageTimeP' in table 'StatLog24BatteryCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryCompare.GarageTimePColumn] = value; }
            }

            public double BLSUsedTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24BatteryCompare.BLSUsedTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BLSUsedTimeP' in table 'StatLog24BatteryCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryCompare.BLSUsedTimePColumn] = value; }
            }

            public double ElektrolytLowPowerTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24BatteryCompare.ElektrolytLowPowerTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ElektrolytLowPowerTimeP' in table 'StatLog24BatteryCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryCompare.ElektrolytLowPowerTimePColumn] = value; }
            }

            public double ElektrolytLowTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24BatteryCompare.ElektrolytLowTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ElektrolytLowTimeP' in table 'StatLog24BatteryCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryCompare.ElektrolytLowTimePColumn] = value; }
            }

            public double TimeCorrectionP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24BatteryCompare.TimeCorrectionPColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TimeCorrectionP' in table 'StatLog24BatteryCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryCompare.TimeCorrectionPColumn] = value; }
            }

            public double TimeErrorP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24BatteryCompare.TimeErrorPColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TimeErrorP' in table 'StatLog24BatteryCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryCompare.TimeErrorPColumn] = value; }
            }

            public double DataTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24BatteryCompare.DataTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DataTimeP' in table 'StatLog24BatteryCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryCompare.DataTimePColumn] = value; }
            }

            public double NoDataP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24BatteryCompare.NoDataPColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NoDataP' in table 'StatLog24BatteryCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryCompare.NoDataPColumn] = value; }
            }

            public bool IsUsedTimePNull()
            {
                return this.IsNull(this.tableStatLog24BatteryCompare.UsedTimePColumn);
            }

            public void SetUsedTimePNull()
            {
                this[this.tableStatLog24BatteryCompare.UsedTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsPowerTimePNull()
            {
                return this.IsNull(this.tableStatLog24BatteryCompare.PowerTimePColumn);
            }

            public void SetPowerTimePNull()
            {
                this[this.tableStatLog24BatteryCompare.PowerTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsGarageTimePNull()
            {
                return this.IsNull(this.tableStatLog24BatteryCompare.GarageTimePColumn);
            }

            public void SetGarageTimePNull()
            {
                this[this.tableStatLog24BatteryCompare.GarageTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsBLSUsedTimePNull()
            {
                return this.IsNull(this.tableStatLog24BatteryCompare.BLSUsedTimePColumn);
            }

            public void SetBLSUsedTimePNull()
            {
                this[this.tableStatLog24BatteryCompare.BLSUsedTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsElektrolytLowPowerTimePNull()
            {
                return this.IsNull(this.tableStatLog24BatteryCompare.ElektrolytLowPowerTimePColumn);
            }

            public void SetElektrolytLowPowerTimePNull()
            {
                this[this.tableStatLog24BatteryCompare.ElektrolytLowPowerTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsElektrolytLowTimePNull()
            {
                return this.IsNull(this.tableStatLog24BatteryCompare.ElektrolytLowTimePColumn);
            }

            public void SetElektrolytLowTimePNull()
            {
                this[this.tableStatLog24BatteryCompare.ElektrolytLowTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimeCorrectionPNull()
            {
                return this.IsNull(this.tableStatLog24BatteryCompare.TimeCorrectionPColumn);
            }

            public void SetTimeCorrectionPNull()
            {
                this[this.tableStatLog24BatteryCompare.TimeCorrectionPColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimeErrorPNull()
            {
                return this.IsNull(this.tableStatLog24BatteryCompare.TimeErrorPColumn);
            }

            public void SetTimeErrorPNull()
            {
                this[this.tableStatLog24BatteryCompare.TimeErrorPColumn] = global::System.Convert.DBNull;
            }

            public bool IsDataTimePNull()
            {
                return this.IsNull(this.tableStatLog24BatteryCompare.DataTimePColumn);
            }

            public void SetDataTimePNull()
            {
                this[this.tableStatLog24BatteryCompare.DataTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsNoDataPNull()
            {
                return this.IsNull(this.tableStatLog24BatteryCompare.NoDataPColumn);
            }

            public void SetNoDataPNull()
            {
                this[this.tableStatLog24BatteryCompare.NoDataPColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLog24Battery_ModulWorkingTime.</summary>
        public partial class StatLog24Battery_ModulWorkingTimeDataTable : global::System.Data.TypedTableBase<StatLog24Battery_ModulWorkingTimeRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnPowerTime;
            private global::System.Data.DataColumn columnGarageTime;
            private global::System.Data.DataColumn columnBLSUsedTime;
            private global::System.Data.DataColumn columnElektrolytLowPowerTime;
            private global::System.Data.DataColumn columnElektrolytLowTime;
            private global::System.Data.DataColumn columnTimeCorrection;
            private global::System.Data.DataColumn columnTimeError;
            private global::System.Data.DataColumn columnDataTime;
            private global::System.Data.DataColumn columnNoData;
            private global::System.Data.DataColumn columnUsedTimeP;
            private global::System.Data.DataColumn columnPowerTimeP;
            private global::System.Data.DataColumn columnGarageTimeP;
            private global::System.Data.DataColumn columnBLSUsedTimeP;
            private global::System.Data.DataColumn columnElektrolytLowPowerTimeP;
            private global::System.Data.DataColumn columnElektrolytLowTimeP;
            private global::System.Data.DataColumn columnTimeCorrectionP;
            private global::System.Data.DataColumn columnTimeErrorP;
            private global::System.Data.DataColumn columnDataTimeP;
            private global::System.Data.DataColumn columnNoDataP;

            public StatLog24Battery_ModulWorkingTimeDataTable()
            {
                this.TableName = "StatLog24Battery_ModulWorkingTime";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn PowerTimeColumn => this.columnPowerTime;

            public global::System.Data.DataColumn GarageTimeColumn => this.columnGarageTime;

            public global::System.Data.DataColumn BLSUsedTimeColumn => this.columnBLSUsedTime;

            public global::System.Data.DataColumn ElektrolytLowPowerTimeColumn => this.columnElektrolytLowPowerTime;

            public global::System.Data.DataColumn ElektrolytLowTimeColumn => this.columnElektrolytLowTime;

            public global::System.Data.DataColumn TimeCorrectionColumn => this.columnTimeCorrection;

            public global::System.Data.DataColumn TimeErrorColumn => this.columnTimeError;

            public global::System.Data.DataColumn DataTimeColumn => this.columnDataTime;

            public global::System.Data.DataColumn NoDataColumn => this.columnNoData;

            public global::System.Data.DataColumn UsedTimePColumn => this.columnUsedTimeP;

            public global::System.Data.DataColumn PowerTimePColumn => this.columnPowerTimeP;

            public global::System.Data.DataColumn GarageTimePColumn => this.columnGarageTimeP;

            public global::System.Data.DataColumn BLSUsedTimePColumn => this.columnBLSUsedTimeP;

            public global::System.Data.DataColumn ElektrolytLowPowerTimePColumn => this.columnElektrolytLowPowerTimeP;

            public global::System.Data.DataColumn ElektrolytLowTimePColumn => this.columnElektrolytLowTimeP;

            public global::System.Data.DataColumn TimeCorrectionPColumn => this.columnTimeCorrectionP;

            public global::System.Data.DataColumn TimeErrorPColumn => this.columnTimeErrorP;

            public global::System.Data.DataColumn DataTimePColumn => this.columnDataTimeP;

            public global::System.Data.DataColumn NoDataPColumn => this.columnNoDataP;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24Battery_ModulWorkingTimeRow this[int index] => (StatLog24Battery_ModulWorkingTimeRow)this.Rows[index];

            public event StatLog24Battery_ModulWorkingTimeRowChangeEventHandler StatLog24Battery_ModulWorkingTimeRowChanging;

            public event StatLog24Battery_ModulWorkingTimeRowChangeEventHandler StatLog24Battery_ModulWorkingTimeRowChanged;

            public event StatLog24Battery_ModulWorkingTimeRowChangeEventHandler StatLog24Battery_ModulWorkingTimeRowDeleting;

            public event StatLog24Battery_ModulWorkingTimeRowChangeEventHandler StatLog24Battery_ModulWorkingTimeRowDeleted;

            public void AddStatLog24Battery_ModulWorkingTimeRow(StatLog24Battery_ModulWorkingTimeRow row)
            {
                this.Rows.Add(row);
            }

            public StatLog24Battery_ModulWorkingTimeRow AddStatLog24Battery_ModulWorkingTimeRow(global::System.Guid ModulID, string Name, int UsedTime, int PowerTime, int GarageTime, int BLSUsedTime, int ElektrolytLowPowerTime, int ElektrolytLowTime, int TimeCorrection, int TimeError, int DataTime, int NoData, double UsedTimeP, double PowerTimeP, double GarageTimeP, double BLSUsedTimeP, double ElektrolytLowPowerTimeP, double ElektrolytLowTimeP, double TimeCorrectionP, double TimeErrorP, double DataTimeP, double NoDataP)
            {
                StatLog24Battery_ModulWorkingTimeRow row = (StatLog24Battery_ModulWorkingTimeRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Name, UsedTime, PowerTime, GarageTime, BLSUsedTime, ElektrolytLowPowerTime, ElektrolytLowTime, TimeCorrection, TimeError, DataTime, NoData, UsedTimeP, PowerTimeP, GarageTimeP, BLSUsedTimeP, ElektrolytLowPowerTimeP, ElektrolytLowTimeP, TimeCorrectionP, TimeErrorP, DataTimeP, NoDataP };
                this.Rows.Add(row);
                return row;
            }

            public StatLog24Battery_ModulWorkingTimeRow FindByModulID(global::System.Guid ModulID)
            {
                return (StatLog24Battery_ModulWorkingTimeRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog24Battery_ModulWorkingTimeDataTable cln = (StatLog24Battery_ModulWorkingTimeDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog24Battery_ModulWorkingTimeDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnName = base.Columns["Name"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnPowerTime = base.Columns["PowerTime"];
                this.columnGarageTime = base.Columns["GarageTime"];
                this.columnBLSUsedTime = base.Columns["BLSUsedTime"];
                this.columnElektrolytLowPowerTime = base.Columns["ElektrolytLowPowerTime"];
                this.columnElektrolytLowTime = base.Columns["ElektrolytLowTime"];
                this.columnTimeCorrection = base.Columns["TimeCorrection"];
                this.columnTimeError = base.Columns["TimeError"];
                this.columnDataTime = base.Columns["DataTime"];
                this.columnNoData = base.Columns["NoData"];
                this.columnUsedTimeP = base.Columns["UsedTimeP"];
                this.columnPowerTimeP = base.Columns["PowerTimeP"];
                this.columnGarageTimeP = base.Columns["GarageTimeP"];
                this.columnBLSUsedTimeP = base.Columns["BLSUsedTimeP"];
                this.columnElektrolytLowPowerTimeP = base.Columns["ElektrolytLowPowerTimeP"];
                this.columnElektrolytLowTimeP = base.Columns["ElektrolytLowTimeP"];
                this.columnTimeCorrectionP = base.Columns["TimeCorrectionP"];
                this.columnTimeErrorP = base.Columns["TimeErrorP"];
                this.columnDataTimeP = base.Columns["DataTimeP"];
                this.columnNoDataP = base.Columns["NoDataP"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnPowerTime = new global::System.Data.DataColumn("PowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTime);
                this.columnGarageTime = new global::System.Data.DataColumn("GarageTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTime);
                this.columnBLSUsedTime = new global::System.Data.DataColumn("BLSUsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBLSUsedTime);
                this.columnElektrolytLowPowerTime = new global::System.Data.DataColumn("ElektrolytLowPowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerTime);
                this.columnElektrolytLowTime = new global::System.Data.DataColumn("ElektrolytLowTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowTime);
                this.columnTimeCorrection = new global::System.Data.DataColumn("TimeCorrection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrection);
                this.columnTimeError = new global::System.Data.DataColumn("TimeError", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeError);
                this.columnDataTime = new global::System.Data.DataColumn("DataTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTime);
                this.columnNoData = new global::System.Data.DataColumn("NoData", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoData);
                this.columnUsedTimeP = new global::System.Data.DataColumn("UsedTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTimeP);
                this.columnPowerTimeP = new global::System.Data.DataColumn("PowerTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTimeP);
                this.columnGarageTimeP = new global::System.Data.DataColumn("GarageTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTimeP);
                this.columnBLSUsedTimeP = new global::System.Data.DataColumn("BLSUsedTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBLSUsedTimeP);
                this.columnElektrolytLowPowerTimeP = new global::System.Data.DataColumn("ElektrolytLowPowerTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerTimeP);
                this.columnElektrolytLowTimeP = new global::System.Data.DataColumn("ElektrolytLowTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowTimeP);
                this.columnTimeCorrectionP = new global::System.Data.DataColumn("TimeCorrectionP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrectionP);
                this.columnTimeErrorP = new global::System.Data.DataColumn("TimeErrorP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeErrorP);
                this.columnDataTimeP = new global::System.Data.DataColumn("DataTimeP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTimeP);
                this.columnNoDataP = new global::System.Data.DataColumn("NoDataP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoDataP);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
                this.columnPowerTime.AllowDBNull = false;
                this.columnGarageTime.AllowDBNull = false;
                this.columnBLSUsedTime.AllowDBNull = false;
                this.columnElektrolytLowPowerTime.AllowDBNull = false;
                this.columnElektrolytLowTime.AllowDBNull = false;
                this.columnTimeCorrection.AllowDBNull = false;
                this.columnTimeError.AllowDBNull = false;
                this.columnDataTime.AllowDBNull = false;
                this.columnNoData.AllowDBNull = false;
            }

            public StatLog24Battery_ModulWorkingTimeRow NewStatLog24Battery_ModulWorkingTimeRow()
            {
                return (StatLog24Battery_ModulWorkingTimeRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog24Battery_ModulWorkingTimeRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog24Battery_ModulWorkingTimeRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog24Battery_ModulWorkingTimeRowChanged?.Invoke(this, new StatLog24Battery_ModulWorkingTimeRowChangeEvent((StatLog24Battery_ModulWorkingTimeRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog24Battery_ModulWorkingTimeRowChanging?.Invoke(this, new StatLog24Battery_ModulWorkingTimeRowChangeEvent((StatLog24Battery_ModulWorkingTimeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog24Battery_ModulWorkingTimeRowDeleted?.Invoke(this, new StatLog24Battery_ModulWorkingTimeRowChangeEvent((StatLog24Battery_ModulWorkingTimeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog24Battery_ModulWorkingTimeRowDeleting?.Invoke(this, new StatLog24Battery_ModulWorkingTimeRowChangeEvent((StatLog24Battery_ModulWorkingTimeRow)e.Row, e.Action));
            }

            public void RemoveStatLog24Battery_ModulWorkingTimeRow(StatLog24Battery_ModulWorkingTimeRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog24Battery_ModulWorkingTimeRowChangeEventHandler(object sender, StatLog24Battery_ModulWorkingTimeRowChangeEvent e);

        public class StatLog24Battery_ModulWorkingTimeRowChangeEvent : global::System.EventArgs
        {
            public StatLog24Battery_ModulWorkingTimeRowChangeEvent(StatLog24Battery_ModulWorkingTimeRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24Battery_ModulWorkingTimeRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24Battery_ModulWorkingTime.</summary>
        public partial class StatLog24Battery_ModulWorkingTimeRow : global::System.Data.DataRow
        {
            private StatLog24Battery_ModulWorkingTimeDataTable tableStatLog24Battery_ModulWorkingTime;

            internal StatLog24Battery_ModulWorkingTimeRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24Battery_ModulWorkingTime = (StatLog24Battery_ModulWorkingTimeDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableStatLog24Battery_ModulWorkingTime.ModulIDColumn]; }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.ModulIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableStatLog24Battery_ModulWorkingTime.NameColumn]; }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.NameColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog24Battery_ModulWorkingTime.UsedTimeColumn]; }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.UsedTimeColumn] = value; }
            }

            public int PowerTime
            {
                get { return (int)this[this.tableStatLog24Battery_ModulWorkingTime.PowerTimeColumn]; }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.PowerTimeColumn] = value; }
            }

            public int GarageTime
            {
                get { return (int)this[this.tableStatLog24Battery_ModulWorkingTime.GarageTimeColumn]; }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.GarageTimeColumn] = value; }
            }

            public int BLSUsedTime
            {
                get { return (int)this[this.tableStatLog24Battery_ModulWorkingTime.BLSUsedTimeColumn]; }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.BLSUsedTimeColumn] = value; }
            }

            public int ElektrolytLowPowerTime
            {
                get { return (int)this[this.tableStatLog24Battery_ModulWorkingTime.ElektrolytLowPowerTimeColumn]; }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.ElektrolytLowPowerTimeColumn] = value; }
            }

            public int ElektrolytLowTime
            {
                get { return (int)this[this.tableStatLog24Battery_ModulWorkingTime.ElektrolytLowTimeColumn]; }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.ElektrolytLowTimeColumn] = value; }
            }

            public int TimeCorrection
            {
                get { return (int)this[this.tableStatLog24Battery_ModulWorkingTime.TimeCorrectionColumn]; }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.TimeCorrectionColumn] = value; }
            }

            public int TimeError
            {
                get { return (int)this[this.tableStatLog24Battery_ModulWorkingTime.TimeErrorColumn]; }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.TimeErrorColumn] = value; }
            }

            public int DataTime
            {
                get { return (int)this[this.tableStatLog24Battery_ModulWorkingTime.DataTimeColumn]; }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.DataTimeColumn] = value; }
            }

            public int NoData
            {
                get { return (int)this[this.tableStatLog24Battery_ModulWorkingTime.NoDataColumn]; }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.NoDataColumn] = value; }
            }

            public double UsedTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24Battery_ModulWorkingTime.UsedTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsedTimeP' in table 'StatLog24Battery_ModulWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.UsedTimePColumn] = value; }
            }

            public double PowerTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24Battery_ModulWorkingTime.PowerTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PowerTimeP' in table 'StatLog24Battery_ModulWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.PowerTimePColumn] = value; }
            }

            public double GarageTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24Battery_ModulWorkingTime.GarageTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GarageTimeP' in table 'StatLog24Battery_ModulWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.GarageTimePColumn] = value; }
            }

            public double BLSUsedTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24Battery_ModulWorkingTime.BLSUsedTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BLSUsedTimeP' in table 'StatLog24Battery_ModulWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.BLSUsedTimePColumn] = value; }
            }

            public double ElektrolytLowPowerTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24Battery_ModulWorkingTime.ElektrolytLowPowerTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ElektrolytLowPowerTimeP' in table 'StatLog24Battery_ModulWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.ElektrolytLowPowerTimePColumn] = value; }
            }

            public double ElektrolytLowTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24Battery_ModulWorkingTime.ElektrolytLowTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ElektrolytLowTimeP' in table 'StatLog24Battery_ModulWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.ElektrolytLowTimePColumn] = value; }
            }

            public double TimeCorrectionP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24Battery_ModulWorkingTime.TimeCorrectionPColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TimeCorrectionP' in table 'StatLog24Battery_ModulWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.TimeCorrectionPColumn] = value; }
            }

            public double TimeErrorP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24Battery_ModulWorkingTime.TimeErrorPColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TimeErrorP' in table 'StatLog24Battery_ModulWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.TimeErrorPColumn] = value; }
            }

            public double DataTimeP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24Battery_ModulWorkingTime.DataTimePColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DataTimeP' in table 'StatLog24Battery_ModulWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.DataTimePColumn] = value; }
            }

            public double NoDataP
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24Battery_ModulWorkingTime.NoDataPColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NoDataP' in table 'StatLog24Battery_ModulWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Battery_ModulWorkingTime.NoDataPColumn] = value; }
            }

            public bool IsUsedTimePNull()
            {
                return this.IsNull(this.tableStatLog24Battery_ModulWorkingTime.UsedTimePColumn);
            }

            public void SetUsedTimePNull()
            {
                this[this.tableStatLog24Battery_ModulWorkingTime.UsedTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsPowerTimePNull()
            {
                return this.IsNull(this.tableStatLog24Battery_ModulWorkingTime.PowerTimePColumn);
            }

            public void SetPowerTimePNull()
            {
                this[this.tableStatLog24Battery_ModulWorkingTime.PowerTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsGarageTimePNull()
            {
                return this.IsNull(this.tableStatLog24Battery_ModulWorkingTime.GarageTimePColumn);
            }

            public void SetGarageTimePNull()
            {
                this[this.tableStatLog24Battery_ModulWorkingTime.GarageTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsBLSUsedTimePNull()
            {
                return this.IsNull(this.tableStatLog24Battery_ModulWorkingTime.BLSUsedTimePColumn);
            }

            public void SetBLSUsedTimePNull()
            {
                this[this.tableStatLog24Battery_ModulWorkingTime.BLSUsedTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsElektrolytLowPowerTimePNull()
            {
                return this.IsNull(this.tableStatLog24Battery_ModulWorkingTime.ElektrolytLowPowerTimePColumn);
            }

            public void SetElektrolytLowPowerTimePNull()
            {
                this[this.tableStatLog24Battery_ModulWorkingTime.ElektrolytLowPowerTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsElektrolytLowTimePNull()
            {
                return this.IsNull(this.tableStatLog24Battery_ModulWorkingTime.ElektrolytLowTimePColumn);
            }

            public void SetElektrolytLowTimePNull()
            {
                this[this.tableStatLog24Battery_ModulWorkingTime.ElektrolytLowTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimeCorrectionPNull()
            {
                return this.IsNull(this.tableStatLog24Battery_ModulWorkingTime.TimeCorrectionPColumn);
            }

            public void SetTimeCorrectionPNull()
            {
                this[this.tableStatLog24Battery_ModulWorkingTime.TimeCorrectionPColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimeErrorPNull()
            {
                return this.IsNull(this.tableStatLog24Battery_ModulWorkingTime.TimeErrorPColumn);
            }

            public void SetTimeErrorPNull()
            {
                this[this.tableStatLog24Battery_ModulWorkingTime.TimeErrorPColumn] = global::System.Convert.DBNull;
            }

            public bool IsDataTimePNull()
            {
                return this.IsNull(this.tableStatLog24Battery_ModulWorkingTime.DataTimePColumn);
            }

            public void SetDataTimePNull()
            {
                this[this.tableStatLog24Battery_ModulWorkingTime.DataTimePColumn] = global::System.Convert.DBNull;
            }

            public bool IsNoDataPNull()
            {
                return this.IsNull(this.tableStatLog24Battery_ModulWorkingTime.NoDataPColumn);
            }

            public void SetNoDataPNull()
            {
                this[this.tableStatLog24Battery_ModulWorkingTime.NoDataPColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLog24Modul_BatteryWorkingTime.</summary>
        public partial class StatLog24Modul_BatteryWorkingTimeDataTable : global::System.Data.TypedTableBase<StatLog24Modul_BatteryWorkingTimeRow>
        {
            private global::System.Data.DataColumn columnBatteryID;
            private global::System.Data.DataColumn columnBatteryNr;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnGarageTime;
            private global::System.Data.DataColumn columnCrashRelaisTime;
            private global::System.Data.DataColumn columnTimeCorrection;
            private global::System.Data.DataColumn columnTimeError;

            public StatLog24Modul_BatteryWorkingTimeDataTable()
            {
                this.TableName = "StatLog24Modul_BatteryWorkingTime";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn BatteryIDColumn => this.columnBatteryID;

            public global::System.Data.DataColumn BatteryNrColumn => this.columnBatteryNr;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn GarageTimeColumn => this.columnGarageTime;

            public global::System.Data.DataColumn CrashRelaisTimeColumn => this.columnCrashRelaisTime;

            public global::System.Data.DataColumn TimeCorrectionColumn => this.columnTimeCorrection;

            public global::System.Data.DataColumn TimeErrorColumn => this.columnTimeError;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24Modul_BatteryWorkingTimeRow this[int index] => (StatLog24Modul_BatteryWorkingTimeRow)this.Rows[index];

            public event StatLog24Modul_BatteryWorkingTimeRowChangeEventHandler StatLog24Modul_BatteryWorkingTimeRowChanging;

            public event StatLog24Modul_BatteryWorkingTimeRowChangeEventHandler StatLog24Modul_BatteryWorkingTimeRowChanged;

            public event StatLog24Modul_BatteryWorkingTimeRowChangeEventHandler StatLog24Modul_BatteryWorkingTimeRowDeleting;

            public event StatLog24Modul_BatteryWorkingTimeRowChangeEventHandler StatLog24Modul_BatteryWorkingTimeRowDeleted;

            public void AddStatLog24Modul_BatteryWorkingTimeRow(StatLog24Modul_BatteryWorkingTimeRow row)
            {
                this.Rows.Add(row);
            }

            public StatLog24Modul_BatteryWorkingTimeRow AddStatLog24Modul_BatteryWorkingTimeRow(global::System.Guid BatteryID, int BatteryNr, string Name, int UsedTime, int LoginTime, int GarageTime, int CrashRelaisTime, int TimeCorrection, int TimeError)
            {
                StatLog24Modul_BatteryWorkingTimeRow row = (StatLog24Modul_BatteryWorkingTimeRow)this.NewRow();
                row.ItemArray = new object[] { BatteryID, BatteryNr, Name, UsedTime, LoginTime, GarageTime, CrashRelaisTime, TimeCorrection, TimeError };
                this.Rows.Add(row);
                return row;
            }

            public StatLog24Modul_BatteryWorkingTimeRow FindByBatteryID(global::System.Guid BatteryID)
            {
                return (StatLog24Modul_BatteryWorkingTimeRow)this.Rows.Find(new object[] { BatteryID });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog24Modul_BatteryWorkingTimeDataTable cln = (StatLog24Modul_BatteryWorkingTimeDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog24Modul_BatteryWorkingTimeDataTable();
            }

            internal void InitVars()
            {
                this.columnBatteryID = base.Columns["BatteryID"];
                this.columnBatteryNr = base.Columns["BatteryNr"];
                this.columnName = base.Columns["Name"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnGarageTime = base.Columns["GarageTime"];
                this.columnCrashRelaisTime = base.Columns["CrashRelaisTime"];
                this.columnTimeCorrection = base.Columns["TimeCorrection"];
                this.columnTimeError = base.Columns["TimeError"];
            }

            private void InitClass()
            {
                this.columnBatteryID = new global::System.Data.DataColumn("BatteryID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryID);
                this.columnBatteryNr = new global::System.Data.DataColumn("BatteryNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryNr);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnGarageTime = new global::System.Data.DataColumn("GarageTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTime);
                this.columnCrashRelaisTime = new global::System.Data.DataColumn("CrashRelaisTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisTime);
                this.columnTimeCorrection = new global::System.Data.DataColumn("TimeCorrection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrection);
                this.columnTimeError = new global::System.Data.DataColumn("TimeError", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeError);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnBatteryID }, true));
                this.columnBatteryID.AllowDBNull = false;
                this.columnBatteryNr.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
                this.columnGarageTime.AllowDBNull = false;
                this.columnCrashRelaisTime.AllowDBNull = false;
                this.columnTimeCorrection.AllowDBNull = false;
                this.columnTimeError.AllowDBNull = false;
            }

            public StatLog24Modul_BatteryWorkingTimeRow NewStatLog24Modul_BatteryWorkingTimeRow()
            {
                return (StatLog24Modul_BatteryWorkingTimeRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog24Modul_BatteryWorkingTimeRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog24Modul_BatteryWorkingTimeRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog24Modul_BatteryWorkingTimeRowChanged?.Invoke(this, new StatLog24Modul_BatteryWorkingTimeRowChangeEvent((StatLog24Modul_BatteryWorkingTimeRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog24Modul_BatteryWorkingTimeRowChanging?.Invoke(this, new StatLog24Modul_BatteryWorkingTimeRowChangeEvent((StatLog24Modul_BatteryWorkingTimeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog24Modul_BatteryWorkingTimeRowDeleted?.Invoke(this, new StatLog24Modul_BatteryWorkingTimeRowChangeEvent((StatLog24Modul_BatteryWorkingTimeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog24Modul_BatteryWorkingTimeRowDeleting?.Invoke(this, new StatLog24Modul_BatteryWorkingTimeRowChangeEvent((StatLog24Modul_BatteryWorkingTimeRow)e.Row, e.Action));
            }

            public void RemoveStatLog24Modul_BatteryWorkingTimeRow(StatLog24Modul_BatteryWorkingTimeRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog24Modul_BatteryWorkingTimeRowChangeEventHandler(object sender, StatLog24Modul_BatteryWorkingTimeRowChangeEvent e);

        public class StatLog24Modul_BatteryWorkingTimeRowChangeEvent : global::System.EventArgs
        {
            public StatLog24Modul_BatteryWorkingTimeRowChangeEvent(StatLog24Modul_BatteryWorkingTimeRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24Modul_BatteryWorkingTimeRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24Modul_BatteryWorkingTime.</summary>
        public partial class StatLog24Modul_BatteryWorkingTimeRow : global::System.Data.DataRow
        {
            private StatLog24Modul_BatteryWorkingTimeDataTable tableStatLog24Modul_BatteryWorkingTime;

            internal StatLog24Modul_BatteryWorkingTimeRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24Modul_BatteryWorkingTime = (StatLog24Modul_BatteryWorkingTimeDataTable)this.Table;
            }

            public global::System.Guid BatteryID
            {
                get { return (global::System.Guid)this[this.tableStatLog24Modul_BatteryWorkingTime.BatteryIDColumn]; }
                set { this[this.tableStatLog24Modul_BatteryWorkingTime.BatteryIDColumn] = value; }
            }

            public int BatteryNr
            {
                get { return (int)this[this.tableStatLog24Modul_BatteryWorkingTime.BatteryNrColumn]; }
                set { this[this.tableStatLog24Modul_BatteryWorkingTime.BatteryNrColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableStatLog24Modul_BatteryWorkingTime.NameColumn]; }
                set { this[this.tableStatLog24Modul_BatteryWorkingTime.NameColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog24Modul_BatteryWorkingTime.UsedTimeColumn]; }
                set { this[this.tableStatLog24Modul_BatteryWorkingTime.UsedTimeColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableStatLog24Modul_BatteryWorkingTime.LoginTimeColumn]; }
                set { this[this.tableStatLog24Modul_BatteryWorkingTime.LoginTimeColumn] = value; }
            }

            public int GarageTime
            {
                get { return (int)this[this.tableStatLog24Modul_BatteryWorkingTime.GarageTimeColumn]; }
                set { this[this.tableStatLog24Modul_BatteryWorkingTime.GarageTimeColumn] = value; }
            }

            public int CrashRelaisTime
            {
                get { return (int)this[this.tableStatLog24Modul_BatteryWorkingTime.CrashRelaisTimeColumn]; }
                set { this[this.tableStatLog24Modul_BatteryWorkingTime.CrashRelaisTimeColumn] = value; }
            }

            public int TimeCorrection
            {
                get { return (int)this[this.tableStatLog24Modul_BatteryWorkingTime.TimeCorrectionColumn]; }
                set { this[this.tableStatLog24Modul_BatteryWorkingTime.TimeCorrectionColumn] = value; }
            }

            public int TimeError
            {
                get { return (int)this[this.tableStatLog24Modul_BatteryWorkingTime.TimeErrorColumn]; }
                set { this[this.tableStatLog24Modul_BatteryWorkingTime.TimeErrorColumn] = value; }
            }
        }

        /// <summary>The table StatLog24Modul_UserWorkingTime.</summary>
        public partial class StatLog24Modul_UserWorkingTimeDataTable : global::System.Data.TypedTableBase<StatLog24Modul_UserWorkingTimeRow>
        {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnUserNr;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnLastname;
            private global::System.Data.DataColumn columnFirstname;
            private global::System.Data.DataColumn columnPkNumber;
            private global::System.Data.DataColumn columnTransponder;
            private global::System.Data.DataColumn columnkey1;
            private global::System.Data.DataColumn columnkey2;
            private global::System.Data.DataColumn columnBatteryID;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnGarageTime;
            private global::System.Data.DataColumn columnCrashRelaisTime;
            private global::System.Data.DataColumn columnTimeCorrection;
            private global::System.Data.DataColumn columnTimeError;

            public StatLog24Modul_UserWorkingTimeDataTable()
            {
                this.TableName = "StatLog24Modul_UserWorkingTime";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn UserNrColumn => this.columnUserNr;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn LastnameColumn => this.columnLastname;

            public global::System.Data.DataColumn FirstnameColumn => this.columnFirstname;

            public global::System.Data.DataColumn PkNumberColumn => this.columnPkNumber;

            public global::System.Data.DataColumn TransponderColumn => this.columnTransponder;

            public global::System.Data.DataColumn key1Column => this.columnkey1;

            public global::System.Data.DataColumn key2Column => this.columnkey2;

            public global::System.Data.DataColumn BatteryIDColumn => this.columnBatteryID;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn GarageTimeColumn => this.columnGarageTime;

            public global::System.Data.DataColumn CrashRelaisTimeColumn => this.columnCrashRelaisTime;

            public global::System.Data.DataColumn TimeCorrectionColumn => this.columnTimeCorrection;

            public global::System.Data.DataColumn TimeErrorColumn => this.columnTimeError;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24Modul_UserWorkingTimeRow this[int index] => (StatLog24Modul_UserWorkingTimeRow)this.Rows[index];

            public event StatLog24Modul_UserWorkingTimeRowChangeEventHandler StatLog24Modul_UserWorkingTimeRowChanging;

            public event StatLog24Modul_UserWorkingTimeRowChangeEventHandler StatLog24Modul_UserWorkingTimeRowChanged;

            public event StatLog24Modul_UserWorkingTimeRowChangeEventHandler StatLog24Modul_UserWorkingTimeRowDeleting;

            public event StatLog24Modul_UserWorkingTimeRowChangeEventHandler StatLog24Modul_UserWorkingTimeRowDeleted;

            public void AddStatLog24Modul_UserWorkingTimeRow(StatLog24Modul_UserWorkingTimeRow row)
            {
                this.Rows.Add(row);
            }

            public StatLog24Modul_UserWorkingTimeRow AddStatLog24Modul_UserWorkingTimeRow(global::System.Guid UserID, int UserNr, string Name, string Lastname, string Firstname, string PkNumber, long Transponder, byte[] key1, byte[] key2, global::System.Guid BatteryID, int LoginTime, int UsedTime, int GarageTime, int CrashRelaisTime, int TimeCorrection, int TimeError)
            {
                StatLog24Modul_UserWorkingTimeRow row = (StatLog24Modul_UserWorkingTimeRow)this.NewRow();
                row.ItemArray = new object[] { UserID, UserNr, Name, Lastname, Firstname, PkNumber, Transponder, key1, key2, BatteryID, LoginTime, UsedTime, GarageTime, CrashRelaisTime, TimeCorrection, TimeError };
                this.Rows.Add(row);
                return row;
            }

            public StatLog24Modul_UserWorkingTimeRow FindByUserID(global::System.Guid UserID)
            {
                return (StatLog24Modul_UserWorkingTimeRow)this.Rows.Find(new object[] { UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog24Modul_UserWorkingTimeDataTable cln = (StatLog24Modul_UserWorkingTimeDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog24Modul_UserWorkingTimeDataTable();
            }

            internal void InitVars()
            {
                this.columnUserID = base.Columns["UserID"];
                this.columnUserNr = base.Columns["UserNr"];
                this.columnName = base.Columns["Name"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnPkNumber = base.Columns["PkNumber"];
                this.columnTransponder = base.Columns["Transponder"];
                this.columnkey1 = base.Columns["key1"];
                this.columnkey2 = base.Columns["key2"];
                this.columnBatteryID = base.Columns["BatteryID"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnGarageTime = base.Columns["GarageTime"];
                this.columnCrashRelaisTime = base.Columns["CrashRelaisTime"];
                this.columnTimeCorrection = base.Columns["TimeCorrection"];
                this.columnTimeError = base.Columns["TimeError"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnUserNr = new global::System.Data.DataColumn("UserNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserNr);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnPkNumber = new global::System.Data.DataColumn("PkNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPkNumber);
                this.columnTransponder = new global::System.Data.DataColumn("Transponder", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponder);
                this.columnkey1 = new global::System.Data.DataColumn("key1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey1);
                this.columnkey2 = new global::System.Data.DataColumn("key2", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey2);
                this.columnBatteryID = new global::System.Data.DataColumn("BatteryID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryID);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnGarageTime = new global::System.Data.DataColumn("GarageTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTime);
                this.columnCrashRelaisTime = new global::System.Data.DataColumn("CrashRelaisTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisTime);
                this.columnTimeCorrection = new global::System.Data.DataColumn("TimeCorrection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrection);
                this.columnTimeError = new global::System.Data.DataColumn("TimeError", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeError);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID }, true));
                this.columnUserID.AllowDBNull = false;
                this.columnUserNr.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnLastname.AllowDBNull = false;
                this.columnFirstname.AllowDBNull = false;
                this.columnTransponder.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
                this.columnGarageTime.AllowDBNull = false;
                this.columnCrashRelaisTime.AllowDBNull = false;
                this.columnTimeCorrection.AllowDBNull = false;
                this.columnTimeError.AllowDBNull = false;
            }

            public StatLog24Modul_UserWorkingTimeRow NewStatLog24Modul_UserWorkingTimeRow()
            {
                return (StatLog24Modul_UserWorkingTimeRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog24Modul_UserWorkingTimeRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog24Modul_UserWorkingTimeRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog24Modul_UserWorkingTimeRowChanged?.Invoke(this, new StatLog24Modul_UserWorkingTimeRowChangeEvent((StatLog24Modul_UserWorkingTimeRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog24Modul_UserWorkingTimeRowChanging?.Invoke(this, new StatLog24Modul_UserWorkingTimeRowChangeEvent((StatLog24Modul_UserWorkingTimeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog24Modul_UserWorkingTimeRowDeleted?.Invoke(this, new StatLog24Modul_UserWorkingTimeRowChangeEvent((StatLog24Modul_UserWorkingTimeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog24Modul_UserWorkingTimeRowDeleting?.Invoke(this, new StatLog24Modul_UserWorkingTimeRowChangeEvent((StatLog24Modul_UserWorkingTimeRow)e.Row, e.Action));
            }

            public void RemoveStatLog24Modul_UserWorkingTimeRow(StatLog24Modul_UserWorkingTimeRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog24Modul_UserWorkingTimeRowChangeEventHandler(object sender, StatLog24Modul_UserWorkingTimeRowChangeEvent e);

        public class StatLog24Modul_UserWorkingTimeRowChangeEvent : global::System.EventArgs
        {
            public StatLog24Modul_UserWorkingTimeRowChangeEvent(StatLog24Modul_UserWorkingTimeRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24Modul_UserWorkingTimeRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24Modul_UserWorkingTime.</summary>
        public partial class StatLog24Modul_UserWorkingTimeRow : global::System.Data.DataRow
        {
            private StatLog24Modul_UserWorkingTimeDataTable tableStatLog24Modul_UserWorkingTime;

            internal StatLog24Modul_UserWorkingTimeRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24Modul_UserWorkingTime = (StatLog24Modul_UserWorkingTimeDataTable)this.Table;
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableStatLog24Modul_UserWorkingTime.UserIDColumn]; }
                set { this[this.tableStatLog24Modul_UserWorkingTime.UserIDColumn] = value; }
            }

            public int UserNr
            {
                get { return (int)this[this.tableStatLog24Modul_UserWorkingTime.UserNrColumn]; }
                set { this[this.tableStatLog24Modul_UserWorkingTime.UserNrColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableStatLog24Modul_UserWorkingTime.NameColumn]; }
                set { this[this.tableStatLog24Modul_UserWorkingTime.NameColumn] = value; }
            }

            public string Lastname
            {
                get { return (string)this[this.tableStatLog24Modul_UserWorkingTime.LastnameColumn]; }
                set { this[this.tableStatLog24Modul_UserWorkingTime.LastnameColumn] = value; }
            }

            public string Firstname
            {
                get { return (string)this[this.tableStatLog24Modul_UserWorkingTime.FirstnameColumn]; }
                set { this[this.tableStatLog24Modul_UserWorkingTime.FirstnameColumn] = value; }
            }

            public string PkNumber
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableStatLog24Modul_UserWorkingTime.PkNumberColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PkNumber' in table 'StatLog24Modul_UserWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Modul_UserWorkingTime.PkNumberColumn] = value; }
            }

            public long Transponder
            {
                get { return (long)this[this.tableStatLog24Modul_UserWorkingTime.TransponderColumn]; }
                set { this[this.tableStatLog24Modul_UserWorkingTime.TransponderColumn] = value; }
            }

            public byte[] key1
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableStatLog24Modul_UserWorkingTime.key1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key1' in table 'StatLog24Modul_UserWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Modul_UserWorkingTime.key1Column] = value; }
            }

            public byte[] key2
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableStatLog24Modul_UserWorkingTime.key2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key2' in table 'StatLog24Modul_UserWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Modul_UserWorkingTime.key2Column] = value; }
            }

            public global::System.Guid BatteryID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableStatLog24Modul_UserWorkingTime.BatteryIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryID' in table 'StatLog24Modul_UserWorkingTime' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24Modul_UserWorkingTime.BatteryIDColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableStatLog24Modul_UserWorkingTime.LoginTimeColumn]; }
                set { this[this.tableStatLog24Modul_UserWorkingTime.LoginTimeColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog24Modul_UserWorkingTime.UsedTimeColumn]; }
                set { this[this.tableStatLog24Modul_UserWorkingTime.UsedTimeColumn] = value; }
            }

            public int GarageTime
            {
                get { return (int)this[this.tableStatLog24Modul_UserWorkingTime.GarageTimeColumn]; }
                set { this[this.tableStatLog24Modul_UserWorkingTime.GarageTimeColumn] = value; }
            }

            public int CrashRelaisTime
            {
                get { return (int)this[this.tableStatLog24Modul_UserWorkingTime.CrashRelaisTimeColumn]; }
                set { this[this.tableStatLog24Modul_UserWorkingTime.CrashRelaisTimeColumn] = value; }
            }

            public int TimeCorrection
            {
                get { return (int)this[this.tableStatLog24Modul_UserWorkingTime.TimeCorrectionColumn]; }
                set { this[this.tableStatLog24Modul_UserWorkingTime.TimeCorrectionColumn] = value; }
            }

            public int TimeError
            {
                get { return (int)this[this.tableStatLog24Modul_UserWorkingTime.TimeErrorColumn]; }
                set { this[this.tableStatLog24Modul_UserWorkingTime.TimeErrorColumn] = value; }
            }

            public bool IsPkNumberNull()
            {
                return this.IsNull(this.tableStatLog24Modul_UserWorkingTime.PkNumberColumn);
            }

            public void SetPkNumberNull()
            {
                this[this.tableStatLog24Modul_UserWorkingTime.PkNumberColumn] = global::System.Convert.DBNull;
            }

            public bool Iskey1Null()
            {
                return this.IsNull(this.tableStatLog24Modul_UserWorkingTime.key1Column);
            }

            public void Setkey1Null()
            {
                this[this.tableStatLog24Modul_UserWorkingTime.key1Column] = global::System.Convert.DBNull;
            }

            public bool Iskey2Null()
            {
                return this.IsNull(this.tableStatLog24Modul_UserWorkingTime.key2Column);
            }

            public void Setkey2Null()
            {
                this[this.tableStatLog24Modul_UserWorkingTime.key2Column] = global::System.Convert.DBNull;
            }

            public bool IsBatteryIDNull()
            {
                return this.IsNull(this.tableStatLog24Modul_UserWorkingTime.BatteryIDColumn);
            }

            public void SetBatteryIDNull()
            {
                this[this.tableStatLog24Modul_UserWorkingTime.BatteryIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLog24UserCompare.</summary>
        public partial class StatLog24UserCompareDataTable : global::System.Data.TypedTableBase<StatLog24UserCompareRow>
        {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnUserNr;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnLastname;
            private global::System.Data.DataColumn columnFirstname;
            private global::System.Data.DataColumn columnPkNumber;
            private global::System.Data.DataColumn columnTransponder;
            private global::System.Data.DataColumn columnkey1;
            private global::System.Data.DataColumn columnkey2;
            private global::System.Data.DataColumn columnBatteryID;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnGarageTime;
            private global::System.Data.DataColumn columnCrashRelaisTime;
            private global::System.Data.DataColumn columnTimeCorrection;
            private global::System.Data.DataColumn columnTimeError;

            public StatLog24UserCompareDataTable()
            {
                this.TableName = "StatLog24UserCompare";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn UserNrColumn => this.columnUserNr;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn LastnameColumn => this.columnLastname;

            public global::System.Data.DataColumn FirstnameColumn => this.columnFirstname;

            public global::System.Data.DataColumn PkNumberColumn => this.columnPkNumber;

            public global::System.Data.DataColumn TransponderColumn => this.columnTransponder;

            public global::System.Data.DataColumn key1Column => this.columnkey1;

            public global::System.Data.DataColumn key2Column => this.columnkey2;

            public global::System.Data.DataColumn BatteryIDColumn => this.columnBatteryID;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn GarageTimeColumn => this.columnGarageTime;

            public global::System.Data.DataColumn CrashRelaisTimeColumn => this.columnCrashRelaisTime;

            public global::System.Data.DataColumn TimeCorrectionColumn => this.columnTimeCorrection;

            public global::System.Data.DataColumn TimeErrorColumn => this.columnTimeError;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24UserCompareRow this[int index] => (StatLog24UserCompareRow)this.Rows[index];

            public event StatLog24UserCompareRowChangeEventHandler StatLog24UserCompareRowChanging;

            public event StatLog24UserCompareRowChangeEventHandler StatLog24UserCompareRowChanged;

            public event StatLog24UserCompareRowChangeEventHandler StatLog24UserCompareRowDeleting;

            public event StatLog24UserCompareRowChangeEventHandler StatLog24UserCompareRowDeleted;

            public void AddStatLog24UserCompareRow(StatLog24UserCompareRow row)
            {
                this.Rows.Add(row);
            }

            public StatLog24UserCompareRow AddStatLog24UserCompareRow(global::System.Guid UserID, int UserNr, string Name, string Lastname, string Firstname, string PkNumber, long Transponder, byte[] key1, byte[] key2, global::System.Guid BatteryID, int LoginTime, int UsedTime, int GarageTime, int CrashRelaisTime, int TimeCorrection, int TimeError)
            {
                StatLog24UserCompareRow row = (StatLog24UserCompareRow)this.NewRow();
                row.ItemArray = new object[] { UserID, UserNr, Name, Lastname, Firstname, PkNumber, Transponder, key1, key2, BatteryID, LoginTime, UsedTime, GarageTime, CrashRelaisTime, TimeCorrection, TimeError };
                this.Rows.Add(row);
                return row;
            }

            public StatLog24UserCompareRow FindByUserID(global::System.Guid UserID)
            {
                return (StatLog24UserCompareRow)this.Rows.Find(new object[] { UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog24UserCompareDataTable cln = (StatLog24UserCompareDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog24UserCompareDataTable();
            }

            internal void InitVars()
            {
                this.columnUserID = base.Columns["UserID"];
                this.columnUserNr = base.Columns["UserNr"];
                this.columnName = base.Columns["Name"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnPkNumber = base.Columns["PkNumber"];
                this.columnTransponder = base.Columns["Transponder"];
                this.columnkey1 = base.Columns["key1"];
                this.columnkey2 = base.Columns["key2"];
                this.columnBatteryID = base.Columns["BatteryID"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnGarageTime = base.Columns["GarageTime"];
                this.columnCrashRelaisTime = base.Columns["CrashRelaisTime"];
                this.columnTimeCorrection = base.Columns["TimeCorrection"];
                this.columnTimeError = base.Columns["TimeError"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnUserNr = new global::System.Data.DataColumn("UserNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserNr);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnPkNumber = new global::System.Data.DataColumn("PkNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPkNumber);
                this.columnTransponder = new global::System.Data.DataColumn("Transponder", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponder);
                this.columnkey1 = new global::System.Data.DataColumn("key1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey1);
                this.columnkey2 = new global::System.Data.DataColumn("key2", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey2);
                this.columnBatteryID = new global::System.Data.DataColumn("BatteryID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryID);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnGarageTime = new global::System.Data.DataColumn("GarageTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTime);
                this.columnCrashRelaisTime = new global::System.Data.DataColumn("CrashRelaisTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisTime);
                this.columnTimeCorrection = new global::System.Data.DataColumn("TimeCorrection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrection);
                this.columnTimeError = new global::System.Data.DataColumn("TimeError", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeError);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID }, true));
                this.columnUserID.AllowDBNull = false;
                this.columnUserNr.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnLastname.AllowDBNull = false;
                this.columnFirstname.AllowDBNull = false;
                this.columnTransponder.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
                this.columnGarageTime.AllowDBNull = false;
                this.columnCrashRelaisTime.AllowDBNull = false;
                this.columnTimeCorrection.AllowDBNull = false;
                this.columnTimeError.AllowDBNull = false;
            }

            public StatLog24UserCompareRow NewStatLog24UserCompareRow()
            {
                return (StatLog24UserCompareRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog24UserCompareRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog24UserCompareRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog24UserCompareRowChanged?.Invoke(this, new StatLog24UserCompareRowChangeEvent((StatLog24UserCompareRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog24UserCompareRowChanging?.Invoke(this, new StatLog24UserCompareRowChangeEvent((StatLog24UserCompareRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog24UserCompareRowDeleted?.Invoke(this, new StatLog24UserCompareRowChangeEvent((StatLog24UserCompareRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog24UserCompareRowDeleting?.Invoke(this, new StatLog24UserCompareRowChangeEvent((StatLog24UserCompareRow)e.Row, e.Action));
            }

            public void RemoveStatLog24UserCompareRow(StatLog24UserCompareRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog24UserCompareRowChangeEventHandler(object sender, StatLog24UserCompareRowChangeEvent e);

        public class StatLog24UserCompareRowChangeEvent : global::System.EventArgs
        {
            public StatLog24UserCompareRowChangeEvent(StatLog24UserCompareRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24UserCompareRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24UserCompare.</summary>
        public partial class StatLog24UserCompareRow : global::System.Data.DataRow
        {
            private StatLog24UserCompareDataTable tableStatLog24UserCompare;

            internal StatLog24UserCompareRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24UserCompare = (StatLog24UserCompareDataTable)this.Table;
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableStatLog24UserCompare.UserIDColumn]; }
                set { this[this.tableStatLog24UserCompare.UserIDColumn] = value; }
            }

            public int UserNr
            {
                get { return (int)this[this.tableStatLog24UserCompare.UserNrColumn]; }
                set { this[this.tableStatLog24UserCompare.UserNrColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableStatLog24UserCompare.NameColumn]; }
                set { this[this.tableStatLog24UserCompare.NameColumn] = value; }
            }

            public string Lastname
            {
                get { return (string)this[this.tableStatLog24UserCompare.LastnameColumn]; }
                set { this[this.tableStatLog24UserCompare.LastnameColumn] = value; }
            }

            public string Firstname
            {
                get { return (string)this[this.tableStatLog24UserCompare.FirstnameColumn]; }
                set { this[this.tableStatLog24UserCompare.FirstnameColumn] = value; }
            }

            public string PkNumber
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableStatLog24UserCompare.PkNumberColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PkNumber' in table 'StatLog24UserCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24UserCompare.PkNumberColumn] = value; }
            }

            public long Transponder
            {
                get { return (long)this[this.tableStatLog24UserCompare.TransponderColumn]; }
                set { this[this.tableStatLog24UserCompare.TransponderColumn] = value; }
            }

            public byte[] key1
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableStatLog24UserCompare.key1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key1' in table 'StatLog24UserCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24UserCompare.key1Column] = value; }
            }

            public byte[] key2
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableStatLog24UserCompare.key2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key2' in table 'StatLog24UserCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24UserCompare.key2Column] = value; }
            }

            public global::System.Guid BatteryID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableStatLog24UserCompare.BatteryIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryID' in table 'StatLog24UserCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24UserCompare.BatteryIDColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableStatLog24UserCompare.LoginTimeColumn]; }
                set { this[this.tableStatLog24UserCompare.LoginTimeColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog24UserCompare.UsedTimeColumn]; }
                set { this[this.tableStatLog24UserCompare.UsedTimeColumn] = value; }
            }

            public int GarageTime
            {
                get { return (int)this[this.tableStatLog24UserCompare.GarageTimeColumn]; }
                set { this[this.tableStatLog24UserCompare.GarageTimeColumn] = value; }
            }

            public int CrashRelaisTime
            {
                get { return (int)this[this.tableStatLog24UserCompare.CrashRelaisTimeColumn]; }
                set { this[this.tableStatLog24UserCompare.CrashRelaisTimeColumn] = value; }
            }

            public int TimeCorrection
            {
                get { return (int)this[this.tableStatLog24UserCompare.TimeCorrectionColumn]; }
                set { this[this.tableStatLog24UserCompare.TimeCorrectionColumn] = value; }
            }

            public int TimeError
            {
                get { return (int)this[this.tableStatLog24UserCompare.TimeErrorColumn]; }
                set { this[this.tableStatLog24UserCompare.TimeErrorColumn] = value; }
            }

            public bool IsPkNumberNull()
            {
                return this.IsNull(this.tableStatLog24UserCompare.PkNumberColumn);
            }

            public void SetPkNumberNull()
            {
                this[this.tableStatLog24UserCompare.PkNumberColumn] = global::System.Convert.DBNull;
            }

            public bool Iskey1Null()
            {
                return this.IsNull(this.tableStatLog24UserCompare.key1Column);
            }

            public void Setkey1Null()
            {
                this[this.tableStatLog24UserCompare.key1Column] = global::System.Convert.DBNull;
            }

            public bool Iskey2Null()
            {
                return this.IsNull(this.tableStatLog24UserCompare.key2Column);
            }

            public void Setkey2Null()
            {
                this[this.tableStatLog24UserCompare.key2Column] = global::System.Convert.DBNull;
            }

            public bool IsBatteryIDNull()
            {
                return this.IsNull(this.tableStatLog24UserCompare.BatteryIDColumn);
            }

            public void SetBatteryIDNull()
            {
                this[this.tableStatLog24UserCompare.BatteryIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLog24UserCrashCountCompare.</summary>
        public partial class StatLog24UserCrashCountCompareDataTable : global::System.Data.TypedTableBase<StatLog24UserCrashCountCompareRow>
        {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnUserNr;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnLastname;
            private global::System.Data.DataColumn columnFirstname;
            private global::System.Data.DataColumn columnPkNumber;
            private global::System.Data.DataColumn columnkey1;
            private global::System.Data.DataColumn columnkey2;
            private global::System.Data.DataColumn columnCrashCount;
            private global::System.Data.DataColumn columnCrash1Count;
            private global::System.Data.DataColumn columnCrash2Count;
            private global::System.Data.DataColumn columnCrash3Count;
            private global::System.Data.DataColumn columnCrashResetCount;

            public StatLog24UserCrashCountCompareDataTable()
            {
                this.TableName = "StatLog24UserCrashCountCompare";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn UserNrColumn => this.columnUserNr;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn LastnameColumn => this.columnLastname;

            public global::System.Data.DataColumn FirstnameColumn => this.columnFirstname;

            public global::System.Data.DataColumn PkNumberColumn => this.columnPkNumber;

            public global::System.Data.DataColumn key1Column => this.columnkey1;

            public global::System.Data.DataColumn key2Column => this.columnkey2;

            public global::System.Data.DataColumn CrashCountColumn => this.columnCrashCount;

            public global::System.Data.DataColumn Crash1CountColumn => this.columnCrash1Count;

            public global::System.Data.DataColumn Crash2CountColumn => this.columnCrash2Count;

            public global::System.Data.DataColumn Crash3CountColumn => this.columnCrash3Count;

            public global::System.Data.DataColumn CrashResetCountColumn => this.columnCrashResetCount;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24UserCrashCountCompareRow this[int index] => (StatLog24UserCrashCountCompareRow)this.Rows[index];

            public event StatLog24UserCrashCountCompareRowChangeEventHandler StatLog24UserCrashCountCompareRowChanging;

            public event StatLog24UserCrashCountCompareRowChangeEventHandler StatLog24UserCrashCountCompareRowChanged;

            public event StatLog24UserCrashCountCompareRowChangeEventHandler StatLog24UserCrashCountCompareRowDeleting;

            public event StatLog24UserCrashCountCompareRowChangeEventHandler StatLog24UserCrashCountCompareRowDeleted;

            public void AddStatLog24UserCrashCountCompareRow(StatLog24UserCrashCountCompareRow row)
            {
                this.Rows.Add(row);
            }

            public StatLog24UserCrashCountCompareRow AddStatLog24UserCrashCountCompareRow(global::System.Guid UserID, int UserNr, string Name, string Lastname, string Firstname, string PkNumber, byte[] key1, byte[] key2, int CrashCount, int Crash1Count, int Crash2Count, int Crash3Count, int CrashResetCount)
            {
                StatLog24UserCrashCountCompareRow row = (StatLog24UserCrashCountCompareRow)this.NewRow();
                row.ItemArray = new object[] { UserID, UserNr, Name, Lastname, Firstname, PkNumber, key1, key2, CrashCount, Crash1Count, Crash2Count, Crash3Count, CrashResetCount };
                this.Rows.Add(row);
                return row;
            }

            public StatLog24UserCrashCountCompareRow FindByUserID(global::System.Guid UserID)
            {
                return (StatLog24UserCrashCountCompareRow)this.Rows.Find(new object[] { UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog24UserCrashCountCompareDataTable cln = (StatLog24UserCrashCountCompareDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog24UserCrashCountCompareDataTable();
            }

            internal void InitVars()
            {
                this.columnUserID = base.Columns["UserID"];
                this.columnUserNr = base.Columns["UserNr"];
                this.columnName = base.Columns["Name"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnPkNumber = base.Columns["PkNumber"];
                this.columnkey1 = base.Columns["key1"];
                this.columnkey2 = base.Columns["key2"];
                this.columnCrashCount = base.Columns["CrashCount"];
                this.columnCrash1Count = base.Columns["Crash1Count"];
                this.columnCrash2Count = base.Columns["Crash2Count"];
                this.columnCrash3Count = base.Columns["Crash3Count"];
                this.columnCrashResetCount = base.Columns["CrashResetCount"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnUserNr = new global::System.Data.DataColumn("UserNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserNr);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnPkNumber = new global::System.Data.DataColumn("PkNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPkNumber);
                this.columnkey1 = new global::System.Data.DataColumn("key1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey1);
                this.columnkey2 = new global::System.Data.DataColumn("key2", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey2);
                this.columnCrashCount = new global::System.Data.DataColumn("CrashCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCount);
                this.columnCrash1Count = new global::System.Data.DataColumn("Crash1Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrash1Count);
                this.columnCrash2Count = new global::System.Data.DataColumn("Crash2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrash2Count);
                this.columnCrash3Count = new global::System.Data.DataColumn("Crash3Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrash3Count);
                this.columnCrashResetCount = new global::System.Data.DataColumn("CrashResetCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashResetCount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID }, true));
                this.columnUserID.AllowDBNull = false;
                this.columnUserNr.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnLastname.AllowDBNull = false;
                this.columnFirstname.AllowDBNull = false;
                this.columnCrashCount.AllowDBNull = false;
                this.columnCrash1Count.AllowDBNull = false;
                this.columnCrash2Count.AllowDBNull = false;
                this.columnCrash3Count.AllowDBNull = false;
                this.columnCrashResetCount.AllowDBNull = false;
            }

            public StatLog24UserCrashCountCompareRow NewStatLog24UserCrashCountCompareRow()
            {
                return (StatLog24UserCrashCountCompareRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog24UserCrashCountCompareRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog24UserCrashCountCompareRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog24UserCrashCountCompareRowChanged?.Invoke(this, new StatLog24UserCrashCountCompareRowChangeEvent((StatLog24UserCrashCountCompareRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog24UserCrashCountCompareRowChanging?.Invoke(this, new StatLog24UserCrashCountCompareRowChangeEvent((StatLog24UserCrashCountCompareRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog24UserCrashCountCompareRowDeleted?.Invoke(this, new StatLog24UserCrashCountCompareRowChangeEvent((StatLog24UserCrashCountCompareRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog24UserCrashCountCompareRowDeleting?.Invoke(this, new StatLog24UserCrashCountCompareRowChangeEvent((StatLog24UserCrashCountCompareRow)e.Row, e.Action));
            }

            public void RemoveStatLog24UserCrashCountCompareRow(StatLog24UserCrashCountCompareRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog24UserCrashCountCompareRowChangeEventHandler(object sender, StatLog24UserCrashCountCompareRowChangeEvent e);

        public class StatLog24UserCrashCountCompareRowChangeEvent : global::System.EventArgs
        {
            public StatLog24UserCrashCountCompareRowChangeEvent(StatLog24UserCrashCountCompareRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24UserCrashCountCompareRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24UserCrashCountCompare.</summary>
        public partial class StatLog24UserCrashCountCompareRow : global::System.Data.DataRow
        {
            private StatLog24UserCrashCountCompareDataTable tableStatLog24UserCrashCountCompare;

            internal StatLog24UserCrashCountCompareRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24UserCrashCountCompare = (StatLog24UserCrashCountCompareDataTable)this.Table;
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableStatLog24UserCrashCountCompare.UserIDColumn]; }
                set { this[this.tableStatLog24UserCrashCountCompare.UserIDColumn] = value; }
            }

            public int UserNr
            {
                get { return (int)this[this.tableStatLog24UserCrashCountCompare.UserNrColumn]; }
                set { this[this.tableStatLog24UserCrashCountCompare.UserNrColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableStatLog24UserCrashCountCompare.NameColumn]; }
                set { this[this.tableStatLog24UserCrashCountCompare.NameColumn] = value; }
            }

            public string Lastname
            {
                get { return (string)this[this.tableStatLog24UserCrashCountCompare.LastnameColumn]; }
                set { this[this.tableStatLog24UserCrashCountCompare.LastnameColumn] = value; }
            }

            public string Firstname
            {
                get { return (string)this[this.tableStatLog24UserCrashCountCompare.FirstnameColumn]; }
                set { this[this.tableStatLog24UserCrashCountCompare.FirstnameColumn] = value; }
            }

            public string PkNumber
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableStatLog24UserCrashCountCompare.PkNumberColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PkNumber' in table 'StatLog24UserCrashCountCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24UserCrashCountCompare.PkNumberColumn] = value; }
            }

            public byte[] key1
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableStatLog24UserCrashCountCompare.key1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key1' in table 'StatLog24UserCrashCountCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24UserCrashCountCompare.key1Column] = value; }
            }

            public byte[] key2
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableStatLog24UserCrashCountCompare.key2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key2' in table 'StatLog24UserCrashCountCompare' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24UserCrashCountCompare.key2Column] = value; }
            }

            public int CrashCount
            {
                get { return (int)this[this.tableStatLog24UserCrashCountCompare.CrashCountColumn]; }
                set { this[this.tableStatLog24UserCrashCountCompare.CrashCountColumn] = value; }
            }

            public int Crash1Count
            {
                get { return (int)this[this.tableStatLog24UserCrashCountCompare.Crash1CountColumn]; }
                set { this[this.tableStatLog24UserCrashCountCompare.Crash1CountColumn] = value; }
            }

            public int Crash2Count
            {
                get { return (int)this[this.tableStatLog24UserCrashCountCompare.Crash2CountColumn]; }
                set { this[this.tableStatLog24UserCrashCountCompare.Crash2CountColumn] = value; }
            }

            public int Crash3Count
            {
                get { return (int)this[this.tableStatLog24UserCrashCountCompare.Crash3CountColumn]; }
                set { this[this.tableStatLog24UserCrashCountCompare.Crash3CountColumn] = value; }
            }

            public int CrashResetCount
            {
                get { return (int)this[this.tableStatLog24UserCrashCountCompare.CrashResetCountColumn]; }
                set { this[this.tableStatLog24UserCrashCountCompare.CrashResetCountColumn] = value; }
            }

            public bool IsPkNumberNull()
            {
                return this.IsNull(this.tableStatLog24UserCrashCountCompare.PkNumberColumn);
            }

            public void SetPkNumberNull()
            {
                this[this.tableStatLog24UserCrashCountCompare.PkNumberColumn] = global::System.Convert.DBNull;
            }

            public bool Iskey1Null()
            {
                return this.IsNull(this.tableStatLog24UserCrashCountCompare.key1Column);
            }

            public void Setkey1Null()
            {
                this[this.tableStatLog24UserCrashCountCompare.key1Column] = global::System.Convert.DBNull;
            }

            public bool Iskey2Null()
            {
                return this.IsNull(this.tableStatLog24UserCrashCountCompare.key2Column);
            }

            public void Setkey2Null()
            {
                this[this.tableStatLog24UserCrashCountCompare.key2Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLog24User_ModulWorkingTime.</summary>
        public partial class StatLog24User_ModulWorkingTimeDataTable : global::System.Data.TypedTableBase<StatLog24User_ModulWorkingTimeRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnGarageTime;
            private global::System.Data.DataColumn columnCrashRelaisTime;
            private global::System.Data.DataColumn columnTimeCorrection;
            private global::System.Data.DataColumn columnTimeError;

            public StatLog24User_ModulWorkingTimeDataTable()
            {
                this.TableName = "StatLog24User_ModulWorkingTime";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn GarageTimeColumn => this.columnGarageTime;

            public global::System.Data.DataColumn CrashRelaisTimeColumn => this.columnCrashRelaisTime;

            public global::System.Data.DataColumn TimeCorrectionColumn => this.columnTimeCorrection;

            public global::System.Data.DataColumn TimeErrorColumn => this.columnTimeError;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24User_ModulWorkingTimeRow this[int index] => (StatLog24User_ModulWorkingTimeRow)this.Rows[index];

            public event StatLog24User_ModulWorkingTimeRowChangeEventHandler StatLog24User_ModulWorkingTimeRowChanging;

            public event StatLog24User_ModulWorkingTimeRowChangeEventHandler StatLog24User_ModulWorkingTimeRowChanged;

            public event StatLog24User_ModulWorkingTimeRowChangeEventHandler StatLog24User_ModulWorkingTimeRowDeleting;

            public event StatLog24User_ModulWorkingTimeRowChangeEventHandler StatLog24User_ModulWorkingTimeRowDeleted;

            public void AddStatLog24User_ModulWorkingTimeRow(StatLog24User_ModulWorkingTimeRow row)
            {
                this.Rows.Add(row);
            }

            public StatLog24User_ModulWorkingTimeRow AddStatLog24User_ModulWorkingTimeRow(global::System.Guid ModulID, int ModulNr, string Name, int LoginTime, int UsedTime, int GarageTime, int CrashRelaisTime, int TimeCorrection, int TimeError)
            {
                StatLog24User_ModulWorkingTimeRow row = (StatLog24User_ModulWorkingTimeRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, ModulNr, Name, LoginTime, UsedTime, GarageTime, CrashRelaisTime, TimeCorrection, TimeError };
                this.Rows.Add(row);
                return row;
            }

            public StatLog24User_ModulWorkingTimeRow FindByModulID(global::System.Guid ModulID)
            {
                return (StatLog24User_ModulWorkingTimeRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog24User_ModulWorkingTimeDataTable cln = (StatLog24User_ModulWorkingTimeDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog24User_ModulWorkingTimeDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnName = base.Columns["Name"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnGarageTime = base.Columns["GarageTime"];
                this.columnCrashRelaisTime = base.Columns["CrashRelaisTime"];
                this.columnTimeCorrection = base.Columns["TimeCorrection"];
                this.columnTimeError = base.Columns["TimeError"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnGarageTime = new global::System.Data.DataColumn("GarageTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTime);
                this.columnCrashRelaisTime = new global::System.Data.DataColumn("CrashRelaisTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisTime);
                this.columnTimeCorrection = new global::System.Data.DataColumn("TimeCorrection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrection);
                this.columnTimeError = new global::System.Data.DataColumn("TimeError", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeError);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnModulNr.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
                this.columnGarageTime.AllowDBNull = false;
                this.columnCrashRelaisTime.AllowDBNull = false;
                this.columnTimeCorrection.AllowDBNull = false;
                this.columnTimeError.AllowDBNull = false;
            }

            public StatLog24User_ModulWorkingTimeRow NewStatLog24User_ModulWorkingTimeRow()
            {
                return (StatLog24User_ModulWorkingTimeRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog24User_ModulWorkingTimeRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog24User_ModulWorkingTimeRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog24User_ModulWorkingTimeRowChanged?.Invoke(this, new StatLog24User_ModulWorkingTimeRowChangeEvent((StatLog24User_ModulWorkingTimeRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog24User_ModulWorkingTimeRowChanging?.Invoke(this, new StatLog24User_ModulWorkingTimeRowChangeEvent((StatLog24User_ModulWorkingTimeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog24User_ModulWorkingTimeRowDeleted?.Invoke(this, new StatLog24User_ModulWorkingTimeRowChangeEvent((StatLog24User_ModulWorkingTimeRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog24User_ModulWorkingTimeRowDeleting?.Invoke(this, new StatLog24User_ModulWorkingTimeRowChangeEvent((StatLog24User_ModulWorkingTimeRow)e.Row, e.Action));
            }

            public void RemoveStatLog24User_ModulWorkingTimeRow(StatLog24User_ModulWorkingTimeRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog24User_ModulWorkingTimeRowChangeEventHandler(object sender, StatLog24User_ModulWorkingTimeRowChangeEvent e);

        public class StatLog24User_ModulWorkingTimeRowChangeEvent : global::System.EventArgs
        {
            public StatLog24User_ModulWorkingTimeRowChangeEvent(StatLog24User_ModulWorkingTimeRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24User_ModulWorkingTimeRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24User_ModulWorkingTime.</summary>
        public partial class StatLog24User_ModulWorkingTimeRow : global::System.Data.DataRow
        {
            private StatLog24User_ModulWorkingTimeDataTable tableStatLog24User_ModulWorkingTime;

            internal StatLog24User_ModulWorkingTimeRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24User_ModulWorkingTime = (StatLog24User_ModulWorkingTimeDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableStatLog24User_ModulWorkingTime.ModulIDColumn]; }
                set { this[this.tableStatLog24User_ModulWorkingTime.ModulIDColumn] = value; }
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLog24User_ModulWorkingTime.ModulNrColumn]; }
                set { this[this.tableStatLog24User_ModulWorkingTime.ModulNrColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableStatLog24User_ModulWorkingTime.NameColumn]; }
                set { this[this.tableStatLog24User_ModulWorkingTime.NameColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableStatLog24User_ModulWorkingTime.LoginTimeColumn]; }
                set { this[this.tableStatLog24User_ModulWorkingTime.LoginTimeColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog24User_ModulWorkingTime.UsedTimeColumn]; }
                set { this[this.tableStatLog24User_ModulWorkingTime.UsedTimeColumn] = value; }
            }

            public int GarageTime
            {
                get { return (int)this[this.tableStatLog24User_ModulWorkingTime.GarageTimeColumn]; }
                set { this[this.tableStatLog24User_ModulWorkingTime.GarageTimeColumn] = value; }
            }

            public int CrashRelaisTime
            {
                get { return (int)this[this.tableStatLog24User_ModulWorkingTime.CrashRelaisTimeColumn]; }
                set { this[this.tableStatLog24User_ModulWorkingTime.CrashRelaisTimeColumn] = value; }
            }

            public int TimeCorrection
            {
                get { return (int)this[this.tableStatLog24User_ModulWorkingTime.TimeCorrectionColumn]; }
                set { this[this.tableStatLog24User_ModulWorkingTime.TimeCorrectionColumn] = value; }
            }

            public int TimeError
            {
                get { return (int)this[this.tableStatLog24User_ModulWorkingTime.TimeErrorColumn]; }
                set { this[this.tableStatLog24User_ModulWorkingTime.TimeErrorColumn] = value; }
            }
        }

        /// <summary>The table StatLog24BatteryBTR.</summary>
        public partial class StatLog24BatteryBTRDataTable : global::System.Data.TypedTableBase<StatLog24BatteryBTRRow>
        {
            private global::System.Data.DataColumn columnBatteryID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDays;
            private global::System.Data.DataColumn columnMinDate;
            private global::System.Data.DataColumn columnMaxDate;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnUsedTimeRel;

            public StatLog24BatteryBTRDataTable()
            {
                this.TableName = "StatLog24BatteryBTR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn BatteryIDColumn => this.columnBatteryID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn DaysColumn => this.columnDays;

            public global::System.Data.DataColumn MinDateColumn => this.columnMinDate;

            public global::System.Data.DataColumn MaxDateColumn => this.columnMaxDate;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn UsedTimeRelColumn => this.columnUsedTimeRel;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24BatteryBTRRow this[int index] => (StatLog24BatteryBTRRow)this.Rows[index];

            public event StatLog24BatteryBTRRowChangeEventHandler StatLog24BatteryBTRRowChanging;

            public event StatLog24BatteryBTRRowChangeEventHandler StatLog24BatteryBTRRowChanged;

            public event StatLog24BatteryBTRRowChangeEventHandler StatLog24BatteryBTRRowDeleting;

            public event StatLog24BatteryBTRRowChangeEventHandler StatLog24BatteryBTRRowDeleted;

            public void AddStatLog24BatteryBTRRow(StatLog24BatteryBTRRow row)
            {
                this.Rows.Add(row);
            }

            public StatLog24BatteryBTRRow AddStatLog24BatteryBTRRow(global::System.Guid BatteryID, string Name, int Days, int MinDate, int MaxDate, int UsedTime, double UsedTimeRel)
            {
                StatLog24BatteryBTRRow row = (StatLog24BatteryBTRRow)this.NewRow();
                row.ItemArray = new object[] { BatteryID, Name, Days, MinDate, MaxDate, UsedTime, UsedTimeRel };
                this.Rows.Add(row);
                return row;
            }

            public StatLog24BatteryBTRRow FindByBatteryID(global::System.Guid BatteryID)
            {
                return (StatLog24BatteryBTRRow)this.Rows.Find(new object[] { BatteryID });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog24BatteryBTRDataTable cln = (StatLog24BatteryBTRDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog24BatteryBTRDataTable();
            }

            internal void InitVars()
            {
                this.columnBatteryID = base.Columns["BatteryID"];
                this.columnName = base.Columns["Name"];
                this.columnDays = base.Columns["Days"];
                this.columnMinDate = base.Columns["MinDate"];
                this.columnMaxDate = base.Columns["MaxDate"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnUsedTimeRel = base.Columns["UsedTimeRel"];
            }

            private void InitClass()
            {
                this.columnBatteryID = new global::System.Data.DataColumn("BatteryID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDays = new global::System.Data.DataColumn("Days", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDays);
                this.columnMinDate = new global::System.Data.DataColumn("MinDate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinDate);
                this.columnMaxDate = new global::System.Data.DataColumn("MaxDate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxDate);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnUsedTimeRel = new global::System.Data.DataColumn("UsedTimeRel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTimeRel);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnBatteryID }, true));
                this.columnBatteryID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnDays.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
            }

            public StatLog24BatteryBTRRow NewStatLog24BatteryBTRRow()
            {
                return (StatLog24BatteryBTRRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog24BatteryBTRRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog24BatteryBTRRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog24BatteryBTRRowChanged?.Invoke(this, new StatLog24BatteryBTRRowChangeEvent((StatLog24BatteryBTRRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog24BatteryBTRRowChanging?.Invoke(this, new StatLog24BatteryBTRRowChangeEvent((StatLog24BatteryBTRRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog24BatteryBTRRowDeleted?.Invoke(this, new StatLog24BatteryBTRRowChangeEvent((StatLog24BatteryBTRRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog24BatteryBTRRowDeleting?.Invoke(this, new StatLog24BatteryBTRRowChangeEvent((StatLog24BatteryBTRRow)e.Row, e.Action));
            }

            public void RemoveStatLog24BatteryBTRRow(StatLog24BatteryBTRRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog24BatteryBTRRowChangeEventHandler(object sender, StatLog24BatteryBTRRowChangeEvent e);

        public class StatLog24BatteryBTRRowChangeEvent : global::System.EventArgs
        {
            public StatLog24BatteryBTRRowChangeEvent(StatLog24BatteryBTRRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24BatteryBTRRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24BatteryBTR.</summary>
        public partial class StatLog24BatteryBTRRow : global::System.Data.DataRow
        {
            private StatLog24BatteryBTRDataTable tableStatLog24BatteryBTR;

            internal StatLog24BatteryBTRRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24BatteryBTR = (StatLog24BatteryBTRDataTable)this.Table;
            }

            public global::System.Guid BatteryID
            {
                get { return (global::System.Guid)this[this.tableStatLog24BatteryBTR.BatteryIDColumn]; }
                set { this[this.tableStatLog24BatteryBTR.BatteryIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableStatLog24BatteryBTR.NameColumn]; }
                set { this[this.tableStatLog24BatteryBTR.NameColumn] = value; }
            }

            public int Days
            {
                get { return (int)this[this.tableStatLog24BatteryBTR.DaysColumn]; }
                set { this[this.tableStatLog24BatteryBTR.DaysColumn] = value; }
            }

            public int MinDate
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLog24BatteryBTR.MinDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MinDate' in table 'StatLog24BatteryBTR' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryBTR.MinDateColumn] = value; }
            }

            public int MaxDate
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLog24BatteryBTR.MaxDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MaxDate' in table 'StatLog24BatteryBTR' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryBTR.MaxDateColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog24BatteryBTR.UsedTimeColumn]; }
                set { this[this.tableStatLog24BatteryBTR.UsedTimeColumn] = value; }
            }

            public double UsedTimeRel
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24BatteryBTR.UsedTimeRelColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsedTimeRel' in table 'StatLog24BatteryBTR' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryBTR.UsedTimeRelColumn] = value; }
            }

            public bool IsMinDateNull()
            {
                return this.IsNull(this.tableStatLog24BatteryBTR.MinDateColumn);
            }

            public void SetMinDateNull()
            {
                this[this.tableStatLog24BatteryBTR.MinDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsMaxDateNull()
            {
                return this.IsNull(this.tableStatLog24BatteryBTR.MaxDateColumn);
            }

            public void SetMaxDateNull()
            {
                this[this.tableStatLog24BatteryBTR.MaxDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsedTimeRelNull()
            {
                return this.IsNull(this.tableStatLog24BatteryBTR.UsedTimeRelColumn);
            }

            public void SetUsedTimeRelNull()
            {
                this[this.tableStatLog24BatteryBTR.UsedTimeRelColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLog24BatteryBTRSum.</summary>
        public partial class StatLog24BatteryBTRSumDataTable : global::System.Data.TypedTableBase<StatLog24BatteryBTRSumRow>
        {
            private global::System.Data.DataColumn columnBatteryID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDays;
            private global::System.Data.DataColumn columnMinDate;
            private global::System.Data.DataColumn columnMaxDate;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnUsedTimeRel;

            public StatLog24BatteryBTRSumDataTable()
            {
                this.TableName = "StatLog24BatteryBTRSum";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn BatteryIDColumn => this.columnBatteryID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn DaysColumn => this.columnDays;

            public global::System.Data.DataColumn MinDateColumn => this.columnMinDate;

            public global::System.Data.DataColumn MaxDateColumn => this.columnMaxDate;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn UsedTimeRelColumn => this.columnUsedTimeRel;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24BatteryBTRSumRow this[int index] => (StatLog24BatteryBTRSumRow)this.Rows[index];

            public event StatLog24BatteryBTRSumRowChangeEventHandler StatLog24BatteryBTRSumRowChanging;

            public event StatLog24BatteryBTRSumRowChangeEventHandler StatLog24BatteryBTRSumRowChanged;

            public event StatLog24BatteryBTRSumRowChangeEventHandler StatLog24BatteryBTRSumRowDeleting;

            public event StatLog24BatteryBTRSumRowChangeEventHandler StatLog24BatteryBTRSumRowDeleted;

            public void AddStatLog24BatteryBTRSumRow(StatLog24BatteryBTRSumRow row)
            {
                this.Rows.Add(row);
            }

            public StatLog24BatteryBTRSumRow AddStatLog24BatteryBTRSumRow(global::System.Guid BatteryID, string Name, int Days, global::System.DateTime MinDate, global::System.DateTime MaxDate, int UsedTime, double UsedTimeRel)
            {
                StatLog24BatteryBTRSumRow row = (StatLog24BatteryBTRSumRow)this.NewRow();
                row.ItemArray = new object[] { BatteryID, Name, Days, MinDate, MaxDate, UsedTime, UsedTimeRel };
                this.Rows.Add(row);
                return row;
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog24BatteryBTRSumDataTable cln = (StatLog24BatteryBTRSumDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog24BatteryBTRSumDataTable();
            }

            internal void InitVars()
            {
                this.columnBatteryID = base.Columns["BatteryID"];
                this.columnName = base.Columns["Name"];
                this.columnDays = base.Columns["Days"];
                this.columnMinDate = base.Columns["MinDate"];
                this.columnMaxDate = base.Columns["MaxDate"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnUsedTimeRel = base.Columns["UsedTimeRel"];
            }

            private void InitClass()
            {
                this.columnBatteryID = new global::System.Data.DataColumn("BatteryID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDays = new global::System.Data.DataColumn("Days", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDays);
                this.columnMinDate = new global::System.Data.DataColumn("MinDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinDate);
                this.columnMaxDate = new global::System.Data.DataColumn("MaxDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxDate);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnUsedTimeRel = new global::System.Data.DataColumn("UsedTimeRel", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTimeRel);
                this.columnBatteryID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnDays.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
            }

            public StatLog24BatteryBTRSumRow NewStatLog24BatteryBTRSumRow()
            {
                return (StatLog24BatteryBTRSumRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog24BatteryBTRSumRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog24BatteryBTRSumRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog24BatteryBTRSumRowChanged?.Invoke(this, new StatLog24BatteryBTRSumRowChangeEvent((StatLog24BatteryBTRSumRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog24BatteryBTRSumRowChanging?.Invoke(this, new StatLog24BatteryBTRSumRowChangeEvent((StatLog24BatteryBTRSumRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog24BatteryBTRSumRowDeleted?.Invoke(this, new StatLog24BatteryBTRSumRowChangeEvent((StatLog24BatteryBTRSumRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog24BatteryBTRSumRowDeleting?.Invoke(this, new StatLog24BatteryBTRSumRowChangeEvent((StatLog24BatteryBTRSumRow)e.Row, e.Action));
            }

            public void RemoveStatLog24BatteryBTRSumRow(StatLog24BatteryBTRSumRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog24BatteryBTRSumRowChangeEventHandler(object sender, StatLog24BatteryBTRSumRowChangeEvent e);

        public class StatLog24BatteryBTRSumRowChangeEvent : global::System.EventArgs
        {
            public StatLog24BatteryBTRSumRowChangeEvent(StatLog24BatteryBTRSumRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24BatteryBTRSumRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24BatteryBTRSum.</summary>
        public partial class StatLog24BatteryBTRSumRow : global::System.Data.DataRow
        {
            private StatLog24BatteryBTRSumDataTable tableStatLog24BatteryBTRSum;

            internal StatLog24BatteryBTRSumRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24BatteryBTRSum = (StatLog24BatteryBTRSumDataTable)this.Table;
            }

            public global::System.Guid BatteryID
            {
                get { return (global::System.Guid)this[this.tableStatLog24BatteryBTRSum.BatteryIDColumn]; }
                set { this[this.tableStatLog24BatteryBTRSum.BatteryIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableStatLog24BatteryBTRSum.NameColumn]; }
                set { this[this.tableStatLog24BatteryBTRSum.NameColumn] = value; }
            }

            public int Days
            {
                get { return (int)this[this.tableStatLog24BatteryBTRSum.DaysColumn]; }
                set { this[this.tableStatLog24BatteryBTRSum.DaysColumn] = value; }
            }

            public global::System.DateTime MinDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLog24BatteryBTRSum.MinDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MinDate' in table 'StatLog24BatteryBTRSum' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryBTRSum.MinDateColumn] = value; }
            }

            public global::System.DateTime MaxDate
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLog24BatteryBTRSum.MaxDateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MaxDate' in table 'StatLog24BatteryBTRSum' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryBTRSum.MaxDateColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog24BatteryBTRSum.UsedTimeColumn]; }
                set { this[this.tableStatLog24BatteryBTRSum.UsedTimeColumn] = value; }
            }

            public double UsedTimeRel
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableStatLog24BatteryBTRSum.UsedTimeRelColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsedTimeRel' in table 'StatLog24BatteryBTRSum' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24BatteryBTRSum.UsedTimeRelColumn] = value; }
            }

            public bool IsMinDateNull()
            {
                return this.IsNull(this.tableStatLog24BatteryBTRSum.MinDateColumn);
            }

            public void SetMinDateNull()
            {
                this[this.tableStatLog24BatteryBTRSum.MinDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsMaxDateNull()
            {
                return this.IsNull(this.tableStatLog24BatteryBTRSum.MaxDateColumn);
            }

            public void SetMaxDateNull()
            {
                this[this.tableStatLog24BatteryBTRSum.MaxDateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsedTimeRelNull()
            {
                return this.IsNull(this.tableStatLog24BatteryBTRSum.UsedTimeRelColumn);
            }

            public void SetUsedTimeRelNull()
            {
                this[this.tableStatLog24BatteryBTRSum.UsedTimeRelColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLog15ModulList.</summary>
        public partial class StatLog15ModulListDataTable : global::System.Data.TypedTableBase<StatLog15ModulListRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnPowerTime;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;

            public StatLog15ModulListDataTable()
            {
                this.TableName = "StatLog15ModulList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn PowerTimeColumn => this.columnPowerTime;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog15ModulListRow this[int index] => (StatLog15ModulListRow)this.Rows[index];

            public event StatLog15ModulListRowChangeEventHandler StatLog15ModulListRowChanging;

            public event StatLog15ModulListRowChangeEventHandler StatLog15ModulListRowChanged;

            public event StatLog15ModulListRowChangeEventHandler StatLog15ModulListRowDeleting;

            public event StatLog15ModulListRowChangeEventHandler StatLog15ModulListRowDeleted;

            public void AddStatLog15ModulListRow(StatLog15ModulListRow row)
            {
                this.Rows.Add(row);
            }

            public StatLog15ModulListRow AddStatLog15ModulListRow(global::System.Guid ModulID, int ModulNr, string Name, int PowerTime, int LoginTime, int UsedTime)
            {
                StatLog15ModulListRow row = (StatLog15ModulListRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, ModulNr, Name, PowerTime, LoginTime, UsedTime };
                this.Rows.Add(row);
                return row;
            }

            public StatLog15ModulListRow FindByModulID(global::System.Guid ModulID)
            {
                return (StatLog15ModulListRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog15ModulListDataTable cln = (StatLog15ModulListDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog15ModulListDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnName = base.Columns["Name"];
                this.columnPowerTime = base.Columns["PowerTime"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnUsedTime = base.Columns["UsedTime"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnPowerTime = new global::System.Data.DataColumn("PowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTime);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                // The other times of StatLog15 that the fleet usage's module list shows and filters by.
                foreach (string time in new[] { "BLSUsedTime", "CrashTime", "CrashFlashTime", "GarageTime", "OverdueTime", "DataTime", "TimeCorrection", "Overflow", "TimeError", "ElektrolytLowPowerTime", "Event1Time", "Event1UsedTime", "Event2Time", "Event2UsedTime", "Event1And2Time", "Event1And2UsedTime" })
                    base.Columns.Add(time, typeof(int));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnModulNr.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnPowerTime.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
            }

            public StatLog15ModulListRow NewStatLog15ModulListRow()
            {
                return (StatLog15ModulListRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog15ModulListRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog15ModulListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog15ModulListRowChanged?.Invoke(this, new StatLog15ModulListRowChangeEvent((StatLog15ModulListRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog15ModulListRowChanging?.Invoke(this, new StatLog15ModulListRowChangeEvent((StatLog15ModulListRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog15ModulListRowDeleted?.Invoke(this, new StatLog15ModulListRowChangeEvent((StatLog15ModulListRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog15ModulListRowDeleting?.Invoke(this, new StatLog15ModulListRowChangeEvent((StatLog15ModulListRow)e.Row, e.Action));
            }

            public void RemoveStatLog15ModulListRow(StatLog15ModulListRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog15ModulListRowChangeEventHandler(object sender, StatLog15ModulListRowChangeEvent e);

        public class StatLog15ModulListRowChangeEvent : global::System.EventArgs
        {
            public StatLog15ModulListRowChangeEvent(StatLog15ModulListRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog15ModulListRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog15ModulList.</summary>
        public partial class StatLog15ModulListRow : global::System.Data.DataRow
        {
            private StatLog15ModulListDataTable tableStatLog15ModulList;

            internal StatLog15ModulListRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog15ModulList = (StatLog15ModulListDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableStatLog15ModulList.ModulIDColumn]; }
                set { this[this.tableStatLog15ModulList.ModulIDColumn] = value; }
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLog15ModulList.ModulNrColumn]; }
                set { this[this.tableStatLog15ModulList.ModulNrColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableStatLog15ModulList.NameColumn]; }
                set { this[this.tableStatLog15ModulList.NameColumn] = value; }
            }

            public int PowerTime
            {
                get { return (int)this[this.tableStatLog15ModulList.PowerTimeColumn]; }
                set { this[this.tableStatLog15ModulList.PowerTimeColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableStatLog15ModulList.LoginTimeColumn]; }
                set { this[this.tableStatLog15ModulList.LoginTimeColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog15ModulList.UsedTimeColumn]; }
                set { this[this.tableStatLog15ModulList.UsedTimeColumn] = value; }
            }
        }

        /// <summary>The table StatLog15Overview24.</summary>
        public partial class StatLog15Overview24DataTable : global::System.Data.TypedTableBase<StatLog15Overview24Row>
        {
            private global::System.Data.DataColumn columnDateTime15;
            private global::System.Data.DataColumn columnModulCount;
            private global::System.Data.DataColumn columnPowerTime;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;

            public StatLog15Overview24DataTable()
            {
                this.TableName = "StatLog15Overview24";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn DateTime15Column => this.columnDateTime15;

            public global::System.Data.DataColumn ModulCountColumn => this.columnModulCount;

            public global::System.Data.DataColumn PowerTimeColumn => this.columnPowerTime;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog15Overview24Row this[int index] => (StatLog15Overview24Row)this.Rows[index];

            public event StatLog15Overview24RowChangeEventHandler StatLog15Overview24RowChanging;

            public event StatLog15Overview24RowChangeEventHandler StatLog15Overview24RowChanged;

            public event StatLog15Overview24RowChangeEventHandler StatLog15Overview24RowDeleting;

            public event StatLog15Overview24RowChangeEventHandler StatLog15Overview24RowDeleted;

            public void AddStatLog15Overview24Row(StatLog15Overview24Row row)
            {
                this.Rows.Add(row);
            }

            public StatLog15Overview24Row AddStatLog15Overview24Row(int DateTime15, int ModulCount, int PowerTime, int LoginTime, int UsedTime)
            {
                StatLog15Overview24Row row = (StatLog15Overview24Row)this.NewRow();
                row.ItemArray = new object[] { DateTime15, ModulCount, PowerTime, LoginTime, UsedTime };
                this.Rows.Add(row);
                return row;
            }

            public StatLog15Overview24Row FindByDateTime15(int DateTime15)
            {
                return (StatLog15Overview24Row)this.Rows.Find(new object[] { DateTime15 });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLog15Overview24DataTable cln = (StatLog15Overview24DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLog15Overview24DataTable();
            }

            internal void InitVars()
            {
                this.columnDateTime15 = base.Columns["DateTime15"];
                this.columnModulCount = base.Columns["ModulCount"];
                this.columnPowerTime = base.Columns["PowerTime"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnUsedTime = base.Columns["UsedTime"];
            }

            private void InitClass()
            {
                this.columnDateTime15 = new global::System.Data.DataColumn("DateTime15", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateTime15);
                this.columnModulCount = new global::System.Data.DataColumn("ModulCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulCount);
                this.columnPowerTime = new global::System.Data.DataColumn("PowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTime);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnDateTime15 }, true));
                this.columnDateTime15.AllowDBNull = false;
                this.columnModulCount.AllowDBNull = false;
                this.columnPowerTime.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
            }

            public StatLog15Overview24Row NewStatLog15Overview24Row()
            {
                return (StatLog15Overview24Row)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLog15Overview24Row(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLog15Overview24Row);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLog15Overview24RowChanged?.Invoke(this, new StatLog15Overview24RowChangeEvent((StatLog15Overview24Row)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLog15Overview24RowChanging?.Invoke(this, new StatLog15Overview24RowChangeEvent((StatLog15Overview24Row)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLog15Overview24RowDeleted?.Invoke(this, new StatLog15Overview24RowChangeEvent((StatLog15Overview24Row)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLog15Overview24RowDeleting?.Invoke(this, new StatLog15Overview24RowChangeEvent((StatLog15Overview24Row)e.Row, e.Action));
            }

            public void RemoveStatLog15Overview24Row(StatLog15Overview24Row row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLog15Overview24RowChangeEventHandler(object sender, StatLog15Overview24RowChangeEvent e);

        public class StatLog15Overview24RowChangeEvent : global::System.EventArgs
        {
            public StatLog15Overview24RowChangeEvent(StatLog15Overview24Row row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog15Overview24Row Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog15Overview24.</summary>
        public partial class StatLog15Overview24Row : global::System.Data.DataRow
        {
            private StatLog15Overview24DataTable tableStatLog15Overview24;

            internal StatLog15Overview24Row(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog15Overview24 = (StatLog15Overview24DataTable)this.Table;
            }

            public int DateTime15
            {
                get { return (int)this[this.tableStatLog15Overview24.DateTime15Column]; }
                set { this[this.tableStatLog15Overview24.DateTime15Column] = value; }
            }

            public int ModulCount
            {
                get { return (int)this[this.tableStatLog15Overview24.ModulCountColumn]; }
                set { this[this.tableStatLog15Overview24.ModulCountColumn] = value; }
            }

            public int PowerTime
            {
                get { return (int)this[this.tableStatLog15Overview24.PowerTimeColumn]; }
                set { this[this.tableStatLog15Overview24.PowerTimeColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableStatLog15Overview24.LoginTimeColumn]; }
                set { this[this.tableStatLog15Overview24.LoginTimeColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog15Overview24.UsedTimeColumn]; }
                set { this[this.tableStatLog15Overview24.UsedTimeColumn] = value; }
            }
        }

        /// <summary>The table StatLogSingleModuleSum.</summary>
        public partial class StatLogSingleModuleSumDataTable : global::System.Data.TypedTableBase<StatLogSingleModuleSumRow>
        {
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnDataTime;
            private global::System.Data.DataColumn columnPowerTime;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnGarageTime;
            private global::System.Data.DataColumn columnOverdueTime;
            private global::System.Data.DataColumn columnCrashRelaisTime;
            private global::System.Data.DataColumn columnBlsUsedTime;
            private global::System.Data.DataColumn columnEvent1Time;
            private global::System.Data.DataColumn columnEvent2Time;
            private global::System.Data.DataColumn columnTimeCorrection;
            private global::System.Data.DataColumn columnTimeError;
            private global::System.Data.DataColumn columnTotalTime;
            private global::System.Data.DataColumn columnNoData;

            public StatLogSingleModuleSumDataTable()
            {
                this.TableName = "StatLogSingleModuleSum";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn DataTimeColumn => this.columnDataTime;

            public global::System.Data.DataColumn PowerTimeColumn => this.columnPowerTime;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn GarageTimeColumn => this.columnGarageTime;

            public global::System.Data.DataColumn OverdueTimeColumn => this.columnOverdueTime;

            public global::System.Data.DataColumn CrashRelaisTimeColumn => this.columnCrashRelaisTime;

            public global::System.Data.DataColumn BlsUsedTimeColumn => this.columnBlsUsedTime;

            public global::System.Data.DataColumn Event1TimeColumn => this.columnEvent1Time;

            public global::System.Data.DataColumn Event2TimeColumn => this.columnEvent2Time;

            public global::System.Data.DataColumn TimeCorrectionColumn => this.columnTimeCorrection;

            public global::System.Data.DataColumn TimeErrorColumn => this.columnTimeError;

            public global::System.Data.DataColumn TotalTimeColumn => this.columnTotalTime;

            public global::System.Data.DataColumn NoDataColumn => this.columnNoData;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogSingleModuleSumRow this[int index] => (StatLogSingleModuleSumRow)this.Rows[index];

            public event StatLogSingleModuleSumRowChangeEventHandler StatLogSingleModuleSumRowChanging;

            public event StatLogSingleModuleSumRowChangeEventHandler StatLogSingleModuleSumRowChanged;

            public event StatLogSingleModuleSumRowChangeEventHandler StatLogSingleModuleSumRowDeleting;

            public event StatLogSingleModuleSumRowChangeEventHandler StatLogSingleModuleSumRowDeleted;

            public void AddStatLogSingleModuleSumRow(StatLogSingleModuleSumRow row)
            {
                this.Rows.Add(row);
            }

            public StatLogSingleModuleSumRow AddStatLogSingleModuleSumRow(int ModulNr, int DataTime, int PowerTime, int LoginTime, int UsedTime, int GarageTime, int OverdueTime, int CrashRelaisTime, int BlsUsedTime, int Event1Time, int Event2Time, int TimeCorrection, int TimeError, int TotalTime, int NoData)
            {
                StatLogSingleModuleSumRow row = (StatLogSingleModuleSumRow)this.NewRow();
                row.ItemArray = new object[] { ModulNr, DataTime, PowerTime, LoginTime, UsedTime, GarageTime, OverdueTime, CrashRelaisTime, BlsUsedTime, Event1Time, Event2Time, TimeCorrection, TimeError, TotalTime, NoData };
                this.Rows.Add(row);
                return row;
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogSingleModuleSumDataTable cln = (StatLogSingleModuleSumDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogSingleModuleSumDataTable();
            }

            internal void InitVars()
            {
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnDataTime = base.Columns["DataTime"];
                this.columnPowerTime = base.Columns["PowerTime"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnGarageTime = base.Columns["GarageTime"];
                this.columnOverdueTime = base.Columns["OverdueTime"];
                this.columnCrashRelaisTime = base.Columns["CrashRelaisTime"];
                this.columnBlsUsedTime = base.Columns["BlsUsedTime"];
                this.columnEvent1Time = base.Columns["Event1Time"];
                this.columnEvent2Time = base.Columns["Event2Time"];
                this.columnTimeCorrection = base.Columns["TimeCorrection"];
                this.columnTimeError = base.Columns["TimeError"];
                this.columnTotalTime = base.Columns["TotalTime"];
                this.columnNoData = base.Columns["NoData"];
            }

            private void InitClass()
            {
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnDataTime = new global::System.Data.DataColumn("DataTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTime);
                this.columnPowerTime = new global::System.Data.DataColumn("PowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTime);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnGarageTime = new global::System.Data.DataColumn("GarageTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTime);
                this.columnOverdueTime = new global::System.Data.DataColumn("OverdueTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueTime);
                this.columnCrashRelaisTime = new global::System.Data.DataColumn("CrashRelaisTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisTime);
                this.columnBlsUsedTime = new global::System.Data.DataColumn("BlsUsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsUsedTime);
                this.columnEvent1Time = new global::System.Data.DataColumn("Event1Time", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1Time);
                this.columnEvent2Time = new global::System.Data.DataColumn("Event2Time", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2Time);
                this.columnTimeCorrection = new global::System.Data.DataColumn("TimeCorrection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrection);
                this.columnTimeError = new global::System.Data.DataColumn("TimeError", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeError);
                this.columnTotalTime = new global::System.Data.DataColumn("TotalTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalTime);
                this.columnNoData = new global::System.Data.DataColumn("NoData", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoData);
                this.columnModulNr.AllowDBNull = false;
                this.columnDataTime.AllowDBNull = false;
                this.columnPowerTime.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
                this.columnGarageTime.AllowDBNull = false;
                this.columnOverdueTime.AllowDBNull = false;
                this.columnCrashRelaisTime.AllowDBNull = false;
                this.columnBlsUsedTime.AllowDBNull = false;
                this.columnEvent1Time.AllowDBNull = false;
                this.columnEvent2Time.AllowDBNull = false;
                this.columnTimeCorrection.AllowDBNull = false;
                this.columnTimeError.AllowDBNull = false;
                this.columnTotalTime.AllowDBNull = false;
                this.columnNoData.AllowDBNull = false;
            }

            public StatLogSingleModuleSumRow NewStatLogSingleModuleSumRow()
            {
                return (StatLogSingleModuleSumRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogSingleModuleSumRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogSingleModuleSumRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogSingleModuleSumRowChanged?.Invoke(this, new StatLogSingleModuleSumRowChangeEvent((StatLogSingleModuleSumRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogSingleModuleSumRowChanging?.Invoke(this, new StatLogSingleModuleSumRowChangeEvent((StatLogSingleModuleSumRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogSingleModuleSumRowDeleted?.Invoke(this, new StatLogSingleModuleSumRowChangeEvent((StatLogSingleModuleSumRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogSingleModuleSumRowDeleting?.Invoke(this, new StatLogSingleModuleSumRowChangeEvent((StatLogSingleModuleSumRow)e.Row, e.Action));
            }

            public void RemoveStatLogSingleModuleSumRow(StatLogSingleModuleSumRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogSingleModuleSumRowChangeEventHandler(object sender, StatLogSingleModuleSumRowChangeEvent e);

        public class StatLogSingleModuleSumRowChangeEvent : global::System.EventArgs
        {
            public StatLogSingleModuleSumRowChangeEvent(StatLogSingleModuleSumRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogSingleModuleSumRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogSingleModuleSum.</summary>
        public partial class StatLogSingleModuleSumRow : global::System.Data.DataRow
        {
            private StatLogSingleModuleSumDataTable tableStatLogSingleModuleSum;

            internal StatLogSingleModuleSumRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogSingleModuleSum = (StatLogSingleModuleSumDataTable)this.Table;
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.ModulNrColumn]; }
                set { this[this.tableStatLogSingleModuleSum.ModulNrColumn] = value; }
            }

            public int DataTime
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.DataTimeColumn]; }
                set { this[this.tableStatLogSingleModuleSum.DataTimeColumn] = value; }
            }

            public int PowerTime
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.PowerTimeColumn]; }
                set { this[this.tableStatLogSingleModuleSum.PowerTimeColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.LoginTimeColumn]; }
                set { this[this.tableStatLogSingleModuleSum.LoginTimeColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.UsedTimeColumn]; }
                set { this[this.tableStatLogSingleModuleSum.UsedTimeColumn] = value; }
            }

            public int GarageTime
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.GarageTimeColumn]; }
                set { this[this.tableStatLogSingleModuleSum.GarageTimeColumn] = value; }
            }

            public int OverdueTime
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.OverdueTimeColumn]; }
                set { this[this.tableStatLogSingleModuleSum.OverdueTimeColumn] = value; }
            }

            public int CrashRelaisTime
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.CrashRelaisTimeColumn]; }
                set { this[this.tableStatLogSingleModuleSum.CrashRelaisTimeColumn] = value; }
            }

            public int BlsUsedTime
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.BlsUsedTimeColumn]; }
                set { this[this.tableStatLogSingleModuleSum.BlsUsedTimeColumn] = value; }
            }

            public int Event1Time
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.Event1TimeColumn]; }
                set { this[this.tableStatLogSingleModuleSum.Event1TimeColumn] = value; }
            }

            public int Event2Time
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.Event2TimeColumn]; }
                set { this[this.tableStatLogSingleModuleSum.Event2TimeColumn] = value; }
            }

            public int TimeCorrection
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.TimeCorrectionColumn]; }
                set { this[this.tableStatLogSingleModuleSum.TimeCorrectionColumn] = value; }
            }

            public int TimeError
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.TimeErrorColumn]; }
                set { this[this.tableStatLogSingleModuleSum.TimeErrorColumn] = value; }
            }

            public int TotalTime
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.TotalTimeColumn]; }
                set { this[this.tableStatLogSingleModuleSum.TotalTimeColumn] = value; }
            }

            public int NoData
            {
                get { return (int)this[this.tableStatLogSingleModuleSum.NoDataColumn]; }
                set { this[this.tableStatLogSingleModuleSum.NoDataColumn] = value; }
            }
        }

    }
}
