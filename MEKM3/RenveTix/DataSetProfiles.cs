namespace RenveTix
{
    /// <summary>Typed DataSet DataSetProfiles: its tables and typed rows.</summary>
    public partial class DataSetProfiles : global::System.Data.DataSet
    {
        private ProfileGroupsDataTable tableProfileGroups;
        private ProfilesDataTable tableProfiles;
        private UI_AlarmProfileGroupsDataTable tableUI_AlarmProfileGroups;
        private UI_AlarmProfilesDataTable tableUI_AlarmProfiles;
        private GroupsDataTable tableGroups;
        private ElementsDataTable tableElements;
        private DtDeletedElementsDataTable tableDtDeletedElements;

        public DataSetProfiles()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public ProfileGroupsDataTable ProfileGroups => this.tableProfileGroups;

        [global::System.ComponentModel.Browsable(false)]
        public ProfilesDataTable Profiles => this.tableProfiles;

        [global::System.ComponentModel.Browsable(false)]
        public UI_AlarmProfileGroupsDataTable UI_AlarmProfileGroups => this.tableUI_AlarmProfileGroups;

        [global::System.ComponentModel.Browsable(false)]
        public UI_AlarmProfilesDataTable UI_AlarmProfiles => this.tableUI_AlarmProfiles;

        [global::System.ComponentModel.Browsable(false)]
        public GroupsDataTable Groups => this.tableGroups;

        [global::System.ComponentModel.Browsable(false)]
        public ElementsDataTable Elements => this.tableElements;

        [global::System.ComponentModel.Browsable(false)]
        public DtDeletedElementsDataTable DtDeletedElements => this.tableDtDeletedElements;

        public override global::System.Data.DataSet Clone()
        {
            DataSetProfiles cln = (DataSetProfiles)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableProfileGroups = (ProfileGroupsDataTable)base.Tables["ProfileGroups"];
            if (this.tableProfileGroups != null) this.tableProfileGroups.InitVars();
            this.tableProfiles = (ProfilesDataTable)base.Tables["Profiles"];
            if (this.tableProfiles != null) this.tableProfiles.InitVars();
            this.tableUI_AlarmProfileGroups = (UI_AlarmProfileGroupsDataTable)base.Tables["UI_AlarmProfileGroups"];
            if (this.tableUI_AlarmProfileGroups != null) this.tableUI_AlarmProfileGroups.InitVars();
            this.tableUI_AlarmProfiles = (UI_AlarmProfilesDataTable)base.Tables["UI_AlarmProfiles"];
            if (this.tableUI_AlarmProfiles != null) this.tableUI_AlarmProfiles.InitVars();
            this.tableGroups = (GroupsDataTable)base.Tables["Groups"];
            if (this.tableGroups != null) this.tableGroups.InitVars();
            this.tableElements = (ElementsDataTable)base.Tables["Elements"];
            if (this.tableElements != null) this.tableElements.InitVars();
            this.tableDtDeletedElements = (DtDeletedElementsDataTable)base.Tables["DtDeletedElements"];
            if (this.tableDtDeletedElements != null) this.tableDtDeletedElements.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetProfiles";
            this.EnforceConstraints = true;
            this.tableProfileGroups = new ProfileGroupsDataTable();
            base.Tables.Add(this.tableProfileGroups);
            this.tableProfiles = new ProfilesDataTable();
            base.Tables.Add(this.tableProfiles);
            this.tableUI_AlarmProfileGroups = new UI_AlarmProfileGroupsDataTable();
            base.Tables.Add(this.tableUI_AlarmProfileGroups);
            this.tableUI_AlarmProfiles = new UI_AlarmProfilesDataTable();
            base.Tables.Add(this.tableUI_AlarmProfiles);
            this.tableGroups = new GroupsDataTable();
            base.Tables.Add(this.tableGroups);
            this.tableElements = new ElementsDataTable();
            base.Tables.Add(this.tableElements);
            this.tableDtDeletedElements = new DtDeletedElementsDataTable();
            base.Tables.Add(this.tableDtDeletedElements);
        }

        /// <summary>The table ProfileGroups.</summary>
        public partial class ProfileGroupsDataTable : global::System.Data.TypedTableBase<ProfileGroupsRow>
        {
            private global::System.Data.DataColumn columnGroupID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnParent;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIsScope;

            public ProfileGroupsDataTable()
            {
                this.TableName = "ProfileGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn GroupIDColumn => this.columnGroupID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn ParentColumn => this.columnParent;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IsScopeColumn => this.columnIsScope;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ProfileGroupsRow this[int index] => (ProfileGroupsRow)this.Rows[index];

            public event ProfileGroupsRowChangeEventHandler ProfileGroupsRowChanging;

            public event ProfileGroupsRowChangeEventHandler ProfileGroupsRowChanged;

            public event ProfileGroupsRowChangeEventHandler ProfileGroupsRowDeleting;

            public event ProfileGroupsRowChangeEventHandler ProfileGroupsRowDeleted;

            public void AddProfileGroupsRow(ProfileGroupsRow row)
            {
                this.Rows.Add(row);
            }

            public ProfileGroupsRow AddProfileGroupsRow(global::System.Guid GroupID, string Name, global::System.Guid Icon, global::System.Guid Parent, global::System.Guid ParentScope, bool IsScope)
            {
                ProfileGroupsRow row = (ProfileGroupsRow)this.NewRow();
                row.ItemArray = new object[] { GroupID, Name, Icon, Parent, ParentScope, IsScope };
                this.Rows.Add(row);
                return row;
            }

            public ProfileGroupsRow FindByGroupID(global::System.Guid GroupID)
            {
                return (ProfileGroupsRow)this.Rows.Find(new object[] { GroupID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ProfileGroupsDataTable cln = (ProfileGroupsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ProfileGroupsDataTable();
            }

            internal void InitVars()
            {
                this.columnGroupID = base.Columns["GroupID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnParent = base.Columns["Parent"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIsScope = base.Columns["IsScope"];
            }

            private void InitClass()
            {
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIsScope = new global::System.Data.DataColumn("IsScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsScope);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnGroupID }, true));
                this.columnGroupID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnParent.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsScope.AllowDBNull = false;
            }

            public ProfileGroupsRow NewProfileGroupsRow()
            {
                return (ProfileGroupsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ProfileGroupsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ProfileGroupsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ProfileGroupsRowChanged?.Invoke(this, new ProfileGroupsRowChangeEvent((ProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ProfileGroupsRowChanging?.Invoke(this, new ProfileGroupsRowChangeEvent((ProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ProfileGroupsRowDeleted?.Invoke(this, new ProfileGroupsRowChangeEvent((ProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ProfileGroupsRowDeleting?.Invoke(this, new ProfileGroupsRowChangeEvent((ProfileGroupsRow)e.Row, e.Action));
            }

            public void RemoveProfileGroupsRow(ProfileGroupsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ProfileGroupsRowChangeEventHandler(object sender, ProfileGroupsRowChangeEvent e);

        public class ProfileGroupsRowChangeEvent : global::System.EventArgs
        {
            public ProfileGroupsRowChangeEvent(ProfileGroupsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ProfileGroupsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of ProfileGroups.</summary>
        public partial class ProfileGroupsRow : global::System.Data.DataRow
        {
            private ProfileGroupsDataTable tableProfileGroups;

            internal ProfileGroupsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableProfileGroups = (ProfileGroupsDataTable)this.Table;
            }

            public global::System.Guid GroupID
            {
                get { return (global::System.Guid)this[this.tableProfileGroups.GroupIDColumn]; }
                set { this[this.tableProfileGroups.GroupIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableProfileGroups.NameColumn]; }
                set { this[this.tableProfileGroups.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableProfileGroups.IconColumn]; }
                set { this[this.tableProfileGroups.IconColumn] = value; }
            }

            public global::System.Guid Parent
            {
                get { return (global::System.Guid)this[this.tableProfileGroups.ParentColumn]; }
                set { this[this.tableProfileGroups.ParentColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableProfileGroups.ParentScopeColumn]; }
                set { this[this.tableProfileGroups.ParentScopeColumn] = value; }
            }

            public bool IsScope
            {
                get { return (bool)this[this.tableProfileGroups.IsScopeColumn]; }
                set { this[this.tableProfileGroups.IsScopeColumn] = value; }
            }
        }

        /// <summary>The table Profiles.</summary>
        public partial class ProfilesDataTable : global::System.Data.TypedTableBase<ProfilesRow>
        {
            private global::System.Data.DataColumn columnProfileID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnIsValid;
            private global::System.Data.DataColumn columnProfileType;
            private global::System.Data.DataColumn columnParentGroup;
            private global::System.Data.DataColumn columnParentScope;

            public ProfilesDataTable()
            {
                this.TableName = "Profiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ProfileIDColumn => this.columnProfileID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            public global::System.Data.DataColumn ProfileTypeColumn => this.columnProfileType;

            public global::System.Data.DataColumn ParentGroupColumn => this.columnParentGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ProfilesRow this[int index] => (ProfilesRow)this.Rows[index];

            public event ProfilesRowChangeEventHandler ProfilesRowChanging;

            public event ProfilesRowChangeEventHandler ProfilesRowChanged;

            public event ProfilesRowChangeEventHandler ProfilesRowDeleting;

            public event ProfilesRowChangeEventHandler ProfilesRowDeleted;

            public void AddProfilesRow(ProfilesRow row)
            {
                this.Rows.Add(row);
            }

            public ProfilesRow AddProfilesRow(global::System.Guid ProfileID, string Name, global::System.Guid Icon, bool IsValid, byte ProfileType, global::System.Guid ParentGroup, global::System.Guid ParentScope)
            {
                ProfilesRow row = (ProfilesRow)this.NewRow();
                row.ItemArray = new object[] { ProfileID, Name, Icon, IsValid, ProfileType, ParentGroup, ParentScope };
                this.Rows.Add(row);
                return row;
            }

            public ProfilesRow FindByProfileID(global::System.Guid ProfileID)
            {
                return (ProfilesRow)this.Rows.Find(new object[] { ProfileID });
            }

            public override global::System.Data.DataTable Clone()
            {
                ProfilesDataTable cln = (ProfilesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ProfilesDataTable();
            }

            internal void InitVars()
            {
                this.columnProfileID = base.Columns["ProfileID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnIsValid = base.Columns["IsValid"];
                this.columnProfileType = base.Columns["ProfileType"];
                this.columnParentGroup = base.Columns["ParentGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
            }

            private void InitClass()
            {
                this.columnProfileID = new global::System.Data.DataColumn("ProfileID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnIsValid = new global::System.Data.DataColumn("IsValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsValid);
                this.columnProfileType = new global::System.Data.DataColumn("ProfileType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileType);
                this.columnParentGroup = new global::System.Data.DataColumn("ParentGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnProfileID }, true));
                this.columnProfileID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
                this.columnProfileType.AllowDBNull = false;
                this.columnParentGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
            }

            public ProfilesRow NewProfilesRow()
            {
                return (ProfilesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ProfilesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ProfilesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ProfilesRowChanged?.Invoke(this, new ProfilesRowChangeEvent((ProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ProfilesRowChanging?.Invoke(this, new ProfilesRowChangeEvent((ProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ProfilesRowDeleted?.Invoke(this, new ProfilesRowChangeEvent((ProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ProfilesRowDeleting?.Invoke(this, new ProfilesRowChangeEvent((ProfilesRow)e.Row, e.Action));
            }

            public void RemoveProfilesRow(ProfilesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ProfilesRowChangeEventHandler(object sender, ProfilesRowChangeEvent e);

        public class ProfilesRowChangeEvent : global::System.EventArgs
        {
            public ProfilesRowChangeEvent(ProfilesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ProfilesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Profiles.</summary>
        public partial class ProfilesRow : global::System.Data.DataRow
        {
            private ProfilesDataTable tableProfiles;

            internal ProfilesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableProfiles = (ProfilesDataTable)this.Table;
            }

            public global::System.Guid ProfileID
            {
                get { return (global::System.Guid)this[this.tableProfiles.ProfileIDColumn]; }
                set { this[this.tableProfiles.ProfileIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableProfiles.NameColumn]; }
                set { this[this.tableProfiles.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableProfiles.IconColumn]; }
                set { this[this.tableProfiles.IconColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableProfiles.IsValidColumn]; }
                set { this[this.tableProfiles.IsValidColumn] = value; }
            }

            public byte ProfileType
            {
                get { return (byte)this[this.tableProfiles.ProfileTypeColumn]; }
                set { this[this.tableProfiles.ProfileTypeColumn] = value; }
            }

            public global::System.Guid ParentGroup
            {
                get { return (global::System.Guid)this[this.tableProfiles.ParentGroupColumn]; }
                set { this[this.tableProfiles.ParentGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableProfiles.ParentScopeColumn]; }
                set { this[this.tableProfiles.ParentScopeColumn] = value; }
            }
        }

        /// <summary>The table UI_AlarmProfileGroups.</summary>
        public partial class UI_AlarmProfileGroupsDataTable : global::System.Data.TypedTableBase<UI_AlarmProfileGroupsRow>
        {
            private global::System.Data.DataColumn columnGroupID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnParent;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIsScope;

            public UI_AlarmProfileGroupsDataTable()
            {
                this.TableName = "UI_AlarmProfileGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn GroupIDColumn => this.columnGroupID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn ParentColumn => this.columnParent;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IsScopeColumn => this.columnIsScope;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UI_AlarmProfileGroupsRow this[int index] => (UI_AlarmProfileGroupsRow)this.Rows[index];

            public event UI_AlarmProfileGroupsRowChangeEventHandler UI_AlarmProfileGroupsRowChanging;

            public event UI_AlarmProfileGroupsRowChangeEventHandler UI_AlarmProfileGroupsRowChanged;

            public event UI_AlarmProfileGroupsRowChangeEventHandler UI_AlarmProfileGroupsRowDeleting;

            public event UI_AlarmProfileGroupsRowChangeEventHandler UI_AlarmProfileGroupsRowDeleted;

            public void AddUI_AlarmProfileGroupsRow(UI_AlarmProfileGroupsRow row)
            {
                this.Rows.Add(row);
            }

            public UI_AlarmProfileGroupsRow AddUI_AlarmProfileGroupsRow(global::System.Guid GroupID, string Name, global::System.Guid Icon, global::System.Guid Parent, global::System.Guid ParentScope, bool IsScope)
            {
                UI_AlarmProfileGroupsRow row = (UI_AlarmProfileGroupsRow)this.NewRow();
                row.ItemArray = new object[] { GroupID, Name, Icon, Parent, ParentScope, IsScope };
                this.Rows.Add(row);
                return row;
            }

            public UI_AlarmProfileGroupsRow FindByGroupID(global::System.Guid GroupID)
            {
                return (UI_AlarmProfileGroupsRow)this.Rows.Find(new object[] { GroupID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UI_AlarmProfileGroupsDataTable cln = (UI_AlarmProfileGroupsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UI_AlarmProfileGroupsDataTable();
            }

            internal void InitVars()
            {
                this.columnGroupID = base.Columns["GroupID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnParent = base.Columns["Parent"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIsScope = base.Columns["IsScope"];
            }

            private void InitClass()
            {
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIsScope = new global::System.Data.DataColumn("IsScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsScope);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnGroupID }, true));
                this.columnGroupID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnParent.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsScope.AllowDBNull = false;
            }

            public UI_AlarmProfileGroupsRow NewUI_AlarmProfileGroupsRow()
            {
                return (UI_AlarmProfileGroupsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UI_AlarmProfileGroupsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UI_AlarmProfileGroupsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UI_AlarmProfileGroupsRowChanged?.Invoke(this, new UI_AlarmProfileGroupsRowChangeEvent((UI_AlarmProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UI_AlarmProfileGroupsRowChanging?.Invoke(this, new UI_AlarmProfileGroupsRowChangeEvent((UI_AlarmProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UI_AlarmProfileGroupsRowDeleted?.Invoke(this, new UI_AlarmProfileGroupsRowChangeEvent((UI_AlarmProfileGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UI_AlarmProfileGroupsRowDeleting?.Invoke(this, new UI_AlarmProfileGroupsRowChangeEvent((UI_AlarmProfileGroupsRow)e.Row, e.Action));
            }

            public void RemoveUI_AlarmProfileGroupsRow(UI_AlarmProfileGroupsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UI_AlarmProfileGroupsRowChangeEventHandler(object sender, UI_AlarmProfileGroupsRowChangeEvent e);

        public class UI_AlarmProfileGroupsRowChangeEvent : global::System.EventArgs
        {
            public UI_AlarmProfileGroupsRowChangeEvent(UI_AlarmProfileGroupsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UI_AlarmProfileGroupsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of UI_AlarmProfileGroups.</summary>
        public partial class UI_AlarmProfileGroupsRow : global::System.Data.DataRow
        {
            private UI_AlarmProfileGroupsDataTable tableUI_AlarmProfileGroups;

            internal UI_AlarmProfileGroupsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableUI_AlarmProfileGroups = (UI_AlarmProfileGroupsDataTable)this.Table;
            }

            public global::System.Guid GroupID
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfileGroups.GroupIDColumn]; }
                set { this[this.tableUI_AlarmProfileGroups.GroupIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableUI_AlarmProfileGroups.NameColumn]; }
                set { this[this.tableUI_AlarmProfileGroups.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfileGroups.IconColumn]; }
                set { this[this.tableUI_AlarmProfileGroups.IconColumn] = value; }
            }

            public global::System.Guid Parent
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfileGroups.ParentColumn]; }
                set { this[this.tableUI_AlarmProfileGroups.ParentColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfileGroups.ParentScopeColumn]; }
                set { this[this.tableUI_AlarmProfileGroups.ParentScopeColumn] = value; }
            }

            public bool IsScope
            {
                get { return (bool)this[this.tableUI_AlarmProfileGroups.IsScopeColumn]; }
                set { this[this.tableUI_AlarmProfileGroups.IsScopeColumn] = value; }
            }
        }

        /// <summary>The table UI_AlarmProfiles.</summary>
        public partial class UI_AlarmProfilesDataTable : global::System.Data.TypedTableBase<UI_AlarmProfilesRow>
        {
            private global::System.Data.DataColumn columnAlarmProfileID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnAlarmSort;
            private global::System.Data.DataColumn columnParentGroup;
            private global::System.Data.DataColumn columnParentScope;

            public UI_AlarmProfilesDataTable()
            {
                this.TableName = "UI_AlarmProfiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn AlarmProfileIDColumn => this.columnAlarmProfileID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn AlarmSortColumn => this.columnAlarmSort;

            public global::System.Data.DataColumn ParentGroupColumn => this.columnParentGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UI_AlarmProfilesRow this[int index] => (UI_AlarmProfilesRow)this.Rows[index];

            public event UI_AlarmProfilesRowChangeEventHandler UI_AlarmProfilesRowChanging;

            public event UI_AlarmProfilesRowChangeEventHandler UI_AlarmProfilesRowChanged;

            public event UI_AlarmProfilesRowChangeEventHandler UI_AlarmProfilesRowDeleting;

            public event UI_AlarmProfilesRowChangeEventHandler UI_AlarmProfilesRowDeleted;

            public void AddUI_AlarmProfilesRow(UI_AlarmProfilesRow row)
            {
                this.Rows.Add(row);
            }

            public UI_AlarmProfilesRow AddUI_AlarmProfilesRow(global::System.Guid AlarmProfileID, string Name, global::System.Guid Icon, byte AlarmSort, global::System.Guid ParentGroup, global::System.Guid ParentScope)
            {
                UI_AlarmProfilesRow row = (UI_AlarmProfilesRow)this.NewRow();
                row.ItemArray = new object[] { AlarmProfileID, Name, Icon, AlarmSort, ParentGroup, ParentScope };
                this.Rows.Add(row);
                return row;
            }

            public UI_AlarmProfilesRow FindByAlarmProfileID(global::System.Guid AlarmProfileID)
            {
                return (UI_AlarmProfilesRow)this.Rows.Find(new object[] { AlarmProfileID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UI_AlarmProfilesDataTable cln = (UI_AlarmProfilesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UI_AlarmProfilesDataTable();
            }

            internal void InitVars()
            {
                this.columnAlarmProfileID = base.Columns["AlarmProfileID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnAlarmSort = base.Columns["AlarmSort"];
                this.columnParentGroup = base.Columns["ParentGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
            }

            private void InitClass()
            {
                this.columnAlarmProfileID = new global::System.Data.DataColumn("AlarmProfileID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnAlarmSort = new global::System.Data.DataColumn("AlarmSort", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmSort);
                this.columnParentGroup = new global::System.Data.DataColumn("ParentGroup", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnAlarmProfileID }, true));
                this.columnAlarmProfileID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnAlarmSort.AllowDBNull = false;
                this.columnParentGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
            }

            public UI_AlarmProfilesRow NewUI_AlarmProfilesRow()
            {
                return (UI_AlarmProfilesRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UI_AlarmProfilesRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UI_AlarmProfilesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UI_AlarmProfilesRowChanged?.Invoke(this, new UI_AlarmProfilesRowChangeEvent((UI_AlarmProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UI_AlarmProfilesRowChanging?.Invoke(this, new UI_AlarmProfilesRowChangeEvent((UI_AlarmProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UI_AlarmProfilesRowDeleted?.Invoke(this, new UI_AlarmProfilesRowChangeEvent((UI_AlarmProfilesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UI_AlarmProfilesRowDeleting?.Invoke(this, new UI_AlarmProfilesRowChangeEvent((UI_AlarmProfilesRow)e.Row, e.Action));
            }

            public void RemoveUI_AlarmProfilesRow(UI_AlarmProfilesRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UI_AlarmProfilesRowChangeEventHandler(object sender, UI_AlarmProfilesRowChangeEvent e);

        public class UI_AlarmProfilesRowChangeEvent : global::System.EventArgs
        {
            public UI_AlarmProfilesRowChangeEvent(UI_AlarmProfilesRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UI_AlarmProfilesRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of UI_AlarmProfiles.</summary>
        public partial class UI_AlarmProfilesRow : global::System.Data.DataRow
        {
            private UI_AlarmProfilesDataTable tableUI_AlarmProfiles;

            internal UI_AlarmProfilesRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableUI_AlarmProfiles = (UI_AlarmProfilesDataTable)this.Table;
            }

            public global::System.Guid AlarmProfileID
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfiles.AlarmProfileIDColumn]; }
                set { this[this.tableUI_AlarmProfiles.AlarmProfileIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableUI_AlarmProfiles.NameColumn]; }
                set { this[this.tableUI_AlarmProfiles.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfiles.IconColumn]; }
                set { this[this.tableUI_AlarmProfiles.IconColumn] = value; }
            }

            public byte AlarmSort
            {
                get { return (byte)this[this.tableUI_AlarmProfiles.AlarmSortColumn]; }
                set { this[this.tableUI_AlarmProfiles.AlarmSortColumn] = value; }
            }

            public global::System.Guid ParentGroup
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfiles.ParentGroupColumn]; }
                set { this[this.tableUI_AlarmProfiles.ParentGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableUI_AlarmProfiles.ParentScopeColumn]; }
                set { this[this.tableUI_AlarmProfiles.ParentScopeColumn] = value; }
            }
        }

        /// <summary>The table Groups.</summary>
        public partial class GroupsDataTable : global::System.Data.TypedTableBase<GroupsRow>
        {
            private global::System.Data.DataColumn columnGroupID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnParent;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIsScope;

            public GroupsDataTable()
            {
                this.TableName = "Groups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn GroupIDColumn => this.columnGroupID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn ParentColumn => this.columnParent;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IsScopeColumn => this.columnIsScope;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public GroupsRow this[int index] => (GroupsRow)this.Rows[index];

            public event GroupsRowChangeEventHandler GroupsRowChanging;

            public event GroupsRowChangeEventHandler GroupsRowChanged;

            public event GroupsRowChangeEventHandler GroupsRowDeleting;

            public event GroupsRowChangeEventHandler GroupsRowDeleted;

            public void AddGroupsRow(GroupsRow row)
            {
                this.Rows.Add(row);
            }

            public GroupsRow AddGroupsRow(global::System.Guid GroupID, string Name, global::System.Guid Icon, global::System.Guid Parent, global::System.Guid ParentScope, bool IsScope)
            {
                GroupsRow row = (GroupsRow)this.NewRow();
                row.ItemArray = new object[] { GroupID, Name, Icon, Parent, ParentScope, IsScope };
                this.Rows.Add(row);
                return row;
            }

            public GroupsRow FindByGroupID(global::System.Guid GroupID)
            {
                return (GroupsRow)this.Rows.Find(new object[] { GroupID });
            }

            public override global::System.Data.DataTable Clone()
            {
                GroupsDataTable cln = (GroupsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new GroupsDataTable();
            }

            internal void InitVars()
            {
                this.columnGroupID = base.Columns["GroupID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnParent = base.Columns["Parent"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIsScope = base.Columns["IsScope"];
            }

            private void InitClass()
            {
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIsScope = new global::System.Data.DataColumn("IsScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsScope);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnGroupID }, true));
                this.columnGroupID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnParent.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsScope.AllowDBNull = false;
            }

            public GroupsRow NewGroupsRow()
            {
                return (GroupsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new GroupsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(GroupsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.GroupsRowChanged?.Invoke(this, new GroupsRowChangeEvent((GroupsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.GroupsRowChanging?.Invoke(this, new GroupsRowChangeEvent((GroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.GroupsRowDeleted?.Invoke(this, new GroupsRowChangeEvent((GroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.GroupsRowDeleting?.Invoke(this, new GroupsRowChangeEvent((GroupsRow)e.Row, e.Action));
            }

            public void RemoveGroupsRow(GroupsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void GroupsRowChangeEventHandler(object sender, GroupsRowChangeEvent e);

        public class GroupsRowChangeEvent : global::System.EventArgs
        {
            public GroupsRowChangeEvent(GroupsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public GroupsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Groups.</summary>
        public partial class GroupsRow : global::System.Data.DataRow
        {
            private GroupsDataTable tableGroups;

            internal GroupsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableGroups = (GroupsDataTable)this.Table;
            }

            public global::System.Guid GroupID
            {
                get { return (global::System.Guid)this[this.tableGroups.GroupIDColumn]; }
                set { this[this.tableGroups.GroupIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableGroups.NameColumn]; }
                set { this[this.tableGroups.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableGroups.IconColumn]; }
                set { this[this.tableGroups.IconColumn] = value; }
            }

            public global::System.Guid Parent
            {
                get { return (global::System.Guid)this[this.tableGroups.ParentColumn]; }
                set { this[this.tableGroups.ParentColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableGroups.ParentScopeColumn]; }
                set { this[this.tableGroups.ParentScopeColumn] = value; }
            }

            public bool IsScope
            {
                get { return (bool)this[this.tableGroups.IsScopeColumn]; }
                set { this[this.tableGroups.IsScopeColumn] = value; }
            }
        }

        /// <summary>The table Elements.</summary>
        public partial class ElementsDataTable : global::System.Data.TypedTableBase<ElementsRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnProfileID;
            private global::System.Data.DataColumn columnAlarmProfileID;
            private global::System.Data.DataColumn columnSwAdminID;
            private global::System.Data.DataColumn columnRightID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnParentGroup;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIsValid;

            public ElementsDataTable()
            {
                this.TableName = "Elements";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn ProfileIDColumn => this.columnProfileID;

            public global::System.Data.DataColumn AlarmProfileIDColumn => this.columnAlarmProfileID;

            public global::System.Data.DataColumn SwAdminIDColumn => this.columnSwAdminID;

            public global::System.Data.DataColumn RightIDColumn => this.columnRightID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn ParentGroupColumn => this.columnParentGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IsValidColumn => this.columnIsValid;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public ElementsRow this[int index] => (ElementsRow)this.Rows[index];

            public event ElementsRowChangeEventHandler ElementsRowChanging;

            public event ElementsRowChangeEventHandler ElementsRowChanged;

            public event ElementsRowChangeEventHandler ElementsRowDeleting;

            public event ElementsRowChangeEventHandler ElementsRowDeleted;

            public void AddElementsRow(ElementsRow row)
            {
                this.Rows.Add(row);
            }

            public ElementsRow AddElementsRow(global::System.Guid ID, global::System.Guid ProfileID, global::System.Guid AlarmProfileID, global::System.Guid SwAdminID, global::System.Guid RightID, string Name, global::System.Guid Icon, global::System.Guid ParentGroup, global::System.Guid ParentScope, bool IsValid)
            {
                ElementsRow row = (ElementsRow)this.NewRow();
                row.ItemArray = new object[] { ID, ProfileID, AlarmProfileID, SwAdminID, RightID, Name, Icon, ParentGroup, ParentScope, IsValid };
                this.Rows.Add(row);
                return row;
            }

            public override global::System.Data.DataTable Clone()
            {
                ElementsDataTable cln = (ElementsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ElementsDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnProfileID = base.Columns["ProfileID"];
                this.columnAlarmProfileID = base.Columns["AlarmProfileID"];
                this.columnSwAdminID = base.Columns["SwAdminID"];
                this.columnRightID = base.Columns["RightID"];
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
                this.columnProfileID = new global::System.Data.DataColumn("ProfileID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileID);
                this.columnAlarmProfileID = new global::System.Data.DataColumn("AlarmProfileID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmProfileID);
                this.columnSwAdminID = new global::System.Data.DataColumn("SwAdminID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwAdminID);
                this.columnRightID = new global::System.Data.DataColumn("RightID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRightID);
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
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnParentGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsValid.AllowDBNull = false;
            }

            public ElementsRow NewElementsRow()
            {
                return (ElementsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ElementsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(ElementsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.ElementsRowChanged?.Invoke(this, new ElementsRowChangeEvent((ElementsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.ElementsRowChanging?.Invoke(this, new ElementsRowChangeEvent((ElementsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.ElementsRowDeleted?.Invoke(this, new ElementsRowChangeEvent((ElementsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.ElementsRowDeleting?.Invoke(this, new ElementsRowChangeEvent((ElementsRow)e.Row, e.Action));
            }

            public void RemoveElementsRow(ElementsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void ElementsRowChangeEventHandler(object sender, ElementsRowChangeEvent e);

        public class ElementsRowChangeEvent : global::System.EventArgs
        {
            public ElementsRowChangeEvent(ElementsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public ElementsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Elements.</summary>
        public partial class ElementsRow : global::System.Data.DataRow
        {
            private ElementsDataTable tableElements;

            internal ElementsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableElements = (ElementsDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableElements.IDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ID' in table 'Elements' is DBNull.", e);
                    }
                }
                set { this[this.tableElements.IDColumn] = value; }
            }

            public global::System.Guid ProfileID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableElements.ProfileIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ProfileID' in table 'Elements' is DBNull.", e);
                    }
                }
                set { this[this.tableElements.ProfileIDColumn] = value; }
            }

            public global::System.Guid AlarmProfileID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableElements.AlarmProfileIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'AlarmProfileID' in table 'Elements' is DBNull.", e);
                    }
                }
                set { this[this.tableElements.AlarmProfileIDColumn] = value; }
            }

            public global::System.Guid SwAdminID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableElements.SwAdminIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'SwAdminID' in table 'Elements' is DBNull.", e);
                    }
                }
                set { this[this.tableElements.SwAdminIDColumn] = value; }
            }

            public global::System.Guid RightID
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableElements.RightIDColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'RightID' in table 'Elements' is DBNull.", e);
                    }
                }
                set { this[this.tableElements.RightIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableElements.NameColumn]; }
                set { this[this.tableElements.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableElements.IconColumn]; }
                set { this[this.tableElements.IconColumn] = value; }
            }

            public global::System.Guid ParentGroup
            {
                get { return (global::System.Guid)this[this.tableElements.ParentGroupColumn]; }
                set { this[this.tableElements.ParentGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableElements.ParentScopeColumn]; }
                set { this[this.tableElements.ParentScopeColumn] = value; }
            }

            public bool IsValid
            {
                get { return (bool)this[this.tableElements.IsValidColumn]; }
                set { this[this.tableElements.IsValidColumn] = value; }
            }

            public bool IsIDNull()
            {
                return this.IsNull(this.tableElements.IDColumn);
            }

            public void SetIDNull()
            {
                this[this.tableElements.IDColumn] = global::System.Convert.DBNull;
            }

            public bool IsProfileIDNull()
            {
                return this.IsNull(this.tableElements.ProfileIDColumn);
            }

            public void SetProfileIDNull()
            {
                this[this.tableElements.ProfileIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsAlarmProfileIDNull()
            {
                return this.IsNull(this.tableElements.AlarmProfileIDColumn);
            }

            public void SetAlarmProfileIDNull()
            {
                this[this.tableElements.AlarmProfileIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsSwAdminIDNull()
            {
                return this.IsNull(this.tableElements.SwAdminIDColumn);
            }

            public void SetSwAdminIDNull()
            {
                this[this.tableElements.SwAdminIDColumn] = global::System.Convert.DBNull;
            }

            public bool IsRightIDNull()
            {
                return this.IsNull(this.tableElements.RightIDColumn);
            }

            public void SetRightIDNull()
            {
                this[this.tableElements.RightIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DtDeletedElements.</summary>
        public partial class DtDeletedElementsDataTable : global::System.Data.TypedTableBase<DtDeletedElementsRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnTableNr;
            private global::System.Data.DataColumn columnScope;
            private global::System.Data.DataColumn columnDelTime;

            public DtDeletedElementsDataTable()
            {
                this.TableName = "DtDeletedElements";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn TableNrColumn => this.columnTableNr;

            public global::System.Data.DataColumn ScopeColumn => this.columnScope;

            public global::System.Data.DataColumn DelTimeColumn => this.columnDelTime;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DtDeletedElementsRow this[int index] => (DtDeletedElementsRow)this.Rows[index];

            public event DtDeletedElementsRowChangeEventHandler DtDeletedElementsRowChanging;

            public event DtDeletedElementsRowChangeEventHandler DtDeletedElementsRowChanged;

            public event DtDeletedElementsRowChangeEventHandler DtDeletedElementsRowDeleting;

            public event DtDeletedElementsRowChangeEventHandler DtDeletedElementsRowDeleted;

            public void AddDtDeletedElementsRow(DtDeletedElementsRow row)
            {
                this.Rows.Add(row);
            }

            public DtDeletedElementsRow AddDtDeletedElementsRow(global::System.Guid ID, string Name, global::System.Guid Icon, short TableNr, global::System.Guid Scope, global::System.DateTime DelTime)
            {
                DtDeletedElementsRow row = (DtDeletedElementsRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Icon, TableNr, Scope, DelTime };
                this.Rows.Add(row);
                return row;
            }

            public override global::System.Data.DataTable Clone()
            {
                DtDeletedElementsDataTable cln = (DtDeletedElementsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DtDeletedElementsDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnIcon = base.Columns["Icon"];
                this.columnTableNr = base.Columns["TableNr"];
                this.columnScope = base.Columns["Scope"];
                this.columnDelTime = base.Columns["DelTime"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnTableNr = new global::System.Data.DataColumn("TableNr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableNr);
                this.columnScope = new global::System.Data.DataColumn("Scope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScope);
                this.columnDelTime = new global::System.Data.DataColumn("DelTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelTime);
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnTableNr.AllowDBNull = false;
                this.columnScope.AllowDBNull = false;
                this.columnDelTime.AllowDBNull = false;
            }

            public DtDeletedElementsRow NewDtDeletedElementsRow()
            {
                return (DtDeletedElementsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DtDeletedElementsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DtDeletedElementsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DtDeletedElementsRowChanged?.Invoke(this, new DtDeletedElementsRowChangeEvent((DtDeletedElementsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DtDeletedElementsRowChanging?.Invoke(this, new DtDeletedElementsRowChangeEvent((DtDeletedElementsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DtDeletedElementsRowDeleted?.Invoke(this, new DtDeletedElementsRowChangeEvent((DtDeletedElementsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DtDeletedElementsRowDeleting?.Invoke(this, new DtDeletedElementsRowChangeEvent((DtDeletedElementsRow)e.Row, e.Action));
            }

            public void RemoveDtDeletedElementsRow(DtDeletedElementsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DtDeletedElementsRowChangeEventHandler(object sender, DtDeletedElementsRowChangeEvent e);

        public class DtDeletedElementsRowChangeEvent : global::System.EventArgs
        {
            public DtDeletedElementsRowChangeEvent(DtDeletedElementsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DtDeletedElementsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DtDeletedElements.</summary>
        public partial class DtDeletedElementsRow : global::System.Data.DataRow
        {
            private DtDeletedElementsDataTable tableDtDeletedElements;

            internal DtDeletedElementsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDtDeletedElements = (DtDeletedElementsDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDtDeletedElements.IDColumn]; }
                set { this[this.tableDtDeletedElements.IDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDtDeletedElements.NameColumn]; }
                set { this[this.tableDtDeletedElements.NameColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get { return (global::System.Guid)this[this.tableDtDeletedElements.IconColumn]; }
                set { this[this.tableDtDeletedElements.IconColumn] = value; }
            }

            public short TableNr
            {
                get { return (short)this[this.tableDtDeletedElements.TableNrColumn]; }
                set { this[this.tableDtDeletedElements.TableNrColumn] = value; }
            }

            public global::System.Guid Scope
            {
                get { return (global::System.Guid)this[this.tableDtDeletedElements.ScopeColumn]; }
                set { this[this.tableDtDeletedElements.ScopeColumn] = value; }
            }

            public global::System.DateTime DelTime
            {
                get { return (global::System.DateTime)this[this.tableDtDeletedElements.DelTimeColumn]; }
                set { this[this.tableDtDeletedElements.DelTimeColumn] = value; }
            }
        }

    }
}
