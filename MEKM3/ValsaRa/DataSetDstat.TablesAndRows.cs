namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDstat: its tables and typed rows.</summary>
    public partial class DataSetDstat : global::System.Data.DataSet
    {
        private StatLog15DataTable tableStatLog15;
        private StatLog24DataTable tableStatLog24;
        private StatLogUser24DataTable tableStatLogUser24;
        private StatLogPowerDataTable tableStatLogPower;
        private StatLogGarageDataTable tableStatLogGarage;
        private StatLogLogoffDataTable tableStatLogLogoff;
        private StatLogAccessPointDataTable tableStatLogAccessPoint;
        private StatLogAccessPoint24DataTable tableStatLogAccessPoint24;
        private StatLogLastDataTable tableStatLogLast;
        private StatLogLocksDataTable tableStatLogLocks;
        private StatLogEstimateDataTable tableStatLogEstimate;
        private StatLogCalcKpiDataTable tableStatLogCalcKpi;
        private StatLogCurrentKpiDataTable tableStatLogCurrentKpi;
        private StatLogCurrentKpiViewDataTable tableStatLogCurrentKpiView;
        private DxLogDataTable tableDxLog;
        private ModulesDataTable tableModules;
        private UsersDataTable tableUsers;
        private ShiftDataTable tableShift;
        private HolidaysDataTable tableHolidays;

        public DataSetDstat()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public StatLog15DataTable StatLog15 => this.tableStatLog15;

        [global::System.ComponentModel.Browsable(false)]
        public StatLog24DataTable StatLog24 => this.tableStatLog24;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogUser24DataTable StatLogUser24 => this.tableStatLogUser24;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogPowerDataTable StatLogPower => this.tableStatLogPower;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogGarageDataTable StatLogGarage => this.tableStatLogGarage;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogLogoffDataTable StatLogLogoff => this.tableStatLogLogoff;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogAccessPointDataTable StatLogAccessPoint => this.tableStatLogAccessPoint;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogAccessPoint24DataTable StatLogAccessPoint24 => this.tableStatLogAccessPoint24;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogLastDataTable StatLogLast => this.tableStatLogLast;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogLocksDataTable StatLogLocks => this.tableStatLogLocks;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogEstimateDataTable StatLogEstimate => this.tableStatLogEstimate;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogCalcKpiDataTable StatLogCalcKpi => this.tableStatLogCalcKpi;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogCurrentKpiDataTable StatLogCurrentKpi => this.tableStatLogCurrentKpi;

        [global::System.ComponentModel.Browsable(false)]
        public StatLogCurrentKpiViewDataTable StatLogCurrentKpiView => this.tableStatLogCurrentKpiView;

        [global::System.ComponentModel.Browsable(false)]
        public DxLogDataTable DxLog => this.tableDxLog;

        [global::System.ComponentModel.Browsable(false)]
        public ModulesDataTable Modules => this.tableModules;

        [global::System.ComponentModel.Browsable(false)]
        public UsersDataTable Users => this.tableUsers;

        [global::System.ComponentModel.Browsable(false)]
        public ShiftDataTable Shift => this.tableShift;

        [global::System.ComponentModel.Browsable(false)]
        public HolidaysDataTable Holidays => this.tableHolidays;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDstat cln = (DataSetDstat)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableStatLog15 = (StatLog15DataTable)base.Tables["StatLog15"];
            if (this.tableStatLog15 != null) this.tableStatLog15.InitVars();
            this.tableStatLog24 = (StatLog24DataTable)base.Tables["StatLog24"];
            if (this.tableStatLog24 != null) this.tableStatLog24.InitVars();
            this.tableStatLogUser24 = (StatLogUser24DataTable)base.Tables["StatLogUser24"];
            if (this.tableStatLogUser24 != null) this.tableStatLogUser24.InitVars();
            this.tableStatLogPower = (StatLogPowerDataTable)base.Tables["StatLogPower"];
            if (this.tableStatLogPower != null) this.tableStatLogPower.InitVars();
            this.tableStatLogGarage = (StatLogGarageDataTable)base.Tables["StatLogGarage"];
            if (this.tableStatLogGarage != null) this.tableStatLogGarage.InitVars();
            this.tableStatLogLogoff = (StatLogLogoffDataTable)base.Tables["StatLogLogoff"];
            if (this.tableStatLogLogoff != null) this.tableStatLogLogoff.InitVars();
            this.tableStatLogAccessPoint = (StatLogAccessPointDataTable)base.Tables["StatLogAccessPoint"];
            if (this.tableStatLogAccessPoint != null) this.tableStatLogAccessPoint.InitVars();
            this.tableStatLogAccessPoint24 = (StatLogAccessPoint24DataTable)base.Tables["StatLogAccessPoint24"];
            if (this.tableStatLogAccessPoint24 != null) this.tableStatLogAccessPoint24.InitVars();
            this.tableStatLogLast = (StatLogLastDataTable)base.Tables["StatLogLast"];
            if (this.tableStatLogLast != null) this.tableStatLogLast.InitVars();
            this.tableStatLogLocks = (StatLogLocksDataTable)base.Tables["StatLogLocks"];
            if (this.tableStatLogLocks != null) this.tableStatLogLocks.InitVars();
            this.tableStatLogEstimate = (StatLogEstimateDataTable)base.Tables["StatLogEstimate"];
            if (this.tableStatLogEstimate != null) this.tableStatLogEstimate.InitVars();
            this.tableStatLogCalcKpi = (StatLogCalcKpiDataTable)base.Tables["StatLogCalcKpi"];
            if (this.tableStatLogCalcKpi != null) this.tableStatLogCalcKpi.InitVars();
            this.tableStatLogCurrentKpi = (StatLogCurrentKpiDataTable)base.Tables["StatLogCurrentKpi"];
            if (this.tableStatLogCurrentKpi != null) this.tableStatLogCurrentKpi.InitVars();
            this.tableStatLogCurrentKpiView = (StatLogCurrentKpiViewDataTable)base.Tables["StatLogCurrentKpiView"];
            if (this.tableStatLogCurrentKpiView != null) this.tableStatLogCurrentKpiView.InitVars();
            this.tableDxLog = (DxLogDataTable)base.Tables["DxLog"];
            if (this.tableDxLog != null) this.tableDxLog.InitVars();
            this.tableModules = (ModulesDataTable)base.Tables["Modules"];
            if (this.tableModules != null) this.tableModules.InitVars();
            this.tableUsers = (UsersDataTable)base.Tables["Users"];
            if (this.tableUsers != null) this.tableUsers.InitVars();
            this.tableShift = (ShiftDataTable)base.Tables["Shift"];
            if (this.tableShift != null) this.tableShift.InitVars();
            this.tableHolidays = (HolidaysDataTable)base.Tables["Holidays"];
            if (this.tableHolidays != null) this.tableHolidays.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDstat";
            this.EnforceConstraints = true;
            this.tableStatLog15 = new StatLog15DataTable();
            base.Tables.Add(this.tableStatLog15);
            this.tableStatLog24 = new StatLog24DataTable();
            base.Tables.Add(this.tableStatLog24);
            this.tableStatLogUser24 = new StatLogUser24DataTable();
            base.Tables.Add(this.tableStatLogUser24);
            this.tableStatLogPower = new StatLogPowerDataTable();
            base.Tables.Add(this.tableStatLogPower);
            this.tableStatLogGarage = new StatLogGarageDataTable();
            base.Tables.Add(this.tableStatLogGarage);
            this.tableStatLogLogoff = new StatLogLogoffDataTable();
            base.Tables.Add(this.tableStatLogLogoff);
            this.tableStatLogAccessPoint = new StatLogAccessPointDataTable();
            base.Tables.Add(this.tableStatLogAccessPoint);
            this.tableStatLogAccessPoint24 = new StatLogAccessPoint24DataTable();
            base.Tables.Add(this.tableStatLogAccessPoint24);
            this.tableStatLogLast = new StatLogLastDataTable();
            base.Tables.Add(this.tableStatLogLast);
            this.tableStatLogLocks = new StatLogLocksDataTable();
            base.Tables.Add(this.tableStatLogLocks);
            this.tableStatLogEstimate = new StatLogEstimateDataTable();
            base.Tables.Add(this.tableStatLogEstimate);
            this.tableStatLogCalcKpi = new StatLogCalcKpiDataTable();
            base.Tables.Add(this.tableStatLogCalcKpi);
            this.tableStatLogCurrentKpi = new StatLogCurrentKpiDataTable();
            base.Tables.Add(this.tableStatLogCurrentKpi);
            this.tableStatLogCurrentKpiView = new StatLogCurrentKpiViewDataTable();
            base.Tables.Add(this.tableStatLogCurrentKpiView);
            this.tableDxLog = new DxLogDataTable();
            base.Tables.Add(this.tableDxLog);
            this.tableModules = new ModulesDataTable();
            base.Tables.Add(this.tableModules);
            this.tableUsers = new UsersDataTable();
            base.Tables.Add(this.tableUsers);
            this.tableShift = new ShiftDataTable();
            base.Tables.Add(this.tableShift);
            this.tableHolidays = new HolidaysDataTable();
            base.Tables.Add(this.tableHolidays);
        }

        /// <summary>The table StatLog15.</summary>
        public partial class StatLog15DataTable : global::System.Data.TypedTableBase<StatLog15Row>
        {
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnDate;
            private global::System.Data.DataColumn columnTime15;
            private global::System.Data.DataColumn columnPowerOn;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnTime60;
            private global::System.Data.DataColumn columnValid;
            private global::System.Data.DataColumn columnDataTime;
            private global::System.Data.DataColumn columnOverflow;
            private global::System.Data.DataColumn columnTimeCorrection;
            private global::System.Data.DataColumn columnTimeError;
            private global::System.Data.DataColumn columnGarageTime;
            private global::System.Data.DataColumn columnOverdueTime;
            private global::System.Data.DataColumn columnPowerTime;
            private global::System.Data.DataColumn columnCrashRelaisTime;
            private global::System.Data.DataColumn columnCrashFlashTime;
            private global::System.Data.DataColumn columnCrashPowerOffTime;
            private global::System.Data.DataColumn columnUsablePowerTime;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnEvent1Time;
            private global::System.Data.DataColumn columnEvent1UsedTime;
            private global::System.Data.DataColumn columnEvent2Time;
            private global::System.Data.DataColumn columnEvent2UsedTime;
            private global::System.Data.DataColumn columnEvent1And2Time;
            private global::System.Data.DataColumn columnEvent1And2UsedTime;
            private global::System.Data.DataColumn columnTimeCorrectionCount;
            private global::System.Data.DataColumn columnTimeErrorCount;
            private global::System.Data.DataColumn columnGarageCount;
            private global::System.Data.DataColumn columnOverdueCount;
            private global::System.Data.DataColumn columnPowerCount;
            private global::System.Data.DataColumn columnPowerFluctuationCount;
            private global::System.Data.DataColumn columnPowerErrorCount;
            private global::System.Data.DataColumn columnLoginCount;
            private global::System.Data.DataColumn columnCrashActiveCount;
            private global::System.Data.DataColumn columnCrashPassiveCount;
            private global::System.Data.DataColumn columnCrashActive1Count;
            private global::System.Data.DataColumn columnCrashActive2Count;
            private global::System.Data.DataColumn columnCrashActive3Count;
            private global::System.Data.DataColumn columnCrashPassive1Count;
            private global::System.Data.DataColumn columnCrashPassive2Count;
            private global::System.Data.DataColumn columnCrashPassive3Count;
            private global::System.Data.DataColumn columnCrashFlashCount;
            private global::System.Data.DataColumn columnCrashRelaisCount;
            private global::System.Data.DataColumn columnEvent1Count;
            private global::System.Data.DataColumn columnEvent2Count;
            private global::System.Data.DataColumn columnEvent1And2Count;
            private global::System.Data.DataColumn columnEEPromErrorCount;
            private global::System.Data.DataColumn columnElektrolytLowPowerCount;
            private global::System.Data.DataColumn columnElektrolytLowCount;
            private global::System.Data.DataColumn columnBlsCount;
            private global::System.Data.DataColumn columnElektrolytLowTime;
            private global::System.Data.DataColumn columnElektrolytLowPowerTime;
            private global::System.Data.DataColumn columnBlsTime;
            private global::System.Data.DataColumn columnBlsLoginTime;
            private global::System.Data.DataColumn columnBlsUsedTime;
            private global::System.Data.DataColumn columnBatteryNr;

            public StatLog15DataTable()
            {
                this.TableName = "StatLog15";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn DateColumn => this.columnDate;

            public global::System.Data.DataColumn Time15Column => this.columnTime15;

            public global::System.Data.DataColumn PowerOnColumn => this.columnPowerOn;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn Time60Column => this.columnTime60;

            public global::System.Data.DataColumn ValidColumn => this.columnValid;

            public global::System.Data.DataColumn DataTimeColumn => this.columnDataTime;

            public global::System.Data.DataColumn OverflowColumn => this.columnOverflow;

            public global::System.Data.DataColumn TimeCorrectionColumn => this.columnTimeCorrection;

            public global::System.Data.DataColumn TimeErrorColumn => this.columnTimeError;

            public global::System.Data.DataColumn GarageTimeColumn => this.columnGarageTime;

            public global::System.Data.DataColumn OverdueTimeColumn => this.columnOverdueTime;

            public global::System.Data.DataColumn PowerTimeColumn => this.columnPowerTime;

            public global::System.Data.DataColumn CrashRelaisTimeColumn => this.columnCrashRelaisTime;

            public global::System.Data.DataColumn CrashFlashTimeColumn => this.columnCrashFlashTime;

            public global::System.Data.DataColumn CrashPowerOffTimeColumn => this.columnCrashPowerOffTime;

            public global::System.Data.DataColumn UsablePowerTimeColumn => this.columnUsablePowerTime;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn Event1TimeColumn => this.columnEvent1Time;

            public global::System.Data.DataColumn Event1UsedTimeColumn => this.columnEvent1UsedTime;

            public global::System.Data.DataColumn Event2TimeColumn => this.columnEvent2Time;

            public global::System.Data.DataColumn Event2UsedTimeColumn => this.columnEvent2UsedTime;

            public global::System.Data.DataColumn Event1And2TimeColumn => this.columnEvent1And2Time;

            public global::System.Data.DataColumn Event1And2UsedTimeColumn => this.columnEvent1And2UsedTime;

            public global::System.Data.DataColumn TimeCorrectionCountColumn => this.columnTimeCorrectionCount;

            public global::System.Data.DataColumn TimeErrorCountColumn => this.columnTimeErrorCount;

            public global::System.Data.DataColumn GarageCountColumn => this.columnGarageCount;

            public global::System.Data.DataColumn OverdueCountColumn => this.columnOverdueCount;

            public global::System.Data.DataColumn PowerCountColumn => this.columnPowerCount;

            public global::System.Data.DataColumn PowerFluctuationCountColumn => this.columnPowerFluctuationCount;

            public global::System.Data.DataColumn PowerErrorCountColumn => this.columnPowerErrorCount;

            public global::System.Data.DataColumn LoginCountColumn => this.columnLoginCount;

            public global::System.Data.DataColumn CrashActiveCountColumn => this.columnCrashActiveCount;

            public global::System.Data.DataColumn CrashPassiveCountColumn => this.columnCrashPassiveCount;

            public global::System.Data.DataColumn CrashActive1CountColumn => this.columnCrashActive1Count;

            public global::System.Data.DataColumn CrashActive2CountColumn => this.columnCrashActive2Count;

            public global::System.Data.DataColumn CrashActive3CountColumn => this.columnCrashActive3Count;

            public global::System.Data.DataColumn CrashPassive1CountColumn => this.columnCrashPassive1Count;

            public global::System.Data.DataColumn CrashPassive2CountColumn => this.columnCrashPassive2Count;

            public global::System.Data.DataColumn CrashPassive3CountColumn => this.columnCrashPassive3Count;

            public global::System.Data.DataColumn CrashFlashCountColumn => this.columnCrashFlashCount;

            public global::System.Data.DataColumn CrashRelaisCountColumn => this.columnCrashRelaisCount;

            public global::System.Data.DataColumn Event1CountColumn => this.columnEvent1Count;

            public global::System.Data.DataColumn Event2CountColumn => this.columnEvent2Count;

            public global::System.Data.DataColumn Event1And2CountColumn => this.columnEvent1And2Count;

            public global::System.Data.DataColumn EEPromErrorCountColumn => this.columnEEPromErrorCount;

            public global::System.Data.DataColumn ElektrolytLowPowerCountColumn => this.columnElektrolytLowPowerCount;

            public global::System.Data.DataColumn ElektrolytLowCountColumn => this.columnElektrolytLowCount;

            public global::System.Data.DataColumn BlsCountColumn => this.columnBlsCount;
        }

        public delegate void StatLog15RowChangeEventHandler(object sender, StatLog15RowChangeEvent e);

        public class StatLog15RowChangeEvent : global::System.EventArgs
        {
            public StatLog15RowChangeEvent(StatLog15Row row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog15Row Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog15.</summary>
        public partial class StatLog15Row : global::System.Data.DataRow
        {
            private StatLog15DataTable tableStatLog15;

            internal StatLog15Row(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog15 = (StatLog15DataTable)this.Table;
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLog15.ModulNrColumn]; }
                set { this[this.tableStatLog15.ModulNrColumn] = value; }
            }

            public short Date
            {
                get { return (short)this[this.tableStatLog15.DateColumn]; }
                set { this[this.tableStatLog15.DateColumn] = value; }
            }

            public byte Time15
            {
                get { return (byte)this[this.tableStatLog15.Time15Column]; }
                set { this[this.tableStatLog15.Time15Column] = value; }
            }

            public int PowerOn
            {
                get { return (int)this[this.tableStatLog15.PowerOnColumn]; }
                set { this[this.tableStatLog15.PowerOnColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableStatLog15.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'StatLog15' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog15.TimestampColumn] = value; }
            }

            public byte Time60
            {
                get { return (byte)this[this.tableStatLog15.Time60Column]; }
                set { this[this.tableStatLog15.Time60Column] = value; }
            }

            public byte Valid
            {
                get { return (byte)this[this.tableStatLog15.ValidColumn]; }
                set { this[this.tableStatLog15.ValidColumn] = value; }
            }

            public short DataTime
            {
                get { return (short)this[this.tableStatLog15.DataTimeColumn]; }
                set { this[this.tableStatLog15.DataTimeColumn] = value; }
            }

            public byte Overflow
            {
                get { return (byte)this[this.tableStatLog15.OverflowColumn]; }
                set { this[this.tableStatLog15.OverflowColumn] = value; }
            }

            public short TimeCorrection
            {
                get { return (short)this[this.tableStatLog15.TimeCorrectionColumn]; }
                set { this[this.tableStatLog15.TimeCorrectionColumn] = value; }
            }

            public short TimeError
            {
                get { return (short)this[this.tableStatLog15.TimeErrorColumn]; }
                set { this[this.tableStatLog15.TimeErrorColumn] = value; }
            }

            public short GarageTime
            {
                get { return (short)this[this.tableStatLog15.GarageTimeColumn]; }
                set { this[this.tableStatLog15.GarageTimeColumn] = value; }
            }

            public short OverdueTime
            {
                get { return (short)this[this.tableStatLog15.OverdueTimeColumn]; }
                set { this[this.tableStatLog15.OverdueTimeColumn] = value; }
            }

            public short PowerTime
            {
                get { return (short)this[this.tableStatLog15.PowerTimeColumn]; }
                set { this[this.tableStatLog15.PowerTimeColumn] = value; }
            }

            public short CrashRelaisTime
            {
                get { return (short)this[this.tableStatLog15.CrashRelaisTimeColumn]; }
                set { this[this.tableStatLog15.CrashRelaisTimeColumn] = value; }
            }

            public short CrashFlashTime
            {
                get { return (short)this[this.tableStatLog15.CrashFlashTimeColumn]; }
                set { this[this.tableStatLog15.CrashFlashTimeColumn] = value; }
            }

            public short CrashPowerOffTime
            {
                get { return (short)this[this.tableStatLog15.CrashPowerOffTimeColumn]; }
                set { this[this.tableStatLog15.CrashPowerOffTimeColumn] = value; }
            }

            public short UsablePowerTime
            {
                get { return (short)this[this.tableStatLog15.UsablePowerTimeColumn]; }
                set { this[this.tableStatLog15.UsablePowerTimeColumn] = value; }
            }

            public short LoginTime
            {
                get { return (short)this[this.tableStatLog15.LoginTimeColumn]; }
                set { this[this.tableStatLog15.LoginTimeColumn] = value; }
            }

            public short UsedTime
            {
                get { return (short)this[this.tableStatLog15.UsedTimeColumn]; }
                set { this[this.tableStatLog15.UsedTimeColumn] = value; }
            }

            public short Event1Time
            {
                get { return (short)this[this.tableStatLog15.Event1TimeColumn]; }
                set { this[this.tableStatLog15.Event1TimeColumn] = value; }
            }

            public short Event1UsedTime
            {
                get { return (short)this[this.tableStatLog15.Event1UsedTimeColumn]; }
                set { this[this.tableStatLog15.Event1UsedTimeColumn] = value; }
            }

            public short Event2Time
            {
                get { return (short)this[this.tableStatLog15.Event2TimeColumn]; }
                set { this[this.tableStatLog15.Event2TimeColumn] = value; }
            }

            public short Event2UsedTime
            {
                get { return (short)this[this.tableStatLog15.Event2UsedTimeColumn]; }
                set { this[this.tableStatLog15.Event2UsedTimeColumn] = value; }
            }

            public short Event1And2Time
            {
                get { return (short)this[this.tableStatLog15.Event1And2TimeColumn]; }
                set { this[this.tableStatLog15.Event1And2TimeColumn] = value; }
            }

            public short Event1And2UsedTime
            {
                get { return (short)this[this.tableStatLog15.Event1And2UsedTimeColumn]; }
                set { this[this.tableStatLog15.Event1And2UsedTimeColumn] = value; }
            }

            public short TimeCorrectionCount
            {
                get { return (short)this[this.tableStatLog15.TimeCorrectionCountColumn]; }
                set { this[this.tableStatLog15.TimeCorrectionCountColumn] = value; }
            }

            public short TimeErrorCount
            {
                get { return (short)this[this.tableStatLog15.TimeErrorCountColumn]; }
                set { this[this.tableStatLog15.TimeErrorCountColumn] = value; }
            }

            public short GarageCount
            {
                get { return (short)this[this.tableStatLog15.GarageCountColumn]; }
                set { this[this.tableStatLog15.GarageCountColumn] = value; }
            }

            public short OverdueCount
            {
                get { return (short)this[this.tableStatLog15.OverdueCountColumn]; }
                set { this[this.tableStatLog15.OverdueCountColumn] = value; }
            }

            public short PowerCount
            {
                get { return (short)this[this.tableStatLog15.PowerCountColumn]; }
                set { this[this.tableStatLog15.PowerCountColumn] = value; }
            }

            public short PowerFluctuationCount
            {
                get { return (short)this[this.tableStatLog15.PowerFluctuationCountColumn]; }
                set { this[this.tableStatLog15.PowerFluctuationCountColumn] = value; }
            }

            public short PowerErrorCount
            {
                get { return (short)this[this.tableStatLog15.PowerErrorCountColumn]; }
                set { this[this.tableStatLog15.PowerErrorCountColumn] = value; }
            }

            public short LoginCount
            {
                get { return (short)this[this.tableStatLog15.LoginCountColumn]; }
                set { this[this.tableStatLog15.LoginCountColumn] = value; }
            }

            public short CrashActiveCount
            {
                get { return (short)this[this.tableStatLog15.CrashActiveCountColumn]; }
                set { this[this.tableStatLog15.CrashActiveCountColumn] = value; }
            }

            public short CrashPassiveCount
            {
                get { return (short)this[this.tableStatLog15.CrashPassiveCountColumn]; }
                set { this[this.tableStatLog15.CrashPassiveCountColumn] = value; }
            }

            public short CrashActive1Count
            {
                get { return (short)this[this.tableStatLog15.CrashActive1CountColumn]; }
                set { this[this.tableStatLog15.CrashActive1CountColumn] = value; }
            }

            public short CrashActive2Count
            {
                get { return (short)this[this.tableStatLog15.CrashActive2CountColumn]; }
                set { this[this.tableStatLog15.CrashActive2CountColumn] = value; }
            }

            public short CrashActive3Count
            {
                get { return (short)this[this.tableStatLog15.CrashActive3CountColumn]; }
                set { this[this.tableStatLog15.CrashActive3CountColumn] = value; }
            }

            public short CrashPassive1Count
            {
                get { return (short)this[this.tableStatLog15.CrashPassive1CountColumn]; }
                set { this[this.tableStatLog15.CrashPassive1CountColumn] = value; }
            }

            public short CrashPassive2Count
            {
                get { return (short)this[this.tableStatLog15.CrashPassive2CountColumn]; }
                set { this[this.tableStatLog15.CrashPassive2CountColumn] = value; }
            }

            public short CrashPassive3Count
            {
                get { return (short)this[this.tableStatLog15.CrashPassive3CountColumn]; }
                set { this[this.tableStatLog15.CrashPassive3CountColumn] = value; }
            }

            public short CrashFlashCount
            {
                get { return (short)this[this.tableStatLog15.CrashFlashCountColumn]; }
                set { this[this.tableStatLog15.CrashFlashCountColumn] = value; }
            }

            public short CrashRelaisCount
            {
                get { return (short)this[this.tableStatLog15.CrashRelaisCountColumn]; }
                set { this[this.tableStatLog15.CrashRelaisCountColumn] = value; }
            }

            public short Event1Count
            {
                get { return (short)this[this.tableStatLog15.Event1CountColumn]; }
                set { this[this.tableStatLog15.Event1CountColumn] = value; }
            }

            public short Event2Count
            {
                get { return (short)this[this.tableStatLog15.Event2CountColumn]; }
                set { this[this.tableStatLog15.Event2CountColumn] = value; }
            }

            public short Event1And2Count
            {
                get { return (short)this[this.tableStatLog15.Event1And2CountColumn]; }
                set { this[this.tableStatLog15.Event1And2CountColumn] = value; }
            }

            public short EEPromErrorCount
            {
                get { return (short)this[this.tableStatLog15.EEPromErrorCountColumn]; }
                set { this[this.tableStatLog15.EEPromErrorCountColumn] = value; }
            }

            public short ElektrolytLowPowerCount
            {
                get { return (short)this[this.tableStatLog15.ElektrolytLowPowerCountColumn]; }
                set { this[this.tableStatLog15.ElektrolytLowPowerCountColumn] = value; }
            }

            public short ElektrolytLowCount
            {
                get { return (short)this[this.tableStatLog15.ElektrolytLowCountColumn]; }
                set { this[this.tableStatLog15.ElektrolytLowCountColumn] = value; }
            }

            public short BlsCount
            {
                get { return (short)this[this.tableStatLog15.BlsCountColumn]; }
                set { this[this.tableStatLog15.BlsCountColumn] = value; }
            }

            public short ElektrolytLowTime
            {
                get { return (short)this[this.tableStatLog15.ElektrolytLowTimeColumn]; }
                set { this[this.tableStatLog15.ElektrolytLowTimeColumn] = value; }
            }

            public short ElektrolytLowPowerTime
            {
                get { return (short)this[this.tableStatLog15.ElektrolytLowPowerTimeColumn]; }
                set { this[this.tableStatLog15.ElektrolytLowPowerTimeColumn] = value; }
            }

            public short BlsTime
            {
                get { return (short)this[this.tableStatLog15.BlsTimeColumn]; }
                set { this[this.tableStatLog15.BlsTimeColumn] = value; }
            }

            public short BlsLoginTime
            {
                get { return (short)this[this.tableStatLog15.BlsLoginTimeColumn]; }
                set { this[this.tableStatLog15.BlsLoginTimeColumn] = value; }
            }

            public short BlsUsedTime
            {
                get { return (short)this[this.tableStatLog15.BlsUsedTimeColumn]; }
                set { this[this.tableStatLog15.BlsUsedTimeColumn] = value; }
            }

            public int BatteryNr
            {
                get { return (int)this[this.tableStatLog15.BatteryNrColumn]; }
                set { this[this.tableStatLog15.BatteryNrColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableStatLog15.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableStatLog15.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLog24.</summary>
        public partial class StatLog24DataTable : global::System.Data.TypedTableBase<StatLog24Row>
        {
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnShiftNr;
            private global::System.Data.DataColumn columnDate;
            private global::System.Data.DataColumn columnPowerOn;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnValid;
            private global::System.Data.DataColumn columnDateWeek;
            private global::System.Data.DataColumn columnDateMonth;
            private global::System.Data.DataColumn columnShiftStart;
            private global::System.Data.DataColumn columnShiftEnd;
            private global::System.Data.DataColumn columnShiftTime;
            private global::System.Data.DataColumn columnDataTime;
            private global::System.Data.DataColumn columnOverflow;
            private global::System.Data.DataColumn columnTimeCorrection;
            private global::System.Data.DataColumn columnTimeError;
            private global::System.Data.DataColumn columnGarageTime;
            private global::System.Data.DataColumn columnOverdueTime;
            private global::System.Data.DataColumn columnPowerTime;
            private global::System.Data.DataColumn columnCrashRelaisTime;
            private global::System.Data.DataColumn columnCrashFlashTime;
            private global::System.Data.DataColumn columnCrashPowerOffTime;
            private global::System.Data.DataColumn columnUsablePowerTime;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnEvent1Time;
            private global::System.Data.DataColumn columnEvent1UsedTime;
            private global::System.Data.DataColumn columnEvent2Time;
            private global::System.Data.DataColumn columnEvent2UsedTime;
            private global::System.Data.DataColumn columnEvent1And2Time;
            private global::System.Data.DataColumn columnEvent1And2UsedTime;
            private global::System.Data.DataColumn columnTimeCorrectionCount;
            private global::System.Data.DataColumn columnTimeErrorCount;
            private global::System.Data.DataColumn columnGarageCount;
            private global::System.Data.DataColumn columnOverdueCount;
            private global::System.Data.DataColumn columnPowerCount;
            private global::System.Data.DataColumn columnPowerFluctuationCount;
            private global::System.Data.DataColumn columnPowerErrorCount;
            private global::System.Data.DataColumn columnLoginCount;
            private global::System.Data.DataColumn columnCrashActiveCount;
            private global::System.Data.DataColumn columnCrashPassiveCount;
            private global::System.Data.DataColumn columnCrashActive1Count;
            private global::System.Data.DataColumn columnCrashActive2Count;
            private global::System.Data.DataColumn columnCrashActive3Count;
            private global::System.Data.DataColumn columnCrashPassive1Count;
            private global::System.Data.DataColumn columnCrashPassive2Count;
            private global::System.Data.DataColumn columnCrashPassive3Count;
            private global::System.Data.DataColumn columnCrashFlashCount;
            private global::System.Data.DataColumn columnCrashRelaisCount;
            private global::System.Data.DataColumn columnEvent1Count;
            private global::System.Data.DataColumn columnEvent2Count;
            private global::System.Data.DataColumn columnEvent1And2Count;
            private global::System.Data.DataColumn columnEEPromErrorCount;
            private global::System.Data.DataColumn columnElektrolytLowPowerCount;
            private global::System.Data.DataColumn columnElektrolytLowCount;
            private global::System.Data.DataColumn columnShiftPause;
            private global::System.Data.DataColumn columnBlsCount;
            private global::System.Data.DataColumn columnElektrolytLowTime;
            private global::System.Data.DataColumn columnElektrolytLowUsedTime;
            private global::System.Data.DataColumn columnElektrolytLowPowerTime;
            private global::System.Data.DataColumn columnElektrolytLowPowerUsedTime;
            private global::System.Data.DataColumn columnBlsTime;
            private global::System.Data.DataColumn columnBlsLoginTime;
            private global::System.Data.DataColumn columnBlsUsedTime;
            private global::System.Data.DataColumn columnBatteryNr;
            private global::System.Data.DataColumn columnBatteryChangedCount;
            private global::System.Data.DataColumn columnIsHoliday;
            private global::System.Data.DataColumn columnHasShiftModel;

            public StatLog24DataTable()
            {
                this.TableName = "StatLog24";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn ShiftNrColumn => this.columnShiftNr;

            public global::System.Data.DataColumn DateColumn => this.columnDate;

            public global::System.Data.DataColumn PowerOnColumn => this.columnPowerOn;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn ValidColumn => this.columnValid;

            public global::System.Data.DataColumn DateWeekColumn => this.columnDateWeek;

            public global::System.Data.DataColumn DateMonthColumn => this.columnDateMonth;

            public global::System.Data.DataColumn ShiftStartColumn => this.columnShiftStart;

            public global::System.Data.DataColumn ShiftEndColumn => this.columnShiftEnd;

            public global::System.Data.DataColumn ShiftTimeColumn => this.columnShiftTime;

            public global::System.Data.DataColumn DataTimeColumn => this.columnDataTime;

            public global::System.Data.DataColumn OverflowColumn => this.columnOverflow;

            public global::System.Data.DataColumn TimeCorrectionColumn => this.columnTimeCorrection;

            public global::System.Data.DataColumn TimeErrorColumn => this.columnTimeError;

            public global::System.Data.DataColumn GarageTimeColumn => this.columnGarageTime;

            public global::System.Data.DataColumn OverdueTimeColumn => this.columnOverdueTime;

            public global::System.Data.DataColumn PowerTimeColumn => this.columnPowerTime;

            public global::System.Data.DataColumn CrashRelaisTimeColumn => this.columnCrashRelaisTime;

            public global::System.Data.DataColumn CrashFlashTimeColumn => this.columnCrashFlashTime;

            public global::System.Data.DataColumn CrashPowerOffTimeColumn => this.columnCrashPowerOffTime;

            public global::System.Data.DataColumn UsablePowerTimeColumn => this.columnUsablePowerTime;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn Event1TimeColumn => this.columnEvent1Time;

            public global::System.Data.DataColumn Event1UsedTimeColumn => this.columnEvent1UsedTime;

            public global::System.Data.DataColumn Event2TimeColumn => this.columnEvent2Time;

            public global::System.Data.DataColumn Event2UsedTimeColumn => this.columnEvent2UsedTime;

            public global::System.Data.DataColumn Event1And2TimeColumn => this.columnEvent1And2Time;

            public global::System.Data.DataColumn Event1And2UsedTimeColumn => this.columnEvent1And2UsedTime;

            public global::System.Data.DataColumn TimeCorrectionCountColumn => this.columnTimeCorrectionCount;

            public global::System.Data.DataColumn TimeErrorCountColumn => this.columnTimeErrorCount;

            public global::System.Data.DataColumn GarageCountColumn => this.columnGarageCount;

            public global::System.Data.DataColumn OverdueCountColumn => this.columnOverdueCount;

            public global::System.Data.DataColumn PowerCountColumn => this.columnPowerCount;

            public global::System.Data.DataColumn PowerFluctuationCountColumn => this.columnPowerFluctuationCount;

            public global::System.Data.DataColumn PowerErrorCountColumn => this.columnPowerErrorCount;

            public global::System.Data.DataColumn LoginCountColumn => this.columnLoginCount;

            public global::System.Data.DataColumn CrashActiveCountColumn => this.columnCrashActiveCount;

            public global::System.Data.DataColumn CrashPassiveCountColumn => this.columnCrashPassiveCount;

            public global::System.Data.DataColumn CrashActive1CountColumn => this.columnCrashActive1Count;

            public global::System.Data.DataColumn CrashActive2CountColumn => this.columnCrashActive2Count;

            public global::System.Data.DataColumn CrashActive3CountColumn => this.columnCrashActive3Count;

            public global::System.Data.DataColumn CrashPassive1CountColumn => this.columnCrashPassive1Count;

            public global::System.Data.DataColumn CrashPassive2CountColumn => this.columnCrashPassive2Count;

            public global::System.Data.DataColumn CrashPassive3CountColumn => this.columnCrashPassive3Count;

            public global::System.Data.DataColumn CrashFlashCountColumn => this.columnCrashFlashCount;

            public global::System.Data.DataColumn CrashRelaisCountColumn => this.columnCrashRelaisCount;

            public global::System.Data.DataColumn Event1CountColumn => this.columnEvent1Count;

            public global::System.Data.DataColumn Event2CountColumn => this.columnEvent2Count;

            public global::System.Data.DataColumn Event1And2CountColumn => this.columnEvent1And2Count;

            public global::System.Data.DataColumn EEPromErrorCountColumn => this.columnEEPromErrorCount;

            public global::System.Data.DataColumn ElektrolytLowPowerCountColumn => this.columnElektrolytLowPowerCount;

            public global::System.Data.DataColumn ElektrolytLowCountColumn => this.columnElektrolytLowCount;

            public global::System.Data.DataColumn ShiftPauseColumn => this.columnShiftPause;

            public global::System.Data.DataColumn BlsCountColumn => this.columnBlsCount;

            public global::System.Data.DataColumn ElektrolytLowTimeColumn => this.columnElektrolytLowTime;

            public global::System.Data.DataColumn ElektrolytLowUsedTimeColumn => this.columnElektrolytLowUsedTime;

            public global::System.Data.DataColumn ElektrolytLowPowerTimeColumn => this.columnElektrolytLowPowerTime;

            public global::System.Data.DataColumn ElektrolytLowPowerUsedTimeColumn => this.columnElektrolytLowPowerUsedTime;

            public global::System.Data.DataColumn BlsTimeColumn => this.columnBlsTime;

            public global::System.Data.DataColumn BlsLoginTimeColumn => this.columnBlsLoginTime;

            public global::System.Data.DataColumn BlsUsedTimeColumn => this.columnBlsUsedTime;

            public global::System.Data.DataColumn BatteryNrColumn => this.columnBatteryNr;

            public global::System.Data.DataColumn BatteryChangedCountColumn => this.columnBatteryChangedCount;

            public global::System.Data.DataColumn IsHolidayColumn => this.columnIsHoliday;

            public global::System.Data.DataColumn HasShiftModelColumn => this.columnHasShiftModel;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLog24Row this[int index] => (StatLog24Row)this.Rows[index];

            public event StatLog24RowChangeEventHandler StatLog24RowChanging;

            public event StatLog24RowChangeEventHandler StatLog24RowChanged;

            public event StatLog24RowChangeEventHandler StatLog24RowDeleting;

            public event StatLog24RowChangeEventHandler StatLog24RowDeleted;
        }

        public delegate void StatLog24RowChangeEventHandler(object sender, StatLog24RowChangeEvent e);

        public class StatLog24RowChangeEvent : global::System.EventArgs
        {
            public StatLog24RowChangeEvent(StatLog24Row row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLog24Row Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLog24.</summary>
        public partial class StatLog24Row : global::System.Data.DataRow
        {
            private StatLog24DataTable tableStatLog24;

            internal StatLog24Row(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLog24 = (StatLog24DataTable)this.Table;
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLog24.ModulNrColumn]; }
                set { this[this.tableStatLog24.ModulNrColumn] = value; }
            }

            public byte ShiftNr
            {
                get { return (byte)this[this.tableStatLog24.ShiftNrColumn]; }
                set { this[this.tableStatLog24.ShiftNrColumn] = value; }
            }

            public short Date
            {
                get { return (short)this[this.tableStatLog24.DateColumn]; }
                set { this[this.tableStatLog24.DateColumn] = value; }
            }

            public int PowerOn
            {
                get { return (int)this[this.tableStatLog24.PowerOnColumn]; }
                set { this[this.tableStatLog24.PowerOnColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableStatLog24.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'StatLog24' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24.TimestampColumn] = value; }
            }

            public byte Valid
            {
                get { return (byte)this[this.tableStatLog24.ValidColumn]; }
                set { this[this.tableStatLog24.ValidColumn] = value; }
            }

            public short DateWeek
            {
                get { return (short)this[this.tableStatLog24.DateWeekColumn]; }
                set { this[this.tableStatLog24.DateWeekColumn] = value; }
            }

            public short DateMonth
            {
                get { return (short)this[this.tableStatLog24.DateMonthColumn]; }
                set { this[this.tableStatLog24.DateMonthColumn] = value; }
            }

            public byte ShiftStart
            {
                get { return (byte)this[this.tableStatLog24.ShiftStartColumn]; }
                set { this[this.tableStatLog24.ShiftStartColumn] = value; }
            }

            public byte ShiftEnd
            {
                get { return (byte)this[this.tableStatLog24.ShiftEndColumn]; }
                set { this[this.tableStatLog24.ShiftEndColumn] = value; }
            }

            public int ShiftTime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLog24.ShiftTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ShiftTime' in table 'StatLog24' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLog24.ShiftTimeColumn] = value; }
            }

            public int DataTime
            {
                get { return (int)this[this.tableStatLog24.DataTimeColumn]; }
                set { this[this.tableStatLog24.DataTimeColumn] = value; }
            }

            public byte Overflow
            {
                get { return (byte)this[this.tableStatLog24.OverflowColumn]; }
                set { this[this.tableStatLog24.OverflowColumn] = value; }
            }

            public int TimeCorrection
            {
                get { return (int)this[this.tableStatLog24.TimeCorrectionColumn]; }
                set { this[this.tableStatLog24.TimeCorrectionColumn] = value; }
            }

            public int TimeError
            {
                get { return (int)this[this.tableStatLog24.TimeErrorColumn]; }
                set { this[this.tableStatLog24.TimeErrorColumn] = value; }
            }

            public int GarageTime
            {
                get { return (int)this[this.tableStatLog24.GarageTimeColumn]; }
                set { this[this.tableStatLog24.GarageTimeColumn] = value; }
            }

            public int OverdueTime
            {
                get { return (int)this[this.tableStatLog24.OverdueTimeColumn]; }
                set { this[this.tableStatLog24.OverdueTimeColumn] = value; }
            }

            public int PowerTime
            {
                get { return (int)this[this.tableStatLog24.PowerTimeColumn]; }
                set { this[this.tableStatLog24.PowerTimeColumn] = value; }
            }

            public int CrashRelaisTime
            {
                get { return (int)this[this.tableStatLog24.CrashRelaisTimeColumn]; }
                set { this[this.tableStatLog24.CrashRelaisTimeColumn] = value; }
            }

            public int CrashFlashTime
            {
                get { return (int)this[this.tableStatLog24.CrashFlashTimeColumn]; }
                set { this[this.tableStatLog24.CrashFlashTimeColumn] = value; }
            }

            public int CrashPowerOffTime
            {
                get { return (int)this[this.tableStatLog24.CrashPowerOffTimeColumn]; }
                set { this[this.tableStatLog24.CrashPowerOffTimeColumn] = value; }
            }

            public int UsablePowerTime
            {
                get { return (int)this[this.tableStatLog24.UsablePowerTimeColumn]; }
                set { this[this.tableStatLog24.UsablePowerTimeColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableStatLog24.LoginTimeColumn]; }
                set { this[this.tableStatLog24.LoginTimeColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLog24.UsedTimeColumn]; }
                set { this[this.tableStatLog24.UsedTimeColumn] = value; }
            }

            public int Event1Time
            {
                get { return (int)this[this.tableStatLog24.Event1TimeColumn]; }
                set { this[this.tableStatLog24.Event1TimeColumn] = value; }
            }

            public int Event1UsedTime
            {
                get { return (int)this[this.tableStatLog24.Event1UsedTimeColumn]; }
                set { this[this.tableStatLog24.Event1UsedTimeColumn] = value; }
            }

            public int Event2Time
            {
                get { return (int)this[this.tableStatLog24.Event2TimeColumn]; }
                set { this[this.tableStatLog24.Event2TimeColumn] = value; }
            }

            public int Event2UsedTime
            {
                get { return (int)this[this.tableStatLog24.Event2UsedTimeColumn]; }
                set { this[this.tableStatLog24.Event2UsedTimeColumn] = value; }
            }

            public int Event1And2Time
            {
                get { return (int)this[this.tableStatLog24.Event1And2TimeColumn]; }
                set { this[this.tableStatLog24.Event1And2TimeColumn] = value; }
            }

            public int Event1And2UsedTime
            {
                get { return (int)this[this.tableStatLog24.Event1And2UsedTimeColumn]; }
                set { this[this.tableStatLog24.Event1And2UsedTimeColumn] = value; }
            }

            public int TimeCorrectionCount
            {
                get { return (int)this[this.tableStatLog24.TimeCorrectionCountColumn]; }
                set { this[this.tableStatLog24.TimeCorrectionCountColumn] = value; }
            }

            public int TimeErrorCount
            {
                get { return (int)this[this.tableStatLog24.TimeErrorCountColumn]; }
                set { this[this.tableStatLog24.TimeErrorCountColumn] = value; }
            }

            public int GarageCount
            {
                get { return (int)this[this.tableStatLog24.GarageCountColumn]; }
                set { this[this.tableStatLog24.GarageCountColumn] = value; }
            }

            public int OverdueCount
            {
                get { return (int)this[this.tableStatLog24.OverdueCountColumn]; }
                set { this[this.tableStatLog24.OverdueCountColumn] = value; }
            }

            public int PowerCount
            {
                get { return (int)this[this.tableStatLog24.PowerCountColumn]; }
                set { this[this.tableStatLog24.PowerCountColumn] = value; }
            }

            public int PowerFluctuationCount
            {
                get { return (int)this[this.tableStatLog24.PowerFluctuationCountColumn]; }
                set { this[this.tableStatLog24.PowerFluctuationCountColumn] = value; }
            }

            public int PowerErrorCount
            {
                get { return (int)this[this.tableStatLog24.PowerErrorCountColumn]; }
                set { this[this.tableStatLog24.PowerErrorCountColumn] = value; }
            }

            public int LoginCount
            {
                get { return (int)this[this.tableStatLog24.LoginCountColumn]; }
                set { this[this.tableStatLog24.LoginCountColumn] = value; }
            }

            public int CrashActiveCount
            {
                get { return (int)this[this.tableStatLog24.CrashActiveCountColumn]; }
                set { this[this.tableStatLog24.CrashActiveCountColumn] = value; }
            }

            public int CrashPassiveCount
            {
                get { return (int)this[this.tableStatLog24.CrashPassiveCountColumn]; }
                set { this[this.tableStatLog24.CrashPassiveCountColumn] = value; }
            }

            public int CrashActive1Count
            {
                get { return (int)this[this.tableStatLog24.CrashActive1CountColumn]; }
                set { this[this.tableStatLog24.CrashActive1CountColumn] = value; }
            }

            public int CrashActive2Count
            {
                get { return (int)this[this.tableStatLog24.CrashActive2CountColumn]; }
                set { this[this.tableStatLog24.CrashActive2CountColumn] = value; }
            }

            public int CrashActive3Count
            {
                get { return (int)this[this.tableStatLog24.CrashActive3CountColumn]; }
                set { this[this.tableStatLog24.CrashActive3CountColumn] = value; }
            }

            public int CrashPassive1Count
            {
                get { return (int)this[this.tableStatLog24.CrashPassive1CountColumn]; }
                set { this[this.tableStatLog24.CrashPassive1CountColumn] = value; }
            }

            public int CrashPassive2Count
            {
                get { return (int)this[this.tableStatLog24.CrashPassive2CountColumn]; }
                set { this[this.tableStatLog24.CrashPassive2CountColumn] = value; }
            }

            public int CrashPassive3Count
            {
                get { return (int)this[this.tableStatLog24.CrashPassive3CountColumn]; }
                set { this[this.tableStatLog24.CrashPassive3CountColumn] = value; }
            }

            public int CrashFlashCount
            {
                get { return (int)this[this.tableStatLog24.CrashFlashCountColumn]; }
                set { this[this.tableStatLog24.CrashFlashCountColumn] = value; }
            }

            public int CrashRelaisCount
            {
                get { return (int)this[this.tableStatLog24.CrashRelaisCountColumn]; }
                set { this[this.tableStatLog24.CrashRelaisCountColumn] = value; }
            }

            public int Event1Count
            {
                get { return (int)this[this.tableStatLog24.Event1CountColumn]; }
                set { this[this.tableStatLog24.Event1CountColumn] = value; }
            }

            public int Event2Count
            {
                get { return (int)this[this.tableStatLog24.Event2CountColumn]; }
                set { this[this.tableStatLog24.Event2CountColumn] = value; }
            }

            public int Event1And2Count
            {
                get { return (int)this[this.tableStatLog24.Event1And2CountColumn]; }
                set { this[this.tableStatLog24.Event1And2CountColumn] = value; }
            }

            public int EEPromErrorCount
            {
                get { return (int)this[this.tableStatLog24.EEPromErrorCountColumn]; }
                set { this[this.tableStatLog24.EEPromErrorCountColumn] = value; }
            }

            public int ElektrolytLowPowerCount
            {
                get { return (int)this[this.tableStatLog24.ElektrolytLowPowerCountColumn]; }
                set { this[this.tableStatLog24.ElektrolytLowPowerCountColumn] = value; }
            }

            public int ElektrolytLowCount
            {
                get { return (int)this[this.tableStatLog24.ElektrolytLowCountColumn]; }
                set { this[this.tableStatLog24.ElektrolytLowCountColumn] = value; }
            }

            public int ShiftPause
            {
                get { return (int)this[this.tableStatLog24.ShiftPauseColumn]; }
                set { this[this.tableStatLog24.ShiftPauseColumn] = value; }
            }

            public int BlsCount
            {
                get { return (int)this[this.tableStatLog24.BlsCountColumn]; }
                set { this[this.tableStatLog24.BlsCountColumn] = value; }
            }

            public int ElektrolytLowTime
            {
                get { return (int)this[this.tableStatLog24.ElektrolytLowTimeColumn]; }
                set { this[this.tableStatLog24.ElektrolytLowTimeColumn] = value; }
            }

            public int ElektrolytLowUsedTime
            {
                get { return (int)this[this.tableStatLog24.ElektrolytLowUsedTimeColumn]; }
                set { this[this.tableStatLog24.ElektrolytLowUsedTimeColumn] = value; }
            }

            public int ElektrolytLowPowerTime
            {
                get { return (int)this[this.tableStatLog24.ElektrolytLowPowerTimeColumn]; }
                set { this[this.tableStatLog24.ElektrolytLowPowerTimeColumn] = value; }
            }

            public int ElektrolytLowPowerUsedTime
            {
                get { return (int)this[this.tableStatLog24.ElektrolytLowPowerUsedTimeColumn]; }
                set { this[this.tableStatLog24.ElektrolytLowPowerUsedTimeColumn] = value; }
            }

            public int BlsTime
            {
                get { return (int)this[this.tableStatLog24.BlsTimeColumn]; }
                set { this[this.tableStatLog24.BlsTimeColumn] = value; }
            }

            public int BlsLoginTime
            {
                get { return (int)this[this.tableStatLog24.BlsLoginTimeColumn]; }
                set { this[this.tableStatLog24.BlsLoginTimeColumn] = value; }
            }

            public int BlsUsedTime
            {
                get { return (int)this[this.tableStatLog24.BlsUsedTimeColumn]; }
                set { this[this.tableStatLog24.BlsUsedTimeColumn] = value; }
            }

            public int BatteryNr
            {
                get { return (int)this[this.tableStatLog24.BatteryNrColumn]; }
                set { this[this.tableStatLog24.BatteryNrColumn] = value; }
            }

            public int BatteryChangedCount
            {
                get { return (int)this[this.tableStatLog24.BatteryChangedCountColumn]; }
                set { this[this.tableStatLog24.BatteryChangedCountColumn] = value; }
            }

            public byte IsHoliday
            {
                get { return (byte)this[this.tableStatLog24.IsHolidayColumn]; }
                set { this[this.tableStatLog24.IsHolidayColumn] = value; }
            }

            public byte HasShiftModel
            {
                get { return (byte)this[this.tableStatLog24.HasShiftModelColumn]; }
                set { this[this.tableStatLog24.HasShiftModelColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableStatLog24.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableStatLog24.TimestampColumn] = global::System.Convert.DBNull;
            }

            public bool IsShiftTimeNull()
            {
                return this.IsNull(this.tableStatLog24.ShiftTimeColumn);
            }

            public void SetShiftTimeNull()
            {
                this[this.tableStatLog24.ShiftTimeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLogUser24.</summary>
        public partial class StatLogUser24DataTable : global::System.Data.TypedTableBase<StatLogUser24Row>
        {
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnUserNr;
            private global::System.Data.DataColumn columnDate;
            private global::System.Data.DataColumn columnShiftNr;
            private global::System.Data.DataColumn columnShiftStart;
            private global::System.Data.DataColumn columnValid;
            private global::System.Data.DataColumn columnTimeCorrection;
            private global::System.Data.DataColumn columnGarageTime;
            private global::System.Data.DataColumn columnCrashRelaisTime;
            private global::System.Data.DataColumn columnCrashFlashTime;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnEvent1Time;
            private global::System.Data.DataColumn columnEvent1UsedTime;
            private global::System.Data.DataColumn columnEvent2Time;
            private global::System.Data.DataColumn columnEvent2UsedTime;
            private global::System.Data.DataColumn columnEvent1And2Time;
            private global::System.Data.DataColumn columnEvent1And2UsedTime;
            private global::System.Data.DataColumn columnElektrolytLowPowerTime;
            private global::System.Data.DataColumn columnBlsLoginTime;
            private global::System.Data.DataColumn columnBlsUsedTime;
            private global::System.Data.DataColumn columnTimeCorrectionCount;
            private global::System.Data.DataColumn columnLoginCount;
            private global::System.Data.DataColumn columnCrashCount;
            private global::System.Data.DataColumn columnCrash1Count;
            private global::System.Data.DataColumn columnCrash2Count;
            private global::System.Data.DataColumn columnCrash3Count;
            private global::System.Data.DataColumn columnCrashFlashCount;
            private global::System.Data.DataColumn columnCrashRelaisCount;
            private global::System.Data.DataColumn columnCrashResetCount;
            private global::System.Data.DataColumn columnGarageOnCount;
            private global::System.Data.DataColumn columnGarageOffCount;
            private global::System.Data.DataColumn columnEvent1Count;
            private global::System.Data.DataColumn columnEvent2Count;
            private global::System.Data.DataColumn columnEvent1And2Count;
            private global::System.Data.DataColumn columnElektrolytLowPowerCount;
            private global::System.Data.DataColumn columnBlsCount;
            private global::System.Data.DataColumn columnTimestamp;

            public StatLogUser24DataTable()
            {
                this.TableName = "StatLogUser24";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn UserNrColumn => this.columnUserNr;

            public global::System.Data.DataColumn DateColumn => this.columnDate;

            public global::System.Data.DataColumn ShiftNrColumn => this.columnShiftNr;

            public global::System.Data.DataColumn ShiftStartColumn => this.columnShiftStart;

            public global::System.Data.DataColumn ValidColumn => this.columnValid;

            public global::System.Data.DataColumn TimeCorrectionColumn => this.columnTimeCorrection;

            public global::System.Data.DataColumn GarageTimeColumn => this.columnGarageTime;

            public global::System.Data.DataColumn CrashRelaisTimeColumn => this.columnCrashRelaisTime;

            public global::System.Data.DataColumn CrashFlashTimeColumn => this.columnCrashFlashTime;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn Event1TimeColumn => this.columnEvent1Time;

            public global::System.Data.DataColumn Event1UsedTimeColumn => this.columnEvent1UsedTime;

            public global::System.Data.DataColumn Event2TimeColumn => this.columnEvent2Time;

            public global::System.Data.DataColumn Event2UsedTimeColumn => this.columnEvent2UsedTime;

            public global::System.Data.DataColumn Event1And2TimeColumn => this.columnEvent1And2Time;

            public global::System.Data.DataColumn Event1And2UsedTimeColumn => this.columnEvent1And2UsedTime;

            public global::System.Data.DataColumn ElektrolytLowPowerTimeColumn => this.columnElektrolytLowPowerTime;

            public global::System.Data.DataColumn BlsLoginTimeColumn => this.columnBlsLoginTime;

            public global::System.Data.DataColumn BlsUsedTimeColumn => this.columnBlsUsedTime;

            public global::System.Data.DataColumn TimeCorrectionCountColumn => this.columnTimeCorrectionCount;

            public global::System.Data.DataColumn LoginCountColumn => this.columnLoginCount;

            public global::System.Data.DataColumn CrashCountColumn => this.columnCrashCount;

            public global::System.Data.DataColumn Crash1CountColumn => this.columnCrash1Count;

            public global::System.Data.DataColumn Crash2CountColumn => this.columnCrash2Count;

            public global::System.Data.DataColumn Crash3CountColumn => this.columnCrash3Count;

            public global::System.Data.DataColumn CrashFlashCountColumn => this.columnCrashFlashCount;

            public global::System.Data.DataColumn CrashRelaisCountColumn => this.columnCrashRelaisCount;

            public global::System.Data.DataColumn CrashResetCountColumn => this.columnCrashResetCount;

            public global::System.Data.DataColumn GarageOnCountColumn => this.columnGarageOnCount;

            public global::System.Data.DataColumn GarageOffCountColumn => this.columnGarageOffCount;

            public global::System.Data.DataColumn Event1CountColumn => this.columnEvent1Count;

            public global::System.Data.DataColumn Event2CountColumn => this.columnEvent2Count;

            public global::System.Data.DataColumn Event1And2CountColumn => this.columnEvent1And2Count;

            public global::System.Data.DataColumn ElektrolytLowPowerCountColumn => this.columnElektrolytLowPowerCount;

            public global::System.Data.DataColumn BlsCountColumn => this.columnBlsCount;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogUser24Row this[int index] => (StatLogUser24Row)this.Rows[index];

            public event StatLogUser24RowChangeEventHandler StatLogUser24RowChanging;

            public event StatLogUser24RowChangeEventHandler StatLogUser24RowChanged;

            public event StatLogUser24RowChangeEventHandler StatLogUser24RowDeleting;

            public event StatLogUser24RowChangeEventHandler StatLogUser24RowDeleted;

            public void AddStatLogUser24Row(StatLogUser24Row row)
            {
                this.Rows.Add(row);
            }

            public StatLogUser24Row AddStatLogUser24Row(int ModulNr, int UserNr, short Date, byte ShiftNr, byte ShiftStart, byte Valid, int TimeCorrection, int GarageTime, int CrashRelaisTime, int CrashFlashTime, int LoginTime, int UsedTime, int Event1Time, int Event1UsedTime, int Event2Time, int Event2UsedTime, int Event1And2Time, int Event1And2UsedTime, int ElektrolytLowPowerTime, int BlsLoginTime, int BlsUsedTime, int TimeCorrectionCount, int LoginCount, int CrashCount, int Crash1Count, int Crash2Count, int Crash3Count, int CrashFlashCount, int CrashRelaisCount, int CrashResetCount, int GarageOnCount, int GarageOffCount, int Event1Count, int Event2Count, int Event1And2Count, int ElektrolytLowPowerCount, int BlsCount, byte[] Timestamp)
            {
                StatLogUser24Row row = (StatLogUser24Row)this.NewRow();
                row.ItemArray = new object[] { ModulNr, UserNr, Date, ShiftNr, ShiftStart, Valid, TimeCorrection, GarageTime, CrashRelaisTime, CrashFlashTime, LoginTime, UsedTime, Event1Time, Event1UsedTime, Event2Time, Event2UsedTime, Event1And2Time, Event1And2UsedTime, ElektrolytLowPowerTime, BlsLoginTime, BlsUsedTime, TimeCorrectionCount, LoginCount, CrashCount, Crash1Count, Crash2Count, Crash3Count, CrashFlashCount, CrashRelaisCount, CrashResetCount, GarageOnCount, GarageOffCount, Event1Count, Event2Count, Event1And2Count, ElektrolytLowPowerCount, BlsCount, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public StatLogUser24Row FindByModulNrUserNrDateShiftNr(int ModulNr, int UserNr, short Date, byte ShiftNr)
            {
                return (StatLogUser24Row)this.Rows.Find(new object[] { ModulNr, UserNr, Date, ShiftNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogUser24DataTable cln = (StatLogUser24DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogUser24DataTable();
            }

            internal void InitVars()
            {
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnUserNr = base.Columns["UserNr"];
                this.columnDate = base.Columns["Date"];
                this.columnShiftNr = base.Columns["ShiftNr"];
                this.columnShiftStart = base.Columns["ShiftStart"];
                this.columnValid = base.Columns["Valid"];
                this.columnTimeCorrection = base.Columns["TimeCorrection"];
                this.columnGarageTime = base.Columns["GarageTime"];
                this.columnCrashRelaisTime = base.Columns["CrashRelaisTime"];
                this.columnCrashFlashTime = base.Columns["CrashFlashTime"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnEvent1Time = base.Columns["Event1Time"];
                this.columnEvent1UsedTime = base.Columns["Event1UsedTime"];
                this.columnEvent2Time = base.Columns["Event2Time"];
                this.columnEvent2UsedTime = base.Columns["Event2UsedTime"];
                this.columnEvent1And2Time = base.Columns["Event1And2Time"];
                this.columnEvent1And2UsedTime = base.Columns["Event1And2UsedTime"];
                this.columnElektrolytLowPowerTime = base.Columns["ElektrolytLowPowerTime"];
                this.columnBlsLoginTime = base.Columns["BlsLoginTime"];
                this.columnBlsUsedTime = base.Columns["BlsUsedTime"];
                this.columnTimeCorrectionCount = base.Columns["TimeCorrectionCount"];
                this.columnLoginCount = base.Columns["LoginCount"];
                this.columnCrashCount = base.Columns["CrashCount"];
                this.columnCrash1Count = base.Columns["Crash1Count"];
                this.columnCrash2Count = base.Columns["Crash2Count"];
                this.columnCrash3Count = base.Columns["Crash3Count"];
                this.columnCrashFlashCount = base.Columns["CrashFlashCount"];
                this.columnCrashRelaisCount = base.Columns["CrashRelaisCount"];
                this.columnCrashResetCount = base.Columns["CrashResetCount"];
                this.columnGarageOnCount = base.Columns["GarageOnCount"];
                this.columnGarageOffCount = base.Columns["GarageOffCount"];
                this.columnEvent1Count = base.Columns["Event1Count"];
                this.columnEvent2Count = base.Columns["Event2Count"];
                this.columnEvent1And2Count = base.Columns["Event1And2Count"];
                this.columnElektrolytLowPowerCount = base.Columns["ElektrolytLowPowerCount"];
                this.columnBlsCount = base.Columns["BlsCount"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnUserNr = new global::System.Data.DataColumn("UserNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserNr);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnShiftNr = new global::System.Data.DataColumn("ShiftNr", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftNr);
                this.columnShiftStart = new global::System.Data.DataColumn("ShiftStart", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftStart);
                this.columnValid = new global::System.Data.DataColumn("Valid", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValid);
                this.columnTimeCorrection = new global::System.Data.DataColumn("TimeCorrection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrection);
                this.columnGarageTime = new global::System.Data.DataColumn("GarageTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTime);
                this.columnCrashRelaisTime = new global::System.Data.DataColumn("CrashRelaisTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisTime);
                this.columnCrashFlashTime = new global::System.Data.DataColumn("CrashFlashTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashFlashTime);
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
                this.columnElektrolytLowPowerTime = new global::System.Data.DataColumn("ElektrolytLowPowerTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerTime);
                this.columnBlsLoginTime = new global::System.Data.DataColumn("BlsLoginTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsLoginTime);
                this.columnBlsUsedTime = new global::System.Data.DataColumn("BlsUsedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsUsedTime);
                this.columnTimeCorrectionCount = new global::System.Data.DataColumn("TimeCorrectionCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrectionCount);
                this.columnLoginCount = new global::System.Data.DataColumn("LoginCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginCount);
                this.columnCrashCount = new global::System.Data.DataColumn("CrashCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashCount);
                this.columnCrash1Count = new global::System.Data.DataColumn("Crash1Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrash1Count);
                this.columnCrash2Count = new global::System.Data.DataColumn("Crash2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrash2Count);
                this.columnCrash3Count = new global::System.Data.DataColumn("Crash3Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrash3Count);
                this.columnCrashFlashCount = new global::System.Data.DataColumn("CrashFlashCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashFlashCount);
                this.columnCrashRelaisCount = new global::System.Data.DataColumn("CrashRelaisCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashRelaisCount);
                this.columnCrashResetCount = new global::System.Data.DataColumn("CrashResetCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashResetCount);
                this.columnGarageOnCount = new global::System.Data.DataColumn("GarageOnCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageOnCount);
                this.columnGarageOffCount = new global::System.Data.DataColumn("GarageOffCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageOffCount);
                this.columnEvent1Count = new global::System.Data.DataColumn("Event1Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1Count);
                this.columnEvent2Count = new global::System.Data.DataColumn("Event2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2Count);
                this.columnEvent1And2Count = new global::System.Data.DataColumn("Event1And2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1And2Count);
                this.columnElektrolytLowPowerCount = new global::System.Data.DataColumn("ElektrolytLowPowerCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerCount);
                this.columnBlsCount = new global::System.Data.DataColumn("BlsCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsCount);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulNr, this.columnUserNr, this.columnDate, this.columnShiftNr }, true));
                this.columnModulNr.AllowDBNull = false;
                this.columnUserNr.AllowDBNull = false;
                this.columnDate.AllowDBNull = false;
                this.columnShiftNr.AllowDBNull = false;
                this.columnShiftStart.AllowDBNull = false;
                this.columnValid.AllowDBNull = false;
                this.columnTimeCorrection.AllowDBNull = false;
                this.columnGarageTime.AllowDBNull = false;
                this.columnCrashRelaisTime.AllowDBNull = false;
                this.columnCrashFlashTime.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
                this.columnEvent1Time.AllowDBNull = false;
                this.columnEvent1UsedTime.AllowDBNull = false;
                this.columnEvent2Time.AllowDBNull = false;
                this.columnEvent2UsedTime.AllowDBNull = false;
                this.columnEvent1And2Time.AllowDBNull = false;
                this.columnEvent1And2UsedTime.AllowDBNull = false;
                this.columnElektrolytLowPowerTime.AllowDBNull = false;
                this.columnBlsLoginTime.AllowDBNull = false;
                this.columnBlsUsedTime.AllowDBNull = false;
                this.columnTimeCorrectionCount.AllowDBNull = false;
                this.columnLoginCount.AllowDBNull = false;
                this.columnCrashCount.AllowDBNull = false;
                this.columnCrash1Count.AllowDBNull = false;
                this.columnCrash2Count.AllowDBNull = false;
                this.columnCrash3Count.AllowDBNull = false;
                this.columnCrashFlashCount.AllowDBNull = false;
                this.columnCrashRelaisCount.AllowDBNull = false;
                this.columnCrashResetCount.AllowDBNull = false;
                this.columnGarageOnCount.AllowDBNull = false;
                this.columnGarageOffCount.AllowDBNull = false;
                this.columnEvent1Count.AllowDBNull = false;
                this.columnEvent2Count.AllowDBNull = false;
                this.columnEvent1And2Count.AllowDBNull = false;
                this.columnElektrolytLowPowerCount.AllowDBNull = false;
                this.columnBlsCount.AllowDBNull = false;
            }

            public StatLogUser24Row NewStatLogUser24Row()
            {
                return (StatLogUser24Row)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogUser24Row(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogUser24Row);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogUser24RowChanged?.Invoke(this, new StatLogUser24RowChangeEvent((StatLogUser24Row)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogUser24RowChanging?.Invoke(this, new StatLogUser24RowChangeEvent((StatLogUser24Row)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogUser24RowDeleted?.Invoke(this, new StatLogUser24RowChangeEvent((StatLogUser24Row)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogUser24RowDeleting?.Invoke(this, new StatLogUser24RowChangeEvent((StatLogUser24Row)e.Row, e.Action));
            }

            public void RemoveStatLogUser24Row(StatLogUser24Row row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogUser24RowChangeEventHandler(object sender, StatLogUser24RowChangeEvent e);

        public class StatLogUser24RowChangeEvent : global::System.EventArgs
        {
            public StatLogUser24RowChangeEvent(StatLogUser24Row row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogUser24Row Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogUser24.</summary>
        public partial class StatLogUser24Row : global::System.Data.DataRow
        {
            private StatLogUser24DataTable tableStatLogUser24;

            internal StatLogUser24Row(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogUser24 = (StatLogUser24DataTable)this.Table;
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLogUser24.ModulNrColumn]; }
                set { this[this.tableStatLogUser24.ModulNrColumn] = value; }
            }

            public int UserNr
            {
                get { return (int)this[this.tableStatLogUser24.UserNrColumn]; }
                set { this[this.tableStatLogUser24.UserNrColumn] = value; }
            }

            public short Date
            {
                get { return (short)this[this.tableStatLogUser24.DateColumn]; }
                set { this[this.tableStatLogUser24.DateColumn] = value; }
            }

            public byte ShiftNr
            {
                get { return (byte)this[this.tableStatLogUser24.ShiftNrColumn]; }
                set { this[this.tableStatLogUser24.ShiftNrColumn] = value; }
            }

            public byte ShiftStart
            {
                get { return (byte)this[this.tableStatLogUser24.ShiftStartColumn]; }
                set { this[this.tableStatLogUser24.ShiftStartColumn] = value; }
            }

            public byte Valid
            {
                get { return (byte)this[this.tableStatLogUser24.ValidColumn]; }
                set { this[this.tableStatLogUser24.ValidColumn] = value; }
            }

            public int TimeCorrection
            {
                get { return (int)this[this.tableStatLogUser24.TimeCorrectionColumn]; }
                set { this[this.tableStatLogUser24.TimeCorrectionColumn] = value; }
            }

            public int GarageTime
            {
                get { return (int)this[this.tableStatLogUser24.GarageTimeColumn]; }
                set { this[this.tableStatLogUser24.GarageTimeColumn] = value; }
            }

            public int CrashRelaisTime
            {
                get { return (int)this[this.tableStatLogUser24.CrashRelaisTimeColumn]; }
                set { this[this.tableStatLogUser24.CrashRelaisTimeColumn] = value; }
            }

            public int CrashFlashTime
            {
                get { return (int)this[this.tableStatLogUser24.CrashFlashTimeColumn]; }
                set { this[this.tableStatLogUser24.CrashFlashTimeColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableStatLogUser24.LoginTimeColumn]; }
                set { this[this.tableStatLogUser24.LoginTimeColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLogUser24.UsedTimeColumn]; }
                set { this[this.tableStatLogUser24.UsedTimeColumn] = value; }
            }

            public int Event1Time
            {
                get { return (int)this[this.tableStatLogUser24.Event1TimeColumn]; }
                set { this[this.tableStatLogUser24.Event1TimeColumn] = value; }
            }

            public int Event1UsedTime
            {
                get { return (int)this[this.tableStatLogUser24.Event1UsedTimeColumn]; }
                set { this[this.tableStatLogUser24.Event1UsedTimeColumn] = value; }
            }

            public int Event2Time
            {
                get { return (int)this[this.tableStatLogUser24.Event2TimeColumn]; }
                set { this[this.tableStatLogUser24.Event2TimeColumn] = value; }
            }

            public int Event2UsedTime
            {
                get { return (int)this[this.tableStatLogUser24.Event2UsedTimeColumn]; }
                set { this[this.tableStatLogUser24.Event2UsedTimeColumn] = value; }
            }

            public int Event1And2Time
            {
                get { return (int)this[this.tableStatLogUser24.Event1And2TimeColumn]; }
                set { this[this.tableStatLogUser24.Event1And2TimeColumn] = value; }
            }

            public int Event1And2UsedTime
            {
                get { return (int)this[this.tableStatLogUser24.Event1And2UsedTimeColumn]; }
                set { this[this.tableStatLogUser24.Event1And2UsedTimeColumn] = value; }
            }

            public int ElektrolytLowPowerTime
            {
                get { return (int)this[this.tableStatLogUser24.ElektrolytLowPowerTimeColumn]; }
                set { this[this.tableStatLogUser24.ElektrolytLowPowerTimeColumn] = value; }
            }

            public int BlsLoginTime
            {
                get { return (int)this[this.tableStatLogUser24.BlsLoginTimeColumn]; }
                set { this[this.tableStatLogUser24.BlsLoginTimeColumn] = value; }
            }

            public int BlsUsedTime
            {
                get { return (int)this[this.tableStatLogUser24.BlsUsedTimeColumn]; }
                set { this[this.tableStatLogUser24.BlsUsedTimeColumn] = value; }
            }

            public int TimeCorrectionCount
            {
                get { return (int)this[this.tableStatLogUser24.TimeCorrectionCountColumn]; }
                set { this[this.tableStatLogUser24.TimeCorrectionCountColumn] = value; }
            }

            public int LoginCount
            {
                get { return (int)this[this.tableStatLogUser24.LoginCountColumn]; }
                set { this[this.tableStatLogUser24.LoginCountColumn] = value; }
            }

            public int CrashCount
            {
                get { return (int)this[this.tableStatLogUser24.CrashCountColumn]; }
                set { this[this.tableStatLogUser24.CrashCountColumn] = value; }
            }

            public int Crash1Count
            {
                get { return (int)this[this.tableStatLogUser24.Crash1CountColumn]; }
                set { this[this.tableStatLogUser24.Crash1CountColumn] = value; }
            }

            public int Crash2Count
            {
                get { return (int)this[this.tableStatLogUser24.Crash2CountColumn]; }
                set { this[this.tableStatLogUser24.Crash2CountColumn] = value; }
            }

            public int Crash3Count
            {
                get { return (int)this[this.tableStatLogUser24.Crash3CountColumn]; }
                set { this[this.tableStatLogUser24.Crash3CountColumn] = value; }
            }

            public int CrashFlashCount
            {
                get { return (int)this[this.tableStatLogUser24.CrashFlashCountColumn]; }
                set { this[this.tableStatLogUser24.CrashFlashCountColumn] = value; }
            }

            public int CrashRelaisCount
            {
                get { return (int)this[this.tableStatLogUser24.CrashRelaisCountColumn]; }
                set { this[this.tableStatLogUser24.CrashRelaisCountColumn] = value; }
            }

            public int CrashResetCount
            {
                get { return (int)this[this.tableStatLogUser24.CrashResetCountColumn]; }
                set { this[this.tableStatLogUser24.CrashResetCountColumn] = value; }
            }

            public int GarageOnCount
            {
                get { return (int)this[this.tableStatLogUser24.GarageOnCountColumn]; }
                set { this[this.tableStatLogUser24.GarageOnCountColumn] = value; }
            }

            public int GarageOffCount
            {
                get { return (int)this[this.tableStatLogUser24.GarageOffCountColumn]; }
                set { this[this.tableStatLogUser24.GarageOffCountColumn] = value; }
            }

            public int Event1Count
            {
                get { return (int)this[this.tableStatLogUser24.Event1CountColumn]; }
                set { this[this.tableStatLogUser24.Event1CountColumn] = value; }
            }

            public int Event2Count
            {
                get { return (int)this[this.tableStatLogUser24.Event2CountColumn]; }
                set { this[this.tableStatLogUser24.Event2CountColumn] = value; }
            }

            public int Event1And2Count
            {
                get { return (int)this[this.tableStatLogUser24.Event1And2CountColumn]; }
                set { this[this.tableStatLogUser24.Event1And2CountColumn] = value; }
            }

            public int ElektrolytLowPowerCount
            {
                get { return (int)this[this.tableStatLogUser24.ElektrolytLowPowerCountColumn]; }
                set { this[this.tableStatLogUser24.ElektrolytLowPowerCountColumn] = value; }
            }

            public int BlsCount
            {
                get { return (int)this[this.tableStatLogUser24.BlsCountColumn]; }
                set { this[this.tableStatLogUser24.BlsCountColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableStatLogUser24.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'StatLogUser24' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogUser24.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableStatLogUser24.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableStatLogUser24.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLogPower.</summary>
        public partial class StatLogPowerDataTable : global::System.Data.TypedTableBase<StatLogPowerRow>
        {
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnPowerOn;
            private global::System.Data.DataColumn columnBatteryNr;
            private global::System.Data.DataColumn columnBatteryChanged;
            private global::System.Data.DataColumn columnModulPowerOffTimeBefore;
            private global::System.Data.DataColumn columnBatteryPowerOffTimeBefore;
            private global::System.Data.DataColumn columnPowerOnInGarage;
            private global::System.Data.DataColumn columnPowerOnTime;
            private global::System.Data.DataColumn columnPowerOff;
            private global::System.Data.DataColumn columnPowerOffInGarage;
            private global::System.Data.DataColumn columnValid;
            private global::System.Data.DataColumn columnTimeCorrection;
            private global::System.Data.DataColumn columnGarageTime;
            private global::System.Data.DataColumn columnOverdueTime;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnEvent1Time;
            private global::System.Data.DataColumn columnEvent1UsedTime;
            private global::System.Data.DataColumn columnEvent2Time;
            private global::System.Data.DataColumn columnEvent2UsedTime;
            private global::System.Data.DataColumn columnEvent1And2Time;
            private global::System.Data.DataColumn columnEvent1And2UsedTime;
            private global::System.Data.DataColumn columnElektrolytLowTime;
            private global::System.Data.DataColumn columnElektrolytLowUsedTime;
            private global::System.Data.DataColumn columnElektrolytLowPowerTime;
            private global::System.Data.DataColumn columnElektrolytLowPowerUsedTime;
            private global::System.Data.DataColumn columnBlsTime;
            private global::System.Data.DataColumn columnBlsLoginTime;
            private global::System.Data.DataColumn columnBlsUsedTime;
            private global::System.Data.DataColumn columnTimeCorrectionCount;
            private global::System.Data.DataColumn columnTimeErrorCount;
            private global::System.Data.DataColumn columnLoginCount;
            private global::System.Data.DataColumn columnEvent1Count;
            private global::System.Data.DataColumn columnEvent2Count;
            private global::System.Data.DataColumn columnEvent1And2Count;
            private global::System.Data.DataColumn columnElektrolytLowPowerCount;
            private global::System.Data.DataColumn columnElektrolytLowCount;
            private global::System.Data.DataColumn columnBlsCount;
            private global::System.Data.DataColumn columnTimestamp;

            public StatLogPowerDataTable()
            {
                this.TableName = "StatLogPower";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn PowerOnColumn => this.columnPowerOn;

            public global::System.Data.DataColumn BatteryNrColumn => this.columnBatteryNr;

            public global::System.Data.DataColumn BatteryChangedColumn => this.columnBatteryChanged;

            public global::System.Data.DataColumn ModulPowerOffTimeBeforeColumn => this.columnModulPowerOffTimeBefore;

            public global::System.Data.DataColumn BatteryPowerOffTimeBeforeColumn => this.columnBatteryPowerOffTimeBefore;

            public global::System.Data.DataColumn PowerOnInGarageColumn => this.columnPowerOnInGarage;

            public global::System.Data.DataColumn PowerOnTimeColumn => this.columnPowerOnTime;

            public global::System.Data.DataColumn PowerOffColumn => this.columnPowerOff;

            public global::System.Data.DataColumn PowerOffInGarageColumn => this.columnPowerOffInGarage;

            public global::System.Data.DataColumn ValidColumn => this.columnValid;

            public global::System.Data.DataColumn TimeCorrectionColumn => this.columnTimeCorrection;

            public global::System.Data.DataColumn GarageTimeColumn => this.columnGarageTime;

            public global::System.Data.DataColumn OverdueTimeColumn => this.columnOverdueTime;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn Event1TimeColumn => this.columnEvent1Time;

            public global::System.Data.DataColumn Event1UsedTimeColumn => this.columnEvent1UsedTime;

            public global::System.Data.DataColumn Event2TimeColumn => this.columnEvent2Time;

            public global::System.Data.DataColumn Event2UsedTimeColumn => this.columnEvent2UsedTime;

            public global::System.Data.DataColumn Event1And2TimeColumn => this.columnEvent1And2Time;

            public global::System.Data.DataColumn Event1And2UsedTimeColumn => this.columnEvent1And2UsedTime;

            public global::System.Data.DataColumn ElektrolytLowTimeColumn => this.columnElektrolytLowTime;

            public global::System.Data.DataColumn ElektrolytLowUsedTimeColumn => this.columnElektrolytLowUsedTime;

            public global::System.Data.DataColumn ElektrolytLowPowerTimeColumn => this.columnElektrolytLowPowerTime;

            public global::System.Data.DataColumn ElektrolytLowPowerUsedTimeColumn => this.columnElektrolytLowPowerUsedTime;

            public global::System.Data.DataColumn BlsTimeColumn => this.columnBlsTime;

            public global::System.Data.DataColumn BlsLoginTimeColumn => this.columnBlsLoginTime;

            public global::System.Data.DataColumn BlsUsedTimeColumn => this.columnBlsUsedTime;

            public global::System.Data.DataColumn TimeCorrectionCountColumn => this.columnTimeCorrectionCount;

            public global::System.Data.DataColumn TimeErrorCountColumn => this.columnTimeErrorCount;

            public global::System.Data.DataColumn LoginCountColumn => this.columnLoginCount;

            public global::System.Data.DataColumn Event1CountColumn => this.columnEvent1Count;

            public global::System.Data.DataColumn Event2CountColumn => this.columnEvent2Count;

            public global::System.Data.DataColumn Event1And2CountColumn => this.columnEvent1And2Count;

            public global::System.Data.DataColumn ElektrolytLowPowerCountColumn => this.columnElektrolytLowPowerCount;

            public global::System.Data.DataColumn ElektrolytLowCountColumn => this.columnElektrolytLowCount;

            public global::System.Data.DataColumn BlsCountColumn => this.columnBlsCount;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogPowerRow this[int index] => (StatLogPowerRow)this.Rows[index];

            public event StatLogPowerRowChangeEventHandler StatLogPowerRowChanging;

            public event StatLogPowerRowChangeEventHandler StatLogPowerRowChanged;

            public event StatLogPowerRowChangeEventHandler StatLogPowerRowDeleting;

            public event StatLogPowerRowChangeEventHandler StatLogPowerRowDeleted;

            public void AddStatLogPowerRow(StatLogPowerRow row)
            {
                this.Rows.Add(row);
            }

            public StatLogPowerRow AddStatLogPowerRow(int ModulNr, int PowerOn, int BatteryNr, bool BatteryChanged, int ModulPowerOffTimeBefore, int BatteryPowerOffTimeBefore, bool PowerOnInGarage, int PowerOnTime, int PowerOff, bool PowerOffInGarage, byte Valid, int TimeCorrection, int GarageTime, int OverdueTime, int LoginTime, int UsedTime, int Event1Time, int Event1UsedTime, int Event2Time, int Event2UsedTime, int Event1And2Time, int Event1And2UsedTime, int ElektrolytLowTime, int ElektrolytLowUsedTime, int ElektrolytLowPowerTime, int ElektrolytLowPowerUsedTime, int BlsTime, int BlsLoginTime, int BlsUsedTime, int TimeCorrectionCount, int TimeErrorCount, int LoginCount, int Event1Count, int Event2Count, int Event1And2Count, int ElektrolytLowPowerCount, int ElektrolytLowCount, int BlsCount, byte[] Timestamp)
            {
                StatLogPowerRow row = (StatLogPowerRow)this.NewRow();
                row.ItemArray = new object[] { ModulNr, PowerOn, BatteryNr, BatteryChanged, ModulPowerOffTimeBefore, BatteryPowerOffTimeBefore, PowerOnInGarage, PowerOnTime, PowerOff, PowerOffInGarage, Valid, TimeCorrection, GarageTime, OverdueTime, LoginTime, UsedTime, Event1Time, Event1UsedTime, Event2Time, Event2UsedTime, Event1And2Time, Event1And2UsedTime, ElektrolytLowTime, ElektrolytLowUsedTime, ElektrolytLowPowerTime, ElektrolytLowPowerUsedTime, BlsTime, BlsLoginTime, BlsUsedTime, TimeCorrectionCount, TimeErrorCount, LoginCount, Event1Count, Event2Count, Event1And2Count, ElektrolytLowPowerCount, ElektrolytLowCount, BlsCount, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public StatLogPowerRow FindByModulNrPowerOn(int ModulNr, int PowerOn)
            {
                return (StatLogPowerRow)this.Rows.Find(new object[] { ModulNr, PowerOn });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogPowerDataTable cln = (StatLogPowerDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogPowerDataTable();
            }

            internal void InitVars()
            {
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnPowerOn = base.Columns["PowerOn"];
                this.columnBatteryNr = base.Columns["BatteryNr"];
                this.columnBatteryChanged = base.Columns["BatteryChanged"];
                this.columnModulPowerOffTimeBefore = base.Columns["ModulPowerOffTimeBefore"];
                this.columnBatteryPowerOffTimeBefore = base.Columns["BatteryPowerOffTimeBefore"];
                this.columnPowerOnInGarage = base.Columns["PowerOnInGarage"];
                this.columnPowerOnTime = base.Columns["PowerOnTime"];
                this.columnPowerOff = base.Columns["PowerOff"];
                this.columnPowerOffInGarage = base.Columns["PowerOffInGarage"];
                this.columnValid = base.Columns["Valid"];
                this.columnTimeCorrection = base.Columns["TimeCorrection"];
                this.columnGarageTime = base.Columns["GarageTime"];
                this.columnOverdueTime = base.Columns["OverdueTime"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnEvent1Time = base.Columns["Event1Time"];
                this.columnEvent1UsedTime = base.Columns["Event1UsedTime"];
                this.columnEvent2Time = base.Columns["Event2Time"];
                this.columnEvent2UsedTime = base.Columns["Event2UsedTime"];
                this.columnEvent1And2Time = base.Columns["Event1And2Time"];
                this.columnEvent1And2UsedTime = base.Columns["Event1And2UsedTime"];
                this.columnElektrolytLowTime = base.Columns["ElektrolytLowTime"];
                this.columnElektrolytLowUsedTime = base.Columns["ElektrolytLowUsedTime"];
                this.columnElektrolytLowPowerTime = base.Columns["ElektrolytLowPowerTime"];
                this.columnElektrolytLowPowerUsedTime = base.Columns["ElektrolytLowPowerUsedTime"];
                this.columnBlsTime = base.Columns["BlsTime"];
                this.columnBlsLoginTime = base.Columns["BlsLoginTime"];
                this.columnBlsUsedTime = base.Columns["BlsUsedTime"];
                this.columnTimeCorrectionCount = base.Columns["TimeCorrectionCount"];
                this.columnTimeErrorCount = base.Columns["TimeErrorCount"];
                this.columnLoginCount = base.Columns["LoginCount"];
                this.columnEvent1Count = base.Columns["Event1Count"];
                this.columnEvent2Count = base.Columns["Event2Count"];
                this.columnEvent1And2Count = base.Columns["Event1And2Count"];
                this.columnElektrolytLowPowerCount = base.Columns["ElektrolytLowPowerCount"];
                this.columnElektrolytLowCount = base.Columns["ElektrolytLowCount"];
                this.columnBlsCount = base.Columns["BlsCount"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnPowerOn = new global::System.Data.DataColumn("PowerOn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerOn);
                this.columnBatteryNr = new global::System.Data.DataColumn("BatteryNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryNr);
                this.columnBatteryChanged = new global::System.Data.DataColumn("BatteryChanged", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryChanged);
                this.columnModulPowerOffTimeBefore = new global::System.Data.DataColumn("ModulPowerOffTimeBefore", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulPowerOffTimeBefore);
                this.columnBatteryPowerOffTimeBefore = new global::System.Data.DataColumn("BatteryPowerOffTimeBefore", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryPowerOffTimeBefore);
                this.columnPowerOnInGarage = new global::System.Data.DataColumn("PowerOnInGarage", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerOnInGarage);
                this.columnPowerOnTime = new global::System.Data.DataColumn("PowerOnTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerOnTime);
                this.columnPowerOff = new global::System.Data.DataColumn("PowerOff", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerOff);
                this.columnPowerOffInGarage = new global::System.Data.DataColumn("PowerOffInGarage", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerOffInGarage);
                this.columnValid = new global::System.Data.DataColumn("Valid", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValid);
                this.columnTimeCorrection = new global::System.Data.DataColumn("TimeCorrection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrection);
                this.columnGarageTime = new global::System.Data.DataColumn("GarageTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTime);
                this.columnOverdueTime = new global::System.Data.DataColumn("OverdueTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverdueTime);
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
                this.columnTimeCorrectionCount = new global::System.Data.DataColumn("TimeCorrectionCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrectionCount);
                this.columnTimeErrorCount = new global::System.Data.DataColumn("TimeErrorCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeErrorCount);
                this.columnLoginCount = new global::System.Data.DataColumn("LoginCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginCount);
                this.columnEvent1Count = new global::System.Data.DataColumn("Event1Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1Count);
                this.columnEvent2Count = new global::System.Data.DataColumn("Event2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent2Count);
                this.columnEvent1And2Count = new global::System.Data.DataColumn("Event1And2Count", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvent1And2Count);
                this.columnElektrolytLowPowerCount = new global::System.Data.DataColumn("ElektrolytLowPowerCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowPowerCount);
                this.columnElektrolytLowCount = new global::System.Data.DataColumn("ElektrolytLowCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElektrolytLowCount);
                this.columnBlsCount = new global::System.Data.DataColumn("BlsCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsCount);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulNr, this.columnPowerOn }, true));
                this.columnModulNr.AllowDBNull = false;
                this.columnPowerOn.AllowDBNull = false;
                this.columnPowerOnInGarage.AllowDBNull = false;
                this.columnPowerOnTime.AllowDBNull = false;
                this.columnValid.AllowDBNull = false;
                this.columnTimeCorrection.AllowDBNull = false;
                this.columnGarageTime.AllowDBNull = false;
                this.columnOverdueTime.AllowDBNull = false;
                this.columnLoginTime.AllowDBNull = false;
                this.columnUsedTime.AllowDBNull = false;
                this.columnEvent1Time.AllowDBNull = false;
                this.columnEvent1UsedTime.AllowDBNull = false;
                this.columnEvent2Time.AllowDBNull = false;
                this.columnEvent2UsedTime.AllowDBNull = false;
                this.columnEvent1And2Time.AllowDBNull = false;
                this.columnEvent1And2UsedTime.AllowDBNull = false;
                this.columnElektrolytLowTime.AllowDBNull = false;
                this.columnElektrolytLowUsedTime.AllowDBNull = false;
                this.columnElektrolytLowPowerTime.AllowDBNull = false;
                this.columnElektrolytLowPowerUsedTime.AllowDBNull = false;
                this.columnBlsTime.AllowDBNull = false;
                this.columnBlsLoginTime.AllowDBNull = false;
                this.columnBlsUsedTime.AllowDBNull = false;
                this.columnTimeCorrectionCount.AllowDBNull = false;
                this.columnTimeErrorCount.AllowDBNull = false;
                this.columnLoginCount.AllowDBNull = false;
                this.columnEvent1Count.AllowDBNull = false;
                this.columnEvent2Count.AllowDBNull = false;
                this.columnEvent1And2Count.AllowDBNull = false;
                this.columnElektrolytLowPowerCount.AllowDBNull = false;
                this.columnElektrolytLowCount.AllowDBNull = false;
                this.columnBlsCount.AllowDBNull = false;
            }

            public StatLogPowerRow NewStatLogPowerRow()
            {
                return (StatLogPowerRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogPowerRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogPowerRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogPowerRowChanged?.Invoke(this, new StatLogPowerRowChangeEvent((StatLogPowerRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogPowerRowChanging?.Invoke(this, new StatLogPowerRowChangeEvent((StatLogPowerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogPowerRowDeleted?.Invoke(this, new StatLogPowerRowChangeEvent((StatLogPowerRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogPowerRowDeleting?.Invoke(this, new StatLogPowerRowChangeEvent((StatLogPowerRow)e.Row, e.Action));
            }

            public void RemoveStatLogPowerRow(StatLogPowerRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogPowerRowChangeEventHandler(object sender, StatLogPowerRowChangeEvent e);

        public class StatLogPowerRowChangeEvent : global::System.EventArgs
        {
            public StatLogPowerRowChangeEvent(StatLogPowerRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogPowerRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogPower.</summary>
        public partial class StatLogPowerRow : global::System.Data.DataRow
        {
            private StatLogPowerDataTable tableStatLogPower;

            internal StatLogPowerRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogPower = (StatLogPowerDataTable)this.Table;
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLogPower.ModulNrColumn]; }
                set { this[this.tableStatLogPower.ModulNrColumn] = value; }
            }

            public int PowerOn
            {
                get { return (int)this[this.tableStatLogPower.PowerOnColumn]; }
                set { this[this.tableStatLogPower.PowerOnColumn] = value; }
            }

            public int BatteryNr
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogPower.BatteryNrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryNr' in table 'StatLogPower' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogPower.BatteryNrColumn] = value; }
            }

            public bool BatteryChanged
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableStatLogPower.BatteryChangedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryChanged' in table 'StatLogPower' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogPower.BatteryChangedColumn] = value; }
            }

            public int ModulPowerOffTimeBefore
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogPower.ModulPowerOffTimeBeforeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulPowerOffTimeBefore' in table 'StatLogPower' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogPower.ModulPowerOffTimeBeforeColumn] = value; }
            }

            public int BatteryPowerOffTimeBefore
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogPower.BatteryPowerOffTimeBeforeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BatteryPowerOffTimeBefore' in table 'StatLogPower' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogPower.BatteryPowerOffTimeBeforeColumn] = value; }
            }

            public bool PowerOnInGarage
            {
                get { return (bool)this[this.tableStatLogPower.PowerOnInGarageColumn]; }
                set { this[this.tableStatLogPower.PowerOnInGarageColumn] = value; }
            }

            public int PowerOnTime
            {
                get { return (int)this[this.tableStatLogPower.PowerOnTimeColumn]; }
                set { this[this.tableStatLogPower.PowerOnTimeColumn] = value; }
            }

            public int PowerOff
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogPower.PowerOffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PowerOff' in table 'StatLogPower' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogPower.PowerOffColumn] = value; }
            }

            public bool PowerOffInGarage
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableStatLogPower.PowerOffInGarageColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PowerOffInGarage' in table 'StatLogPower' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogPower.PowerOffInGarageColumn] = value; }
            }

            public byte Valid
            {
                get { return (byte)this[this.tableStatLogPower.ValidColumn]; }
                set { this[this.tableStatLogPower.ValidColumn] = value; }
            }

            public int TimeCorrection
            {
                get { return (int)this[this.tableStatLogPower.TimeCorrectionColumn]; }
                set { this[this.tableStatLogPower.TimeCorrectionColumn] = value; }
            }

            public int GarageTime
            {
                get { return (int)this[this.tableStatLogPower.GarageTimeColumn]; }
                set { this[this.tableStatLogPower.GarageTimeColumn] = value; }
            }

            public int OverdueTime
            {
                get { return (int)this[this.tableStatLogPower.OverdueTimeColumn]; }
                set { this[this.tableStatLogPower.OverdueTimeColumn] = value; }
            }

            public int LoginTime
            {
                get { return (int)this[this.tableStatLogPower.LoginTimeColumn]; }
                set { this[this.tableStatLogPower.LoginTimeColumn] = value; }
            }

            public int UsedTime
            {
                get { return (int)this[this.tableStatLogPower.UsedTimeColumn]; }
                set { this[this.tableStatLogPower.UsedTimeColumn] = value; }
            }

            public int Event1Time
            {
                get { return (int)this[this.tableStatLogPower.Event1TimeColumn]; }
                set { this[this.tableStatLogPower.Event1TimeColumn] = value; }
            }

            public int Event1UsedTime
            {
                get { return (int)this[this.tableStatLogPower.Event1UsedTimeColumn]; }
                set { this[this.tableStatLogPower.Event1UsedTimeColumn] = value; }
            }

            public int Event2Time
            {
                get { return (int)this[this.tableStatLogPower.Event2TimeColumn]; }
                set { this[this.tableStatLogPower.Event2TimeColumn] = value; }
            }

            public int Event2UsedTime
            {
                get { return (int)this[this.tableStatLogPower.Event2UsedTimeColumn]; }
                set { this[this.tableStatLogPower.Event2UsedTimeColumn] = value; }
            }

            public int Event1And2Time
            {
                get { return (int)this[this.tableStatLogPower.Event1And2TimeColumn]; }
                set { this[this.tableStatLogPower.Event1And2TimeColumn] = value; }
            }

            public int Event1And2UsedTime
            {
                get { return (int)this[this.tableStatLogPower.Event1And2UsedTimeColumn]; }
                set { this[this.tableStatLogPower.Event1And2UsedTimeColumn] = value; }
            }

            public int ElektrolytLowTime
            {
                get { return (int)this[this.tableStatLogPower.ElektrolytLowTimeColumn]; }
                set { this[this.tableStatLogPower.ElektrolytLowTimeColumn] = value; }
            }

            public int ElektrolytLowUsedTime
            {
                get { return (int)this[this.tableStatLogPower.ElektrolytLowUsedTimeColumn]; }
                set { this[this.tableStatLogPower.ElektrolytLowUsedTimeColumn] = value; }
            }

            public int ElektrolytLowPowerTime
            {
                get { return (int)this[this.tableStatLogPower.ElektrolytLowPowerTimeColumn]; }
                set { this[this.tableStatLogPower.ElektrolytLowPowerTimeColumn] = value; }
            }

            public int ElektrolytLowPowerUsedTime
            {
                get { return (int)this[this.tableStatLogPower.ElektrolytLowPowerUsedTimeColumn]; }
                set { this[this.tableStatLogPower.ElektrolytLowPowerUsedTimeColumn] = value; }
            }

            public int BlsTime
            {
                get { return (int)this[this.tableStatLogPower.BlsTimeColumn]; }
                set { this[this.tableStatLogPower.BlsTimeColumn] = value; }
            }

            public int BlsLoginTime
            {
                get { return (int)this[this.tableStatLogPower.BlsLoginTimeColumn]; }
                set { this[this.tableStatLogPower.BlsLoginTimeColumn] = value; }
            }

            public int BlsUsedTime
            {
                get { return (int)this[this.tableStatLogPower.BlsUsedTimeColumn]; }
                set { this[this.tableStatLogPower.BlsUsedTimeColumn] = value; }
            }

            public int TimeCorrectionCount
            {
                get { return (int)this[this.tableStatLogPower.TimeCorrectionCountColumn]; }
                set { this[this.tableStatLogPower.TimeCorrectionCountColumn] = value; }
            }

            public int TimeErrorCount
            {
                get { return (int)this[this.tableStatLogPower.TimeErrorCountColumn]; }
                set { this[this.tableStatLogPower.TimeErrorCountColumn] = value; }
            }

            public int LoginCount
            {
                get { return (int)this[this.tableStatLogPower.LoginCountColumn]; }
                set { this[this.tableStatLogPower.LoginCountColumn] = value; }
            }

            public int Event1Count
            {
                get { return (int)this[this.tableStatLogPower.Event1CountColumn]; }
                set { this[this.tableStatLogPower.Event1CountColumn] = value; }
            }

            public int Event2Count
            {
                get { return (int)this[this.tableStatLogPower.Event2CountColumn]; }
                set { this[this.tableStatLogPower.Event2CountColumn] = value; }
            }

            public int Event1And2Count
            {
                get { return (int)this[this.tableStatLogPower.Event1And2CountColumn]; }
                set { this[this.tableStatLogPower.Event1And2CountColumn] = value; }
            }

            public int ElektrolytLowPowerCount
            {
                get { return (int)this[this.tableStatLogPower.ElektrolytLowPowerCountColumn]; }
                set { this[this.tableStatLogPower.ElektrolytLowPowerCountColumn] = value; }
            }

            public int ElektrolytLowCount
            {
                get { return (int)this[this.tableStatLogPower.ElektrolytLowCountColumn]; }
                set { this[this.tableStatLogPower.ElektrolytLowCountColumn] = value; }
            }

            public int BlsCount
            {
                get { return (int)this[this.tableStatLogPower.BlsCountColumn]; }
                set { this[this.tableStatLogPower.BlsCountColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableStatLogPower.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'StatLogPower' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogPower.TimestampColumn] = value; }
            }

            public bool IsBatteryNrNull()
            {
                return this.IsNull(this.tableStatLogPower.BatteryNrColumn);
            }

            public void SetBatteryNrNull()
            {
                this[this.tableStatLogPower.BatteryNrColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryChangedNull()
            {
                return this.IsNull(this.tableStatLogPower.BatteryChangedColumn);
            }

            public void SetBatteryChangedNull()
            {
                this[this.tableStatLogPower.BatteryChangedColumn] = global::System.Convert.DBNull;
            }

            public bool IsModulPowerOffTimeBeforeNull()
            {
                return this.IsNull(this.tableStatLogPower.ModulPowerOffTimeBeforeColumn);
            }

            public void SetModulPowerOffTimeBeforeNull()
            {
                this[this.tableStatLogPower.ModulPowerOffTimeBeforeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBatteryPowerOffTimeBeforeNull()
            {
                return this.IsNull(this.tableStatLogPower.BatteryPowerOffTimeBeforeColumn);
            }

            public void SetBatteryPowerOffTimeBeforeNull()
            {
                this[this.tableStatLogPower.BatteryPowerOffTimeBeforeColumn] = global::System.Convert.DBNull;
            }

            public bool IsPowerOffNull()
            {
                return this.IsNull(this.tableStatLogPower.PowerOffColumn);
            }

            public void SetPowerOffNull()
            {
                this[this.tableStatLogPower.PowerOffColumn] = global::System.Convert.DBNull;
            }

            public bool IsPowerOffInGarageNull()
            {
                return this.IsNull(this.tableStatLogPower.PowerOffInGarageColumn);
            }

            public void SetPowerOffInGarageNull()
            {
                this[this.tableStatLogPower.PowerOffInGarageColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableStatLogPower.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableStatLogPower.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLogGarage.</summary>
        public partial class StatLogGarageDataTable : global::System.Data.TypedTableBase<StatLogGarageRow>
        {
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnGarageOn;
            private global::System.Data.DataColumn columnGarageOnUser;
            private global::System.Data.DataColumn columnGarageOff;
            private global::System.Data.DataColumn columnGarageOffUser;
            private global::System.Data.DataColumn columnGarageTime;
            private global::System.Data.DataColumn columnValid;
            private global::System.Data.DataColumn columnTimestamp;

            public StatLogGarageDataTable()
            {
                this.TableName = "StatLogGarage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn GarageOnColumn => this.columnGarageOn;

            public global::System.Data.DataColumn GarageOnUserColumn => this.columnGarageOnUser;

            public global::System.Data.DataColumn GarageOffColumn => this.columnGarageOff;

            public global::System.Data.DataColumn GarageOffUserColumn => this.columnGarageOffUser;

            public global::System.Data.DataColumn GarageTimeColumn => this.columnGarageTime;

            public global::System.Data.DataColumn ValidColumn => this.columnValid;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogGarageRow this[int index] => (StatLogGarageRow)this.Rows[index];

            public event StatLogGarageRowChangeEventHandler StatLogGarageRowChanging;

            public event StatLogGarageRowChangeEventHandler StatLogGarageRowChanged;

            public event StatLogGarageRowChangeEventHandler StatLogGarageRowDeleting;

            public event StatLogGarageRowChangeEventHandler StatLogGarageRowDeleted;

            public void AddStatLogGarageRow(StatLogGarageRow row)
            {
                this.Rows.Add(row);
            }

            public StatLogGarageRow AddStatLogGarageRow(int ModulNr, int GarageOn, int GarageOnUser, int GarageOff, int GarageOffUser, int GarageTime, byte Valid, byte[] Timestamp)
            {
                StatLogGarageRow row = (StatLogGarageRow)this.NewRow();
                row.ItemArray = new object[] { ModulNr, GarageOn, GarageOnUser, GarageOff, GarageOffUser, GarageTime, Valid, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public StatLogGarageRow FindByModulNrGarageOn(int ModulNr, int GarageOn)
            {
                return (StatLogGarageRow)this.Rows.Find(new object[] { ModulNr, GarageOn });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogGarageDataTable cln = (StatLogGarageDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogGarageDataTable();
            }

            internal void InitVars()
            {
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnGarageOn = base.Columns["GarageOn"];
                this.columnGarageOnUser = base.Columns["GarageOnUser"];
                this.columnGarageOff = base.Columns["GarageOff"];
                this.columnGarageOffUser = base.Columns["GarageOffUser"];
                this.columnGarageTime = base.Columns["GarageTime"];
                this.columnValid = base.Columns["Valid"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnGarageOn = new global::System.Data.DataColumn("GarageOn", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageOn);
                this.columnGarageOnUser = new global::System.Data.DataColumn("GarageOnUser", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageOnUser);
                this.columnGarageOff = new global::System.Data.DataColumn("GarageOff", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageOff);
                this.columnGarageOffUser = new global::System.Data.DataColumn("GarageOffUser", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageOffUser);
                this.columnGarageTime = new global::System.Data.DataColumn("GarageTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageTime);
                this.columnValid = new global::System.Data.DataColumn("Valid", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValid);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulNr, this.columnGarageOn }, true));
                this.columnModulNr.AllowDBNull = false;
                this.columnGarageOn.AllowDBNull = false;
                this.columnValid.AllowDBNull = false;
            }

            public StatLogGarageRow NewStatLogGarageRow()
            {
                return (StatLogGarageRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogGarageRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogGarageRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogGarageRowChanged?.Invoke(this, new StatLogGarageRowChangeEvent((StatLogGarageRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogGarageRowChanging?.Invoke(this, new StatLogGarageRowChangeEvent((StatLogGarageRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogGarageRowDeleted?.Invoke(this, new StatLogGarageRowChangeEvent((StatLogGarageRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogGarageRowDeleting?.Invoke(this, new StatLogGarageRowChangeEvent((StatLogGarageRow)e.Row, e.Action));
            }

            public void RemoveStatLogGarageRow(StatLogGarageRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogGarageRowChangeEventHandler(object sender, StatLogGarageRowChangeEvent e);

        public class StatLogGarageRowChangeEvent : global::System.EventArgs
        {
            public StatLogGarageRowChangeEvent(StatLogGarageRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogGarageRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogGarage.</summary>
        public partial class StatLogGarageRow : global::System.Data.DataRow
        {
            private StatLogGarageDataTable tableStatLogGarage;

            internal StatLogGarageRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogGarage = (StatLogGarageDataTable)this.Table;
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLogGarage.ModulNrColumn]; }
                set { this[this.tableStatLogGarage.ModulNrColumn] = value; }
            }

            public int GarageOn
            {
                get { return (int)this[this.tableStatLogGarage.GarageOnColumn]; }
                set { this[this.tableStatLogGarage.GarageOnColumn] = value; }
            }

            public int GarageOnUser
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogGarage.GarageOnUserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GarageOnUser' in table 'StatLogGarage' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogGarage.GarageOnUserColumn] = value; }
            }

            public int GarageOff
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogGarage.GarageOffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GarageOff' in table 'StatLogGarage' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogGarage.GarageOffColumn] = value; }
            }

            public int GarageOffUser
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogGarage.GarageOffUserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GarageOffUser' in table 'StatLogGarage' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogGarage.GarageOffUserColumn] = value; }
            }

            public int GarageTime
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogGarage.GarageTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GarageTime' in table 'StatLogGarage' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogGarage.GarageTimeColumn] = value; }
            }

            public byte Valid
            {
                get { return (byte)this[this.tableStatLogGarage.ValidColumn]; }
                set { this[this.tableStatLogGarage.ValidColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableStatLogGarage.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'StatLogGarage' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogGarage.TimestampColumn] = value; }
            }

            public bool IsGarageOnUserNull()
            {
                return this.IsNull(this.tableStatLogGarage.GarageOnUserColumn);
            }

            public void SetGarageOnUserNull()
            {
                this[this.tableStatLogGarage.GarageOnUserColumn] = global::System.Convert.DBNull;
            }

            public bool IsGarageOffNull()
            {
                return this.IsNull(this.tableStatLogGarage.GarageOffColumn);
            }

            public void SetGarageOffNull()
            {
                this[this.tableStatLogGarage.GarageOffColumn] = global::System.Convert.DBNull;
            }

            public bool IsGarageOffUserNull()
            {
                return this.IsNull(this.tableStatLogGarage.GarageOffUserColumn);
            }

            public void SetGarageOffUserNull()
            {
                this[this.tableStatLogGarage.GarageOffUserColumn] = global::System.Convert.DBNull;
            }

            public bool IsGarageTimeNull()
            {
                return this.IsNull(this.tableStatLogGarage.GarageTimeColumn);
            }

            public void SetGarageTimeNull()
            {
                this[this.tableStatLogGarage.GarageTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableStatLogGarage.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableStatLogGarage.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLogLogoff.</summary>
        public partial class StatLogLogoffDataTable : global::System.Data.TypedTableBase<StatLogLogoffRow>
        {
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnLogoff;
            private global::System.Data.DataColumn columnUserNr;
            private global::System.Data.DataColumn columnValid;

            public StatLogLogoffDataTable()
            {
                this.TableName = "StatLogLogoff";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn LogoffColumn => this.columnLogoff;

            public global::System.Data.DataColumn UserNrColumn => this.columnUserNr;

            public global::System.Data.DataColumn ValidColumn => this.columnValid;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogLogoffRow this[int index] => (StatLogLogoffRow)this.Rows[index];

            public event StatLogLogoffRowChangeEventHandler StatLogLogoffRowChanging;

            public event StatLogLogoffRowChangeEventHandler StatLogLogoffRowChanged;

            public event StatLogLogoffRowChangeEventHandler StatLogLogoffRowDeleting;

            public event StatLogLogoffRowChangeEventHandler StatLogLogoffRowDeleted;

            public void AddStatLogLogoffRow(StatLogLogoffRow row)
            {
                this.Rows.Add(row);
            }

            public StatLogLogoffRow AddStatLogLogoffRow(int ModulNr, int Logoff, int UserNr, byte Valid)
            {
                StatLogLogoffRow row = (StatLogLogoffRow)this.NewRow();
                row.ItemArray = new object[] { ModulNr, Logoff, UserNr, Valid };
                this.Rows.Add(row);
                return row;
            }

            public StatLogLogoffRow FindByModulNrLogoff(int ModulNr, int Logoff)
            {
                return (StatLogLogoffRow)this.Rows.Find(new object[] { ModulNr, Logoff });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogLogoffDataTable cln = (StatLogLogoffDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogLogoffDataTable();
            }

            internal void InitVars()
            {
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnLogoff = base.Columns["Logoff"];
                this.columnUserNr = base.Columns["UserNr"];
                this.columnValid = base.Columns["Valid"];
            }

            private void InitClass()
            {
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnLogoff = new global::System.Data.DataColumn("Logoff", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogoff);
                this.columnUserNr = new global::System.Data.DataColumn("UserNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserNr);
                this.columnValid = new global::System.Data.DataColumn("Valid", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValid);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulNr, this.columnLogoff }, true));
                this.columnModulNr.AllowDBNull = false;
                this.columnLogoff.AllowDBNull = false;
                this.columnValid.AllowDBNull = false;
            }

            public StatLogLogoffRow NewStatLogLogoffRow()
            {
                return (StatLogLogoffRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogLogoffRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogLogoffRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogLogoffRowChanged?.Invoke(this, new StatLogLogoffRowChangeEvent((StatLogLogoffRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogLogoffRowChanging?.Invoke(this, new StatLogLogoffRowChangeEvent((StatLogLogoffRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogLogoffRowDeleted?.Invoke(this, new StatLogLogoffRowChangeEvent((StatLogLogoffRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogLogoffRowDeleting?.Invoke(this, new StatLogLogoffRowChangeEvent((StatLogLogoffRow)e.Row, e.Action));
            }

            public void RemoveStatLogLogoffRow(StatLogLogoffRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogLogoffRowChangeEventHandler(object sender, StatLogLogoffRowChangeEvent e);

        public class StatLogLogoffRowChangeEvent : global::System.EventArgs
        {
            public StatLogLogoffRowChangeEvent(StatLogLogoffRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogLogoffRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogLogoff.</summary>
        public partial class StatLogLogoffRow : global::System.Data.DataRow
        {
            private StatLogLogoffDataTable tableStatLogLogoff;

            internal StatLogLogoffRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogLogoff = (StatLogLogoffDataTable)this.Table;
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLogLogoff.ModulNrColumn]; }
                set { this[this.tableStatLogLogoff.ModulNrColumn] = value; }
            }

            public int Logoff
            {
                get { return (int)this[this.tableStatLogLogoff.LogoffColumn]; }
                set { this[this.tableStatLogLogoff.LogoffColumn] = value; }
            }

            public int UserNr
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogLogoff.UserNrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UserNr' in table 'StatLogLogoff' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLogoff.UserNrColumn] = value; }
            }

            public byte Valid
            {
                get { return (byte)this[this.tableStatLogLogoff.ValidColumn]; }
                set { this[this.tableStatLogLogoff.ValidColumn] = value; }
            }

            public bool IsUserNrNull()
            {
                return this.IsNull(this.tableStatLogLogoff.UserNrColumn);
            }

            public void SetUserNrNull()
            {
                this[this.tableStatLogLogoff.UserNrColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLogAccessPoint.</summary>
        public partial class StatLogAccessPointDataTable : global::System.Data.TypedTableBase<StatLogAccessPointRow>
        {
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnConnected;
            private global::System.Data.DataColumn columnMacNr;
            private global::System.Data.DataColumn columnDisconnected;
            private global::System.Data.DataColumn columnValid;

            public StatLogAccessPointDataTable()
            {
                this.TableName = "StatLogAccessPoint";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn ConnectedColumn => this.columnConnected;

            public global::System.Data.DataColumn MacNrColumn => this.columnMacNr;

            public global::System.Data.DataColumn DisconnectedColumn => this.columnDisconnected;

            public global::System.Data.DataColumn ValidColumn => this.columnValid;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogAccessPointRow this[int index] => (StatLogAccessPointRow)this.Rows[index];

            public event StatLogAccessPointRowChangeEventHandler StatLogAccessPointRowChanging;

            public event StatLogAccessPointRowChangeEventHandler StatLogAccessPointRowChanged;

            public event StatLogAccessPointRowChangeEventHandler StatLogAccessPointRowDeleting;

            public event StatLogAccessPointRowChangeEventHandler StatLogAccessPointRowDeleted;

            public void AddStatLogAccessPointRow(StatLogAccessPointRow row)
            {
                this.Rows.Add(row);
            }

            public StatLogAccessPointRow AddStatLogAccessPointRow(int ModulNr, int Connected, int MacNr, int Disconnected, byte Valid)
            {
                StatLogAccessPointRow row = (StatLogAccessPointRow)this.NewRow();
                row.ItemArray = new object[] { ModulNr, Connected, MacNr, Disconnected, Valid };
                this.Rows.Add(row);
                return row;
            }

            public StatLogAccessPointRow FindByModulNrConnected(int ModulNr, int Connected)
            {
                return (StatLogAccessPointRow)this.Rows.Find(new object[] { ModulNr, Connected });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogAccessPointDataTable cln = (StatLogAccessPointDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogAccessPointDataTable();
            }

            internal void InitVars()
            {
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnConnected = base.Columns["Connected"];
                this.columnMacNr = base.Columns["MacNr"];
                this.columnDisconnected = base.Columns["Disconnected"];
                this.columnValid = base.Columns["Valid"];
            }

            private void InitClass()
            {
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnConnected = new global::System.Data.DataColumn("Connected", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnected);
                this.columnMacNr = new global::System.Data.DataColumn("MacNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMacNr);
                this.columnDisconnected = new global::System.Data.DataColumn("Disconnected", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisconnected);
                this.columnValid = new global::System.Data.DataColumn("Valid", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValid);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulNr, this.columnConnected }, true));
                this.columnModulNr.AllowDBNull = false;
                this.columnConnected.AllowDBNull = false;
                this.columnMacNr.AllowDBNull = false;
                this.columnValid.AllowDBNull = false;
            }

            public StatLogAccessPointRow NewStatLogAccessPointRow()
            {
                return (StatLogAccessPointRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogAccessPointRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogAccessPointRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogAccessPointRowChanged?.Invoke(this, new StatLogAccessPointRowChangeEvent((StatLogAccessPointRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogAccessPointRowChanging?.Invoke(this, new StatLogAccessPointRowChangeEvent((StatLogAccessPointRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogAccessPointRowDeleted?.Invoke(this, new StatLogAccessPointRowChangeEvent((StatLogAccessPointRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogAccessPointRowDeleting?.Invoke(this, new StatLogAccessPointRowChangeEvent((StatLogAccessPointRow)e.Row, e.Action));
            }

            public void RemoveStatLogAccessPointRow(StatLogAccessPointRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogAccessPointRowChangeEventHandler(object sender, StatLogAccessPointRowChangeEvent e);

        public class StatLogAccessPointRowChangeEvent : global::System.EventArgs
        {
            public StatLogAccessPointRowChangeEvent(StatLogAccessPointRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogAccessPointRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogAccessPoint.</summary>
        public partial class StatLogAccessPointRow : global::System.Data.DataRow
        {
            private StatLogAccessPointDataTable tableStatLogAccessPoint;

            internal StatLogAccessPointRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogAccessPoint = (StatLogAccessPointDataTable)this.Table;
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLogAccessPoint.ModulNrColumn]; }
                set { this[this.tableStatLogAccessPoint.ModulNrColumn] = value; }
            }

            public int Connected
            {
                get { return (int)this[this.tableStatLogAccessPoint.ConnectedColumn]; }
                set { this[this.tableStatLogAccessPoint.ConnectedColumn] = value; }
            }

            public int MacNr
            {
                get { return (int)this[this.tableStatLogAccessPoint.MacNrColumn]; }
                set { this[this.tableStatLogAccessPoint.MacNrColumn] = value; }
            }

            public int Disconnected
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogAccessPoint.DisconnectedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Disconnected' in table 'StatLogAccessPoint' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogAccessPoint.DisconnectedColumn] = value; }
            }

            public byte Valid
            {
                get { return (byte)this[this.tableStatLogAccessPoint.ValidColumn]; }
                set { this[this.tableStatLogAccessPoint.ValidColumn] = value; }
            }

            public bool IsDisconnectedNull()
            {
                return this.IsNull(this.tableStatLogAccessPoint.DisconnectedColumn);
            }

            public void SetDisconnectedNull()
            {
                this[this.tableStatLogAccessPoint.DisconnectedColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLogAccessPoint24.</summary>
        public partial class StatLogAccessPoint24DataTable : global::System.Data.TypedTableBase<StatLogAccessPoint24Row>
        {
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnMacNr;
            private global::System.Data.DataColumn columnDate;
            private global::System.Data.DataColumn columnTime15;
            private global::System.Data.DataColumn columnConnectedTime;
            private global::System.Data.DataColumn columnValid;

            public StatLogAccessPoint24DataTable()
            {
                this.TableName = "StatLogAccessPoint24";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn MacNrColumn => this.columnMacNr;

            public global::System.Data.DataColumn DateColumn => this.columnDate;

            public global::System.Data.DataColumn Time15Column => this.columnTime15;

            public global::System.Data.DataColumn ConnectedTimeColumn => this.columnConnectedTime;

            public global::System.Data.DataColumn ValidColumn => this.columnValid;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogAccessPoint24Row this[int index] => (StatLogAccessPoint24Row)this.Rows[index];

            public event StatLogAccessPoint24RowChangeEventHandler StatLogAccessPoint24RowChanging;

            public event StatLogAccessPoint24RowChangeEventHandler StatLogAccessPoint24RowChanged;

            public event StatLogAccessPoint24RowChangeEventHandler StatLogAccessPoint24RowDeleting;

            public event StatLogAccessPoint24RowChangeEventHandler StatLogAccessPoint24RowDeleted;

            public void AddStatLogAccessPoint24Row(StatLogAccessPoint24Row row)
            {
                this.Rows.Add(row);
            }

            public StatLogAccessPoint24Row AddStatLogAccessPoint24Row(int ModulNr, int MacNr, short Date, byte Time15, int ConnectedTime, byte Valid)
            {
                StatLogAccessPoint24Row row = (StatLogAccessPoint24Row)this.NewRow();
                row.ItemArray = new object[] { ModulNr, MacNr, Date, Time15, ConnectedTime, Valid };
                this.Rows.Add(row);
                return row;
            }

            public StatLogAccessPoint24Row FindByModulNrMacNrDateTime15(int ModulNr, int MacNr, short Date, byte Time15)
            {
                return (StatLogAccessPoint24Row)this.Rows.Find(new object[] { ModulNr, MacNr, Date, Time15 });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogAccessPoint24DataTable cln = (StatLogAccessPoint24DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogAccessPoint24DataTable();
            }

            internal void InitVars()
            {
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnMacNr = base.Columns["MacNr"];
                this.columnDate = base.Columns["Date"];
                this.columnTime15 = base.Columns["Time15"];
                this.columnConnectedTime = base.Columns["ConnectedTime"];
                this.columnValid = base.Columns["Valid"];
            }

            private void InitClass()
            {
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnMacNr = new global::System.Data.DataColumn("MacNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMacNr);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnTime15 = new global::System.Data.DataColumn("Time15", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime15);
                this.columnConnectedTime = new global::System.Data.DataColumn("ConnectedTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConnectedTime);
                this.columnValid = new global::System.Data.DataColumn("Valid", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValid);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulNr, this.columnMacNr, this.columnDate, this.columnTime15 }, true));
                this.columnModulNr.AllowDBNull = false;
                this.columnMacNr.AllowDBNull = false;
                this.columnDate.AllowDBNull = false;
                this.columnTime15.AllowDBNull = false;
                this.columnConnectedTime.AllowDBNull = false;
                this.columnValid.AllowDBNull = false;
            }

            public StatLogAccessPoint24Row NewStatLogAccessPoint24Row()
            {
                return (StatLogAccessPoint24Row)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogAccessPoint24Row(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogAccessPoint24Row);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogAccessPoint24RowChanged?.Invoke(this, new StatLogAccessPoint24RowChangeEvent((StatLogAccessPoint24Row)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogAccessPoint24RowChanging?.Invoke(this, new StatLogAccessPoint24RowChangeEvent((StatLogAccessPoint24Row)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogAccessPoint24RowDeleted?.Invoke(this, new StatLogAccessPoint24RowChangeEvent((StatLogAccessPoint24Row)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogAccessPoint24RowDeleting?.Invoke(this, new StatLogAccessPoint24RowChangeEvent((StatLogAccessPoint24Row)e.Row, e.Action));
            }

            public void RemoveStatLogAccessPoint24Row(StatLogAccessPoint24Row row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogAccessPoint24RowChangeEventHandler(object sender, StatLogAccessPoint24RowChangeEvent e);

        public class StatLogAccessPoint24RowChangeEvent : global::System.EventArgs
        {
            public StatLogAccessPoint24RowChangeEvent(StatLogAccessPoint24Row row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogAccessPoint24Row Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogAccessPoint24.</summary>
        public partial class StatLogAccessPoint24Row : global::System.Data.DataRow
        {
            private StatLogAccessPoint24DataTable tableStatLogAccessPoint24;

            internal StatLogAccessPoint24Row(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogAccessPoint24 = (StatLogAccessPoint24DataTable)this.Table;
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLogAccessPoint24.ModulNrColumn]; }
                set { this[this.tableStatLogAccessPoint24.ModulNrColumn] = value; }
            }

            public int MacNr
            {
                get { return (int)this[this.tableStatLogAccessPoint24.MacNrColumn]; }
                set { this[this.tableStatLogAccessPoint24.MacNrColumn] = value; }
            }

            public short Date
            {
                get { return (short)this[this.tableStatLogAccessPoint24.DateColumn]; }
                set { this[this.tableStatLogAccessPoint24.DateColumn] = value; }
            }

            public byte Time15
            {
                get { return (byte)this[this.tableStatLogAccessPoint24.Time15Column]; }
                set { this[this.tableStatLogAccessPoint24.Time15Column] = value; }
            }

            public int ConnectedTime
            {
                get { return (int)this[this.tableStatLogAccessPoint24.ConnectedTimeColumn]; }
                set { this[this.tableStatLogAccessPoint24.ConnectedTimeColumn] = value; }
            }

            public byte Valid
            {
                get { return (byte)this[this.tableStatLogAccessPoint24.ValidColumn]; }
                set { this[this.tableStatLogAccessPoint24.ValidColumn] = value; }
            }
        }

        /// <summary>The table StatLogLast.</summary>
        public partial class StatLogLastDataTable : global::System.Data.TypedTableBase<StatLogLastRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnChanged;
            private global::System.Data.DataColumn columnMemPos;
            private global::System.Data.DataColumn columnLogTime;
            private global::System.Data.DataColumn columnLogNr;
            private global::System.Data.DataColumn columnHasEffValue;
            private global::System.Data.DataColumn columnLockBlocksBefore;
            private global::System.Data.DataColumn columnLastSetTime;
            private global::System.Data.DataColumn columnLastGarageOn;
            private global::System.Data.DataColumn columnLastOverdueBtrOn;
            private global::System.Data.DataColumn columnLastOverdueEffOn;
            private global::System.Data.DataColumn columnLastOverdueUvvOn;
            private global::System.Data.DataColumn columnLastPowerOff;
            private global::System.Data.DataColumn columnLastPowerOn;
            private global::System.Data.DataColumn columnLastPowerOnBlock;
            private global::System.Data.DataColumn columnLastCrashRelais;
            private global::System.Data.DataColumn columnLastCrashFlash;
            private global::System.Data.DataColumn columnLastLogin;
            private global::System.Data.DataColumn columnLastLoginUser;
            private global::System.Data.DataColumn columnLastEvent1On;
            private global::System.Data.DataColumn columnLastEvent2On;
            private global::System.Data.DataColumn columnLastEffTime;
            private global::System.Data.DataColumn columnLastEffValue;
            private global::System.Data.DataColumn columnIgnoredLogNr;
            private global::System.Data.DataColumn columnLastElektrolytLow;
            private global::System.Data.DataColumn columnLastElektrolytLowPower;
            private global::System.Data.DataColumn columnLastBls;
            private global::System.Data.DataColumn columnPrevBattery;
            private global::System.Data.DataColumn columnLastAccessPointConnected;
            private global::System.Data.DataColumn columnLastAccessPointMacNr;
            private global::System.Data.DataColumn columnLastGarageOnBlock;

            public StatLogLastDataTable()
            {
                this.TableName = "StatLogLast";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ChangedColumn => this.columnChanged;

            public global::System.Data.DataColumn MemPosColumn => this.columnMemPos;

            public global::System.Data.DataColumn LogTimeColumn => this.columnLogTime;

            public global::System.Data.DataColumn LogNrColumn => this.columnLogNr;

            public global::System.Data.DataColumn HasEffValueColumn => this.columnHasEffValue;

            public global::System.Data.DataColumn LockBlocksBeforeColumn => this.columnLockBlocksBefore;

            public global::System.Data.DataColumn LastSetTimeColumn => this.columnLastSetTime;

            public global::System.Data.DataColumn LastGarageOnColumn => this.columnLastGarageOn;

            public global::System.Data.DataColumn LastOverdueBtrOnColumn => this.columnLastOverdueBtrOn;

            public global::System.Data.DataColumn LastOverdueEffOnColumn => this.columnLastOverdueEffOn;

            public global::System.Data.DataColumn LastOverdueUvvOnColumn => this.columnLastOverdueUvvOn;

            public global::System.Data.DataColumn LastPowerOffColumn => this.columnLastPowerOff;

            public global::System.Data.DataColumn LastPowerOnColumn => this.columnLastPowerOn;

            public global::System.Data.DataColumn LastPowerOnBlockColumn => this.columnLastPowerOnBlock;

            public global::System.Data.DataColumn LastCrashRelaisColumn => this.columnLastCrashRelais;

            public global::System.Data.DataColumn LastCrashFlashColumn => this.columnLastCrashFlash;

            public global::System.Data.DataColumn LastLoginColumn => this.columnLastLogin;

            public global::System.Data.DataColumn LastLoginUserColumn => this.columnLastLoginUser;

            public global::System.Data.DataColumn LastEvent1OnColumn => this.columnLastEvent1On;

            public global::System.Data.DataColumn LastEvent2OnColumn => this.columnLastEvent2On;

            public global::System.Data.DataColumn LastEffTimeColumn => this.columnLastEffTime;

            public global::System.Data.DataColumn LastEffValueColumn => this.columnLastEffValue;

            public global::System.Data.DataColumn IgnoredLogNrColumn => this.columnIgnoredLogNr;

            public global::System.Data.DataColumn LastElektrolytLowColumn => this.columnLastElektrolytLow;

            public global::System.Data.DataColumn LastElektrolytLowPowerColumn => this.columnLastElektrolytLowPower;

            public global::System.Data.DataColumn LastBlsColumn => this.columnLastBls;

            public global::System.Data.DataColumn PrevBatteryColumn => this.columnPrevBattery;

            public global::System.Data.DataColumn LastAccessPointConnectedColumn => this.columnLastAccessPointConnected;

            public global::System.Data.DataColumn LastAccessPointMacNrColumn => this.columnLastAccessPointMacNr;

            public global::System.Data.DataColumn LastGarageOnBlockColumn => this.columnLastGarageOnBlock;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogLastRow this[int index] => (StatLogLastRow)this.Rows[index];

            public event StatLogLastRowChangeEventHandler StatLogLastRowChanging;

            public event StatLogLastRowChangeEventHandler StatLogLastRowChanged;

            public event StatLogLastRowChangeEventHandler StatLogLastRowDeleting;

            public event StatLogLastRowChangeEventHandler StatLogLastRowDeleted;

            public void AddStatLogLastRow(StatLogLastRow row)
            {
                this.Rows.Add(row);
            }

            public StatLogLastRow AddStatLogLastRow(global::System.Guid ModulID, global::System.DateTime Changed, int MemPos, global::System.DateTime LogTime, long LogNr, bool HasEffValue, int LockBlocksBefore, global::System.DateTime LastSetTime, global::System.DateTime LastGarageOn, global::System.DateTime LastOverdueBtrOn, global::System.DateTime LastOverdueEffOn, global::System.DateTime LastOverdueUvvOn, global::System.DateTime LastPowerOff, global::System.DateTime LastPowerOn, int LastPowerOnBlock, global::System.DateTime LastCrashRelais, global::System.DateTime LastCrashFlash, global::System.DateTime LastLogin, int LastLoginUser, global::System.DateTime LastEvent1On, global::System.DateTime LastEvent2On, global::System.DateTime LastEffTime, int LastEffValue, long IgnoredLogNr, global::System.DateTime LastElektrolytLow, global::System.DateTime LastElektrolytLowPower, global::System.DateTime LastBls, int PrevBattery, int LastAccessPointConnected, int LastAccessPointMacNr, int LastGarageOnBlock)
            {
                StatLogLastRow row = (StatLogLastRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Changed, MemPos, LogTime, LogNr, HasEffValue, LockBlocksBefore, LastSetTime, LastGarageOn, LastOverdueBtrOn, LastOverdueEffOn, LastOverdueUvvOn, LastPowerOff, LastPowerOn, LastPowerOnBlock, LastCrashRelais, LastCrashFlash, LastLogin, LastLoginUser, LastEvent1On, LastEvent2On, LastEffTime, LastEffValue, IgnoredLogNr, LastElektrolytLow, LastElektrolytLowPower, LastBls, PrevBattery, LastAccessPointConnected, LastAccessPointMacNr, LastGarageOnBlock };
                this.Rows.Add(row);
                return row;
            }

            public StatLogLastRow FindByModulID(global::System.Guid ModulID)
            {
                return (StatLogLastRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogLastDataTable cln = (StatLogLastDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogLastDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnChanged = base.Columns["Changed"];
                this.columnMemPos = base.Columns["MemPos"];
                this.columnLogTime = base.Columns["LogTime"];
                this.columnLogNr = base.Columns["LogNr"];
                this.columnHasEffValue = base.Columns["HasEffValue"];
                this.columnLockBlocksBefore = base.Columns["LockBlocksBefore"];
                this.columnLastSetTime = base.Columns["LastSetTime"];
                this.columnLastGarageOn = base.Columns["LastGarageOn"];
                this.columnLastOverdueBtrOn = base.Columns["LastOverdueBtrOn"];
                this.columnLastOverdueEffOn = base.Columns["LastOverdueEffOn"];
                this.columnLastOverdueUvvOn = base.Columns["LastOverdueUvvOn"];
                this.columnLastPowerOff = base.Columns["LastPowerOff"];
                this.columnLastPowerOn = base.Columns["LastPowerOn"];
                this.columnLastPowerOnBlock = base.Columns["LastPowerOnBlock"];
                this.columnLastCrashRelais = base.Columns["LastCrashRelais"];
                this.columnLastCrashFlash = base.Columns["LastCrashFlash"];
                this.columnLastLogin = base.Columns["LastLogin"];
                this.columnLastLoginUser = base.Columns["LastLoginUser"];
                this.columnLastEvent1On = base.Columns["LastEvent1On"];
                this.columnLastEvent2On = base.Columns["LastEvent2On"];
                this.columnLastEffTime = base.Columns["LastEffTime"];
                this.columnLastEffValue = base.Columns["LastEffValue"];
                this.columnIgnoredLogNr = base.Columns["IgnoredLogNr"];
                this.columnLastElektrolytLow = base.Columns["LastElektrolytLow"];
                this.columnLastElektrolytLowPower = base.Columns["LastElektrolytLowPower"];
                this.columnLastBls = base.Columns["LastBls"];
                this.columnPrevBattery = base.Columns["PrevBattery"];
                this.columnLastAccessPointConnected = base.Columns["LastAccessPointConnected"];
                this.columnLastAccessPointMacNr = base.Columns["LastAccessPointMacNr"];
                this.columnLastGarageOnBlock = base.Columns["LastGarageOnBlock"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnChanged = new global::System.Data.DataColumn("Changed", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChanged);
                this.columnMemPos = new global::System.Data.DataColumn("MemPos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemPos);
                this.columnLogTime = new global::System.Data.DataColumn("LogTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogTime);
                this.columnLogNr = new global::System.Data.DataColumn("LogNr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogNr);
                this.columnHasEffValue = new global::System.Data.DataColumn("HasEffValue", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasEffValue);
                this.columnLockBlocksBefore = new global::System.Data.DataColumn("LockBlocksBefore", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLockBlocksBefore);
                this.columnLastSetTime = new global::System.Data.DataColumn("LastSetTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastSetTime);
                this.columnLastGarageOn = new global::System.Data.DataColumn("LastGarageOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastGarageOn);
                this.columnLastOverdueBtrOn = new global::System.Data.DataColumn("LastOverdueBtrOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastOverdueBtrOn);
                this.columnLastOverdueEffOn = new global::System.Data.DataColumn("LastOverdueEffOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastOverdueEffOn);
                this.columnLastOverdueUvvOn = new global::System.Data.DataColumn("LastOverdueUvvOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastOverdueUvvOn);
                this.columnLastPowerOff = new global::System.Data.DataColumn("LastPowerOff", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastPowerOff);
                this.columnLastPowerOn = new global::System.Data.DataColumn("LastPowerOn", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastPowerOn);
                this.columnLastPowerOnBlock = new global::System.Data.DataColumn("LastPowerOnBlock", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastPowerOnBlock);
                this.columnLastCrashRelais = new global::System.Data.DataColumn("LastCrashRelais", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashRelais);
                this.columnLastCrashFlash = new global::System.Data.DataColumn("LastCrashFlash", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCrashFlash);
                this.columnLastLogin = new global::System.Data.DataColumn("LastLogin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastLogin);
                this.columnLastLoginUser = new global::System.Data.DataColumn("LastLoginUser", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastLoginUser);
                this.columnLastEvent1On = new global::System.Data.DataColumn("LastEvent1On", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastEvent1On);
                this.columnLastEvent2On = new global::System.Data.DataColumn("LastEvent2On", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastEvent2On);
                this.columnLastEffTime = new global::System.Data.DataColumn("LastEffTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastEffTime);
                this.columnLastEffValue = new global::System.Data.DataColumn("LastEffValue", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastEffValue);
                this.columnIgnoredLogNr = new global::System.Data.DataColumn("IgnoredLogNr", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIgnoredLogNr);
                this.columnLastElektrolytLow = new global::System.Data.DataColumn("LastElektrolytLow", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastElektrolytLow);
                this.columnLastElektrolytLowPower = new global::System.Data.DataColumn("LastElektrolytLowPower", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastElektrolytLowPower);
                this.columnLastBls = new global::System.Data.DataColumn("LastBls", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastBls);
                this.columnPrevBattery = new global::System.Data.DataColumn("PrevBattery", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrevBattery);
                this.columnLastAccessPointConnected = new global::System.Data.DataColumn("LastAccessPointConnected", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastAccessPointConnected);
                this.columnLastAccessPointMacNr = new global::System.Data.DataColumn("LastAccessPointMacNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastAccessPointMacNr);
                this.columnLastGarageOnBlock = new global::System.Data.DataColumn("LastGarageOnBlock", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastGarageOnBlock);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnChanged.AllowDBNull = false;
                this.columnMemPos.AllowDBNull = false;
                this.columnLogTime.AllowDBNull = false;
                this.columnLogNr.AllowDBNull = false;
                this.columnHasEffValue.AllowDBNull = false;
                this.columnLockBlocksBefore.AllowDBNull = false;
                this.columnPrevBattery.AllowDBNull = false;
            }

            public StatLogLastRow NewStatLogLastRow()
            {
                return (StatLogLastRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogLastRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogLastRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogLastRowChanged?.Invoke(this, new StatLogLastRowChangeEvent((StatLogLastRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogLastRowChanging?.Invoke(this, new StatLogLastRowChangeEvent((StatLogLastRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogLastRowDeleted?.Invoke(this, new StatLogLastRowChangeEvent((StatLogLastRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogLastRowDeleting?.Invoke(this, new StatLogLastRowChangeEvent((StatLogLastRow)e.Row, e.Action));
            }

            public void RemoveStatLogLastRow(StatLogLastRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogLastRowChangeEventHandler(object sender, StatLogLastRowChangeEvent e);

        public class StatLogLastRowChangeEvent : global::System.EventArgs
        {
            public StatLogLastRowChangeEvent(StatLogLastRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogLastRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogLast.</summary>
        public partial class StatLogLastRow : global::System.Data.DataRow
        {
            private StatLogLastDataTable tableStatLogLast;

            internal StatLogLastRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogLast = (StatLogLastDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableStatLogLast.ModulIDColumn]; }
                set { this[this.tableStatLogLast.ModulIDColumn] = value; }
            }

            public global::System.DateTime Changed
            {
                get { return (global::System.DateTime)this[this.tableStatLogLast.ChangedColumn]; }
                set { this[this.tableStatLogLast.ChangedColumn] = value; }
            }

            public int MemPos
            {
                get { return (int)this[this.tableStatLogLast.MemPosColumn]; }
                set { this[this.tableStatLogLast.MemPosColumn] = value; }
            }

            public global::System.DateTime LogTime
            {
                get { return (global::System.DateTime)this[this.tableStatLogLast.LogTimeColumn]; }
                set { this[this.tableStatLogLast.LogTimeColumn] = value; }
            }

            public long LogNr
            {
                get { return (long)this[this.tableStatLogLast.LogNrColumn]; }
                set { this[this.tableStatLogLast.LogNrColumn] = value; }
            }

            public bool HasEffValue
            {
                get { return (bool)this[this.tableStatLogLast.HasEffValueColumn]; }
                set { this[this.tableStatLogLast.HasEffValueColumn] = value; }
            }

            public int LockBlocksBefore
            {
                get { return (int)this[this.tableStatLogLast.LockBlocksBeforeColumn]; }
                set { this[this.tableStatLogLast.LockBlocksBeforeColumn] = value; }
            }

            public global::System.DateTime LastSetTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastSetTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastSetTime' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastSetTimeColumn] = value; }
            }

            public global::System.DateTime LastGarageOn
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastGarageOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastGarageOn' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastGarageOnColumn] = value; }
            }

            public global::System.DateTime LastOverdueBtrOn
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastOverdueBtrOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastOverdueBtrOn' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastOverdueBtrOnColumn] = value; }
            }

            public global::System.DateTime LastOverdueEffOn
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastOverdueEffOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastOverdueEffOn' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastOverdueEffOnColumn] = value; }
            }

            public global::System.DateTime LastOverdueUvvOn
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastOverdueUvvOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastOverdueUvvOn' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastOverdueUvvOnColumn] = value; }
            }

            public global::System.DateTime LastPowerOff
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastPowerOffColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPowerOff' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastPowerOffColumn] = value; }
            }

            public global::System.DateTime LastPowerOn
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastPowerOnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPowerOn' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastPowerOnColumn] = value; }
            }

            public int LastPowerOnBlock
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogLast.LastPowerOnBlockColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastPowerOnBlock' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastPowerOnBlockColumn] = value; }
            }

            public global::System.DateTime LastCrashRelais
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastCrashRelaisColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashRelais' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastCrashRelaisColumn] = value; }
            }

            public global::System.DateTime LastCrashFlash
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastCrashFlashColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastCrashFlash' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastCrashFlashColumn] = value; }
            }

            public global::System.DateTime LastLogin
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastLoginColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLogin' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastLoginColumn] = value; }
            }

            public int LastLoginUser
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogLast.LastLoginUserColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastLoginUser' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastLoginUserColumn] = value; }
            }

            public global::System.DateTime LastEvent1On
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastEvent1OnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastEvent1On' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastEvent1OnColumn] = value; }
            }

            public global::System.DateTime LastEvent2On
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastEvent2OnColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastEvent2On' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastEvent2OnColumn] = value; }
            }

            public global::System.DateTime LastEffTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastEffTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastEffTime' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastEffTimeColumn] = value; }
            }

            public int LastEffValue
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogLast.LastEffValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastEffValue' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastEffValueColumn] = value; }
            }

            public long IgnoredLogNr
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableStatLogLast.IgnoredLogNrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'IgnoredLogNr' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.IgnoredLogNrColumn] = value; }
            }

            public global::System.DateTime LastElektrolytLow
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastElektrolytLowColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastElektrolytLow' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastElektrolytLowColumn] = value; }
            }

            public global::System.DateTime LastElektrolytLowPower
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastElektrolytLowPowerColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastElektrolytLowPower' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastElektrolytLowPowerColumn] = value; }
            }

            public global::System.DateTime LastBls
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableStatLogLast.LastBlsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastBls' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastBlsColumn] = value; }
            }

            public int PrevBattery
            {
                get { return (int)this[this.tableStatLogLast.PrevBatteryColumn]; }
                set { this[this.tableStatLogLast.PrevBatteryColumn] = value; }
            }

            public int LastAccessPointConnected
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogLast.LastAccessPointConnectedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastAccessPointConnected' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastAccessPointConnectedColumn] = value; }
            }

            public int LastAccessPointMacNr
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogLast.LastAccessPointMacNrColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastAccessPointMacNr' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastAccessPointMacNrColumn] = value; }
            }

            public int LastGarageOnBlock
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogLast.LastGarageOnBlockColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LastGarageOnBlock' in table 'StatLogLast' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogLast.LastGarageOnBlockColumn] = value; }
            }

            public bool IsLastSetTimeNull()
            {
                return this.IsNull(this.tableStatLogLast.LastSetTimeColumn);
            }

            public void SetLastSetTimeNull()
            {
                this[this.tableStatLogLast.LastSetTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastGarageOnNull()
            {
                return this.IsNull(this.tableStatLogLast.LastGarageOnColumn);
            }

            public void SetLastGarageOnNull()
            {
                this[this.tableStatLogLast.LastGarageOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastOverdueBtrOnNull()
            {
                return this.IsNull(this.tableStatLogLast.LastOverdueBtrOnColumn);
            }

            public void SetLastOverdueBtrOnNull()
            {
                this[this.tableStatLogLast.LastOverdueBtrOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastOverdueEffOnNull()
            {
                return this.IsNull(this.tableStatLogLast.LastOverdueEffOnColumn);
            }

            public void SetLastOverdueEffOnNull()
            {
                this[this.tableStatLogLast.LastOverdueEffOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastOverdueUvvOnNull()
            {
                return this.IsNull(this.tableStatLogLast.LastOverdueUvvOnColumn);
            }

            public void SetLastOverdueUvvOnNull()
            {
                this[this.tableStatLogLast.LastOverdueUvvOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPowerOffNull()
            {
                return this.IsNull(this.tableStatLogLast.LastPowerOffColumn);
            }

            public void SetLastPowerOffNull()
            {
                this[this.tableStatLogLast.LastPowerOffColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPowerOnNull()
            {
                return this.IsNull(this.tableStatLogLast.LastPowerOnColumn);
            }

            public void SetLastPowerOnNull()
            {
                this[this.tableStatLogLast.LastPowerOnColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastPowerOnBlockNull()
            {
                return this.IsNull(this.tableStatLogLast.LastPowerOnBlockColumn);
            }

            public void SetLastPowerOnBlockNull()
            {
                this[this.tableStatLogLast.LastPowerOnBlockColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashRelaisNull()
            {
                return this.IsNull(this.tableStatLogLast.LastCrashRelaisColumn);
            }

            public void SetLastCrashRelaisNull()
            {
                this[this.tableStatLogLast.LastCrashRelaisColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastCrashFlashNull()
            {
                return this.IsNull(this.tableStatLogLast.LastCrashFlashColumn);
            }

            public void SetLastCrashFlashNull()
            {
                this[this.tableStatLogLast.LastCrashFlashColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLoginNull()
            {
                return this.IsNull(this.tableStatLogLast.LastLoginColumn);
            }

            public void SetLastLoginNull()
            {
                this[this.tableStatLogLast.LastLoginColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastLoginUserNull()
            {
                return this.IsNull(this.tableStatLogLast.LastLoginUserColumn);
            }

            public void SetLastLoginUserNull()
            {
                this[this.tableStatLogLast.LastLoginUserColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastEvent1OnNull()
            {
                return this.IsNull(this.tableStatLogLast.LastEvent1OnColumn);
            }

            public void SetLastEvent1OnNull()
            {
                this[this.tableStatLogLast.LastEvent1OnColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastEvent2OnNull()
            {
                return this.IsNull(this.tableStatLogLast.LastEvent2OnColumn);
            }

            public void SetLastEvent2OnNull()
            {
                this[this.tableStatLogLast.LastEvent2OnColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastEffTimeNull()
            {
                return this.IsNull(this.tableStatLogLast.LastEffTimeColumn);
            }

            public void SetLastEffTimeNull()
            {
                this[this.tableStatLogLast.LastEffTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastEffValueNull()
            {
                return this.IsNull(this.tableStatLogLast.LastEffValueColumn);
            }

            public void SetLastEffValueNull()
            {
                this[this.tableStatLogLast.LastEffValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsIgnoredLogNrNull()
            {
                return this.IsNull(this.tableStatLogLast.IgnoredLogNrColumn);
            }

            public void SetIgnoredLogNrNull()
            {
                this[this.tableStatLogLast.IgnoredLogNrColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastElektrolytLowNull()
            {
                return this.IsNull(this.tableStatLogLast.LastElektrolytLowColumn);
            }

            public void SetLastElektrolytLowNull()
            {
                this[this.tableStatLogLast.LastElektrolytLowColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastElektrolytLowPowerNull()
            {
                return this.IsNull(this.tableStatLogLast.LastElektrolytLowPowerColumn);
            }

            public void SetLastElektrolytLowPowerNull()
            {
                this[this.tableStatLogLast.LastElektrolytLowPowerColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastBlsNull()
            {
                return this.IsNull(this.tableStatLogLast.LastBlsColumn);
            }

            public void SetLastBlsNull()
            {
                this[this.tableStatLogLast.LastBlsColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastAccessPointConnectedNull()
            {
                return this.IsNull(this.tableStatLogLast.LastAccessPointConnectedColumn);
            }

            public void SetLastAccessPointConnectedNull()
            {
                this[this.tableStatLogLast.LastAccessPointConnectedColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastAccessPointMacNrNull()
            {
                return this.IsNull(this.tableStatLogLast.LastAccessPointMacNrColumn);
            }

            public void SetLastAccessPointMacNrNull()
            {
                this[this.tableStatLogLast.LastAccessPointMacNrColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastGarageOnBlockNull()
            {
                return this.IsNull(this.tableStatLogLast.LastGarageOnBlockColumn);
            }

            public void SetLastGarageOnBlockNull()
            {
                this[this.tableStatLogLast.LastGarageOnBlockColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLogLocks.</summary>
        public partial class StatLogLocksDataTable : global::System.Data.TypedTableBase<StatLogLocksRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnLockID;
            private global::System.Data.DataColumn columnLockTime;

            public StatLogLocksDataTable()
            {
                this.TableName = "StatLogLocks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn LockIDColumn => this.columnLockID;

            public global::System.Data.DataColumn LockTimeColumn => this.columnLockTime;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogLocksRow this[int index] => (StatLogLocksRow)this.Rows[index];

            public event StatLogLocksRowChangeEventHandler StatLogLocksRowChanging;

            public event StatLogLocksRowChangeEventHandler StatLogLocksRowChanged;

            public event StatLogLocksRowChangeEventHandler StatLogLocksRowDeleting;

            public event StatLogLocksRowChangeEventHandler StatLogLocksRowDeleted;

            public void AddStatLogLocksRow(StatLogLocksRow row)
            {
                this.Rows.Add(row);
            }

            public StatLogLocksRow AddStatLogLocksRow(global::System.Guid ModulID, string LockID, global::System.DateTime LockTime)
            {
                StatLogLocksRow row = (StatLogLocksRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, LockID, LockTime };
                this.Rows.Add(row);
                return row;
            }

            public StatLogLocksRow FindByModulID(global::System.Guid ModulID)
            {
                return (StatLogLocksRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogLocksDataTable cln = (StatLogLocksDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogLocksDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnLockID = base.Columns["LockID"];
                this.columnLockTime = base.Columns["LockTime"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnLockID = new global::System.Data.DataColumn("LockID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLockID);
                this.columnLockTime = new global::System.Data.DataColumn("LockTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLockTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnLockID.AllowDBNull = false;
                this.columnLockTime.AllowDBNull = false;
            }

            public StatLogLocksRow NewStatLogLocksRow()
            {
                return (StatLogLocksRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogLocksRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogLocksRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogLocksRowChanged?.Invoke(this, new StatLogLocksRowChangeEvent((StatLogLocksRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogLocksRowChanging?.Invoke(this, new StatLogLocksRowChangeEvent((StatLogLocksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogLocksRowDeleted?.Invoke(this, new StatLogLocksRowChangeEvent((StatLogLocksRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogLocksRowDeleting?.Invoke(this, new StatLogLocksRowChangeEvent((StatLogLocksRow)e.Row, e.Action));
            }

            public void RemoveStatLogLocksRow(StatLogLocksRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogLocksRowChangeEventHandler(object sender, StatLogLocksRowChangeEvent e);

        public class StatLogLocksRowChangeEvent : global::System.EventArgs
        {
            public StatLogLocksRowChangeEvent(StatLogLocksRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogLocksRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogLocks.</summary>
        public partial class StatLogLocksRow : global::System.Data.DataRow
        {
            private StatLogLocksDataTable tableStatLogLocks;

            internal StatLogLocksRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogLocks = (StatLogLocksDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableStatLogLocks.ModulIDColumn]; }
                set { this[this.tableStatLogLocks.ModulIDColumn] = value; }
            }

            public string LockID
            {
                get { return (string)this[this.tableStatLogLocks.LockIDColumn]; }
                set { this[this.tableStatLogLocks.LockIDColumn] = value; }
            }

            public global::System.DateTime LockTime
            {
                get { return (global::System.DateTime)this[this.tableStatLogLocks.LockTimeColumn]; }
                set { this[this.tableStatLogLocks.LockTimeColumn] = value; }
            }
        }

        /// <summary>The table StatLogEstimate.</summary>
        public partial class StatLogEstimateDataTable : global::System.Data.TypedTableBase<StatLogEstimateRow>
        {
            private global::System.Data.DataColumn columnTableName;
            private global::System.Data.DataColumn columnTotalRows;
            private global::System.Data.DataColumn columnTotalBytes;
            private global::System.Data.DataColumn columnBytes_Estimate;

            public StatLogEstimateDataTable()
            {
                this.TableName = "StatLogEstimate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn TableNameColumn => this.columnTableName;

            public global::System.Data.DataColumn TotalRowsColumn => this.columnTotalRows;

            public global::System.Data.DataColumn TotalBytesColumn => this.columnTotalBytes;

            public global::System.Data.DataColumn Bytes_EstimateColumn => this.columnBytes_Estimate;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogEstimateRow this[int index] => (StatLogEstimateRow)this.Rows[index];

            public event StatLogEstimateRowChangeEventHandler StatLogEstimateRowChanging;

            public event StatLogEstimateRowChangeEventHandler StatLogEstimateRowChanged;

            public event StatLogEstimateRowChangeEventHandler StatLogEstimateRowDeleting;

            public event StatLogEstimateRowChangeEventHandler StatLogEstimateRowDeleted;

            public void AddStatLogEstimateRow(StatLogEstimateRow row)
            {
                this.Rows.Add(row);
            }

            public StatLogEstimateRow AddStatLogEstimateRow(string TableName, long TotalRows, long TotalBytes, int Bytes_Estimate)
            {
                StatLogEstimateRow row = (StatLogEstimateRow)this.NewRow();
                row.ItemArray = new object[] { TableName, TotalRows, TotalBytes, Bytes_Estimate };
                this.Rows.Add(row);
                return row;
            }

            public StatLogEstimateRow FindByTableName(string TableName)
            {
                return (StatLogEstimateRow)this.Rows.Find(new object[] { TableName });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogEstimateDataTable cln = (StatLogEstimateDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogEstimateDataTable();
            }

            internal void InitVars()
            {
                this.columnTableName = base.Columns["TableName"];
                this.columnTotalRows = base.Columns["TotalRows"];
                this.columnTotalBytes = base.Columns["TotalBytes"];
                this.columnBytes_Estimate = base.Columns["Bytes_Estimate"];
            }

            private void InitClass()
            {
                this.columnTableName = new global::System.Data.DataColumn("TableName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableName);
                this.columnTotalRows = new global::System.Data.DataColumn("TotalRows", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalRows);
                this.columnTotalBytes = new global::System.Data.DataColumn("TotalBytes", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalBytes);
                this.columnBytes_Estimate = new global::System.Data.DataColumn("Bytes_Estimate", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBytes_Estimate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnTableName }, true));
                this.columnTableName.AllowDBNull = false;
                this.columnTotalRows.AllowDBNull = false;
                this.columnTotalBytes.AllowDBNull = false;
                this.columnBytes_Estimate.AllowDBNull = false;
            }

            public StatLogEstimateRow NewStatLogEstimateRow()
            {
                return (StatLogEstimateRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogEstimateRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogEstimateRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogEstimateRowChanged?.Invoke(this, new StatLogEstimateRowChangeEvent((StatLogEstimateRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogEstimateRowChanging?.Invoke(this, new StatLogEstimateRowChangeEvent((StatLogEstimateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogEstimateRowDeleted?.Invoke(this, new StatLogEstimateRowChangeEvent((StatLogEstimateRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogEstimateRowDeleting?.Invoke(this, new StatLogEstimateRowChangeEvent((StatLogEstimateRow)e.Row, e.Action));
            }

            public void RemoveStatLogEstimateRow(StatLogEstimateRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogEstimateRowChangeEventHandler(object sender, StatLogEstimateRowChangeEvent e);

        public class StatLogEstimateRowChangeEvent : global::System.EventArgs
        {
            public StatLogEstimateRowChangeEvent(StatLogEstimateRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogEstimateRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogEstimate.</summary>
        public partial class StatLogEstimateRow : global::System.Data.DataRow
        {
            private StatLogEstimateDataTable tableStatLogEstimate;

            internal StatLogEstimateRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogEstimate = (StatLogEstimateDataTable)this.Table;
            }

            public string TableName
            {
                get { return (string)this[this.tableStatLogEstimate.TableNameColumn]; }
                set { this[this.tableStatLogEstimate.TableNameColumn] = value; }
            }

            public long TotalRows
            {
                get { return (long)this[this.tableStatLogEstimate.TotalRowsColumn]; }
                set { this[this.tableStatLogEstimate.TotalRowsColumn] = value; }
            }

            public long TotalBytes
            {
                get { return (long)this[this.tableStatLogEstimate.TotalBytesColumn]; }
                set { this[this.tableStatLogEstimate.TotalBytesColumn] = value; }
            }

            public int Bytes_Estimate
            {
                get { return (int)this[this.tableStatLogEstimate.Bytes_EstimateColumn]; }
                set { this[this.tableStatLogEstimate.Bytes_EstimateColumn] = value; }
            }
        }

        /// <summary>The table StatLogCalcKpi.</summary>
        public partial class StatLogCalcKpiDataTable : global::System.Data.TypedTableBase<StatLogCalcKpiRow>
        {
            private global::System.Data.DataColumn columnDate;
            private global::System.Data.DataColumn columnDataTime;
            private global::System.Data.DataColumn columnPowerTime;
            private global::System.Data.DataColumn columnLoginTime;
            private global::System.Data.DataColumn columnUsedTime;
            private global::System.Data.DataColumn columnBlsTime;
            private global::System.Data.DataColumn columnBlsLoginTime;
            private global::System.Data.DataColumn columnBlsUsedTime;
            private global::System.Data.DataColumn columnTotalTime;
            private global::System.Data.DataColumn columnTimeCorrection;
            private global::System.Data.DataColumn columnTimeError;

            public StatLogCalcKpiDataTable()
            {
                this.TableName = "StatLogCalcKpi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn DateColumn => this.columnDate;

            public global::System.Data.DataColumn DataTimeColumn => this.columnDataTime;

            public global::System.Data.DataColumn PowerTimeColumn => this.columnPowerTime;

            public global::System.Data.DataColumn LoginTimeColumn => this.columnLoginTime;

            public global::System.Data.DataColumn UsedTimeColumn => this.columnUsedTime;

            public global::System.Data.DataColumn BlsTimeColumn => this.columnBlsTime;

            public global::System.Data.DataColumn BlsLoginTimeColumn => this.columnBlsLoginTime;

            public global::System.Data.DataColumn BlsUsedTimeColumn => this.columnBlsUsedTime;

            public global::System.Data.DataColumn TotalTimeColumn => this.columnTotalTime;

            public global::System.Data.DataColumn TimeCorrectionColumn => this.columnTimeCorrection;

            public global::System.Data.DataColumn TimeErrorColumn => this.columnTimeError;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogCalcKpiRow this[int index] => (StatLogCalcKpiRow)this.Rows[index];

            public event StatLogCalcKpiRowChangeEventHandler StatLogCalcKpiRowChanging;

            public event StatLogCalcKpiRowChangeEventHandler StatLogCalcKpiRowChanged;

            public event StatLogCalcKpiRowChangeEventHandler StatLogCalcKpiRowDeleting;

            public event StatLogCalcKpiRowChangeEventHandler StatLogCalcKpiRowDeleted;

            public void AddStatLogCalcKpiRow(StatLogCalcKpiRow row)
            {
                this.Rows.Add(row);
            }

            public StatLogCalcKpiRow AddStatLogCalcKpiRow(short Date, long DataTime, long PowerTime, long LoginTime, long UsedTime, long BlsTime, long BlsLoginTime, long BlsUsedTime, long TotalTime, long TimeCorrection, long TimeError)
            {
                StatLogCalcKpiRow row = (StatLogCalcKpiRow)this.NewRow();
                row.ItemArray = new object[] { Date, DataTime, PowerTime, LoginTime, UsedTime, BlsTime, BlsLoginTime, BlsUsedTime, TotalTime, TimeCorrection, TimeError };
                this.Rows.Add(row);
                return row;
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogCalcKpiDataTable cln = (StatLogCalcKpiDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogCalcKpiDataTable();
            }

            internal void InitVars()
            {
                this.columnDate = base.Columns["Date"];
                this.columnDataTime = base.Columns["DataTime"];
                this.columnPowerTime = base.Columns["PowerTime"];
                this.columnLoginTime = base.Columns["LoginTime"];
                this.columnUsedTime = base.Columns["UsedTime"];
                this.columnBlsTime = base.Columns["BlsTime"];
                this.columnBlsLoginTime = base.Columns["BlsLoginTime"];
                this.columnBlsUsedTime = base.Columns["BlsUsedTime"];
                this.columnTotalTime = base.Columns["TotalTime"];
                this.columnTimeCorrection = base.Columns["TimeCorrection"];
                this.columnTimeError = base.Columns["TimeError"];
            }

            private void InitClass()
            {
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnDataTime = new global::System.Data.DataColumn("DataTime", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataTime);
                this.columnPowerTime = new global::System.Data.DataColumn("PowerTime", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerTime);
                this.columnLoginTime = new global::System.Data.DataColumn("LoginTime", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginTime);
                this.columnUsedTime = new global::System.Data.DataColumn("UsedTime", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsedTime);
                this.columnBlsTime = new global::System.Data.DataColumn("BlsTime", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsTime);
                this.columnBlsLoginTime = new global::System.Data.DataColumn("BlsLoginTime", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsLoginTime);
                this.columnBlsUsedTime = new global::System.Data.DataColumn("BlsUsedTime", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsUsedTime);
                this.columnTotalTime = new global::System.Data.DataColumn("TotalTime", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalTime);
                this.columnTimeCorrection = new global::System.Data.DataColumn("TimeCorrection", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeCorrection);
                this.columnTimeError = new global::System.Data.DataColumn("TimeError", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeError);
            }

            public StatLogCalcKpiRow NewStatLogCalcKpiRow()
            {
                return (StatLogCalcKpiRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogCalcKpiRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogCalcKpiRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogCalcKpiRowChanged?.Invoke(this, new StatLogCalcKpiRowChangeEvent((StatLogCalcKpiRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogCalcKpiRowChanging?.Invoke(this, new StatLogCalcKpiRowChangeEvent((StatLogCalcKpiRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogCalcKpiRowDeleted?.Invoke(this, new StatLogCalcKpiRowChangeEvent((StatLogCalcKpiRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogCalcKpiRowDeleting?.Invoke(this, new StatLogCalcKpiRowChangeEvent((StatLogCalcKpiRow)e.Row, e.Action));
            }

            public void RemoveStatLogCalcKpiRow(StatLogCalcKpiRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogCalcKpiRowChangeEventHandler(object sender, StatLogCalcKpiRowChangeEvent e);

        public class StatLogCalcKpiRowChangeEvent : global::System.EventArgs
        {
            public StatLogCalcKpiRowChangeEvent(StatLogCalcKpiRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogCalcKpiRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogCalcKpi.</summary>
        public partial class StatLogCalcKpiRow : global::System.Data.DataRow
        {
            private StatLogCalcKpiDataTable tableStatLogCalcKpi;

            internal StatLogCalcKpiRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogCalcKpi = (StatLogCalcKpiDataTable)this.Table;
            }

            public short Date
            {
                get
                {
                    try
                    {
                        return (short)this[this.tableStatLogCalcKpi.DateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Date' in table 'StatLogCalcKpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCalcKpi.DateColumn] = value; }
            }

            public long DataTime
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableStatLogCalcKpi.DataTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DataTime' in table 'StatLogCalcKpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCalcKpi.DataTimeColumn] = value; }
            }

            public long PowerTime
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableStatLogCalcKpi.PowerTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'PowerTime' in table 'StatLogCalcKpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCalcKpi.PowerTimeColumn] = value; }
            }

            public long LoginTime
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableStatLogCalcKpi.LoginTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LoginTime' in table 'StatLogCalcKpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCalcKpi.LoginTimeColumn] = value; }
            }

            public long UsedTime
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableStatLogCalcKpi.UsedTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UsedTime' in table 'StatLogCalcKpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCalcKpi.UsedTimeColumn] = value; }
            }

            public long BlsTime
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableStatLogCalcKpi.BlsTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BlsTime' in table 'StatLogCalcKpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCalcKpi.BlsTimeColumn] = value; }
            }

            public long BlsLoginTime
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableStatLogCalcKpi.BlsLoginTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BlsLoginTime' in table 'StatLogCalcKpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCalcKpi.BlsLoginTimeColumn] = value; }
            }

            public long BlsUsedTime
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableStatLogCalcKpi.BlsUsedTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BlsUsedTime' in table 'StatLogCalcKpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCalcKpi.BlsUsedTimeColumn] = value; }
            }

            public long TotalTime
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableStatLogCalcKpi.TotalTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TotalTime' in table 'StatLogCalcKpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCalcKpi.TotalTimeColumn] = value; }
            }

            public long TimeCorrection
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableStatLogCalcKpi.TimeCorrectionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TimeCorrection' in table 'StatLogCalcKpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCalcKpi.TimeCorrectionColumn] = value; }
            }

            public long TimeError
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableStatLogCalcKpi.TimeErrorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TimeError' in table 'StatLogCalcKpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCalcKpi.TimeErrorColumn] = value; }
            }

            public bool IsDateNull()
            {
                return this.IsNull(this.tableStatLogCalcKpi.DateColumn);
            }

            public void SetDateNull()
            {
                this[this.tableStatLogCalcKpi.DateColumn] = global::System.Convert.DBNull;
            }

            public bool IsDataTimeNull()
            {
                return this.IsNull(this.tableStatLogCalcKpi.DataTimeColumn);
            }

            public void SetDataTimeNull()
            {
                this[this.tableStatLogCalcKpi.DataTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsPowerTimeNull()
            {
                return this.IsNull(this.tableStatLogCalcKpi.PowerTimeColumn);
            }

            public void SetPowerTimeNull()
            {
                this[this.tableStatLogCalcKpi.PowerTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLoginTimeNull()
            {
                return this.IsNull(this.tableStatLogCalcKpi.LoginTimeColumn);
            }

            public void SetLoginTimeNull()
            {
                this[this.tableStatLogCalcKpi.LoginTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUsedTimeNull()
            {
                return this.IsNull(this.tableStatLogCalcKpi.UsedTimeColumn);
            }

            public void SetUsedTimeNull()
            {
                this[this.tableStatLogCalcKpi.UsedTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBlsTimeNull()
            {
                return this.IsNull(this.tableStatLogCalcKpi.BlsTimeColumn);
            }

            public void SetBlsTimeNull()
            {
                this[this.tableStatLogCalcKpi.BlsTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBlsLoginTimeNull()
            {
                return this.IsNull(this.tableStatLogCalcKpi.BlsLoginTimeColumn);
            }

            public void SetBlsLoginTimeNull()
            {
                this[this.tableStatLogCalcKpi.BlsLoginTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBlsUsedTimeNull()
            {
                return this.IsNull(this.tableStatLogCalcKpi.BlsUsedTimeColumn);
            }

            public void SetBlsUsedTimeNull()
            {
                this[this.tableStatLogCalcKpi.BlsUsedTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTotalTimeNull()
            {
                return this.IsNull(this.tableStatLogCalcKpi.TotalTimeColumn);
            }

            public void SetTotalTimeNull()
            {
                this[this.tableStatLogCalcKpi.TotalTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimeCorrectionNull()
            {
                return this.IsNull(this.tableStatLogCalcKpi.TimeCorrectionColumn);
            }

            public void SetTimeCorrectionNull()
            {
                this[this.tableStatLogCalcKpi.TimeCorrectionColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimeErrorNull()
            {
                return this.IsNull(this.tableStatLogCalcKpi.TimeErrorColumn);
            }

            public void SetTimeErrorNull()
            {
                this[this.tableStatLogCalcKpi.TimeErrorColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLogCurrentKpi.</summary>
        public partial class StatLogCurrentKpiDataTable : global::System.Data.TypedTableBase<StatLogCurrentKpiRow>
        {
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnDate;
            private global::System.Data.DataColumn columnDays;
            private global::System.Data.DataColumn columnKpiDataTime;
            private global::System.Data.DataColumn columnKpiPower;
            private global::System.Data.DataColumn columnKpiLogin;
            private global::System.Data.DataColumn columnKpiUsed;
            private global::System.Data.DataColumn columnKpiBls;
            private global::System.Data.DataColumn columnKpiTotal;
            private global::System.Data.DataColumn columnBlsSeen;
            private global::System.Data.DataColumn columnAvailableData;
            private global::System.Data.DataColumn columnTimestamp;

            public StatLogCurrentKpiDataTable()
            {
                this.TableName = "StatLogCurrentKpi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn DateColumn => this.columnDate;

            public global::System.Data.DataColumn DaysColumn => this.columnDays;

            public global::System.Data.DataColumn KpiDataTimeColumn => this.columnKpiDataTime;

            public global::System.Data.DataColumn KpiPowerColumn => this.columnKpiPower;

            public global::System.Data.DataColumn KpiLoginColumn => this.columnKpiLogin;

            public global::System.Data.DataColumn KpiUsedColumn => this.columnKpiUsed;

            public global::System.Data.DataColumn KpiBlsColumn => this.columnKpiBls;

            public global::System.Data.DataColumn KpiTotalColumn => this.columnKpiTotal;

            public global::System.Data.DataColumn BlsSeenColumn => this.columnBlsSeen;

            public global::System.Data.DataColumn AvailableDataColumn => this.columnAvailableData;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogCurrentKpiRow this[int index] => (StatLogCurrentKpiRow)this.Rows[index];

            public event StatLogCurrentKpiRowChangeEventHandler StatLogCurrentKpiRowChanging;

            public event StatLogCurrentKpiRowChangeEventHandler StatLogCurrentKpiRowChanged;

            public event StatLogCurrentKpiRowChangeEventHandler StatLogCurrentKpiRowDeleting;

            public event StatLogCurrentKpiRowChangeEventHandler StatLogCurrentKpiRowDeleted;

            public void AddStatLogCurrentKpiRow(StatLogCurrentKpiRow row)
            {
                this.Rows.Add(row);
            }

            public StatLogCurrentKpiRow AddStatLogCurrentKpiRow(int ModulNr, short Date, int Days, long KpiDataTime, double KpiPower, double KpiLogin, double KpiUsed, double KpiBls, double KpiTotal, bool BlsSeen, double AvailableData, byte[] Timestamp)
            {
                StatLogCurrentKpiRow row = (StatLogCurrentKpiRow)this.NewRow();
                row.ItemArray = new object[] { ModulNr, Date, Days, KpiDataTime, KpiPower, KpiLogin, KpiUsed, KpiBls, KpiTotal, BlsSeen, AvailableData, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public StatLogCurrentKpiRow FindByModulNr(int ModulNr)
            {
                return (StatLogCurrentKpiRow)this.Rows.Find(new object[] { ModulNr });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogCurrentKpiDataTable cln = (StatLogCurrentKpiDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogCurrentKpiDataTable();
            }

            internal void InitVars()
            {
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnDate = base.Columns["Date"];
                this.columnDays = base.Columns["Days"];
                this.columnKpiDataTime = base.Columns["KpiDataTime"];
                this.columnKpiPower = base.Columns["KpiPower"];
                this.columnKpiLogin = base.Columns["KpiLogin"];
                this.columnKpiUsed = base.Columns["KpiUsed"];
                this.columnKpiBls = base.Columns["KpiBls"];
                this.columnKpiTotal = base.Columns["KpiTotal"];
                this.columnBlsSeen = base.Columns["BlsSeen"];
                this.columnAvailableData = base.Columns["AvailableData"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnDays = new global::System.Data.DataColumn("Days", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDays);
                this.columnKpiDataTime = new global::System.Data.DataColumn("KpiDataTime", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiDataTime);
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
                this.columnBlsSeen = new global::System.Data.DataColumn("BlsSeen", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsSeen);
                this.columnAvailableData = new global::System.Data.DataColumn("AvailableData", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvailableData);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulNr }, true));
                this.columnModulNr.AllowDBNull = false;
                this.columnDate.AllowDBNull = false;
                this.columnDays.AllowDBNull = false;
                this.columnKpiDataTime.AllowDBNull = false;
                this.columnKpiPower.AllowDBNull = false;
                this.columnKpiLogin.AllowDBNull = false;
                this.columnKpiUsed.AllowDBNull = false;
                this.columnKpiBls.AllowDBNull = false;
                this.columnKpiTotal.AllowDBNull = false;
                this.columnBlsSeen.AllowDBNull = false;
                this.columnAvailableData.AllowDBNull = false;
            }

            public StatLogCurrentKpiRow NewStatLogCurrentKpiRow()
            {
                return (StatLogCurrentKpiRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogCurrentKpiRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogCurrentKpiRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogCurrentKpiRowChanged?.Invoke(this, new StatLogCurrentKpiRowChangeEvent((StatLogCurrentKpiRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogCurrentKpiRowChanging?.Invoke(this, new StatLogCurrentKpiRowChangeEvent((StatLogCurrentKpiRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogCurrentKpiRowDeleted?.Invoke(this, new StatLogCurrentKpiRowChangeEvent((StatLogCurrentKpiRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogCurrentKpiRowDeleting?.Invoke(this, new StatLogCurrentKpiRowChangeEvent((StatLogCurrentKpiRow)e.Row, e.Action));
            }

            public void RemoveStatLogCurrentKpiRow(StatLogCurrentKpiRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogCurrentKpiRowChangeEventHandler(object sender, StatLogCurrentKpiRowChangeEvent e);

        public class StatLogCurrentKpiRowChangeEvent : global::System.EventArgs
        {
            public StatLogCurrentKpiRowChangeEvent(StatLogCurrentKpiRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogCurrentKpiRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogCurrentKpi.</summary>
        public partial class StatLogCurrentKpiRow : global::System.Data.DataRow
        {
            private StatLogCurrentKpiDataTable tableStatLogCurrentKpi;

            internal StatLogCurrentKpiRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogCurrentKpi = (StatLogCurrentKpiDataTable)this.Table;
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLogCurrentKpi.ModulNrColumn]; }
                set { this[this.tableStatLogCurrentKpi.ModulNrColumn] = value; }
            }

            public short Date
            {
                get { return (short)this[this.tableStatLogCurrentKpi.DateColumn]; }
                set { this[this.tableStatLogCurrentKpi.DateColumn] = value; }
            }

            public int Days
            {
                get { return (int)this[this.tableStatLogCurrentKpi.DaysColumn]; }
                set { this[this.tableStatLogCurrentKpi.DaysColumn] = value; }
            }

            public long KpiDataTime
            {
                get { return (long)this[this.tableStatLogCurrentKpi.KpiDataTimeColumn]; }
                set { this[this.tableStatLogCurrentKpi.KpiDataTimeColumn] = value; }
            }

            public double KpiPower
            {
                get { return (double)this[this.tableStatLogCurrentKpi.KpiPowerColumn]; }
                set { this[this.tableStatLogCurrentKpi.KpiPowerColumn] = value; }
            }

            public double KpiLogin
            {
                get { return (double)this[this.tableStatLogCurrentKpi.KpiLoginColumn]; }
                set { this[this.tableStatLogCurrentKpi.KpiLoginColumn] = value; }
            }

            public double KpiUsed
            {
                get { return (double)this[this.tableStatLogCurrentKpi.KpiUsedColumn]; }
                set { this[this.tableStatLogCurrentKpi.KpiUsedColumn] = value; }
            }

            public double KpiBls
            {
                get { return (double)this[this.tableStatLogCurrentKpi.KpiBlsColumn]; }
                set { this[this.tableStatLogCurrentKpi.KpiBlsColumn] = value; }
            }

            public double KpiTotal
            {
                get { return (double)this[this.tableStatLogCurrentKpi.KpiTotalColumn]; }
                set { this[this.tableStatLogCurrentKpi.KpiTotalColumn] = value; }
            }

            public bool BlsSeen
            {
                get { return (bool)this[this.tableStatLogCurrentKpi.BlsSeenColumn]; }
                set { this[this.tableStatLogCurrentKpi.BlsSeenColumn] = value; }
            }

            public double AvailableData
            {
                get { return (double)this[this.tableStatLogCurrentKpi.AvailableDataColumn]; }
                set { this[this.tableStatLogCurrentKpi.AvailableDataColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableStatLogCurrentKpi.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'StatLogCurrentKpi' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCurrentKpi.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableStatLogCurrentKpi.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableStatLogCurrentKpi.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table StatLogCurrentKpiView.</summary>
        public partial class StatLogCurrentKpiViewDataTable : global::System.Data.TypedTableBase<StatLogCurrentKpiViewRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnDate;
            private global::System.Data.DataColumn columnDays;
            private global::System.Data.DataColumn columnKpiDataTime;
            private global::System.Data.DataColumn columnKpiPower;
            private global::System.Data.DataColumn columnKpiLogin;
            private global::System.Data.DataColumn columnKpiUsed;
            private global::System.Data.DataColumn columnKpiBls;
            private global::System.Data.DataColumn columnKpiTotal;
            private global::System.Data.DataColumn columnBlsSeen;
            private global::System.Data.DataColumn columnAvailableData;
            private global::System.Data.DataColumn columnY;
            private global::System.Data.DataColumn columnZ;

            public StatLogCurrentKpiViewDataTable()
            {
                this.TableName = "StatLogCurrentKpiView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn DateColumn => this.columnDate;

            public global::System.Data.DataColumn DaysColumn => this.columnDays;

            public global::System.Data.DataColumn KpiDataTimeColumn => this.columnKpiDataTime;

            public global::System.Data.DataColumn KpiPowerColumn => this.columnKpiPower;

            public global::System.Data.DataColumn KpiLoginColumn => this.columnKpiLogin;

            public global::System.Data.DataColumn KpiUsedColumn => this.columnKpiUsed;

            public global::System.Data.DataColumn KpiBlsColumn => this.columnKpiBls;

            public global::System.Data.DataColumn KpiTotalColumn => this.columnKpiTotal;

            public global::System.Data.DataColumn BlsSeenColumn => this.columnBlsSeen;

            public global::System.Data.DataColumn AvailableDataColumn => this.columnAvailableData;

            public global::System.Data.DataColumn YColumn => this.columnY;

            public global::System.Data.DataColumn ZColumn => this.columnZ;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public StatLogCurrentKpiViewRow this[int index] => (StatLogCurrentKpiViewRow)this.Rows[index];

            public event StatLogCurrentKpiViewRowChangeEventHandler StatLogCurrentKpiViewRowChanging;

            public event StatLogCurrentKpiViewRowChangeEventHandler StatLogCurrentKpiViewRowChanged;

            public event StatLogCurrentKpiViewRowChangeEventHandler StatLogCurrentKpiViewRowDeleting;

            public event StatLogCurrentKpiViewRowChangeEventHandler StatLogCurrentKpiViewRowDeleted;

            public void AddStatLogCurrentKpiViewRow(StatLogCurrentKpiViewRow row)
            {
                this.Rows.Add(row);
            }

            public StatLogCurrentKpiViewRow AddStatLogCurrentKpiViewRow(global::System.Guid ModulID, int ModulNr, short Date, int Days, long KpiDataTime, double KpiPower, double KpiLogin, double KpiUsed, double KpiBls, double KpiTotal, bool BlsSeen, double AvailableData, int Y, int Z)
            {
                StatLogCurrentKpiViewRow row = (StatLogCurrentKpiViewRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, ModulNr, Date, Days, KpiDataTime, KpiPower, KpiLogin, KpiUsed, KpiBls, KpiTotal, BlsSeen, AvailableData, Y, Z };
                this.Rows.Add(row);
                return row;
            }

            public StatLogCurrentKpiViewRow FindByModulID(global::System.Guid ModulID)
            {
                return (StatLogCurrentKpiViewRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                StatLogCurrentKpiViewDataTable cln = (StatLogCurrentKpiViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new StatLogCurrentKpiViewDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnDate = base.Columns["Date"];
                this.columnDays = base.Columns["Days"];
                this.columnKpiDataTime = base.Columns["KpiDataTime"];
                this.columnKpiPower = base.Columns["KpiPower"];
                this.columnKpiLogin = base.Columns["KpiLogin"];
                this.columnKpiUsed = base.Columns["KpiUsed"];
                this.columnKpiBls = base.Columns["KpiBls"];
                this.columnKpiTotal = base.Columns["KpiTotal"];
                this.columnBlsSeen = base.Columns["BlsSeen"];
                this.columnAvailableData = base.Columns["AvailableData"];
                this.columnY = base.Columns["Y"];
                this.columnZ = base.Columns["Z"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnDays = new global::System.Data.DataColumn("Days", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDays);
                this.columnKpiDataTime = new global::System.Data.DataColumn("KpiDataTime", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKpiDataTime);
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
                this.columnBlsSeen = new global::System.Data.DataColumn("BlsSeen", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBlsSeen);
                this.columnAvailableData = new global::System.Data.DataColumn("AvailableData", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvailableData);
                this.columnY = new global::System.Data.DataColumn("Y", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnY);
                this.columnZ = new global::System.Data.DataColumn("Z", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZ);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnModulNr.AllowDBNull = false;
                this.columnDate.AllowDBNull = false;
                this.columnDays.AllowDBNull = false;
                this.columnKpiDataTime.AllowDBNull = false;
                this.columnKpiPower.AllowDBNull = false;
                this.columnKpiLogin.AllowDBNull = false;
                this.columnKpiUsed.AllowDBNull = false;
                this.columnKpiBls.AllowDBNull = false;
                this.columnKpiTotal.AllowDBNull = false;
                this.columnBlsSeen.AllowDBNull = false;
                this.columnAvailableData.AllowDBNull = false;
            }

            public StatLogCurrentKpiViewRow NewStatLogCurrentKpiViewRow()
            {
                return (StatLogCurrentKpiViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new StatLogCurrentKpiViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(StatLogCurrentKpiViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.StatLogCurrentKpiViewRowChanged?.Invoke(this, new StatLogCurrentKpiViewRowChangeEvent((StatLogCurrentKpiViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.StatLogCurrentKpiViewRowChanging?.Invoke(this, new StatLogCurrentKpiViewRowChangeEvent((StatLogCurrentKpiViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.StatLogCurrentKpiViewRowDeleted?.Invoke(this, new StatLogCurrentKpiViewRowChangeEvent((StatLogCurrentKpiViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.StatLogCurrentKpiViewRowDeleting?.Invoke(this, new StatLogCurrentKpiViewRowChangeEvent((StatLogCurrentKpiViewRow)e.Row, e.Action));
            }

            public void RemoveStatLogCurrentKpiViewRow(StatLogCurrentKpiViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void StatLogCurrentKpiViewRowChangeEventHandler(object sender, StatLogCurrentKpiViewRowChangeEvent e);

        public class StatLogCurrentKpiViewRowChangeEvent : global::System.EventArgs
        {
            public StatLogCurrentKpiViewRowChangeEvent(StatLogCurrentKpiViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public StatLogCurrentKpiViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of StatLogCurrentKpiView.</summary>
        public partial class StatLogCurrentKpiViewRow : global::System.Data.DataRow
        {
            private StatLogCurrentKpiViewDataTable tableStatLogCurrentKpiView;

            internal StatLogCurrentKpiViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableStatLogCurrentKpiView = (StatLogCurrentKpiViewDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableStatLogCurrentKpiView.ModulIDColumn]; }
                set { this[this.tableStatLogCurrentKpiView.ModulIDColumn] = value; }
            }

            public int ModulNr
            {
                get { return (int)this[this.tableStatLogCurrentKpiView.ModulNrColumn]; }
                set { this[this.tableStatLogCurrentKpiView.ModulNrColumn] = value; }
            }

            public short Date
            {
                get { return (short)this[this.tableStatLogCurrentKpiView.DateColumn]; }
                set { this[this.tableStatLogCurrentKpiView.DateColumn] = value; }
            }

            public int Days
            {
                get { return (int)this[this.tableStatLogCurrentKpiView.DaysColumn]; }
                set { this[this.tableStatLogCurrentKpiView.DaysColumn] = value; }
            }

            public long KpiDataTime
            {
                get { return (long)this[this.tableStatLogCurrentKpiView.KpiDataTimeColumn]; }
                set { this[this.tableStatLogCurrentKpiView.KpiDataTimeColumn] = value; }
            }

            public double KpiPower
            {
                get { return (double)this[this.tableStatLogCurrentKpiView.KpiPowerColumn]; }
                set { this[this.tableStatLogCurrentKpiView.KpiPowerColumn] = value; }
            }

            public double KpiLogin
            {
                get { return (double)this[this.tableStatLogCurrentKpiView.KpiLoginColumn]; }
                set { this[this.tableStatLogCurrentKpiView.KpiLoginColumn] = value; }
            }

            public double KpiUsed
            {
                get { return (double)this[this.tableStatLogCurrentKpiView.KpiUsedColumn]; }
                set { this[this.tableStatLogCurrentKpiView.KpiUsedColumn] = value; }
            }

            public double KpiBls
            {
                get { return (double)this[this.tableStatLogCurrentKpiView.KpiBlsColumn]; }
                set { this[this.tableStatLogCurrentKpiView.KpiBlsColumn] = value; }
            }

            public double KpiTotal
            {
                get { return (double)this[this.tableStatLogCurrentKpiView.KpiTotalColumn]; }
                set { this[this.tableStatLogCurrentKpiView.KpiTotalColumn] = value; }
            }

            public bool BlsSeen
            {
                get { return (bool)this[this.tableStatLogCurrentKpiView.BlsSeenColumn]; }
                set { this[this.tableStatLogCurrentKpiView.BlsSeenColumn] = value; }
            }

            public double AvailableData
            {
                get { return (double)this[this.tableStatLogCurrentKpiView.AvailableDataColumn]; }
                set { this[this.tableStatLogCurrentKpiView.AvailableDataColumn] = value; }
            }

            public int Y
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogCurrentKpiView.YColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Y' in table 'StatLogCurrentKpiView' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCurrentKpiView.YColumn] = value; }
            }

            public int Z
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableStatLogCurrentKpiView.ZColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Z' in table 'StatLogCurrentKpiView' is DBNull.", e);
                    }
                }
                set { this[this.tableStatLogCurrentKpiView.ZColumn] = value; }
            }

            public bool IsYNull()
            {
                return this.IsNull(this.tableStatLogCurrentKpiView.YColumn);
            }

            public void SetYNull()
            {
                this[this.tableStatLogCurrentKpiView.YColumn] = global::System.Convert.DBNull;
            }

            public bool IsZNull()
            {
                return this.IsNull(this.tableStatLogCurrentKpiView.ZColumn);
            }

            public void SetZNull()
            {
                this[this.tableStatLogCurrentKpiView.ZColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxLog.</summary>
        public partial class DxLogDataTable : global::System.Data.TypedTableBase<DxLogRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnMemPos;
            private global::System.Data.DataColumn columnLogTime;
            private global::System.Data.DataColumn columnLogNr;
            private global::System.Data.DataColumn columnLogAction;
            private global::System.Data.DataColumn columnLogValue;
            private global::System.Data.DataColumn columnConsistent;
            private global::System.Data.DataColumn columnLastConsistent;
            private global::System.Data.DataColumn columnCorrectionMode;
            private global::System.Data.DataColumn columnDuration;
            private global::System.Data.DataColumn columnDurationEff;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnRawData;
            private global::System.Data.DataColumn columnComment;
            private global::System.Data.DataColumn columnComment2;
            private global::System.Data.DataColumn columnPosition;
            private global::System.Data.DataColumn columnCS3Sensor;
            private global::System.Data.DataColumn columnCS3Mikro;
            private global::System.Data.DataColumn columnCS3Value;
            private global::System.Data.DataColumn columnCS3ValueQV;
            private global::System.Data.DataColumn columnGarageMode;
            private global::System.Data.DataColumn columnBtrAlarmState;
            private global::System.Data.DataColumn columnEffAlarmState;
            private global::System.Data.DataColumn columnUvvAlarmState;
            private global::System.Data.DataColumn columnCrashMode;
            private global::System.Data.DataColumn columnLogRelais;
            private global::System.Data.DataColumn columnTimestamp;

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

            public global::System.Data.DataColumn LogActionColumn => this.columnLogAction;

            public global::System.Data.DataColumn LogValueColumn => this.columnLogValue;

            public global::System.Data.DataColumn ConsistentColumn => this.columnConsistent;

            public global::System.Data.DataColumn LastConsistentColumn => this.columnLastConsistent;

            public global::System.Data.DataColumn CorrectionModeColumn => this.columnCorrectionMode;

            public global::System.Data.DataColumn DurationColumn => this.columnDuration;

            public global::System.Data.DataColumn DurationEffColumn => this.columnDurationEff;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn RawDataColumn => this.columnRawData;

            public global::System.Data.DataColumn CommentColumn => this.columnComment;

            public global::System.Data.DataColumn Comment2Column => this.columnComment2;

            public global::System.Data.DataColumn PositionColumn => this.columnPosition;

            public global::System.Data.DataColumn CS3SensorColumn => this.columnCS3Sensor;

            public global::System.Data.DataColumn CS3MikroColumn => this.columnCS3Mikro;

            public global::System.Data.DataColumn CS3ValueColumn => this.columnCS3Value;

            public global::System.Data.DataColumn CS3ValueQVColumn => this.columnCS3ValueQV;

            public global::System.Data.DataColumn GarageModeColumn => this.columnGarageMode;

            public global::System.Data.DataColumn BtrAlarmStateColumn => this.columnBtrAlarmState;

            public global::System.Data.DataColumn EffAlarmStateColumn => this.columnEffAlarmState;

            public global::System.Data.DataColumn UvvAlarmStateColumn => this.columnUvvAlarmState;

            public global::System.Data.DataColumn CrashModeColumn => this.columnCrashMode;

            public global::System.Data.DataColumn LogRelaisColumn => this.columnLogRelais;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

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

            public DxLogRow AddDxLogRow(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime, long LogNr, short LogAction, long LogValue, bool Consistent, bool LastConsistent, byte CorrectionMode, int Duration, int DurationEff, global::System.Guid UserID, int OrderID, byte[] RawData, string Comment, string Comment2, byte[] Position, byte CS3Sensor, byte CS3Mikro, int CS3Value, int CS3ValueQV, bool GarageMode, byte BtrAlarmState, byte EffAlarmState, byte UvvAlarmState, byte CrashMode, bool LogRelais, byte[] Timestamp)
            {
                DxLogRow row = (DxLogRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, MemPos, LogTime, LogNr, LogAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, UserID, OrderID, RawData, Comment, Comment2, Position, CS3Sensor, CS3Mikro, CS3Value, CS3ValueQV, GarageMode, BtrAlarmState, EffAlarmState, UvvAlarmState, CrashMode, LogRelais, Timestamp };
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
                this.columnLogAction = base.Columns["LogAction"];
                this.columnLogValue = base.Columns["LogValue"];
                this.columnConsistent = base.Columns["Consistent"];
                this.columnLastConsistent = base.Columns["LastConsistent"];
                this.columnCorrectionMode = base.Columns["CorrectionMode"];
                this.columnDuration = base.Columns["Duration"];
                this.columnDurationEff = base.Columns["DurationEff"];
                this.columnUserID = base.Columns["UserID"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnRawData = base.Columns["RawData"];
                this.columnComment = base.Columns["Comment"];
                this.columnComment2 = base.Columns["Comment2"];
                this.columnPosition = base.Columns["Position"];
                this.columnCS3Sensor = base.Columns["CS3Sensor"];
                this.columnCS3Mikro = base.Columns["CS3Mikro"];
                this.columnCS3Value = base.Columns["CS3Value"];
                this.columnCS3ValueQV = base.Columns["CS3ValueQV"];
                this.columnGarageMode = base.Columns["GarageMode"];
                this.columnBtrAlarmState = base.Columns["BtrAlarmState"];
                this.columnEffAlarmState = base.Columns["EffAlarmState"];
                this.columnUvvAlarmState = base.Columns["UvvAlarmState"];
                this.columnCrashMode = base.Columns["CrashMode"];
                this.columnLogRelais = base.Columns["LogRelais"];
                this.columnTimestamp = base.Columns["Timestamp"];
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
                this.columnLogAction = new global::System.Data.DataColumn("LogAction", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogAction);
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
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnRawData = new global::System.Data.DataColumn("RawData", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRawData);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnComment2 = new global::System.Data.DataColumn("Comment2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment2);
                this.columnPosition = new global::System.Data.DataColumn("Position", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosition);
                this.columnCS3Sensor = new global::System.Data.DataColumn("CS3Sensor", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3Sensor);
                this.columnCS3Mikro = new global::System.Data.DataColumn("CS3Mikro", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3Mikro);
                this.columnCS3Value = new global::System.Data.DataColumn("CS3Value", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3Value);
                this.columnCS3ValueQV = new global::System.Data.DataColumn("CS3ValueQV", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCS3ValueQV);
                this.columnGarageMode = new global::System.Data.DataColumn("GarageMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarageMode);
                this.columnBtrAlarmState = new global::System.Data.DataColumn("BtrAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtrAlarmState);
                this.columnEffAlarmState = new global::System.Data.DataColumn("EffAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffAlarmState);
                this.columnUvvAlarmState = new global::System.Data.DataColumn("UvvAlarmState", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUvvAlarmState);
                this.columnCrashMode = new global::System.Data.DataColumn("CrashMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrashMode);
                this.columnLogRelais = new global::System.Data.DataColumn("LogRelais", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogRelais);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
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
                this.columnCS3Value.AllowDBNull = false;
                this.columnCS3ValueQV.AllowDBNull = false;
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

            public short LogAction
            {
                get { return (short)this[this.tableDxLog.LogActionColumn]; }
                set { this[this.tableDxLog.LogActionColumn] = value; }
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

            public byte[] Position
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxLog.PositionColumn];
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
                get { return (int)this[this.tableDxLog.CS3ValueColumn]; }
                set { this[this.tableDxLog.CS3ValueColumn] = value; }
            }

            public int CS3ValueQV
            {
                get { return (int)this[this.tableDxLog.CS3ValueQVColumn]; }
                set { this[this.tableDxLog.CS3ValueQVColumn] = value; }
            }

            public bool GarageMode
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxLog.GarageModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'GarageMode' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.GarageModeColumn] = value; }
            }

            public byte BtrAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxLog.BtrAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'BtrAlarmState' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.BtrAlarmStateColumn] = value; }
            }

            public byte EffAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxLog.EffAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EffAlarmState' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.EffAlarmStateColumn] = value; }
            }

            public byte UvvAlarmState
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxLog.UvvAlarmStateColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'UvvAlarmState' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.UvvAlarmStateColumn] = value; }
            }

            public byte CrashMode
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxLog.CrashModeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CrashMode' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.CrashModeColumn] = value; }
            }

            public bool LogRelais
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDxLog.LogRelaisColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogRelais' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.LogRelaisColumn] = value; }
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

            public bool IsUserIDNull()
            {
                return this.IsNull(this.tableDxLog.UserIDColumn);
            }

            public void SetUserIDNull()
            {
                this[this.tableDxLog.UserIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsOrderIDNull()
            {
                return this.IsNull(this.tableDxLog.OrderIDColumn);
            }

            public void SetOrderIDNull()
            {
                this[this.tableDxLog.OrderIDColumn] = global::System.Convert.DBNull;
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

            public bool IsGarageModeNull()
            {
                return this.IsNull(this.tableDxLog.GarageModeColumn);
            }

            public void SetGarageModeNull()
            {
                this[this.tableDxLog.GarageModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsBtrAlarmStateNull()
            {
                return this.IsNull(this.tableDxLog.BtrAlarmStateColumn);
            }

            public void SetBtrAlarmStateNull()
            {
                this[this.tableDxLog.BtrAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsEffAlarmStateNull()
            {
                return this.IsNull(this.tableDxLog.EffAlarmStateColumn);
            }

            public void SetEffAlarmStateNull()
            {
                this[this.tableDxLog.EffAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsUvvAlarmStateNull()
            {
                return this.IsNull(this.tableDxLog.UvvAlarmStateColumn);
            }

            public void SetUvvAlarmStateNull()
            {
                this[this.tableDxLog.UvvAlarmStateColumn] = global::System.Convert.DBNull;
            }

            public bool IsCrashModeNull()
            {
                return this.IsNull(this.tableDxLog.CrashModeColumn);
            }

            public void SetCrashModeNull()
            {
                this[this.tableDxLog.CrashModeColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogRelaisNull()
            {
                return this.IsNull(this.tableDxLog.LogRelaisColumn);
            }

            public void SetLogRelaisNull()
            {
                this[this.tableDxLog.LogRelaisColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDxLog.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDxLog.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table Modules.</summary>
        public partial class ModulesDataTable : global::System.Data.TypedTableBase<ModulesRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnModulNr;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnDriveType;
            private global::System.Data.DataColumn columnShiftModel;
            private global::System.Data.DataColumn columnDeleted;

            public ModulesDataTable()
            {
                this.TableName = "Modules";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ModulNrColumn => this.columnModulNr;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn DriveTypeColumn => this.columnDriveType;

            public global::System.Data.DataColumn ShiftModelColumn => this.columnShiftModel;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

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

            public ModulesRow AddModulesRow(global::System.Guid ModulID, int ModulNr, string Name, int ModulType, byte DriveType, global::System.Guid ShiftModel, bool Deleted)
            {
                ModulesRow row = (ModulesRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, ModulNr, Name, ModulType, DriveType, ShiftModel, Deleted };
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
                this.columnModulNr = base.Columns["ModulNr"];
                this.columnName = base.Columns["Name"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnDriveType = base.Columns["DriveType"];
                this.columnShiftModel = base.Columns["ShiftModel"];
                this.columnDeleted = base.Columns["Deleted"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnModulNr = new global::System.Data.DataColumn("ModulNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulNr);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnDriveType = new global::System.Data.DataColumn("DriveType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriveType);
                this.columnShiftModel = new global::System.Data.DataColumn("ShiftModel", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftModel);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnModulNr.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnDriveType.AllowDBNull = false;
                this.columnShiftModel.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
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

            public int ModulNr
            {
                get { return (int)this[this.tableModules.ModulNrColumn]; }
                set { this[this.tableModules.ModulNrColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableModules.NameColumn]; }
                set { this[this.tableModules.NameColumn] = value; }
            }

            public int ModulType
            {
                get { return (int)this[this.tableModules.ModulTypeColumn]; }
                set { this[this.tableModules.ModulTypeColumn] = value; }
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

            public bool Deleted
            {
                get { return (bool)this[this.tableModules.DeletedColumn]; }
                set { this[this.tableModules.DeletedColumn] = value; }
            }
        }

        /// <summary>The table Users.</summary>
        public partial class UsersDataTable : global::System.Data.TypedTableBase<UsersRow>
        {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnUserNr;
            private global::System.Data.DataColumn columnIsBattery;
            private global::System.Data.DataColumn columnIsDeleted;

            public UsersDataTable()
            {
                this.TableName = "Users";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn UserNrColumn => this.columnUserNr;

            public global::System.Data.DataColumn IsBatteryColumn => this.columnIsBattery;

            public global::System.Data.DataColumn IsDeletedColumn => this.columnIsDeleted;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UsersRow this[int index] => (UsersRow)this.Rows[index];

            public event UsersRowChangeEventHandler UsersRowChanging;

            public event UsersRowChangeEventHandler UsersRowChanged;

            public event UsersRowChangeEventHandler UsersRowDeleting;

            public event UsersRowChangeEventHandler UsersRowDeleted;

            public void AddUsersRow(UsersRow row)
            {
                this.Rows.Add(row);
            }

            public UsersRow AddUsersRow(global::System.Guid UserID, int UserNr, bool IsBattery, bool IsDeleted)
            {
                UsersRow row = (UsersRow)this.NewRow();
                row.ItemArray = new object[] { UserID, UserNr, IsBattery, IsDeleted };
                this.Rows.Add(row);
                return row;
            }

            public UsersRow FindByUserID(global::System.Guid UserID)
            {
                return (UsersRow)this.Rows.Find(new object[] { UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UsersDataTable cln = (UsersDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UsersDataTable();
            }

            internal void InitVars()
            {
                this.columnUserID = base.Columns["UserID"];
                this.columnUserNr = base.Columns["UserNr"];
                this.columnIsBattery = base.Columns["IsBattery"];
                this.columnIsDeleted = base.Columns["IsDeleted"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnUserNr = new global::System.Data.DataColumn("UserNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserNr);
                this.columnIsBattery = new global::System.Data.DataColumn("IsBattery", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsBattery);
                this.columnIsDeleted = new global::System.Data.DataColumn("IsDeleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDeleted);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID }, true));
                this.columnUserID.AllowDBNull = false;
                this.columnUserNr.AllowDBNull = false;
                this.columnIsBattery.AllowDBNull = false;
                this.columnIsDeleted.AllowDBNull = false;
            }

            public UsersRow NewUsersRow()
            {
                return (UsersRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UsersRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UsersRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UsersRowChanged?.Invoke(this, new UsersRowChangeEvent((UsersRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UsersRowChanging?.Invoke(this, new UsersRowChangeEvent((UsersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UsersRowDeleted?.Invoke(this, new UsersRowChangeEvent((UsersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UsersRowDeleting?.Invoke(this, new UsersRowChangeEvent((UsersRow)e.Row, e.Action));
            }

            public void RemoveUsersRow(UsersRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UsersRowChangeEventHandler(object sender, UsersRowChangeEvent e);

        public class UsersRowChangeEvent : global::System.EventArgs
        {
            public UsersRowChangeEvent(UsersRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UsersRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Users.</summary>
        public partial class UsersRow : global::System.Data.DataRow
        {
            private UsersDataTable tableUsers;

            internal UsersRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableUsers = (UsersDataTable)this.Table;
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableUsers.UserIDColumn]; }
                set { this[this.tableUsers.UserIDColumn] = value; }
            }

            public int UserNr
            {
                get { return (int)this[this.tableUsers.UserNrColumn]; }
                set { this[this.tableUsers.UserNrColumn] = value; }
            }

            public bool IsBattery
            {
                get { return (bool)this[this.tableUsers.IsBatteryColumn]; }
                set { this[this.tableUsers.IsBatteryColumn] = value; }
            }

            public bool IsDeleted
            {
                get { return (bool)this[this.tableUsers.IsDeletedColumn]; }
                set { this[this.tableUsers.IsDeletedColumn] = value; }
            }
        }

        /// <summary>The table Shift.</summary>
        public partial class ShiftDataTable : global::System.Data.TypedTableBase<ShiftRow>
        {
            private global::System.Data.DataColumn columnShiftModelID;
            private global::System.Data.DataColumn columnNr;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnStartTimeQ;
            private global::System.Data.DataColumn columnEndTimeQ;
            private global::System.Data.DataColumn columnPauseTime;
            private global::System.Data.DataColumn columnMonday;
            private global::System.Data.DataColumn columnTuesday;
            private global::System.Data.DataColumn columnWednesday;
            private global::System.Data.DataColumn columnThursday;
            private global::System.Data.DataColumn columnFriday;
            private global::System.Data.DataColumn columnSaturday;
            private global::System.Data.DataColumn columnSunday;
            private global::System.Data.DataColumn columnHolidayList;

            public ShiftDataTable()
            {
                this.TableName = "Shift";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ShiftModelIDColumn => this.columnShiftModelID;

            public global::System.Data.DataColumn NrColumn => this.columnNr;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn StartTimeQColumn => this.columnStartTimeQ;

            public global::System.Data.DataColumn EndTimeQColumn => this.columnEndTimeQ;

            public global::System.Data.DataColumn PauseTimeColumn => this.columnPauseTime;

            public global::System.Data.DataColumn MondayColumn => this.columnMonday;

            public global::System.Data.DataColumn TuesdayColumn => this.columnTuesday;

            public global::System.Data.DataColumn WednesdayColumn => this.columnWednesday;

            public global::System.Data.DataColumn ThursdayColumn => this.columnThursday;

            public global::System.Data.DataColumn FridayColumn => this.columnFriday;

            public global::System.Data.DataColumn SaturdayColumn => this.columnSaturday;

            public global::System.Data.DataColumn SundayColumn => this.columnSunday;

            public global::System.Data.DataColumn HolidayListColumn => this.columnHolidayList;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ShiftRow this[int index] => (ShiftRow)this.Rows[index];

            public event ShiftRowChangeEventHandler ShiftRowChanging;

            public event ShiftRowChangeEventHandler ShiftRowChanged;

            public event ShiftRowChangeEventHandler ShiftRowDeleting;

            public event ShiftRowChangeEventHandler ShiftRowDeleted;

            public void AddShiftRow(ShiftRow row)
            {
                this.Rows.Add(row);
            }

            public ShiftRow AddShiftRow(global::System.Guid ShiftModelID, byte Nr, string Name, short StartTimeQ, short EndTimeQ, short PauseTime, bool Monday, bool Tuesday, bool Wednesday, bool Thursday, bool Friday, bool Saturday, bool Sunday, global::System.Guid HolidayList)
            {
                ShiftRow row = (ShiftRow)this.NewRow();
                row.ItemArray = new object[] { ShiftModelID, Nr, Name, StartTimeQ, EndTimeQ, PauseTime, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday, HolidayList };
                this.Rows.Add(row);
                return row;
            }

            public ShiftRow FindByShiftModelIDNr(global::System.Guid ShiftModelID, byte Nr)
            {
                return (ShiftRow)this.Rows.Find(new object[] { ShiftModelID, Nr });
            }

            public override global::System.Data.DataTable Clone()
            {
                ShiftDataTable cln = (ShiftDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ShiftDataTable();
            }

            internal void InitVars()
            {
                this.columnShiftModelID = base.Columns["ShiftModelID"];
                this.columnNr = base.Columns["Nr"];
                this.columnName = base.Columns["Name"];
                this.columnStartTimeQ = base.Columns["StartTimeQ"];
                this.columnEndTimeQ = base.Columns["EndTimeQ"];
                this.columnPauseTime = base.Columns["PauseTime"];
                this.columnMonday = base.Columns["Monday"];
                this.columnTuesday = base.Columns["Tuesday"];
                this.columnWednesday = base.Columns["Wednesday"];
                this.columnThursday = base.Columns["Thursday"];
                this.columnFriday = base.Columns["Friday"];
                this.columnSaturday = base.Columns["Saturday"];
                this.columnSunday = base.Columns["Sunday"];
                this.columnHolidayList = base.Columns["HolidayList"];
            }

            private void InitClass()
            {
                this.columnShiftModelID = new global::System.Data.DataColumn("ShiftModelID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftModelID);
                this.columnNr = new global::System.Data.DataColumn("Nr", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNr);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnStartTimeQ = new global::System.Data.DataColumn("StartTimeQ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartTimeQ);
                this.columnEndTimeQ = new global::System.Data.DataColumn("EndTimeQ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndTimeQ);
                this.columnPauseTime = new global::System.Data.DataColumn("PauseTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPauseTime);
                this.columnMonday = new global::System.Data.DataColumn("Monday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMonday);
                this.columnTuesday = new global::System.Data.DataColumn("Tuesday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTuesday);
                this.columnWednesday = new global::System.Data.DataColumn("Wednesday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWednesday);
                this.columnThursday = new global::System.Data.DataColumn("Thursday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThursday);
                this.columnFriday = new global::System.Data.DataColumn("Friday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFriday);
                this.columnSaturday = new global::System.Data.DataColumn("Saturday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaturday);
                this.columnSunday = new global::System.Data.DataColumn("Sunday", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSunday);
                this.columnHolidayList = new global::System.Data.DataColumn("HolidayList", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolidayList);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnShiftModelID, this.columnNr }, true));
                this.columnShiftModelID.AllowDBNull = false;
                this.columnNr.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnStartTimeQ.AllowDBNull = false;
                this.columnEndTimeQ.AllowDBNull = false;
                this.columnPauseTime.AllowDBNull = false;
                this.columnMonday.AllowDBNull = false;
                this.columnTuesday.AllowDBNull = false;
                this.columnWednesday.AllowDBNull = false;
                this.columnThursday.AllowDBNull = false;
                this.columnFriday.AllowDBNull = false;
                this.columnSaturday.AllowDBNull = false;
                this.columnSunday.AllowDBNull = false;
                this.columnHolidayList.AllowDBNull = false;
            }

            public ShiftRow NewShiftRow()
            {
                return (ShiftRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ShiftRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ShiftRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ShiftRowChanged?.Invoke(this, new ShiftRowChangeEvent((ShiftRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ShiftRowChanging?.Invoke(this, new ShiftRowChangeEvent((ShiftRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ShiftRowDeleted?.Invoke(this, new ShiftRowChangeEvent((ShiftRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ShiftRowDeleting?.Invoke(this, new ShiftRowChangeEvent((ShiftRow)e.Row, e.Action));
            }

            public void RemoveShiftRow(ShiftRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ShiftRowChangeEventHandler(object sender, ShiftRowChangeEvent e);

        public class ShiftRowChangeEvent : global::System.EventArgs
        {
            public ShiftRowChangeEvent(ShiftRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ShiftRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Shift.</summary>
        public partial class ShiftRow : global::System.Data.DataRow
        {
            private ShiftDataTable tableShift;

            internal ShiftRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableShift = (ShiftDataTable)this.Table;
            }

            public global::System.Guid ShiftModelID
            {
                get { return (global::System.Guid)this[this.tableShift.ShiftModelIDColumn]; }
                set { this[this.tableShift.ShiftModelIDColumn] = value; }
            }

            public byte Nr
            {
                get { return (byte)this[this.tableShift.NrColumn]; }
                set { this[this.tableShift.NrColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableShift.NameColumn]; }
                set { this[this.tableShift.NameColumn] = value; }
            }

            public short StartTimeQ
            {
                get { return (short)this[this.tableShift.StartTimeQColumn]; }
                set { this[this.tableShift.StartTimeQColumn] = value; }
            }

            public short EndTimeQ
            {
                get { return (short)this[this.tableShift.EndTimeQColumn]; }
                set { this[this.tableShift.EndTimeQColumn] = value; }
            }

            public short PauseTime
            {
                get { return (short)this[this.tableShift.PauseTimeColumn]; }
                set { this[this.tableShift.PauseTimeColumn] = value; }
            }

            public bool Monday
            {
                get { return (bool)this[this.tableShift.MondayColumn]; }
                set { this[this.tableShift.MondayColumn] = value; }
            }

            public bool Tuesday
            {
                get { return (bool)this[this.tableShift.TuesdayColumn]; }
                set { this[this.tableShift.TuesdayColumn] = value; }
            }

            public bool Wednesday
            {
                get { return (bool)this[this.tableShift.WednesdayColumn]; }
                set { this[this.tableShift.WednesdayColumn] = value; }
            }

            public bool Thursday
            {
                get { return (bool)this[this.tableShift.ThursdayColumn]; }
                set { this[this.tableShift.ThursdayColumn] = value; }
            }

            public bool Friday
            {
                get { return (bool)this[this.tableShift.FridayColumn]; }
                set { this[this.tableShift.FridayColumn] = value; }
            }

            public bool Saturday
            {
                get { return (bool)this[this.tableShift.SaturdayColumn]; }
                set { this[this.tableShift.SaturdayColumn] = value; }
            }

            public bool Sunday
            {
                get { return (bool)this[this.tableShift.SundayColumn]; }
                set { this[this.tableShift.SundayColumn] = value; }
            }

            public global::System.Guid HolidayList
            {
                get { return (global::System.Guid)this[this.tableShift.HolidayListColumn]; }
                set { this[this.tableShift.HolidayListColumn] = value; }
            }
        }

        /// <summary>The table Holidays.</summary>
        public partial class HolidaysDataTable : global::System.Data.TypedTableBase<HolidaysRow>
        {
            private global::System.Data.DataColumn columnHolidayListID;
            private global::System.Data.DataColumn columnDate;
            private global::System.Data.DataColumn columnName;

            public HolidaysDataTable()
            {
                this.TableName = "Holidays";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn HolidayListIDColumn => this.columnHolidayListID;

            public global::System.Data.DataColumn DateColumn => this.columnDate;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public HolidaysRow this[int index] => (HolidaysRow)this.Rows[index];

            public event HolidaysRowChangeEventHandler HolidaysRowChanging;

            public event HolidaysRowChangeEventHandler HolidaysRowChanged;

            public event HolidaysRowChangeEventHandler HolidaysRowDeleting;

            public event HolidaysRowChangeEventHandler HolidaysRowDeleted;

            public void AddHolidaysRow(HolidaysRow row)
            {
                this.Rows.Add(row);
            }

            public HolidaysRow AddHolidaysRow(global::System.Guid HolidayListID, global::System.DateTime Date, string Name)
            {
                HolidaysRow row = (HolidaysRow)this.NewRow();
                row.ItemArray = new object[] { HolidayListID, Date, Name };
                this.Rows.Add(row);
                return row;
            }

            public HolidaysRow FindByHolidayListIDDate(global::System.Guid HolidayListID, global::System.DateTime Date)
            {
                return (HolidaysRow)this.Rows.Find(new object[] { HolidayListID, Date });
            }

            public override global::System.Data.DataTable Clone()
            {
                HolidaysDataTable cln = (HolidaysDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new HolidaysDataTable();
            }

            internal void InitVars()
            {
                this.columnHolidayListID = base.Columns["HolidayListID"];
                this.columnDate = base.Columns["Date"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass()
            {
                this.columnHolidayListID = new global::System.Data.DataColumn("HolidayListID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolidayListID);
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnHolidayListID, this.columnDate }, true));
                this.columnHolidayListID.AllowDBNull = false;
                this.columnDate.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
            }

            public HolidaysRow NewHolidaysRow()
            {
                return (HolidaysRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new HolidaysRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(HolidaysRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.HolidaysRowChanged?.Invoke(this, new HolidaysRowChangeEvent((HolidaysRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.HolidaysRowChanging?.Invoke(this, new HolidaysRowChangeEvent((HolidaysRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.HolidaysRowDeleted?.Invoke(this, new HolidaysRowChangeEvent((HolidaysRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.HolidaysRowDeleting?.Invoke(this, new HolidaysRowChangeEvent((HolidaysRow)e.Row, e.Action));
            }

            public void RemoveHolidaysRow(HolidaysRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void HolidaysRowChangeEventHandler(object sender, HolidaysRowChangeEvent e);

        public class HolidaysRowChangeEvent : global::System.EventArgs
        {
            public HolidaysRowChangeEvent(HolidaysRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public HolidaysRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Holidays.</summary>
        public partial class HolidaysRow : global::System.Data.DataRow
        {
            private HolidaysDataTable tableHolidays;

            internal HolidaysRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableHolidays = (HolidaysDataTable)this.Table;
            }

            public global::System.Guid HolidayListID
            {
                get { return (global::System.Guid)this[this.tableHolidays.HolidayListIDColumn]; }
                set { this[this.tableHolidays.HolidayListIDColumn] = value; }
            }

            public global::System.DateTime Date
            {
                get { return (global::System.DateTime)this[this.tableHolidays.DateColumn]; }
                set { this[this.tableHolidays.DateColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableHolidays.NameColumn]; }
                set { this[this.tableHolidays.NameColumn] = value; }
            }
        }

    }
}
