namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDl: its tables and typed rows.</summary>
    public partial class DataSetDl : global::System.Data.DataSet
    {
        private DlBtrViewDataTable tableDlBtrView;
        private DlBtrMaxDataTable tableDlBtrMax;
        private DlBtrMinMaxViewDataTable tableDlBtrMinMaxView;
        private DlCO2GetMaxValuesDataTable tableDlCO2GetMaxValues;
        private DlCO2GetMinMaxValuesDataTable tableDlCO2GetMinMaxValues;
        private DxLogDataTable tableDxLog;

        public DataSetDl()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DlBtrViewDataTable DlBtrView => this.tableDlBtrView;

        [global::System.ComponentModel.Browsable(false)]
        public DlBtrMaxDataTable DlBtrMax => this.tableDlBtrMax;

        [global::System.ComponentModel.Browsable(false)]
        public DlBtrMinMaxViewDataTable DlBtrMinMaxView => this.tableDlBtrMinMaxView;

        [global::System.ComponentModel.Browsable(false)]
        public DlCO2GetMaxValuesDataTable DlCO2GetMaxValues => this.tableDlCO2GetMaxValues;

        [global::System.ComponentModel.Browsable(false)]
        public DlCO2GetMinMaxValuesDataTable DlCO2GetMinMaxValues => this.tableDlCO2GetMinMaxValues;

        [global::System.ComponentModel.Browsable(false)]
        public DxLogDataTable DxLog => this.tableDxLog;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDl cln = (DataSetDl)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDlBtrView = (DlBtrViewDataTable)base.Tables["DlBtrView"];
            if (this.tableDlBtrView != null) this.tableDlBtrView.InitVars();
            this.tableDlBtrMax = (DlBtrMaxDataTable)base.Tables["DlBtrMax"];
            if (this.tableDlBtrMax != null) this.tableDlBtrMax.InitVars();
            this.tableDlBtrMinMaxView = (DlBtrMinMaxViewDataTable)base.Tables["DlBtrMinMaxView"];
            if (this.tableDlBtrMinMaxView != null) this.tableDlBtrMinMaxView.InitVars();
            this.tableDlCO2GetMaxValues = (DlCO2GetMaxValuesDataTable)base.Tables["DlCO2GetMaxValues"];
            if (this.tableDlCO2GetMaxValues != null) this.tableDlCO2GetMaxValues.InitVars();
            this.tableDlCO2GetMinMaxValues = (DlCO2GetMinMaxValuesDataTable)base.Tables["DlCO2GetMinMaxValues"];
            if (this.tableDlCO2GetMinMaxValues != null) this.tableDlCO2GetMinMaxValues.InitVars();
            this.tableDxLog = (DxLogDataTable)base.Tables["DxLog"];
            if (this.tableDxLog != null) this.tableDxLog.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDl";
            this.EnforceConstraints = true;
            this.tableDlBtrView = new DlBtrViewDataTable();
            base.Tables.Add(this.tableDlBtrView);
            this.tableDlBtrMax = new DlBtrMaxDataTable();
            base.Tables.Add(this.tableDlBtrMax);
            this.tableDlBtrMinMaxView = new DlBtrMinMaxViewDataTable();
            base.Tables.Add(this.tableDlBtrMinMaxView);
            this.tableDlCO2GetMaxValues = new DlCO2GetMaxValuesDataTable();
            base.Tables.Add(this.tableDlCO2GetMaxValues);
            this.tableDlCO2GetMinMaxValues = new DlCO2GetMinMaxValuesDataTable();
            base.Tables.Add(this.tableDlCO2GetMinMaxValues);
            this.tableDxLog = new DxLogDataTable();
            base.Tables.Add(this.tableDxLog);
        }

        /// <summary>The table DlBtrView.</summary>
        public partial class DlBtrViewDataTable : global::System.Data.TypedTableBase<DlBtrViewRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnStat;
            private global::System.Data.DataColumn columnBtrTime;
            private global::System.Data.DataColumn columnRuntimeCounter;
            private global::System.Data.DataColumn columnEffectiveCounter;
            private global::System.Data.DataColumn columnTimestamp;

            public DlBtrViewDataTable()
            {
                this.TableName = "DlBtrView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn StatColumn => this.columnStat;

            public global::System.Data.DataColumn BtrTimeColumn => this.columnBtrTime;

            public global::System.Data.DataColumn RuntimeCounterColumn => this.columnRuntimeCounter;

            public global::System.Data.DataColumn EffectiveCounterColumn => this.columnEffectiveCounter;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DlBtrViewRow this[int index] => (DlBtrViewRow)this.Rows[index];

            public event DlBtrViewRowChangeEventHandler DlBtrViewRowChanging;

            public event DlBtrViewRowChangeEventHandler DlBtrViewRowChanged;

            public event DlBtrViewRowChangeEventHandler DlBtrViewRowDeleting;

            public event DlBtrViewRowChangeEventHandler DlBtrViewRowDeleted;

            public void AddDlBtrViewRow(DlBtrViewRow row)
            {
                this.Rows.Add(row);
            }

            public DlBtrViewRow AddDlBtrViewRow(global::System.Guid ModulID, string Name, int ModulType, bool Deleted, int OrderID, byte Stat, global::System.DateTime BtrTime, long RuntimeCounter, long EffectiveCounter, byte[] Timestamp)
            {
                DlBtrViewRow row = (DlBtrViewRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Name, ModulType, Deleted, OrderID, Stat, BtrTime, RuntimeCounter, EffectiveCounter, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DlBtrViewRow FindByModulIDBtrTimeStat(global::System.Guid ModulID, global::System.DateTime BtrTime, byte Stat)
            {
                return (DlBtrViewRow)this.Rows.Find(new object[] { ModulID, BtrTime, Stat });
            }

            public override global::System.Data.DataTable Clone()
            {
                DlBtrViewDataTable cln = (DlBtrViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DlBtrViewDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnName = base.Columns["Name"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnStat = base.Columns["Stat"];
                this.columnBtrTime = base.Columns["BtrTime"];
                this.columnRuntimeCounter = base.Columns["RuntimeCounter"];
                this.columnEffectiveCounter = base.Columns["EffectiveCounter"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnStat = new global::System.Data.DataColumn("Stat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStat);
                this.columnBtrTime = new global::System.Data.DataColumn("BtrTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtrTime);
                this.columnRuntimeCounter = new global::System.Data.DataColumn("RuntimeCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuntimeCounter);
                this.columnEffectiveCounter = new global::System.Data.DataColumn("EffectiveCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffectiveCounter);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnBtrTime, this.columnStat }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnStat.AllowDBNull = false;
                this.columnBtrTime.AllowDBNull = false;
                this.columnRuntimeCounter.AllowDBNull = false;
                this.columnEffectiveCounter.AllowDBNull = false;
                // The user counters of DxBtr (Btr1/Eff1 to Btr5/Eff5), which the BTR page shows beside the counters.
                for (int i = 1; i <= 5; i++)
                {
                    base.Columns.Add("Btr" + i, typeof(long));
                    base.Columns.Add("Eff" + i, typeof(long));
                }
            }

            public DlBtrViewRow NewDlBtrViewRow()
            {
                return (DlBtrViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DlBtrViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DlBtrViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DlBtrViewRowChanged?.Invoke(this, new DlBtrViewRowChangeEvent((DlBtrViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DlBtrViewRowChanging?.Invoke(this, new DlBtrViewRowChangeEvent((DlBtrViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DlBtrViewRowDeleted?.Invoke(this, new DlBtrViewRowChangeEvent((DlBtrViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DlBtrViewRowDeleting?.Invoke(this, new DlBtrViewRowChangeEvent((DlBtrViewRow)e.Row, e.Action));
            }

            public void RemoveDlBtrViewRow(DlBtrViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DlBtrViewRowChangeEventHandler(object sender, DlBtrViewRowChangeEvent e);

        public class DlBtrViewRowChangeEvent : global::System.EventArgs
        {
            public DlBtrViewRowChangeEvent(DlBtrViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DlBtrViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DlBtrView.</summary>
        public partial class DlBtrViewRow : global::System.Data.DataRow
        {
            private DlBtrViewDataTable tableDlBtrView;

            internal DlBtrViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDlBtrView = (DlBtrViewDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDlBtrView.ModulIDColumn]; }
                set { this[this.tableDlBtrView.ModulIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDlBtrView.NameColumn]; }
                set { this[this.tableDlBtrView.NameColumn] = value; }
            }

            public int ModulType
            {
                get { return (int)this[this.tableDlBtrView.ModulTypeColumn]; }
                set { this[this.tableDlBtrView.ModulTypeColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDlBtrView.DeletedColumn]; }
                set { this[this.tableDlBtrView.DeletedColumn] = value; }
            }

            public int OrderID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDlBtrView.OrderIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OrderID' in table 'DlBtrView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlBtrView.OrderIDColumn] = value; }
            }

            public byte Stat
            {
                get { return (byte)this[this.tableDlBtrView.StatColumn]; }
                set { this[this.tableDlBtrView.StatColumn] = value; }
            }

            public global::System.DateTime BtrTime
            {
                get { return (global::System.DateTime)this[this.tableDlBtrView.BtrTimeColumn]; }
                set { this[this.tableDlBtrView.BtrTimeColumn] = value; }
            }

            public long RuntimeCounter
            {
                get { return (long)this[this.tableDlBtrView.RuntimeCounterColumn]; }
                set { this[this.tableDlBtrView.RuntimeCounterColumn] = value; }
            }

            public long EffectiveCounter
            {
                get { return (long)this[this.tableDlBtrView.EffectiveCounterColumn]; }
                set { this[this.tableDlBtrView.EffectiveCounterColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDlBtrView.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DlBtrView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlBtrView.TimestampColumn] = value; }
            }

            public bool IsOrderIDNull()
            {
                return this.IsNull(this.tableDlBtrView.OrderIDColumn);
            }

            public void SetOrderIDNull()
            {
                this[this.tableDlBtrView.OrderIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDlBtrView.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDlBtrView.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DlBtrMax.</summary>
        public partial class DlBtrMaxDataTable : global::System.Data.TypedTableBase<DlBtrMaxRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnStat;
            private global::System.Data.DataColumn columnBtrTime;
            private global::System.Data.DataColumn columnRuntimeCounter;
            private global::System.Data.DataColumn columnEffectiveCounter;

            public DlBtrMaxDataTable()
            {
                this.TableName = "DlBtrMax";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn StatColumn => this.columnStat;

            public global::System.Data.DataColumn BtrTimeColumn => this.columnBtrTime;

            public global::System.Data.DataColumn RuntimeCounterColumn => this.columnRuntimeCounter;

            public global::System.Data.DataColumn EffectiveCounterColumn => this.columnEffectiveCounter;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DlBtrMaxRow this[int index] => (DlBtrMaxRow)this.Rows[index];

            public event DlBtrMaxRowChangeEventHandler DlBtrMaxRowChanging;

            public event DlBtrMaxRowChangeEventHandler DlBtrMaxRowChanged;

            public event DlBtrMaxRowChangeEventHandler DlBtrMaxRowDeleting;

            public event DlBtrMaxRowChangeEventHandler DlBtrMaxRowDeleted;

            public void AddDlBtrMaxRow(DlBtrMaxRow row)
            {
                this.Rows.Add(row);
            }

            public DlBtrMaxRow AddDlBtrMaxRow(global::System.Guid ModulID, string Name, int ModulType, bool Deleted, int OrderID, byte Stat, global::System.DateTime BtrTime, long RuntimeCounter, long EffectiveCounter)
            {
                DlBtrMaxRow row = (DlBtrMaxRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Name, ModulType, Deleted, OrderID, Stat, BtrTime, RuntimeCounter, EffectiveCounter };
                this.Rows.Add(row);
                return row;
            }

            public DlBtrMaxRow FindByModulID(global::System.Guid ModulID)
            {
                return (DlBtrMaxRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DlBtrMaxDataTable cln = (DlBtrMaxDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DlBtrMaxDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnName = base.Columns["Name"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnStat = base.Columns["Stat"];
                this.columnBtrTime = base.Columns["BtrTime"];
                this.columnRuntimeCounter = base.Columns["RuntimeCounter"];
                this.columnEffectiveCounter = base.Columns["EffectiveCounter"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnStat = new global::System.Data.DataColumn("Stat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStat);
                this.columnBtrTime = new global::System.Data.DataColumn("BtrTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtrTime);
                this.columnRuntimeCounter = new global::System.Data.DataColumn("RuntimeCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuntimeCounter);
                this.columnEffectiveCounter = new global::System.Data.DataColumn("EffectiveCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffectiveCounter);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnStat.AllowDBNull = false;
                this.columnBtrTime.AllowDBNull = false;
                this.columnRuntimeCounter.AllowDBNull = false;
                this.columnEffectiveCounter.AllowDBNull = false;
                // The user counters of DxBtr (Btr1/Eff1 to Btr5/Eff5), which the BTR page shows beside the counters.
                for (int i = 1; i <= 5; i++)
                {
                    base.Columns.Add("Btr" + i, typeof(long));
                    base.Columns.Add("Eff" + i, typeof(long));
                }
            }

            public DlBtrMaxRow NewDlBtrMaxRow()
            {
                return (DlBtrMaxRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DlBtrMaxRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DlBtrMaxRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DlBtrMaxRowChanged?.Invoke(this, new DlBtrMaxRowChangeEvent((DlBtrMaxRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DlBtrMaxRowChanging?.Invoke(this, new DlBtrMaxRowChangeEvent((DlBtrMaxRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DlBtrMaxRowDeleted?.Invoke(this, new DlBtrMaxRowChangeEvent((DlBtrMaxRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DlBtrMaxRowDeleting?.Invoke(this, new DlBtrMaxRowChangeEvent((DlBtrMaxRow)e.Row, e.Action));
            }

            public void RemoveDlBtrMaxRow(DlBtrMaxRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DlBtrMaxRowChangeEventHandler(object sender, DlBtrMaxRowChangeEvent e);

        public class DlBtrMaxRowChangeEvent : global::System.EventArgs
        {
            public DlBtrMaxRowChangeEvent(DlBtrMaxRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DlBtrMaxRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DlBtrMax.</summary>
        public partial class DlBtrMaxRow : global::System.Data.DataRow
        {
            private DlBtrMaxDataTable tableDlBtrMax;

            internal DlBtrMaxRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDlBtrMax = (DlBtrMaxDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDlBtrMax.ModulIDColumn]; }
                set { this[this.tableDlBtrMax.ModulIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDlBtrMax.NameColumn]; }
                set { this[this.tableDlBtrMax.NameColumn] = value; }
            }

            public int ModulType
            {
                get { return (int)this[this.tableDlBtrMax.ModulTypeColumn]; }
                set { this[this.tableDlBtrMax.ModulTypeColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDlBtrMax.DeletedColumn]; }
                set { this[this.tableDlBtrMax.DeletedColumn] = value; }
            }

            public int OrderID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDlBtrMax.OrderIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OrderID' in table 'DlBtrMax' is DBNull.", e);
                    }
                }
                set { this[this.tableDlBtrMax.OrderIDColumn] = value; }
            }

            public byte Stat
            {
                get { return (byte)this[this.tableDlBtrMax.StatColumn]; }
                set { this[this.tableDlBtrMax.StatColumn] = value; }
            }

            public global::System.DateTime BtrTime
            {
                get { return (global::System.DateTime)this[this.tableDlBtrMax.BtrTimeColumn]; }
                set { this[this.tableDlBtrMax.BtrTimeColumn] = value; }
            }

            public long RuntimeCounter
            {
                get { return (long)this[this.tableDlBtrMax.RuntimeCounterColumn]; }
                set { this[this.tableDlBtrMax.RuntimeCounterColumn] = value; }
            }

            public long EffectiveCounter
            {
                get { return (long)this[this.tableDlBtrMax.EffectiveCounterColumn]; }
                set { this[this.tableDlBtrMax.EffectiveCounterColumn] = value; }
            }

            public bool IsOrderIDNull()
            {
                return this.IsNull(this.tableDlBtrMax.OrderIDColumn);
            }

            public void SetOrderIDNull()
            {
                this[this.tableDlBtrMax.OrderIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DlBtrMinMaxView.</summary>
        public partial class DlBtrMinMaxViewDataTable : global::System.Data.TypedTableBase<DlBtrMinMaxViewRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnModulCount;
            private global::System.Data.DataColumn columnMinBtrTime;
            private global::System.Data.DataColumn columnMaxBtrTime;
            private global::System.Data.DataColumn columnTimespanInDays;
            private global::System.Data.DataColumn columnRuntimeCounter;
            private global::System.Data.DataColumn columnEffectiveCounter;
            private global::System.Data.DataColumn columnRuntimePerDay;
            private global::System.Data.DataColumn columnEffectivePerDay;

            public DlBtrMinMaxViewDataTable()
            {
                this.TableName = "DlBtrMinMaxView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn ModulCountColumn => this.columnModulCount;

            public global::System.Data.DataColumn MinBtrTimeColumn => this.columnMinBtrTime;

            public global::System.Data.DataColumn MaxBtrTimeColumn => this.columnMaxBtrTime;

            public global::System.Data.DataColumn TimespanInDaysColumn => this.columnTimespanInDays;

            public global::System.Data.DataColumn RuntimeCounterColumn => this.columnRuntimeCounter;

            public global::System.Data.DataColumn EffectiveCounterColumn => this.columnEffectiveCounter;

            public global::System.Data.DataColumn RuntimePerDayColumn => this.columnRuntimePerDay;

            public global::System.Data.DataColumn EffectivePerDayColumn => this.columnEffectivePerDay;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DlBtrMinMaxViewRow this[int index] => (DlBtrMinMaxViewRow)this.Rows[index];

            public event DlBtrMinMaxViewRowChangeEventHandler DlBtrMinMaxViewRowChanging;

            public event DlBtrMinMaxViewRowChangeEventHandler DlBtrMinMaxViewRowChanged;

            public event DlBtrMinMaxViewRowChangeEventHandler DlBtrMinMaxViewRowDeleting;

            public event DlBtrMinMaxViewRowChangeEventHandler DlBtrMinMaxViewRowDeleted;

            public void AddDlBtrMinMaxViewRow(DlBtrMinMaxViewRow row)
            {
                this.Rows.Add(row);
            }

            public DlBtrMinMaxViewRow AddDlBtrMinMaxViewRow(global::System.Guid ModulID, string Name, int ModulType, bool Deleted, int ModulCount, global::System.DateTime MinBtrTime, global::System.DateTime MaxBtrTime, double TimespanInDays, long RuntimeCounter, long EffectiveCounter, double RuntimePerDay, double EffectivePerDay)
            {
                DlBtrMinMaxViewRow row = (DlBtrMinMaxViewRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Name, ModulType, Deleted, ModulCount, MinBtrTime, MaxBtrTime, TimespanInDays, RuntimeCounter, EffectiveCounter, RuntimePerDay, EffectivePerDay };
                this.Rows.Add(row);
                return row;
            }

            public DlBtrMinMaxViewRow FindByModulID(global::System.Guid ModulID)
            {
                return (DlBtrMinMaxViewRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DlBtrMinMaxViewDataTable cln = (DlBtrMinMaxViewDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DlBtrMinMaxViewDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnName = base.Columns["Name"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnModulCount = base.Columns["ModulCount"];
                this.columnMinBtrTime = base.Columns["MinBtrTime"];
                this.columnMaxBtrTime = base.Columns["MaxBtrTime"];
                this.columnTimespanInDays = base.Columns["TimespanInDays"];
                this.columnRuntimeCounter = base.Columns["RuntimeCounter"];
                this.columnEffectiveCounter = base.Columns["EffectiveCounter"];
                this.columnRuntimePerDay = base.Columns["RuntimePerDay"];
                this.columnEffectivePerDay = base.Columns["EffectivePerDay"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnModulCount = new global::System.Data.DataColumn("ModulCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulCount);
                this.columnMinBtrTime = new global::System.Data.DataColumn("MinBtrTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinBtrTime);
                this.columnMaxBtrTime = new global::System.Data.DataColumn("MaxBtrTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxBtrTime);
                this.columnTimespanInDays = new global::System.Data.DataColumn("TimespanInDays", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimespanInDays);
                this.columnRuntimeCounter = new global::System.Data.DataColumn("RuntimeCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuntimeCounter);
                this.columnEffectiveCounter = new global::System.Data.DataColumn("EffectiveCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffectiveCounter);
                this.columnRuntimePerDay = new global::System.Data.DataColumn("RuntimePerDay", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuntimePerDay);
                this.columnEffectivePerDay = new global::System.Data.DataColumn("EffectivePerDay", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffectivePerDay);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                // The user counters of DxBtr (Btr1/Eff1 to Btr5/Eff5), which the BTR page shows beside the counters.
                for (int i = 1; i <= 5; i++)
                {
                    base.Columns.Add("Btr" + i, typeof(long));
                    base.Columns.Add("Eff" + i, typeof(long));
                }
            }

            public DlBtrMinMaxViewRow NewDlBtrMinMaxViewRow()
            {
                return (DlBtrMinMaxViewRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DlBtrMinMaxViewRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DlBtrMinMaxViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DlBtrMinMaxViewRowChanged?.Invoke(this, new DlBtrMinMaxViewRowChangeEvent((DlBtrMinMaxViewRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DlBtrMinMaxViewRowChanging?.Invoke(this, new DlBtrMinMaxViewRowChangeEvent((DlBtrMinMaxViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DlBtrMinMaxViewRowDeleted?.Invoke(this, new DlBtrMinMaxViewRowChangeEvent((DlBtrMinMaxViewRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DlBtrMinMaxViewRowDeleting?.Invoke(this, new DlBtrMinMaxViewRowChangeEvent((DlBtrMinMaxViewRow)e.Row, e.Action));
            }

            public void RemoveDlBtrMinMaxViewRow(DlBtrMinMaxViewRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DlBtrMinMaxViewRowChangeEventHandler(object sender, DlBtrMinMaxViewRowChangeEvent e);

        public class DlBtrMinMaxViewRowChangeEvent : global::System.EventArgs
        {
            public DlBtrMinMaxViewRowChangeEvent(DlBtrMinMaxViewRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DlBtrMinMaxViewRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DlBtrMinMaxView.</summary>
        public partial class DlBtrMinMaxViewRow : global::System.Data.DataRow
        {
            private DlBtrMinMaxViewDataTable tableDlBtrMinMaxView;

            internal DlBtrMinMaxViewRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDlBtrMinMaxView = (DlBtrMinMaxViewDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDlBtrMinMaxView.ModulIDColumn]; }
                set { this[this.tableDlBtrMinMaxView.ModulIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDlBtrMinMaxView.NameColumn]; }
                set { this[this.tableDlBtrMinMaxView.NameColumn] = value; }
            }

            public int ModulType
            {
                get { return (int)this[this.tableDlBtrMinMaxView.ModulTypeColumn]; }
                set { this[this.tableDlBtrMinMaxView.ModulTypeColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDlBtrMinMaxView.DeletedColumn]; }
                set { this[this.tableDlBtrMinMaxView.DeletedColumn] = value; }
            }

            public int ModulCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDlBtrMinMaxView.ModulCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulCount' in table 'DlBtrMinMaxView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlBtrMinMaxView.ModulCountColumn] = value; }
            }

            public global::System.DateTime MinBtrTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDlBtrMinMaxView.MinBtrTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MinBtrTime' in table 'DlBtrMinMaxView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlBtrMinMaxView.MinBtrTimeColumn] = value; }
            }

            public global::System.DateTime MaxBtrTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDlBtrMinMaxView.MaxBtrTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MaxBtrTime' in table 'DlBtrMinMaxView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlBtrMinMaxView.MaxBtrTimeColumn] = value; }
            }

            public double TimespanInDays
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDlBtrMinMaxView.TimespanInDaysColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TimespanInDays' in table 'DlBtrMinMaxView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlBtrMinMaxView.TimespanInDaysColumn] = value; }
            }

            public long RuntimeCounter
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDlBtrMinMaxView.RuntimeCounterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RuntimeCounter' in table 'DlBtrMinMaxView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlBtrMinMaxView.RuntimeCounterColumn] = value; }
            }

            public long EffectiveCounter
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDlBtrMinMaxView.EffectiveCounterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EffectiveCounter' in table 'DlBtrMinMaxView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlBtrMinMaxView.EffectiveCounterColumn] = value; }
            }

            public double RuntimePerDay
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDlBtrMinMaxView.RuntimePerDayColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RuntimePerDay' in table 'DlBtrMinMaxView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlBtrMinMaxView.RuntimePerDayColumn] = value; }
            }

            public double EffectivePerDay
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDlBtrMinMaxView.EffectivePerDayColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EffectivePerDay' in table 'DlBtrMinMaxView' is DBNull.", e);
                    }
                }
                set { this[this.tableDlBtrMinMaxView.EffectivePerDayColumn] = value; }
            }

            public bool IsModulCountNull()
            {
                return this.IsNull(this.tableDlBtrMinMaxView.ModulCountColumn);
            }

            public void SetModulCountNull()
            {
                this[this.tableDlBtrMinMaxView.ModulCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsMinBtrTimeNull()
            {
                return this.IsNull(this.tableDlBtrMinMaxView.MinBtrTimeColumn);
            }

            public void SetMinBtrTimeNull()
            {
                this[this.tableDlBtrMinMaxView.MinBtrTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsMaxBtrTimeNull()
            {
                return this.IsNull(this.tableDlBtrMinMaxView.MaxBtrTimeColumn);
            }

            public void SetMaxBtrTimeNull()
            {
                this[this.tableDlBtrMinMaxView.MaxBtrTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimespanInDaysNull()
            {
                return this.IsNull(this.tableDlBtrMinMaxView.TimespanInDaysColumn);
            }

            public void SetTimespanInDaysNull()
            {
                this[this.tableDlBtrMinMaxView.TimespanInDaysColumn] = global::System.Convert.DBNull;
            }

            public bool IsRuntimeCounterNull()
            {
                return this.IsNull(this.tableDlBtrMinMaxView.RuntimeCounterColumn);
            }

            public void SetRuntimeCounterNull()
            {
                this[this.tableDlBtrMinMaxView.RuntimeCounterColumn] = global::System.Convert.DBNull;
            }

            public bool IsEffectiveCounterNull()
            {
                return this.IsNull(this.tableDlBtrMinMaxView.EffectiveCounterColumn);
            }

            public void SetEffectiveCounterNull()
            {
                this[this.tableDlBtrMinMaxView.EffectiveCounterColumn] = global::System.Convert.DBNull;
            }

            public bool IsRuntimePerDayNull()
            {
                return this.IsNull(this.tableDlBtrMinMaxView.RuntimePerDayColumn);
            }

            public void SetRuntimePerDayNull()
            {
                this[this.tableDlBtrMinMaxView.RuntimePerDayColumn] = global::System.Convert.DBNull;
            }

            public bool IsEffectivePerDayNull()
            {
                return this.IsNull(this.tableDlBtrMinMaxView.EffectivePerDayColumn);
            }

            public void SetEffectivePerDayNull()
            {
                this[this.tableDlBtrMinMaxView.EffectivePerDayColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DlCO2GetMaxValues.</summary>
        public partial class DlCO2GetMaxValuesDataTable : global::System.Data.TypedTableBase<DlCO2GetMaxValuesRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnStat;
            private global::System.Data.DataColumn columnBtrTime;
            private global::System.Data.DataColumn columnRuntimeCounter;
            private global::System.Data.DataColumn columnEffectiveCounter;
            private global::System.Data.DataColumn columnCO2Factor;
            private global::System.Data.DataColumn columnCO2;

            public DlCO2GetMaxValuesDataTable()
            {
                this.TableName = "DlCO2GetMaxValues";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn StatColumn => this.columnStat;

            public global::System.Data.DataColumn BtrTimeColumn => this.columnBtrTime;

            public global::System.Data.DataColumn RuntimeCounterColumn => this.columnRuntimeCounter;

            public global::System.Data.DataColumn EffectiveCounterColumn => this.columnEffectiveCounter;

            public global::System.Data.DataColumn CO2FactorColumn => this.columnCO2Factor;

            public global::System.Data.DataColumn CO2Column => this.columnCO2;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DlCO2GetMaxValuesRow this[int index] => (DlCO2GetMaxValuesRow)this.Rows[index];

            public event DlCO2GetMaxValuesRowChangeEventHandler DlCO2GetMaxValuesRowChanging;

            public event DlCO2GetMaxValuesRowChangeEventHandler DlCO2GetMaxValuesRowChanged;

            public event DlCO2GetMaxValuesRowChangeEventHandler DlCO2GetMaxValuesRowDeleting;

            public event DlCO2GetMaxValuesRowChangeEventHandler DlCO2GetMaxValuesRowDeleted;

            public void AddDlCO2GetMaxValuesRow(DlCO2GetMaxValuesRow row)
            {
                this.Rows.Add(row);
            }

            public DlCO2GetMaxValuesRow AddDlCO2GetMaxValuesRow(global::System.Guid ModulID, string Name, int ModulType, bool Deleted, int OrderID, byte Stat, global::System.DateTime BtrTime, long RuntimeCounter, long EffectiveCounter, double CO2Factor, double CO2)
            {
                DlCO2GetMaxValuesRow row = (DlCO2GetMaxValuesRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Name, ModulType, Deleted, OrderID, Stat, BtrTime, RuntimeCounter, EffectiveCounter, CO2Factor, CO2 };
                this.Rows.Add(row);
                return row;
            }

            public DlCO2GetMaxValuesRow FindByModulID(global::System.Guid ModulID)
            {
                return (DlCO2GetMaxValuesRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DlCO2GetMaxValuesDataTable cln = (DlCO2GetMaxValuesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DlCO2GetMaxValuesDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnName = base.Columns["Name"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnStat = base.Columns["Stat"];
                this.columnBtrTime = base.Columns["BtrTime"];
                this.columnRuntimeCounter = base.Columns["RuntimeCounter"];
                this.columnEffectiveCounter = base.Columns["EffectiveCounter"];
                this.columnCO2Factor = base.Columns["CO2Factor"];
                this.columnCO2 = base.Columns["CO2"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnStat = new global::System.Data.DataColumn("Stat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStat);
                this.columnBtrTime = new global::System.Data.DataColumn("BtrTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtrTime);
                this.columnRuntimeCounter = new global::System.Data.DataColumn("RuntimeCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuntimeCounter);
                this.columnEffectiveCounter = new global::System.Data.DataColumn("EffectiveCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffectiveCounter);
                this.columnCO2Factor = new global::System.Data.DataColumn("CO2Factor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO2Factor);
                this.columnCO2 = new global::System.Data.DataColumn("CO2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO2);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
                this.columnStat.AllowDBNull = false;
                this.columnBtrTime.AllowDBNull = false;
                this.columnRuntimeCounter.AllowDBNull = false;
                this.columnEffectiveCounter.AllowDBNull = false;
            }

            public DlCO2GetMaxValuesRow NewDlCO2GetMaxValuesRow()
            {
                return (DlCO2GetMaxValuesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DlCO2GetMaxValuesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DlCO2GetMaxValuesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DlCO2GetMaxValuesRowChanged?.Invoke(this, new DlCO2GetMaxValuesRowChangeEvent((DlCO2GetMaxValuesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DlCO2GetMaxValuesRowChanging?.Invoke(this, new DlCO2GetMaxValuesRowChangeEvent((DlCO2GetMaxValuesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DlCO2GetMaxValuesRowDeleted?.Invoke(this, new DlCO2GetMaxValuesRowChangeEvent((DlCO2GetMaxValuesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DlCO2GetMaxValuesRowDeleting?.Invoke(this, new DlCO2GetMaxValuesRowChangeEvent((DlCO2GetMaxValuesRow)e.Row, e.Action));
            }

            public void RemoveDlCO2GetMaxValuesRow(DlCO2GetMaxValuesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DlCO2GetMaxValuesRowChangeEventHandler(object sender, DlCO2GetMaxValuesRowChangeEvent e);

        public class DlCO2GetMaxValuesRowChangeEvent : global::System.EventArgs
        {
            public DlCO2GetMaxValuesRowChangeEvent(DlCO2GetMaxValuesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DlCO2GetMaxValuesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DlCO2GetMaxValues.</summary>
        public partial class DlCO2GetMaxValuesRow : global::System.Data.DataRow
        {
            private DlCO2GetMaxValuesDataTable tableDlCO2GetMaxValues;

            internal DlCO2GetMaxValuesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDlCO2GetMaxValues = (DlCO2GetMaxValuesDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDlCO2GetMaxValues.ModulIDColumn]; }
                set { this[this.tableDlCO2GetMaxValues.ModulIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDlCO2GetMaxValues.NameColumn]; }
                set { this[this.tableDlCO2GetMaxValues.NameColumn] = value; }
            }

            public int ModulType
            {
                get { return (int)this[this.tableDlCO2GetMaxValues.ModulTypeColumn]; }
                set { this[this.tableDlCO2GetMaxValues.ModulTypeColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDlCO2GetMaxValues.DeletedColumn]; }
                set { this[this.tableDlCO2GetMaxValues.DeletedColumn] = value; }
            }

            public int OrderID
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDlCO2GetMaxValues.OrderIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OrderID' in table 'DlCO2GetMaxValues' is DBNull.", e);
                    }
                }
                set { this[this.tableDlCO2GetMaxValues.OrderIDColumn] = value; }
            }

            public byte Stat
            {
                get { return (byte)this[this.tableDlCO2GetMaxValues.StatColumn]; }
                set { this[this.tableDlCO2GetMaxValues.StatColumn] = value; }
            }

            public global::System.DateTime BtrTime
            {
                get { return (global::System.DateTime)this[this.tableDlCO2GetMaxValues.BtrTimeColumn]; }
                set { this[this.tableDlCO2GetMaxValues.BtrTimeColumn] = value; }
            }

            public long RuntimeCounter
            {
                get { return (long)this[this.tableDlCO2GetMaxValues.RuntimeCounterColumn]; }
                set { this[this.tableDlCO2GetMaxValues.RuntimeCounterColumn] = value; }
            }

            public long EffectiveCounter
            {
                get { return (long)this[this.tableDlCO2GetMaxValues.EffectiveCounterColumn]; }
                set { this[this.tableDlCO2GetMaxValues.EffectiveCounterColumn] = value; }
            }

            public double CO2Factor
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDlCO2GetMaxValues.CO2FactorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CO2Factor' in table 'DlCO2GetMaxValues' is DBNull.", e);
                    }
                }
                set { this[this.tableDlCO2GetMaxValues.CO2FactorColumn] = value; }
            }

            public double CO2
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDlCO2GetMaxValues.CO2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CO2' in table 'DlCO2GetMaxValues' is DBNull.", e);
                    }
                }
                set { this[this.tableDlCO2GetMaxValues.CO2Column] = value; }
            }

            public bool IsOrderIDNull()
            {
                return this.IsNull(this.tableDlCO2GetMaxValues.OrderIDColumn);
            }

            public void SetOrderIDNull()
            {
                this[this.tableDlCO2GetMaxValues.OrderIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsCO2FactorNull()
            {
                return this.IsNull(this.tableDlCO2GetMaxValues.CO2FactorColumn);
            }

            public void SetCO2FactorNull()
            {
                this[this.tableDlCO2GetMaxValues.CO2FactorColumn] = global::System.Convert.DBNull;
            }

            public bool IsCO2Null()
            {
                return this.IsNull(this.tableDlCO2GetMaxValues.CO2Column);
            }

            public void SetCO2Null()
            {
                this[this.tableDlCO2GetMaxValues.CO2Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DlCO2GetMinMaxValues.</summary>
        public partial class DlCO2GetMinMaxValuesDataTable : global::System.Data.TypedTableBase<DlCO2GetMinMaxValuesRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnModulType;
            private global::System.Data.DataColumn columnDeleted;
            private global::System.Data.DataColumn columnModulCount;
            private global::System.Data.DataColumn columnMinBtrTime;
            private global::System.Data.DataColumn columnMaxBtrTime;
            private global::System.Data.DataColumn columnTimespanInDays;
            private global::System.Data.DataColumn columnRuntimeCounter;
            private global::System.Data.DataColumn columnEffectiveCounter;
            private global::System.Data.DataColumn columnCO2Factor;
            private global::System.Data.DataColumn columnCO2;
            private global::System.Data.DataColumn columnCO2PerDay;

            public DlCO2GetMinMaxValuesDataTable()
            {
                this.TableName = "DlCO2GetMinMaxValues";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ModulTypeColumn => this.columnModulType;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            public global::System.Data.DataColumn ModulCountColumn => this.columnModulCount;

            public global::System.Data.DataColumn MinBtrTimeColumn => this.columnMinBtrTime;

            public global::System.Data.DataColumn MaxBtrTimeColumn => this.columnMaxBtrTime;

            public global::System.Data.DataColumn TimespanInDaysColumn => this.columnTimespanInDays;

            public global::System.Data.DataColumn RuntimeCounterColumn => this.columnRuntimeCounter;

            public global::System.Data.DataColumn EffectiveCounterColumn => this.columnEffectiveCounter;

            public global::System.Data.DataColumn CO2FactorColumn => this.columnCO2Factor;

            public global::System.Data.DataColumn CO2Column => this.columnCO2;

            public global::System.Data.DataColumn CO2PerDayColumn => this.columnCO2PerDay;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DlCO2GetMinMaxValuesRow this[int index] => (DlCO2GetMinMaxValuesRow)this.Rows[index];

            public event DlCO2GetMinMaxValuesRowChangeEventHandler DlCO2GetMinMaxValuesRowChanging;

            public event DlCO2GetMinMaxValuesRowChangeEventHandler DlCO2GetMinMaxValuesRowChanged;

            public event DlCO2GetMinMaxValuesRowChangeEventHandler DlCO2GetMinMaxValuesRowDeleting;

            public event DlCO2GetMinMaxValuesRowChangeEventHandler DlCO2GetMinMaxValuesRowDeleted;

            public void AddDlCO2GetMinMaxValuesRow(DlCO2GetMinMaxValuesRow row)
            {
                this.Rows.Add(row);
            }

            public DlCO2GetMinMaxValuesRow AddDlCO2GetMinMaxValuesRow(global::System.Guid ModulID, string Name, int ModulType, bool Deleted, int ModulCount, global::System.DateTime MinBtrTime, global::System.DateTime MaxBtrTime, double TimespanInDays, long RuntimeCounter, long EffectiveCounter, double CO2Factor, double CO2, double CO2PerDay)
            {
                DlCO2GetMinMaxValuesRow row = (DlCO2GetMinMaxValuesRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, Name, ModulType, Deleted, ModulCount, MinBtrTime, MaxBtrTime, TimespanInDays, RuntimeCounter, EffectiveCounter, CO2Factor, CO2, CO2PerDay };
                this.Rows.Add(row);
                return row;
            }

            public DlCO2GetMinMaxValuesRow FindByModulID(global::System.Guid ModulID)
            {
                return (DlCO2GetMinMaxValuesRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DlCO2GetMinMaxValuesDataTable cln = (DlCO2GetMinMaxValuesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DlCO2GetMinMaxValuesDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnName = base.Columns["Name"];
                this.columnModulType = base.Columns["ModulType"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnModulCount = base.Columns["ModulCount"];
                this.columnMinBtrTime = base.Columns["MinBtrTime"];
                this.columnMaxBtrTime = base.Columns["MaxBtrTime"];
                this.columnTimespanInDays = base.Columns["TimespanInDays"];
                this.columnRuntimeCounter = base.Columns["RuntimeCounter"];
                this.columnEffectiveCounter = base.Columns["EffectiveCounter"];
                this.columnCO2Factor = base.Columns["CO2Factor"];
                this.columnCO2 = base.Columns["CO2"];
                this.columnCO2PerDay = base.Columns["CO2PerDay"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnModulType = new global::System.Data.DataColumn("ModulType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulType);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnModulCount = new global::System.Data.DataColumn("ModulCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulCount);
                this.columnMinBtrTime = new global::System.Data.DataColumn("MinBtrTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinBtrTime);
                this.columnMaxBtrTime = new global::System.Data.DataColumn("MaxBtrTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxBtrTime);
                this.columnTimespanInDays = new global::System.Data.DataColumn("TimespanInDays", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimespanInDays);
                this.columnRuntimeCounter = new global::System.Data.DataColumn("RuntimeCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRuntimeCounter);
                this.columnEffectiveCounter = new global::System.Data.DataColumn("EffectiveCounter", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEffectiveCounter);
                this.columnCO2Factor = new global::System.Data.DataColumn("CO2Factor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO2Factor);
                this.columnCO2 = new global::System.Data.DataColumn("CO2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO2);
                this.columnCO2PerDay = new global::System.Data.DataColumn("CO2PerDay", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCO2PerDay);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnModulType.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
            }

            public DlCO2GetMinMaxValuesRow NewDlCO2GetMinMaxValuesRow()
            {
                return (DlCO2GetMinMaxValuesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DlCO2GetMinMaxValuesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DlCO2GetMinMaxValuesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DlCO2GetMinMaxValuesRowChanged?.Invoke(this, new DlCO2GetMinMaxValuesRowChangeEvent((DlCO2GetMinMaxValuesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DlCO2GetMinMaxValuesRowChanging?.Invoke(this, new DlCO2GetMinMaxValuesRowChangeEvent((DlCO2GetMinMaxValuesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DlCO2GetMinMaxValuesRowDeleted?.Invoke(this, new DlCO2GetMinMaxValuesRowChangeEvent((DlCO2GetMinMaxValuesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DlCO2GetMinMaxValuesRowDeleting?.Invoke(this, new DlCO2GetMinMaxValuesRowChangeEvent((DlCO2GetMinMaxValuesRow)e.Row, e.Action));
            }

            public void RemoveDlCO2GetMinMaxValuesRow(DlCO2GetMinMaxValuesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DlCO2GetMinMaxValuesRowChangeEventHandler(object sender, DlCO2GetMinMaxValuesRowChangeEvent e);

        public class DlCO2GetMinMaxValuesRowChangeEvent : global::System.EventArgs
        {
            public DlCO2GetMinMaxValuesRowChangeEvent(DlCO2GetMinMaxValuesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DlCO2GetMinMaxValuesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DlCO2GetMinMaxValues.</summary>
        public partial class DlCO2GetMinMaxValuesRow : global::System.Data.DataRow
        {
            private DlCO2GetMinMaxValuesDataTable tableDlCO2GetMinMaxValues;

            internal DlCO2GetMinMaxValuesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDlCO2GetMinMaxValues = (DlCO2GetMinMaxValuesDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDlCO2GetMinMaxValues.ModulIDColumn]; }
                set { this[this.tableDlCO2GetMinMaxValues.ModulIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDlCO2GetMinMaxValues.NameColumn]; }
                set { this[this.tableDlCO2GetMinMaxValues.NameColumn] = value; }
            }

            public int ModulType
            {
                get { return (int)this[this.tableDlCO2GetMinMaxValues.ModulTypeColumn]; }
                set { this[this.tableDlCO2GetMinMaxValues.ModulTypeColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDlCO2GetMinMaxValues.DeletedColumn]; }
                set { this[this.tableDlCO2GetMinMaxValues.DeletedColumn] = value; }
            }

            public int ModulCount
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableDlCO2GetMinMaxValues.ModulCountColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ModulCount' in table 'DlCO2GetMinMaxValues' is DBNull.", e);
                    }
                }
                set { this[this.tableDlCO2GetMinMaxValues.ModulCountColumn] = value; }
            }

            public global::System.DateTime MinBtrTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDlCO2GetMinMaxValues.MinBtrTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MinBtrTime' in table 'DlCO2GetMinMaxValues' is DBNull.", e);
                    }
                }
                set { this[this.tableDlCO2GetMinMaxValues.MinBtrTimeColumn] = value; }
            }

            public global::System.DateTime MaxBtrTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDlCO2GetMinMaxValues.MaxBtrTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'MaxBtrTime' in table 'DlCO2GetMinMaxValues' is DBNull.", e);
                    }
                }
                set { this[this.tableDlCO2GetMinMaxValues.MaxBtrTimeColumn] = value; }
            }

            public double TimespanInDays
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDlCO2GetMinMaxValues.TimespanInDaysColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'TimespanInDays' in table 'DlCO2GetMinMaxValues' is DBNull.", e);
                    }
                }
                set { this[this.tableDlCO2GetMinMaxValues.TimespanInDaysColumn] = value; }
            }

            public long RuntimeCounter
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDlCO2GetMinMaxValues.RuntimeCounterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RuntimeCounter' in table 'DlCO2GetMinMaxValues' is DBNull.", e);
                    }
                }
                set { this[this.tableDlCO2GetMinMaxValues.RuntimeCounterColumn] = value; }
            }

            public long EffectiveCounter
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDlCO2GetMinMaxValues.EffectiveCounterColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EffectiveCounter' in table 'DlCO2GetMinMaxValues' is DBNull.", e);
                    }
                }
                set { this[this.tableDlCO2GetMinMaxValues.EffectiveCounterColumn] = value; }
            }

            public double CO2Factor
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDlCO2GetMinMaxValues.CO2FactorColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CO2Factor' in table 'DlCO2GetMinMaxValues' is DBNull.", e);
                    }
                }
                set { this[this.tableDlCO2GetMinMaxValues.CO2FactorColumn] = value; }
            }

            public double CO2
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDlCO2GetMinMaxValues.CO2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CO2' in table 'DlCO2GetMinMaxValues' is DBNull.", e);
                    }
                }
                set { this[this.tableDlCO2GetMinMaxValues.CO2Column] = value; }
            }

            public double CO2PerDay
            {
                get
                {
                    try
                    {
                        return (double)this[this.tableDlCO2GetMinMaxValues.CO2PerDayColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'CO2PerDay' in table 'DlCO2GetMinMaxValues' is DBNull.", e);
                    }
                }
                set { this[this.tableDlCO2GetMinMaxValues.CO2PerDayColumn] = value; }
            }

            public bool IsModulCountNull()
            {
                return this.IsNull(this.tableDlCO2GetMinMaxValues.ModulCountColumn);
            }

            public void SetModulCountNull()
            {
                this[this.tableDlCO2GetMinMaxValues.ModulCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsMinBtrTimeNull()
            {
                return this.IsNull(this.tableDlCO2GetMinMaxValues.MinBtrTimeColumn);
            }

            public void SetMinBtrTimeNull()
            {
                this[this.tableDlCO2GetMinMaxValues.MinBtrTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsMaxBtrTimeNull()
            {
                return this.IsNull(this.tableDlCO2GetMinMaxValues.MaxBtrTimeColumn);
            }

            public void SetMaxBtrTimeNull()
            {
                this[this.tableDlCO2GetMinMaxValues.MaxBtrTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimespanInDaysNull()
            {
                return this.IsNull(this.tableDlCO2GetMinMaxValues.TimespanInDaysColumn);
            }

            public void SetTimespanInDaysNull()
            {
                this[this.tableDlCO2GetMinMaxValues.TimespanInDaysColumn] = global::System.Convert.DBNull;
            }

            public bool IsRuntimeCounterNull()
            {
                return this.IsNull(this.tableDlCO2GetMinMaxValues.RuntimeCounterColumn);
            }

            public void SetRuntimeCounterNull()
            {
                this[this.tableDlCO2GetMinMaxValues.RuntimeCounterColumn] = global::System.Convert.DBNull;
            }

            public bool IsEffectiveCounterNull()
            {
                return this.IsNull(this.tableDlCO2GetMinMaxValues.EffectiveCounterColumn);
            }

            public void SetEffectiveCounterNull()
            {
                this[this.tableDlCO2GetMinMaxValues.EffectiveCounterColumn] = global::System.Convert.DBNull;
            }

            public bool IsCO2FactorNull()
            {
                return this.IsNull(this.tableDlCO2GetMinMaxValues.CO2FactorColumn);
            }

            public void SetCO2FactorNull()
            {
                this[this.tableDlCO2GetMinMaxValues.CO2FactorColumn] = global::System.Convert.DBNull;
            }

            public bool IsCO2Null()
            {
                return this.IsNull(this.tableDlCO2GetMinMaxValues.CO2Column);
            }

            public void SetCO2Null()
            {
                this[this.tableDlCO2GetMinMaxValues.CO2Column] = global::System.Convert.DBNull;
            }

            public bool IsCO2PerDayNull()
            {
                return this.IsNull(this.tableDlCO2GetMinMaxValues.CO2PerDayColumn);
            }

            public void SetCO2PerDayNull()
            {
                this[this.tableDlCO2GetMinMaxValues.CO2PerDayColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxLog.</summary>
        public partial class DxLogDataTable : global::System.Data.TypedTableBase<DxLogRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnMemPos;
            private global::System.Data.DataColumn columnLogTime;
            private global::System.Data.DataColumn columnLogNr;
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnLogAction;
            private global::System.Data.DataColumn columnLogSubAction;
            private global::System.Data.DataColumn columnLogValue;
            private global::System.Data.DataColumn columnConsistent;
            private global::System.Data.DataColumn columnLastConsistent;
            private global::System.Data.DataColumn columnCorrectionMode;
            private global::System.Data.DataColumn columnDuration;
            private global::System.Data.DataColumn columnDurationEff;
            private global::System.Data.DataColumn columnEndTime;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnRawData;
            private global::System.Data.DataColumn columnComment;
            private global::System.Data.DataColumn columnComment2;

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

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn LogActionColumn => this.columnLogAction;

            public global::System.Data.DataColumn LogSubActionColumn => this.columnLogSubAction;

            public global::System.Data.DataColumn LogValueColumn => this.columnLogValue;

            public global::System.Data.DataColumn ConsistentColumn => this.columnConsistent;

            public global::System.Data.DataColumn LastConsistentColumn => this.columnLastConsistent;

            public global::System.Data.DataColumn CorrectionModeColumn => this.columnCorrectionMode;

            public global::System.Data.DataColumn DurationColumn => this.columnDuration;

            public global::System.Data.DataColumn DurationEffColumn => this.columnDurationEff;

            public global::System.Data.DataColumn EndTimeColumn => this.columnEndTime;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn RawDataColumn => this.columnRawData;

            public global::System.Data.DataColumn CommentColumn => this.columnComment;

            public global::System.Data.DataColumn Comment2Column => this.columnComment2;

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

            public DxLogRow AddDxLogRow(global::System.Guid ModulID, int MemPos, global::System.DateTime LogTime, long LogNr, int OrderID, short LogAction, byte LogSubAction, long LogValue, bool Consistent, bool LastConsistent, byte CorrectionMode, int Duration, int DurationEff, global::System.DateTime EndTime, global::System.Guid UserID, byte[] RawData, string Comment, string Comment2)
            {
                DxLogRow row = (DxLogRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, MemPos, LogTime, LogNr, OrderID, LogAction, LogSubAction, LogValue, Consistent, LastConsistent, CorrectionMode, Duration, DurationEff, EndTime, UserID, RawData, Comment, Comment2 };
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
                this.columnOrderID = base.Columns["OrderID"];
                this.columnLogAction = base.Columns["LogAction"];
                this.columnLogSubAction = base.Columns["LogSubAction"];
                this.columnLogValue = base.Columns["LogValue"];
                this.columnConsistent = base.Columns["Consistent"];
                this.columnLastConsistent = base.Columns["LastConsistent"];
                this.columnCorrectionMode = base.Columns["CorrectionMode"];
                this.columnDuration = base.Columns["Duration"];
                this.columnDurationEff = base.Columns["DurationEff"];
                this.columnEndTime = base.Columns["EndTime"];
                this.columnUserID = base.Columns["UserID"];
                this.columnRawData = base.Columns["RawData"];
                this.columnComment = base.Columns["Comment"];
                this.columnComment2 = base.Columns["Comment2"];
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
                this.columnOrderID = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnLogAction = new global::System.Data.DataColumn("LogAction", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogAction);
                this.columnLogSubAction = new global::System.Data.DataColumn("LogSubAction", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLogSubAction);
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
                this.columnEndTime = new global::System.Data.DataColumn("EndTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndTime);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnRawData = new global::System.Data.DataColumn("RawData", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRawData);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnComment2 = new global::System.Data.DataColumn("Comment2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment2);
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

            public short LogAction
            {
                get { return (short)this[this.tableDxLog.LogActionColumn]; }
                set { this[this.tableDxLog.LogActionColumn] = value; }
            }

            public byte LogSubAction
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableDxLog.LogSubActionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'LogSubAction' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.LogSubActionColumn] = value; }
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

            public global::System.DateTime EndTime
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDxLog.EndTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'EndTime' in table 'DxLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDxLog.EndTimeColumn] = value; }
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

            public bool IsOrderIDNull()
            {
                return this.IsNull(this.tableDxLog.OrderIDColumn);
            }

            public void SetOrderIDNull()
            {
                this[this.tableDxLog.OrderIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsLogSubActionNull()
            {
                return this.IsNull(this.tableDxLog.LogSubActionColumn);
            }

            public void SetLogSubActionNull()
            {
                this[this.tableDxLog.LogSubActionColumn] = global::System.Convert.DBNull;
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

            public bool IsEndTimeNull()
            {
                return this.IsNull(this.tableDxLog.EndTimeColumn);
            }

            public void SetEndTimeNull()
            {
                this[this.tableDxLog.EndTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsUserIDNull()
            {
                return this.IsNull(this.tableDxLog.UserIDColumn);
            }

            public void SetUserIDNull()
            {
                this[this.tableDxLog.UserIDColumn] = global::System.Convert.DBNull;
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
        }

    }
}
