namespace MEKM3
{
    /// <summary>Typed DataSet DataSetSoftwareModules: its tables and typed rows.</summary>
    public partial class DataSetSoftwareModules : global::System.Data.DataSet
    {
        private SoftwareModulKeysDataTable tableSoftwareModulKeys;

        public DataSetSoftwareModules()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public SoftwareModulKeysDataTable SoftwareModulKeys => this.tableSoftwareModulKeys;

        public override global::System.Data.DataSet Clone()
        {
            DataSetSoftwareModules cln = (DataSetSoftwareModules)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableSoftwareModulKeys = (SoftwareModulKeysDataTable)base.Tables["SoftwareModulKeys"];
            if (this.tableSoftwareModulKeys != null) this.tableSoftwareModulKeys.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetSoftwareModules";
            this.EnforceConstraints = true;
            this.tableSoftwareModulKeys = new SoftwareModulKeysDataTable();
            base.Tables.Add(this.tableSoftwareModulKeys);
        }

        /// <summary>The table SoftwareModulKeys.</summary>
        public partial class SoftwareModulKeysDataTable : global::System.Data.TypedTableBase<SoftwareModulKeysRow>
        {
            private global::System.Data.DataColumn columnSoftwareModulKey;

            public SoftwareModulKeysDataTable()
            {
                this.TableName = "SoftwareModulKeys";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn SoftwareModulKeyColumn => this.columnSoftwareModulKey;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public SoftwareModulKeysRow this[int index] => (SoftwareModulKeysRow)this.Rows[index];

            public event SoftwareModulKeysRowChangeEventHandler SoftwareModulKeysRowChanging;

            public event SoftwareModulKeysRowChangeEventHandler SoftwareModulKeysRowChanged;

            public event SoftwareModulKeysRowChangeEventHandler SoftwareModulKeysRowDeleting;

            public event SoftwareModulKeysRowChangeEventHandler SoftwareModulKeysRowDeleted;

            public void AddSoftwareModulKeysRow(SoftwareModulKeysRow row)
            {
                this.Rows.Add(row);
            }

            public SoftwareModulKeysRow AddSoftwareModulKeysRow(string SoftwareModulKey)
            {
                SoftwareModulKeysRow row = (SoftwareModulKeysRow)this.NewRow();
                row.ItemArray = new object[] { SoftwareModulKey };
                this.Rows.Add(row);
                return row;
            }

            public SoftwareModulKeysRow FindBySoftwareModulKey(string SoftwareModulKey)
            {
                return (SoftwareModulKeysRow)this.Rows.Find(new object[] { SoftwareModulKey });
            }

            public override global::System.Data.DataTable Clone()
            {
                SoftwareModulKeysDataTable cln = (SoftwareModulKeysDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new SoftwareModulKeysDataTable();
            }

            internal void InitVars()
            {
                this.columnSoftwareModulKey = base.Columns["SoftwareModulKey"];
            }

            private void InitClass()
            {
                this.columnSoftwareModulKey = new global::System.Data.DataColumn("SoftwareModulKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSoftwareModulKey);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnSoftwareModulKey }, true));
                this.columnSoftwareModulKey.AllowDBNull = false;
            }

            public SoftwareModulKeysRow NewSoftwareModulKeysRow()
            {
                return (SoftwareModulKeysRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new SoftwareModulKeysRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(SoftwareModulKeysRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.SoftwareModulKeysRowChanged?.Invoke(this, new SoftwareModulKeysRowChangeEvent((SoftwareModulKeysRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.SoftwareModulKeysRowChanging?.Invoke(this, new SoftwareModulKeysRowChangeEvent((SoftwareModulKeysRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.SoftwareModulKeysRowDeleted?.Invoke(this, new SoftwareModulKeysRowChangeEvent((SoftwareModulKeysRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.SoftwareModulKeysRowDeleting?.Invoke(this, new SoftwareModulKeysRowChangeEvent((SoftwareModulKeysRow)e.Row, e.Action));
            }

            public void RemoveSoftwareModulKeysRow(SoftwareModulKeysRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void SoftwareModulKeysRowChangeEventHandler(object sender, SoftwareModulKeysRowChangeEvent e);

        public class SoftwareModulKeysRowChangeEvent : global::System.EventArgs
        {
            public SoftwareModulKeysRowChangeEvent(SoftwareModulKeysRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public SoftwareModulKeysRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of SoftwareModulKeys.</summary>
        public partial class SoftwareModulKeysRow : global::System.Data.DataRow
        {
            private SoftwareModulKeysDataTable tableSoftwareModulKeys;

            internal SoftwareModulKeysRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableSoftwareModulKeys = (SoftwareModulKeysDataTable)this.Table;
            }

            public string SoftwareModulKey
            {
                get { return (string)this[this.tableSoftwareModulKeys.SoftwareModulKeyColumn]; }
                set { this[this.tableSoftwareModulKeys.SoftwareModulKeyColumn] = value; }
            }
        }

    }
}
