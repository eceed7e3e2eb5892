namespace VelvaRa
{
    /// <summary>Typed DataSet DataSetShift: its tables and typed rows.</summary>
    public partial class DataSetShift : global::System.Data.DataSet
    {
        private ScopesDataTable tableScopes;
        private ShiftModelsDataTable tableShiftModels;
        private HolidayListDataTable tableHolidayList;

        public DataSetShift()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public ScopesDataTable Scopes => this.tableScopes;

        [global::System.ComponentModel.Browsable(false)]
        public ShiftModelsDataTable ShiftModels => this.tableShiftModels;

        [global::System.ComponentModel.Browsable(false)]
        public HolidayListDataTable HolidayList => this.tableHolidayList;

        public override global::System.Data.DataSet Clone()
        {
            DataSetShift cln = (DataSetShift)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableScopes = (ScopesDataTable)base.Tables["Scopes"];
            if (this.tableScopes != null) this.tableScopes.InitVars();
            this.tableShiftModels = (ShiftModelsDataTable)base.Tables["ShiftModels"];
            if (this.tableShiftModels != null) this.tableShiftModels.InitVars();
            this.tableHolidayList = (HolidayListDataTable)base.Tables["HolidayList"];
            if (this.tableHolidayList != null) this.tableHolidayList.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetShift";
            this.EnforceConstraints = true;
            this.tableScopes = new ScopesDataTable();
            base.Tables.Add(this.tableScopes);
            this.tableShiftModels = new ShiftModelsDataTable();
            base.Tables.Add(this.tableShiftModels);
            this.tableHolidayList = new HolidayListDataTable();
            base.Tables.Add(this.tableHolidayList);
        }

        /// <summary>The table Scopes.</summary>
        public partial class ScopesDataTable : global::System.Data.TypedTableBase<ScopesRow>
        {
            private global::System.Data.DataColumn columnScopeID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnParent;
            private global::System.Data.DataColumn columnParentScope;

            public ScopesDataTable()
            {
                this.TableName = "Scopes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ScopeIDColumn => this.columnScopeID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn ParentColumn => this.columnParent;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ScopesRow this[int index] => (ScopesRow)this.Rows[index];

            public event ScopesRowChangeEventHandler ScopesRowChanging;

            public event ScopesRowChangeEventHandler ScopesRowChanged;

            public event ScopesRowChangeEventHandler ScopesRowDeleting;

            public event ScopesRowChangeEventHandler ScopesRowDeleted;

            public void AddScopesRow(ScopesRow row)
            {
                this.Rows.Add(row);
            }

            public ScopesRow AddScopesRow(global::System.Guid ScopeID, string Name, global::System.Guid Icon, global::System.Guid Parent, global::System.Guid ParentScope)
            {
                ScopesRow row = (ScopesRow)this.NewRow();
                row.ItemArray = new object[] { ScopeID, Name, Icon, Parent, ParentScope };
                this.Rows.Add(row);
                return row;
            }

            public ScopesRow FindByScopeID(global::System.Guid ScopeID)
            {
                return (ScopesRow)this.Rows.Find(new object[] { ScopeID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ScopesDataTable cln = (ScopesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ScopesDataTable();
            }

            internal void InitVars()
            {
                this.columnScopeID = base.Columns["ScopeID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnParent = base.Columns["Parent"];
                this.columnParentScope = base.Columns["ParentScope"];
            }

            private void InitClass()
            {
                this.columnScopeID = new global::System.Data.DataColumn("ScopeID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScopeID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnScopeID }, true));
                this.columnScopeID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnParent.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
            }

            public ScopesRow NewScopesRow()
            {
                return (ScopesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ScopesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ScopesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ScopesRowChanged?.Invoke(this, new ScopesRowChangeEvent((ScopesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ScopesRowChanging?.Invoke(this, new ScopesRowChangeEvent((ScopesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ScopesRowDeleted?.Invoke(this, new ScopesRowChangeEvent((ScopesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ScopesRowDeleting?.Invoke(this, new ScopesRowChangeEvent((ScopesRow)e.Row, e.Action));
            }

            public void RemoveScopesRow(ScopesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ScopesRowChangeEventHandler(object sender, ScopesRowChangeEvent e);

        public class ScopesRowChangeEvent : global::System.EventArgs
        {
            public ScopesRowChangeEvent(ScopesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ScopesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Scopes.</summary>
        public partial class ScopesRow : global::System.Data.DataRow
        {
            private ScopesDataTable tableScopes;

            internal ScopesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableScopes = (ScopesDataTable)this.Table;
            }

            public global::System.Guid ScopeID
            {
                get { return (global::System.Guid)this[this.tableScopes.ScopeIDColumn]; }
                set { this[this.tableScopes.ScopeIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableScopes.NameColumn]; }
                set { this[this.tableScopes.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableScopes.IconColumn]; }
                set { this[this.tableScopes.IconColumn] = value; }
            }

            public global::System.Guid Parent
            {
                get { return (global::System.Guid)this[this.tableScopes.ParentColumn]; }
                set { this[this.tableScopes.ParentColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableScopes.ParentScopeColumn]; }
                set { this[this.tableScopes.ParentScopeColumn] = value; }
            }
        }

        /// <summary>The table ShiftModels.</summary>
        public partial class ShiftModelsDataTable : global::System.Data.TypedTableBase<ShiftModelsRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnParentGroup;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIsValid;

            public ShiftModelsDataTable()
            {
                this.TableName = "ShiftModels";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn ParentGroupColumn => this.columnParentGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ShiftModelsRow this[int index] => (ShiftModelsRow)this.Rows[index];

            public event ShiftModelsRowChangeEventHandler ShiftModelsRowChanging;

            public event ShiftModelsRowChangeEventHandler ShiftModelsRowChanged;

            public event ShiftModelsRowChangeEventHandler ShiftModelsRowDeleting;

            public event ShiftModelsRowChangeEventHandler ShiftModelsRowDeleted;

            public void AddShiftModelsRow(ShiftModelsRow row)
            {
                this.Rows.Add(row);
            }

            public ShiftModelsRow AddShiftModelsRow(global::System.Guid ID, string Name, global::System.Guid Icon, global::System.Guid ParentGroup, global::System.Guid ParentScope, bool IsValid)
            {
                ShiftModelsRow row = (ShiftModelsRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Icon, ParentGroup, ParentScope, IsValid };
                this.Rows.Add(row);
                return row;
            }

            public ShiftModelsRow FindByID(global::System.Guid ID)
            {
                return (ShiftModelsRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ShiftModelsDataTable cln = (ShiftModelsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ShiftModelsDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnParentGroup = base.Columns["ParentGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIsValid = base.Columns["IsValid"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnParentGroup = new global::System.Data.DataColumn("ParentGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnParentGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
            }

            public ShiftModelsRow NewShiftModelsRow()
            {
                return (ShiftModelsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ShiftModelsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ShiftModelsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ShiftModelsRowChanged?.Invoke(this, new ShiftModelsRowChangeEvent((ShiftModelsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ShiftModelsRowChanging?.Invoke(this, new ShiftModelsRowChangeEvent((ShiftModelsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ShiftModelsRowDeleted?.Invoke(this, new ShiftModelsRowChangeEvent((ShiftModelsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ShiftModelsRowDeleting?.Invoke(this, new ShiftModelsRowChangeEvent((ShiftModelsRow)e.Row, e.Action));
            }

            public void RemoveShiftModelsRow(ShiftModelsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ShiftModelsRowChangeEventHandler(object sender, ShiftModelsRowChangeEvent e);

        public class ShiftModelsRowChangeEvent : global::System.EventArgs
        {
            public ShiftModelsRowChangeEvent(ShiftModelsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ShiftModelsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ShiftModels.</summary>
        public partial class ShiftModelsRow : global::System.Data.DataRow
        {
            private ShiftModelsDataTable tableShiftModels;

            internal ShiftModelsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableShiftModels = (ShiftModelsDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableShiftModels.IDColumn]; }
                set { this[this.tableShiftModels.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableShiftModels.NameColumn]; }
                set { this[this.tableShiftModels.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableShiftModels.IconColumn]; }
                set { this[this.tableShiftModels.IconColumn] = value; }
            }

            public global::System.Guid ParentGroup
            {
                get { return (global::System.Guid)this[this.tableShiftModels.ParentGroupColumn]; }
                set { this[this.tableShiftModels.ParentGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableShiftModels.ParentScopeColumn]; }
                set { this[this.tableShiftModels.ParentScopeColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableShiftModels.IsValidColumn]; }
                set { this[this.tableShiftModels.IsValidColumn] = value; }
            }
        }

        /// <summary>The table HolidayList.</summary>
        public partial class HolidayListDataTable : global::System.Data.TypedTableBase<HolidayListRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnParentGroup;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIsValid;

            public HolidayListDataTable()
            {
                this.TableName = "HolidayList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn ParentGroupColumn => this.columnParentGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public HolidayListRow this[int index] => (HolidayListRow)this.Rows[index];

            public event HolidayListRowChangeEventHandler HolidayListRowChanging;

            public event HolidayListRowChangeEventHandler HolidayListRowChanged;

            public event HolidayListRowChangeEventHandler HolidayListRowDeleting;

            public event HolidayListRowChangeEventHandler HolidayListRowDeleted;

            public void AddHolidayListRow(HolidayListRow row)
            {
                this.Rows.Add(row);
            }

            public HolidayListRow AddHolidayListRow(global::System.Guid ID, string Name, global::System.Guid Icon, global::System.Guid ParentGroup, global::System.Guid ParentScope, bool IsValid)
            {
                HolidayListRow row = (HolidayListRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Icon, ParentGroup, ParentScope, IsValid };
                this.Rows.Add(row);
                return row;
            }

            public HolidayListRow FindByID(global::System.Guid ID)
            {
                return (HolidayListRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                HolidayListDataTable cln = (HolidayListDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new HolidayListDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnParentGroup = base.Columns["ParentGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIsValid = base.Columns["IsValid"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnParentGroup = new global::System.Data.DataColumn("ParentGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnParentGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
            }

            public HolidayListRow NewHolidayListRow()
            {
                return (HolidayListRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new HolidayListRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(HolidayListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.HolidayListRowChanged?.Invoke(this, new HolidayListRowChangeEvent((HolidayListRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.HolidayListRowChanging?.Invoke(this, new HolidayListRowChangeEvent((HolidayListRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.HolidayListRowDeleted?.Invoke(this, new HolidayListRowChangeEvent((HolidayListRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.HolidayListRowDeleting?.Invoke(this, new HolidayListRowChangeEvent((HolidayListRow)e.Row, e.Action));
            }

            public void RemoveHolidayListRow(HolidayListRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void HolidayListRowChangeEventHandler(object sender, HolidayListRowChangeEvent e);

        public class HolidayListRowChangeEvent : global::System.EventArgs
        {
            public HolidayListRowChangeEvent(HolidayListRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public HolidayListRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of HolidayList.</summary>
        public partial class HolidayListRow : global::System.Data.DataRow
        {
            private HolidayListDataTable tableHolidayList;

            internal HolidayListRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableHolidayList = (HolidayListDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableHolidayList.IDColumn]; }
                set { this[this.tableHolidayList.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableHolidayList.NameColumn]; }
                set { this[this.tableHolidayList.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableHolidayList.IconColumn]; }
                set { this[this.tableHolidayList.IconColumn] = value; }
            }

            public global::System.Guid ParentGroup
            {
                get { return (global::System.Guid)this[this.tableHolidayList.ParentGroupColumn]; }
                set { this[this.tableHolidayList.ParentGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableHolidayList.ParentScopeColumn]; }
                set { this[this.tableHolidayList.ParentScopeColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableHolidayList.IsValidColumn]; }
                set { this[this.tableHolidayList.IsValidColumn] = value; }
            }
        }

    }
}
