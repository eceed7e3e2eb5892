namespace RENVATIX
{
    /// <summary>Typed DataSet DataSetLocal: its tables and typed rows.</summary>
    public partial class DataSetLocal : global::System.Data.DataSet
    {
        private DiTablesDataTable tableDiTables;
        private DiColumnsDataTable tableDiColumns;
        private DiModulTypesDataTable tableDiModulTypes;
        private DiTraceActionsDataTable tableDiTraceActions;
        private DiTraceEventsDataTable tableDiTraceEvents;
        private DiAllElementsDataTable tableDiAllElements;

        public DataSetLocal()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DiTablesDataTable DiTables => this.tableDiTables;

        [global::System.ComponentModel.Browsable(false)]
        public DiColumnsDataTable DiColumns => this.tableDiColumns;

        [global::System.ComponentModel.Browsable(false)]
        public DiModulTypesDataTable DiModulTypes => this.tableDiModulTypes;

        [global::System.ComponentModel.Browsable(false)]
        public DiTraceActionsDataTable DiTraceActions => this.tableDiTraceActions;

        [global::System.ComponentModel.Browsable(false)]
        public DiTraceEventsDataTable DiTraceEvents => this.tableDiTraceEvents;

        [global::System.ComponentModel.Browsable(false)]
        public DiAllElementsDataTable DiAllElements => this.tableDiAllElements;

        public override global::System.Data.DataSet Clone()
        {
            DataSetLocal cln = (DataSetLocal)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDiTables = (DiTablesDataTable)base.Tables["DiTables"];
            if (this.tableDiTables != null) this.tableDiTables.InitVars();
            this.tableDiColumns = (DiColumnsDataTable)base.Tables["DiColumns"];
            if (this.tableDiColumns != null) this.tableDiColumns.InitVars();
            this.tableDiModulTypes = (DiModulTypesDataTable)base.Tables["DiModulTypes"];
            if (this.tableDiModulTypes != null) this.tableDiModulTypes.InitVars();
            this.tableDiTraceActions = (DiTraceActionsDataTable)base.Tables["DiTraceActions"];
            if (this.tableDiTraceActions != null) this.tableDiTraceActions.InitVars();
            this.tableDiTraceEvents = (DiTraceEventsDataTable)base.Tables["DiTraceEvents"];
            if (this.tableDiTraceEvents != null) this.tableDiTraceEvents.InitVars();
            this.tableDiAllElements = (DiAllElementsDataTable)base.Tables["DiAllElements"];
            if (this.tableDiAllElements != null) this.tableDiAllElements.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetLocal";
            this.EnforceConstraints = true;
            this.tableDiTables = new DiTablesDataTable();
            base.Tables.Add(this.tableDiTables);
            this.tableDiColumns = new DiColumnsDataTable();
            base.Tables.Add(this.tableDiColumns);
            this.tableDiModulTypes = new DiModulTypesDataTable();
            base.Tables.Add(this.tableDiModulTypes);
            this.tableDiTraceActions = new DiTraceActionsDataTable();
            base.Tables.Add(this.tableDiTraceActions);
            this.tableDiTraceEvents = new DiTraceEventsDataTable();
            base.Tables.Add(this.tableDiTraceEvents);
            this.tableDiAllElements = new DiAllElementsDataTable();
            base.Tables.Add(this.tableDiAllElements);
        }

        /// <summary>The table DiTables.</summary>
        public partial class DiTablesDataTable : global::System.Data.TypedTableBase<DiTablesRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnTableName;
            private global::System.Data.DataColumn columnIcon;

            public DiTablesDataTable()
            {
                this.TableName = "DiTables";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn TableNameColumn => this.columnTableName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DiTablesRow this[int index] => (DiTablesRow)this.Rows[index];

            public event DiTablesRowChangeEventHandler DiTablesRowChanging;

            public event DiTablesRowChangeEventHandler DiTablesRowChanged;

            public event DiTablesRowChangeEventHandler DiTablesRowDeleting;

            public event DiTablesRowChangeEventHandler DiTablesRowDeleted;

            public void AddDiTablesRow(DiTablesRow row)
            {
                this.Rows.Add(row);
            }

            public DiTablesRow AddDiTablesRow(short ID, string Name, string TableName, global::System.Guid Icon)
            {
                DiTablesRow row = (DiTablesRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, TableName, Icon };
                this.Rows.Add(row);
                return row;
            }

            public DiTablesRow FindByID(short ID)
            {
                return (DiTablesRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DiTablesDataTable cln = (DiTablesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DiTablesDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnTableName = base.Columns["TableName"];
                this.columnIcon = base.Columns["Icon"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnTableName = new global::System.Data.DataColumn("TableName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnTableName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
            }

            public DiTablesRow NewDiTablesRow()
            {
                return (DiTablesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DiTablesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DiTablesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DiTablesRowChanged?.Invoke(this, new DiTablesRowChangeEvent((DiTablesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DiTablesRowChanging?.Invoke(this, new DiTablesRowChangeEvent((DiTablesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DiTablesRowDeleted?.Invoke(this, new DiTablesRowChangeEvent((DiTablesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DiTablesRowDeleting?.Invoke(this, new DiTablesRowChangeEvent((DiTablesRow)e.Row, e.Action));
            }

            public void RemoveDiTablesRow(DiTablesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DiTablesRowChangeEventHandler(object sender, DiTablesRowChangeEvent e);

        public class DiTablesRowChangeEvent : global::System.EventArgs
        {
            public DiTablesRowChangeEvent(DiTablesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DiTablesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DiTables.</summary>
        public partial class DiTablesRow : global::System.Data.DataRow
        {
            private DiTablesDataTable tableDiTables;

            internal DiTablesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDiTables = (DiTablesDataTable)this.Table;
            }

            public short ID
            {
                get { return (short)this[this.tableDiTables.IDColumn]; }
                set { this[this.tableDiTables.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDiTables.NameColumn]; }
                set { this[this.tableDiTables.NameColumn] = value; }
            }

            public string TableName
            {
                get { return (string)this[this.tableDiTables.TableNameColumn]; }
                set { this[this.tableDiTables.TableNameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableDiTables.IconColumn]; }
                set { this[this.tableDiTables.IconColumn] = value; }
            }
        }

        /// <summary>The table DiColumns.</summary>
        public partial class DiColumnsDataTable : global::System.Data.TypedTableBase<DiColumnsRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;

            public DiColumnsDataTable()
            {
                this.TableName = "DiColumns";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DiColumnsRow this[int index] => (DiColumnsRow)this.Rows[index];

            public event DiColumnsRowChangeEventHandler DiColumnsRowChanging;

            public event DiColumnsRowChangeEventHandler DiColumnsRowChanged;

            public event DiColumnsRowChangeEventHandler DiColumnsRowDeleting;

            public event DiColumnsRowChangeEventHandler DiColumnsRowDeleted;

            public void AddDiColumnsRow(DiColumnsRow row)
            {
                this.Rows.Add(row);
            }

            public DiColumnsRow AddDiColumnsRow(string ID, string Name)
            {
                DiColumnsRow row = (DiColumnsRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name };
                this.Rows.Add(row);
                return row;
            }

            public DiColumnsRow FindByID(string ID)
            {
                return (DiColumnsRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DiColumnsDataTable cln = (DiColumnsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DiColumnsDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
            }

            public DiColumnsRow NewDiColumnsRow()
            {
                return (DiColumnsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DiColumnsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DiColumnsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DiColumnsRowChanged?.Invoke(this, new DiColumnsRowChangeEvent((DiColumnsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DiColumnsRowChanging?.Invoke(this, new DiColumnsRowChangeEvent((DiColumnsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DiColumnsRowDeleted?.Invoke(this, new DiColumnsRowChangeEvent((DiColumnsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DiColumnsRowDeleting?.Invoke(this, new DiColumnsRowChangeEvent((DiColumnsRow)e.Row, e.Action));
            }

            public void RemoveDiColumnsRow(DiColumnsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DiColumnsRowChangeEventHandler(object sender, DiColumnsRowChangeEvent e);

        public class DiColumnsRowChangeEvent : global::System.EventArgs
        {
            public DiColumnsRowChangeEvent(DiColumnsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DiColumnsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DiColumns.</summary>
        public partial class DiColumnsRow : global::System.Data.DataRow
        {
            private DiColumnsDataTable tableDiColumns;

            internal DiColumnsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDiColumns = (DiColumnsDataTable)this.Table;
            }

            public string ID
            {
                get { return (string)this[this.tableDiColumns.IDColumn]; }
                set { this[this.tableDiColumns.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDiColumns.NameColumn]; }
                set { this[this.tableDiColumns.NameColumn] = value; }
            }
        }

        /// <summary>The table DiModulTypes.</summary>
        public partial class DiModulTypesDataTable : global::System.Data.TypedTableBase<DiModulTypesRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;

            public DiModulTypesDataTable()
            {
                this.TableName = "DiModulTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DiModulTypesRow this[int index] => (DiModulTypesRow)this.Rows[index];

            public event DiModulTypesRowChangeEventHandler DiModulTypesRowChanging;

            public event DiModulTypesRowChangeEventHandler DiModulTypesRowChanged;

            public event DiModulTypesRowChangeEventHandler DiModulTypesRowDeleting;

            public event DiModulTypesRowChangeEventHandler DiModulTypesRowDeleted;

            public void AddDiModulTypesRow(DiModulTypesRow row)
            {
                this.Rows.Add(row);
            }

            public DiModulTypesRow AddDiModulTypesRow(byte ID, string Name, global::System.Guid Icon)
            {
                DiModulTypesRow row = (DiModulTypesRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Icon };
                this.Rows.Add(row);
                return row;
            }

            public DiModulTypesRow FindByID(byte ID)
            {
                return (DiModulTypesRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DiModulTypesDataTable cln = (DiModulTypesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DiModulTypesDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
            }

            public DiModulTypesRow NewDiModulTypesRow()
            {
                return (DiModulTypesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DiModulTypesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DiModulTypesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DiModulTypesRowChanged?.Invoke(this, new DiModulTypesRowChangeEvent((DiModulTypesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DiModulTypesRowChanging?.Invoke(this, new DiModulTypesRowChangeEvent((DiModulTypesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DiModulTypesRowDeleted?.Invoke(this, new DiModulTypesRowChangeEvent((DiModulTypesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DiModulTypesRowDeleting?.Invoke(this, new DiModulTypesRowChangeEvent((DiModulTypesRow)e.Row, e.Action));
            }

            public void RemoveDiModulTypesRow(DiModulTypesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DiModulTypesRowChangeEventHandler(object sender, DiModulTypesRowChangeEvent e);

        public class DiModulTypesRowChangeEvent : global::System.EventArgs
        {
            public DiModulTypesRowChangeEvent(DiModulTypesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DiModulTypesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DiModulTypes.</summary>
        public partial class DiModulTypesRow : global::System.Data.DataRow
        {
            private DiModulTypesDataTable tableDiModulTypes;

            internal DiModulTypesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDiModulTypes = (DiModulTypesDataTable)this.Table;
            }

            public byte ID
            {
                get { return (byte)this[this.tableDiModulTypes.IDColumn]; }
                set { this[this.tableDiModulTypes.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDiModulTypes.NameColumn]; }
                set { this[this.tableDiModulTypes.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableDiModulTypes.IconColumn]; }
                set { this[this.tableDiModulTypes.IconColumn] = value; }
            }
        }

        /// <summary>The table DiTraceActions.</summary>
        public partial class DiTraceActionsDataTable : global::System.Data.TypedTableBase<DiTraceActionsRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;

            public DiTraceActionsDataTable()
            {
                this.TableName = "DiTraceActions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DiTraceActionsRow this[int index] => (DiTraceActionsRow)this.Rows[index];

            public event DiTraceActionsRowChangeEventHandler DiTraceActionsRowChanging;

            public event DiTraceActionsRowChangeEventHandler DiTraceActionsRowChanged;

            public event DiTraceActionsRowChangeEventHandler DiTraceActionsRowDeleting;

            public event DiTraceActionsRowChangeEventHandler DiTraceActionsRowDeleted;

            public void AddDiTraceActionsRow(DiTraceActionsRow row)
            {
                this.Rows.Add(row);
            }

            public DiTraceActionsRow AddDiTraceActionsRow(short ID, string Name, global::System.Guid Icon)
            {
                DiTraceActionsRow row = (DiTraceActionsRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Icon };
                this.Rows.Add(row);
                return row;
            }

            public DiTraceActionsRow FindByID(short ID)
            {
                return (DiTraceActionsRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DiTraceActionsDataTable cln = (DiTraceActionsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DiTraceActionsDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
            }

            public DiTraceActionsRow NewDiTraceActionsRow()
            {
                return (DiTraceActionsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DiTraceActionsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DiTraceActionsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DiTraceActionsRowChanged?.Invoke(this, new DiTraceActionsRowChangeEvent((DiTraceActionsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DiTraceActionsRowChanging?.Invoke(this, new DiTraceActionsRowChangeEvent((DiTraceActionsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DiTraceActionsRowDeleted?.Invoke(this, new DiTraceActionsRowChangeEvent((DiTraceActionsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DiTraceActionsRowDeleting?.Invoke(this, new DiTraceActionsRowChangeEvent((DiTraceActionsRow)e.Row, e.Action));
            }

            public void RemoveDiTraceActionsRow(DiTraceActionsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DiTraceActionsRowChangeEventHandler(object sender, DiTraceActionsRowChangeEvent e);

        public class DiTraceActionsRowChangeEvent : global::System.EventArgs
        {
            public DiTraceActionsRowChangeEvent(DiTraceActionsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DiTraceActionsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DiTraceActions.</summary>
        public partial class DiTraceActionsRow : global::System.Data.DataRow
        {
            private DiTraceActionsDataTable tableDiTraceActions;

            internal DiTraceActionsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDiTraceActions = (DiTraceActionsDataTable)this.Table;
            }

            public short ID
            {
                get { return (short)this[this.tableDiTraceActions.IDColumn]; }
                set { this[this.tableDiTraceActions.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDiTraceActions.NameColumn]; }
                set { this[this.tableDiTraceActions.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableDiTraceActions.IconColumn]; }
                set { this[this.tableDiTraceActions.IconColumn] = value; }
            }
        }

        /// <summary>The table DiTraceEvents.</summary>
        public partial class DiTraceEventsDataTable : global::System.Data.TypedTableBase<DiTraceEventsRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;

            public DiTraceEventsDataTable()
            {
                this.TableName = "DiTraceEvents";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DiTraceEventsRow this[int index] => (DiTraceEventsRow)this.Rows[index];

            public event DiTraceEventsRowChangeEventHandler DiTraceEventsRowChanging;

            public event DiTraceEventsRowChangeEventHandler DiTraceEventsRowChanged;

            public event DiTraceEventsRowChangeEventHandler DiTraceEventsRowDeleting;

            public event DiTraceEventsRowChangeEventHandler DiTraceEventsRowDeleted;

            public void AddDiTraceEventsRow(DiTraceEventsRow row)
            {
                this.Rows.Add(row);
            }

            public DiTraceEventsRow AddDiTraceEventsRow(global::System.Guid ID, string Name, global::System.Guid Icon)
            {
                DiTraceEventsRow row = (DiTraceEventsRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Icon };
                this.Rows.Add(row);
                return row;
            }

            public DiTraceEventsRow FindByID(global::System.Guid ID)
            {
                return (DiTraceEventsRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DiTraceEventsDataTable cln = (DiTraceEventsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DiTraceEventsDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
            }

            public DiTraceEventsRow NewDiTraceEventsRow()
            {
                return (DiTraceEventsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DiTraceEventsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DiTraceEventsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DiTraceEventsRowChanged?.Invoke(this, new DiTraceEventsRowChangeEvent((DiTraceEventsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DiTraceEventsRowChanging?.Invoke(this, new DiTraceEventsRowChangeEvent((DiTraceEventsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DiTraceEventsRowDeleted?.Invoke(this, new DiTraceEventsRowChangeEvent((DiTraceEventsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DiTraceEventsRowDeleting?.Invoke(this, new DiTraceEventsRowChangeEvent((DiTraceEventsRow)e.Row, e.Action));
            }

            public void RemoveDiTraceEventsRow(DiTraceEventsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DiTraceEventsRowChangeEventHandler(object sender, DiTraceEventsRowChangeEvent e);

        public class DiTraceEventsRowChangeEvent : global::System.EventArgs
        {
            public DiTraceEventsRowChangeEvent(DiTraceEventsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DiTraceEventsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DiTraceEvents.</summary>
        public partial class DiTraceEventsRow : global::System.Data.DataRow
        {
            private DiTraceEventsDataTable tableDiTraceEvents;

            internal DiTraceEventsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDiTraceEvents = (DiTraceEventsDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDiTraceEvents.IDColumn]; }
                set { this[this.tableDiTraceEvents.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDiTraceEvents.NameColumn]; }
                set { this[this.tableDiTraceEvents.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableDiTraceEvents.IconColumn]; }
                set { this[this.tableDiTraceEvents.IconColumn] = value; }
            }
        }

        /// <summary>The table DiAllElements.</summary>
        public partial class DiAllElementsDataTable : global::System.Data.TypedTableBase<DiAllElementsRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnDeleted;

            public DiAllElementsDataTable()
            {
                this.TableName = "DiAllElements";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn DeletedColumn => this.columnDeleted;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DiAllElementsRow this[int index] => (DiAllElementsRow)this.Rows[index];

            public event DiAllElementsRowChangeEventHandler DiAllElementsRowChanging;

            public event DiAllElementsRowChangeEventHandler DiAllElementsRowChanged;

            public event DiAllElementsRowChangeEventHandler DiAllElementsRowDeleting;

            public event DiAllElementsRowChangeEventHandler DiAllElementsRowDeleted;

            public void AddDiAllElementsRow(DiAllElementsRow row)
            {
                this.Rows.Add(row);
            }

            public DiAllElementsRow AddDiAllElementsRow(global::System.Guid ID, string Name, global::System.Guid Icon, bool Deleted)
            {
                DiAllElementsRow row = (DiAllElementsRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Icon, Deleted };
                this.Rows.Add(row);
                return row;
            }

            public DiAllElementsRow FindByID(global::System.Guid ID)
            {
                return (DiAllElementsRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DiAllElementsDataTable cln = (DiAllElementsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DiAllElementsDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnDeleted = base.Columns["Deleted"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnDeleted = new global::System.Data.DataColumn("Deleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnDeleted.AllowDBNull = false;
            }

            public DiAllElementsRow NewDiAllElementsRow()
            {
                return (DiAllElementsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DiAllElementsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DiAllElementsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DiAllElementsRowChanged?.Invoke(this, new DiAllElementsRowChangeEvent((DiAllElementsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DiAllElementsRowChanging?.Invoke(this, new DiAllElementsRowChangeEvent((DiAllElementsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DiAllElementsRowDeleted?.Invoke(this, new DiAllElementsRowChangeEvent((DiAllElementsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DiAllElementsRowDeleting?.Invoke(this, new DiAllElementsRowChangeEvent((DiAllElementsRow)e.Row, e.Action));
            }

            public void RemoveDiAllElementsRow(DiAllElementsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DiAllElementsRowChangeEventHandler(object sender, DiAllElementsRowChangeEvent e);

        public class DiAllElementsRowChangeEvent : global::System.EventArgs
        {
            public DiAllElementsRowChangeEvent(DiAllElementsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DiAllElementsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DiAllElements.</summary>
        public partial class DiAllElementsRow : global::System.Data.DataRow
        {
            private DiAllElementsDataTable tableDiAllElements;

            internal DiAllElementsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDiAllElements = (DiAllElementsDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDiAllElements.IDColumn]; }
                set { this[this.tableDiAllElements.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDiAllElements.NameColumn]; }
                set { this[this.tableDiAllElements.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableDiAllElements.IconColumn]; }
                set { this[this.tableDiAllElements.IconColumn] = value; }
            }

            public bool Deleted
            {
                get { return (bool)this[this.tableDiAllElements.DeletedColumn]; }
                set { this[this.tableDiAllElements.DeletedColumn] = value; }
            }
        }

    }
}
