namespace SolreVik
{
    /// <summary>Typed DataSet DataSetAutoDelete: its tables and typed rows.</summary>
    public partial class DataSetAutoDelete : global::System.Data.DataSet
    {
        private DxBtrDataTable tableDxBtr;
        private DxBtrMaxDataTable tableDxBtrMax;

        public DataSetAutoDelete()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DxBtrDataTable DxBtr => this.tableDxBtr;

        [global::System.ComponentModel.Browsable(false)]
        public DxBtrMaxDataTable DxBtrMax => this.tableDxBtrMax;

        public override global::System.Data.DataSet Clone()
        {
            DataSetAutoDelete cln = (DataSetAutoDelete)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDxBtr = (DxBtrDataTable)base.Tables["DxBtr"];
            if (this.tableDxBtr != null) this.tableDxBtr.InitVars();
            this.tableDxBtrMax = (DxBtrMaxDataTable)base.Tables["DxBtrMax"];
            if (this.tableDxBtrMax != null) this.tableDxBtrMax.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetAutoDelete";
            this.EnforceConstraints = true;
            this.tableDxBtr = new DxBtrDataTable();
            base.Tables.Add(this.tableDxBtr);
            this.tableDxBtrMax = new DxBtrMaxDataTable();
            base.Tables.Add(this.tableDxBtrMax);
        }

        /// <summary>The table DxBtr.</summary>
        public partial class DxBtrDataTable : global::System.Data.TypedTableBase<DxBtrRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnOrderID;
            private global::System.Data.DataColumn columnStat;
            private global::System.Data.DataColumn columnBtrTime;
            private global::System.Data.DataColumn columnRuntimeCounter;
            private global::System.Data.DataColumn columnEffectiveCounter;
            private global::System.Data.DataColumn columnBtr1Stat;
            private global::System.Data.DataColumn columnBtr1;
            private global::System.Data.DataColumn columnEff1;
            private global::System.Data.DataColumn columnBtr2Stat;
            private global::System.Data.DataColumn columnBtr2;
            private global::System.Data.DataColumn columnEff2;
            private global::System.Data.DataColumn columnBtr3Stat;
            private global::System.Data.DataColumn columnBtr3;
            private global::System.Data.DataColumn columnEff3;
            private global::System.Data.DataColumn columnBtr4Stat;
            private global::System.Data.DataColumn columnBtr4;
            private global::System.Data.DataColumn columnEff4;
            private global::System.Data.DataColumn columnBtr5Stat;
            private global::System.Data.DataColumn columnBtr5;
            private global::System.Data.DataColumn columnEff5;

            public DxBtrDataTable()
            {
                this.TableName = "DxBtr";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn OrderIDColumn => this.columnOrderID;

            public global::System.Data.DataColumn StatColumn => this.columnStat;

            public global::System.Data.DataColumn BtrTimeColumn => this.columnBtrTime;

            public global::System.Data.DataColumn RuntimeCounterColumn => this.columnRuntimeCounter;

            public global::System.Data.DataColumn EffectiveCounterColumn => this.columnEffectiveCounter;

            public global::System.Data.DataColumn Btr1StatColumn => this.columnBtr1Stat;

            public global::System.Data.DataColumn Btr1Column => this.columnBtr1;

            public global::System.Data.DataColumn Eff1Column => this.columnEff1;

            public global::System.Data.DataColumn Btr2StatColumn => this.columnBtr2Stat;

            public global::System.Data.DataColumn Btr2Column => this.columnBtr2;

            public global::System.Data.DataColumn Eff2Column => this.columnEff2;

            public global::System.Data.DataColumn Btr3StatColumn => this.columnBtr3Stat;

            public global::System.Data.DataColumn Btr3Column => this.columnBtr3;

            public global::System.Data.DataColumn Eff3Column => this.columnEff3;

            public global::System.Data.DataColumn Btr4StatColumn => this.columnBtr4Stat;

            public global::System.Data.DataColumn Btr4Column => this.columnBtr4;

            public global::System.Data.DataColumn Eff4Column => this.columnEff4;

            public global::System.Data.DataColumn Btr5StatColumn => this.columnBtr5Stat;

            public global::System.Data.DataColumn Btr5Column => this.columnBtr5;

            public global::System.Data.DataColumn Eff5Column => this.columnEff5;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxBtrRow this[int index] => (DxBtrRow)this.Rows[index];

            public event DxBtrRowChangeEventHandler DxBtrRowChanging;

            public event DxBtrRowChangeEventHandler DxBtrRowChanged;

            public event DxBtrRowChangeEventHandler DxBtrRowDeleting;

            public event DxBtrRowChangeEventHandler DxBtrRowDeleted;

            public void AddDxBtrRow(DxBtrRow row)
            {
                this.Rows.Add(row);
            }

            public DxBtrRow AddDxBtrRow(global::System.Guid ModulID, int OrderID, byte Stat, global::System.DateTime BtrTime, long RuntimeCounter, long EffectiveCounter, byte Btr1Stat, long Btr1, long Eff1, byte Btr2Stat, long Btr2, long Eff2, byte Btr3Stat, long Btr3, long Eff3, byte Btr4Stat, long Btr4, long Eff4, byte Btr5Stat, long Btr5, long Eff5)
            {
                DxBtrRow row = (DxBtrRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, OrderID, Stat, BtrTime, RuntimeCounter, EffectiveCounter, Btr1Stat, Btr1, Eff1, Btr2Stat, Btr2, Eff2, Btr3Stat, Btr3, Eff3, Btr4Stat, Btr4, Eff4, Btr5Stat, Btr5, Eff5 };
                this.Rows.Add(row);
                return row;
            }

            public DxBtrRow FindByModulIDOrderIDStatBtrTime(global::System.Guid ModulID, int OrderID, byte Stat, global::System.DateTime BtrTime)
            {
                return (DxBtrRow)this.Rows.Find(new object[] { ModulID, OrderID, Stat, BtrTime });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxBtrDataTable cln = (DxBtrDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxBtrDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnStat = base.Columns["Stat"];
                this.columnBtrTime = base.Columns["BtrTime"];
                this.columnRuntimeCounter = base.Columns["RuntimeCounter"];
                this.columnEffectiveCounter = base.Columns["EffectiveCounter"];
                this.columnBtr1Stat = base.Columns["Btr1Stat"];
                this.columnBtr1 = base.Columns["Btr1"];
                this.columnEff1 = base.Columns["Eff1"];
                this.columnBtr2Stat = base.Columns["Btr2Stat"];
                this.columnBtr2 = base.Columns["Btr2"];
                this.columnEff2 = base.Columns["Eff2"];
                this.columnBtr3Stat = base.Columns["Btr3Stat"];
                this.columnBtr3 = base.Columns["Btr3"];
                this.columnEff3 = base.Columns["Eff3"];
                this.columnBtr4Stat = base.Columns["Btr4Stat"];
                this.columnBtr4 = base.Columns["Btr4"];
                this.columnEff4 = base.Columns["Eff4"];
                this.columnBtr5Stat = base.Columns["Btr5Stat"];
                this.columnBtr5 = base.Columns["Btr5"];
                this.columnEff5 = base.Columns["Eff5"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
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
                this.columnBtr1Stat = new global::System.Data.DataColumn("Btr1Stat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr1Stat);
                this.columnBtr1 = new global::System.Data.DataColumn("Btr1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr1);
                this.columnEff1 = new global::System.Data.DataColumn("Eff1", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEff1);
                this.columnBtr2Stat = new global::System.Data.DataColumn("Btr2Stat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr2Stat);
                this.columnBtr2 = new global::System.Data.DataColumn("Btr2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr2);
                this.columnEff2 = new global::System.Data.DataColumn("Eff2", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEff2);
                this.columnBtr3Stat = new global::System.Data.DataColumn("Btr3Stat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr3Stat);
                this.columnBtr3 = new global::System.Data.DataColumn("Btr3", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr3);
                this.columnEff3 = new global::System.Data.DataColumn("Eff3", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEff3);
                this.columnBtr4Stat = new global::System.Data.DataColumn("Btr4Stat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr4Stat);
                this.columnBtr4 = new global::System.Data.DataColumn("Btr4", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr4);
                this.columnEff4 = new global::System.Data.DataColumn("Eff4", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEff4);
                this.columnBtr5Stat = new global::System.Data.DataColumn("Btr5Stat", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr5Stat);
                this.columnBtr5 = new global::System.Data.DataColumn("Btr5", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtr5);
                this.columnEff5 = new global::System.Data.DataColumn("Eff5", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEff5);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnOrderID, this.columnStat, this.columnBtrTime }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnOrderID.AllowDBNull = false;
                this.columnStat.AllowDBNull = false;
                this.columnBtrTime.AllowDBNull = false;
                this.columnRuntimeCounter.AllowDBNull = false;
                this.columnEffectiveCounter.AllowDBNull = false;
                this.columnBtr1Stat.AllowDBNull = false;
                this.columnBtr2Stat.AllowDBNull = false;
                this.columnBtr3Stat.AllowDBNull = false;
                this.columnBtr4Stat.AllowDBNull = false;
                this.columnBtr5Stat.AllowDBNull = false;
            }

            public DxBtrRow NewDxBtrRow()
            {
                return (DxBtrRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxBtrRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxBtrRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxBtrRowChanged?.Invoke(this, new DxBtrRowChangeEvent((DxBtrRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxBtrRowChanging?.Invoke(this, new DxBtrRowChangeEvent((DxBtrRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxBtrRowDeleted?.Invoke(this, new DxBtrRowChangeEvent((DxBtrRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxBtrRowDeleting?.Invoke(this, new DxBtrRowChangeEvent((DxBtrRow)e.Row, e.Action));
            }

            public void RemoveDxBtrRow(DxBtrRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxBtrRowChangeEventHandler(object sender, DxBtrRowChangeEvent e);

        public class DxBtrRowChangeEvent : global::System.EventArgs
        {
            public DxBtrRowChangeEvent(DxBtrRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxBtrRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxBtr.</summary>
        public partial class DxBtrRow : global::System.Data.DataRow
        {
            private DxBtrDataTable tableDxBtr;

            internal DxBtrRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxBtr = (DxBtrDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxBtr.ModulIDColumn]; }
                set { this[this.tableDxBtr.ModulIDColumn] = value; }
            }

            public int OrderID
            {
                get { return (int)this[this.tableDxBtr.OrderIDColumn]; }
                set { this[this.tableDxBtr.OrderIDColumn] = value; }
            }

            public byte Stat
            {
                get { return (byte)this[this.tableDxBtr.StatColumn]; }
                set { this[this.tableDxBtr.StatColumn] = value; }
            }

            public global::System.DateTime BtrTime
            {
                get { return (global::System.DateTime)this[this.tableDxBtr.BtrTimeColumn]; }
                set { this[this.tableDxBtr.BtrTimeColumn] = value; }
            }

            public long RuntimeCounter
            {
                get { return (long)this[this.tableDxBtr.RuntimeCounterColumn]; }
                set { this[this.tableDxBtr.RuntimeCounterColumn] = value; }
            }

            public long EffectiveCounter
            {
                get { return (long)this[this.tableDxBtr.EffectiveCounterColumn]; }
                set { this[this.tableDxBtr.EffectiveCounterColumn] = value; }
            }

            public byte Btr1Stat
            {
                get { return (byte)this[this.tableDxBtr.Btr1StatColumn]; }
                set { this[this.tableDxBtr.Btr1StatColumn] = value; }
            }

            public long Btr1
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxBtr.Btr1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr1' in table 'DxBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxBtr.Btr1Column] = value; }
            }

            public long Eff1
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxBtr.Eff1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Eff1' in table 'DxBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxBtr.Eff1Column] = value; }
            }

            public byte Btr2Stat
            {
                get { return (byte)this[this.tableDxBtr.Btr2StatColumn]; }
                set { this[this.tableDxBtr.Btr2StatColumn] = value; }
            }

            public long Btr2
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxBtr.Btr2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr2' in table 'DxBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxBtr.Btr2Column] = value; }
            }

            public long Eff2
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxBtr.Eff2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Eff2' in table 'DxBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxBtr.Eff2Column] = value; }
            }

            public byte Btr3Stat
            {
                get { return (byte)this[this.tableDxBtr.Btr3StatColumn]; }
                set { this[this.tableDxBtr.Btr3StatColumn] = value; }
            }

            public long Btr3
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxBtr.Btr3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr3' in table 'DxBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxBtr.Btr3Column] = value; }
            }

            public long Eff3
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxBtr.Eff3Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Eff3' in table 'DxBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxBtr.Eff3Column] = value; }
            }

            public byte Btr4Stat
            {
                get { return (byte)this[this.tableDxBtr.Btr4StatColumn]; }
                set { this[this.tableDxBtr.Btr4StatColumn] = value; }
            }

            public long Btr4
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxBtr.Btr4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr4' in table 'DxBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxBtr.Btr4Column] = value; }
            }

            public long Eff4
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxBtr.Eff4Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Eff4' in table 'DxBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxBtr.Eff4Column] = value; }
            }

            public byte Btr5Stat
            {
                get { return (byte)this[this.tableDxBtr.Btr5StatColumn]; }
                set { this[this.tableDxBtr.Btr5StatColumn] = value; }
            }

            public long Btr5
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxBtr.Btr5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Btr5' in table 'DxBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxBtr.Btr5Column] = value; }
            }

            public long Eff5
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableDxBtr.Eff5Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Eff5' in table 'DxBtr' is DBNull.", e);
                    }
                }
                set { this[this.tableDxBtr.Eff5Column] = value; }
            }

            public bool IsBtr1Null()
            {
                return this.IsNull(this.tableDxBtr.Btr1Column);
            }

            public void SetBtr1Null()
            {
                this[this.tableDxBtr.Btr1Column] = global::System.Convert.DBNull;
            }

            public bool IsEff1Null()
            {
                return this.IsNull(this.tableDxBtr.Eff1Column);
            }

            public void SetEff1Null()
            {
                this[this.tableDxBtr.Eff1Column] = global::System.Convert.DBNull;
            }

            public bool IsBtr2Null()
            {
                return this.IsNull(this.tableDxBtr.Btr2Column);
            }

            public void SetBtr2Null()
            {
                this[this.tableDxBtr.Btr2Column] = global::System.Convert.DBNull;
            }

            public bool IsEff2Null()
            {
                return this.IsNull(this.tableDxBtr.Eff2Column);
            }

            public void SetEff2Null()
            {
                this[this.tableDxBtr.Eff2Column] = global::System.Convert.DBNull;
            }

            public bool IsBtr3Null()
            {
                return this.IsNull(this.tableDxBtr.Btr3Column);
            }

            public void SetBtr3Null()
            {
                this[this.tableDxBtr.Btr3Column] = global::System.Convert.DBNull;
            }

            public bool IsEff3Null()
            {
                return this.IsNull(this.tableDxBtr.Eff3Column);
            }

            public void SetEff3Null()
            {
                this[this.tableDxBtr.Eff3Column] = global::System.Convert.DBNull;
            }

            public bool IsBtr4Null()
            {
                return this.IsNull(this.tableDxBtr.Btr4Column);
            }

            public void SetBtr4Null()
            {
                this[this.tableDxBtr.Btr4Column] = global::System.Convert.DBNull;
            }

            public bool IsEff4Null()
            {
                return this.IsNull(this.tableDxBtr.Eff4Column);
            }

            public void SetEff4Null()
            {
                this[this.tableDxBtr.Eff4Column] = global::System.Convert.DBNull;
            }

            public bool IsBtr5Null()
            {
                return this.IsNull(this.tableDxBtr.Btr5Column);
            }

            public void SetBtr5Null()
            {
                this[this.tableDxBtr.Btr5Column] = global::System.Convert.DBNull;
            }

            public bool IsEff5Null()
            {
                return this.IsNull(this.tableDxBtr.Eff5Column);
            }

            public void SetEff5Null()
            {
                this[this.tableDxBtr.Eff5Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxBtrMax.</summary>
        public partial class DxBtrMaxDataTable : global::System.Data.TypedTableBase<DxBtrMaxRow>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnBtrTime;

            public DxBtrMaxDataTable()
            {
                this.TableName = "DxBtrMax";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn BtrTimeColumn => this.columnBtrTime;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxBtrMaxRow this[int index] => (DxBtrMaxRow)this.Rows[index];

            public event DxBtrMaxRowChangeEventHandler DxBtrMaxRowChanging;

            public event DxBtrMaxRowChangeEventHandler DxBtrMaxRowChanged;

            public event DxBtrMaxRowChangeEventHandler DxBtrMaxRowDeleting;

            public event DxBtrMaxRowChangeEventHandler DxBtrMaxRowDeleted;

            public void AddDxBtrMaxRow(DxBtrMaxRow row)
            {
                this.Rows.Add(row);
            }

            public DxBtrMaxRow AddDxBtrMaxRow(global::System.Guid ModulID, global::System.DateTime BtrTime)
            {
                DxBtrMaxRow row = (DxBtrMaxRow)this.NewRow();
                row.ItemArray = new object[] { ModulID, BtrTime };
                this.Rows.Add(row);
                return row;
            }

            public DxBtrMaxRow FindByModulID(global::System.Guid ModulID)
            {
                return (DxBtrMaxRow)this.Rows.Find(new object[] { ModulID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxBtrMaxDataTable cln = (DxBtrMaxDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxBtrMaxDataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnBtrTime = base.Columns["BtrTime"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnBtrTime = new global::System.Data.DataColumn("BtrTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBtrTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnBtrTime.AllowDBNull = false;
            }

            public DxBtrMaxRow NewDxBtrMaxRow()
            {
                return (DxBtrMaxRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxBtrMaxRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxBtrMaxRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxBtrMaxRowChanged?.Invoke(this, new DxBtrMaxRowChangeEvent((DxBtrMaxRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxBtrMaxRowChanging?.Invoke(this, new DxBtrMaxRowChangeEvent((DxBtrMaxRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxBtrMaxRowDeleted?.Invoke(this, new DxBtrMaxRowChangeEvent((DxBtrMaxRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxBtrMaxRowDeleting?.Invoke(this, new DxBtrMaxRowChangeEvent((DxBtrMaxRow)e.Row, e.Action));
            }

            public void RemoveDxBtrMaxRow(DxBtrMaxRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxBtrMaxRowChangeEventHandler(object sender, DxBtrMaxRowChangeEvent e);

        public class DxBtrMaxRowChangeEvent : global::System.EventArgs
        {
            public DxBtrMaxRowChangeEvent(DxBtrMaxRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxBtrMaxRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxBtrMax.</summary>
        public partial class DxBtrMaxRow : global::System.Data.DataRow
        {
            private DxBtrMaxDataTable tableDxBtrMax;

            internal DxBtrMaxRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxBtrMax = (DxBtrMaxDataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxBtrMax.ModulIDColumn]; }
                set { this[this.tableDxBtrMax.ModulIDColumn] = value; }
            }

            public global::System.DateTime BtrTime
            {
                get { return (global::System.DateTime)this[this.tableDxBtrMax.BtrTimeColumn]; }
                set { this[this.tableDxBtrMax.BtrTimeColumn] = value; }
            }
        }

    }
}
