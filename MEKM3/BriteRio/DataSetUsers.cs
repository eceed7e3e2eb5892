namespace BriteRio
{
    /// <summary>Typed DataSet DataSetUsers: its tables and typed rows.</summary>
    public partial class DataSetUsers : global::System.Data.DataSet
    {
        private UserGroupsDataTable tableUserGroups;
        private UsersIDsDataTable tableUsersIDs;
        private DtDeletedElementsDataTable tableDtDeletedElements;

        public DataSetUsers()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public UserGroupsDataTable UserGroups => this.tableUserGroups;

        [global::System.ComponentModel.Browsable(false)]
        public UsersIDsDataTable UsersIDs => this.tableUsersIDs;

        [global::System.ComponentModel.Browsable(false)]
        public DtDeletedElementsDataTable DtDeletedElements => this.tableDtDeletedElements;

        public override global::System.Data.DataSet Clone()
        {
            DataSetUsers cln = (DataSetUsers)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableUserGroups = (UserGroupsDataTable)base.Tables["UserGroups"];
            if (this.tableUserGroups != null) this.tableUserGroups.InitVars();
            this.tableUsersIDs = (UsersIDsDataTable)base.Tables["UsersIDs"];
            if (this.tableUsersIDs != null) this.tableUsersIDs.InitVars();
            this.tableDtDeletedElements = (DtDeletedElementsDataTable)base.Tables["DtDeletedElements"];
            if (this.tableDtDeletedElements != null) this.tableDtDeletedElements.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetUsers";
            this.EnforceConstraints = true;
            this.tableUserGroups = new UserGroupsDataTable();
            base.Tables.Add(this.tableUserGroups);
            this.tableUsersIDs = new UsersIDsDataTable();
            base.Tables.Add(this.tableUsersIDs);
            this.tableDtDeletedElements = new DtDeletedElementsDataTable();
            base.Tables.Add(this.tableDtDeletedElements);
        }

        /// <summary>The table UserGroups.</summary>
        public partial class UserGroupsDataTable : global::System.Data.TypedTableBase<UserGroupsRow>
        {
            private global::System.Data.DataColumn columnGroupID;
            private global::System.Data.DataColumn columnIcon;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnParent;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnIsScope;
            private global::System.Data.DataColumn columnIsBatteryGroup;
            private global::System.Data.DataColumn columnIsUserGroup;
            private global::System.Data.DataColumn columnParentScope;
            private global::System.Data.DataColumn columnIsSwUserGroup;

            public UserGroupsDataTable()
            {
                this.TableName = "UserGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn GroupIDColumn => this.columnGroupID;

            public global::System.Data.DataColumn IconColumn => this.columnIcon;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn DescriptionColumn => this.columnDescription;

            public global::System.Data.DataColumn ParentColumn => this.columnParent;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            public global::System.Data.DataColumn IsScopeColumn => this.columnIsScope;

            public global::System.Data.DataColumn IsBatteryGroupColumn => this.columnIsBatteryGroup;

            public global::System.Data.DataColumn IsUserGroupColumn => this.columnIsUserGroup;

            public global::System.Data.DataColumn ParentScopeColumn => this.columnParentScope;

            public global::System.Data.DataColumn IsSwUserGroupColumn => this.columnIsSwUserGroup;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UserGroupsRow this[int index] => (UserGroupsRow)this.Rows[index];

            public event UserGroupsRowChangeEventHandler UserGroupsRowChanging;

            public event UserGroupsRowChangeEventHandler UserGroupsRowChanged;

            public event UserGroupsRowChangeEventHandler UserGroupsRowDeleting;

            public event UserGroupsRowChangeEventHandler UserGroupsRowDeleted;

            public void AddUserGroupsRow(UserGroupsRow row)
            {
                this.Rows.Add(row);
            }

            public UserGroupsRow AddUserGroupsRow(global::System.Guid GroupID, global::System.Guid Icon, string Name, string Description, global::System.Guid Parent, byte[] Timestamp, bool IsScope, bool IsBatteryGroup, bool IsUserGroup, global::System.Guid ParentScope, bool IsSwUserGroup)
            {
                UserGroupsRow row = (UserGroupsRow)this.NewRow();
                row.ItemArray = new object[] { GroupID, Icon, Name, Description, Parent, Timestamp, IsScope, IsBatteryGroup, IsUserGroup, ParentScope, IsSwUserGroup };
                this.Rows.Add(row);
                return row;
            }

            public UserGroupsRow FindByGroupID(global::System.Guid GroupID)
            {
                return (UserGroupsRow)this.Rows.Find(new object[] { GroupID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UserGroupsDataTable cln = (UserGroupsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UserGroupsDataTable();
            }

            internal void InitVars()
            {
                this.columnGroupID = base.Columns["GroupID"];
                this.columnIcon = base.Columns["Icon"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnParent = base.Columns["Parent"];
                this.columnTimestamp = base.Columns["Timestamp"];
                this.columnIsScope = base.Columns["IsScope"];
                this.columnIsBatteryGroup = base.Columns["IsBatteryGroup"];
                this.columnIsUserGroup = base.Columns["IsUserGroup"];
                this.columnParentScope = base.Columns["ParentScope"];
                this.columnIsSwUserGroup = base.Columns["IsSwUserGroup"];
            }

            private void InitClass()
            {
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnIcon = new global::System.Data.DataColumn("Icon", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIcon);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnParent = new global::System.Data.DataColumn("Parent", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnIsScope = new global::System.Data.DataColumn("IsScope", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsScope);
                this.columnIsBatteryGroup = new global::System.Data.DataColumn("IsBatteryGroup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsBatteryGroup);
                this.columnIsUserGroup = new global::System.Data.DataColumn("IsUserGroup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsUserGroup);
                this.columnParentScope = new global::System.Data.DataColumn("ParentScope", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentScope);
                this.columnIsSwUserGroup = new global::System.Data.DataColumn("IsSwUserGroup", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSwUserGroup);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnGroupID }, true));
                this.columnGroupID.AllowDBNull = false;
                this.columnIsScope.AllowDBNull = false;
                this.columnIsBatteryGroup.AllowDBNull = false;
                this.columnIsUserGroup.AllowDBNull = false;
                this.columnParentScope.AllowDBNull = false;
                this.columnIsSwUserGroup.AllowDBNull = false;
            }

            public UserGroupsRow NewUserGroupsRow()
            {
                return (UserGroupsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UserGroupsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UserGroupsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UserGroupsRowChanged?.Invoke(this, new UserGroupsRowChangeEvent((UserGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UserGroupsRowChanging?.Invoke(this, new UserGroupsRowChangeEvent((UserGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UserGroupsRowDeleted?.Invoke(this, new UserGroupsRowChangeEvent((UserGroupsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UserGroupsRowDeleting?.Invoke(this, new UserGroupsRowChangeEvent((UserGroupsRow)e.Row, e.Action));
            }

            public void RemoveUserGroupsRow(UserGroupsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UserGroupsRowChangeEventHandler(object sender, UserGroupsRowChangeEvent e);

        public class UserGroupsRowChangeEvent : global::System.EventArgs
        {
            public UserGroupsRowChangeEvent(UserGroupsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UserGroupsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of UserGroups.</summary>
        public partial class UserGroupsRow : global::System.Data.DataRow
        {
            private UserGroupsDataTable tableUserGroups;

            internal UserGroupsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableUserGroups = (UserGroupsDataTable)this.Table;
            }

            public global::System.Guid GroupID
            {
                get { return (global::System.Guid)this[this.tableUserGroups.GroupIDColumn]; }
                set { this[this.tableUserGroups.GroupIDColumn] = value; }
            }

            public global::System.Guid Icon
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableUserGroups.IconColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Icon' in table 'UserGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableUserGroups.IconColumn] = value; }
            }

            public string Name
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUserGroups.NameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Name' in table 'UserGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableUserGroups.NameColumn] = value; }
            }

            public string Description
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUserGroups.DescriptionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Description' in table 'UserGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableUserGroups.DescriptionColumn] = value; }
            }

            public global::System.Guid Parent
            {
                get
                {
                    try
                    {
                        return (global::System.Guid)this[this.tableUserGroups.ParentColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Parent' in table 'UserGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableUserGroups.ParentColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableUserGroups.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'UserGroups' is DBNull.", e);
                    }
                }
                set { this[this.tableUserGroups.TimestampColumn] = value; }
            }

            public bool IsScope
            {
                get { return (bool)this[this.tableUserGroups.IsScopeColumn]; }
                set { this[this.tableUserGroups.IsScopeColumn] = value; }
            }

            public bool IsBatteryGroup
            {
                get { return (bool)this[this.tableUserGroups.IsBatteryGroupColumn]; }
                set { this[this.tableUserGroups.IsBatteryGroupColumn] = value; }
            }

            public bool IsUserGroup
            {
                get { return (bool)this[this.tableUserGroups.IsUserGroupColumn]; }
                set { this[this.tableUserGroups.IsUserGroupColumn] = value; }
            }

            public global::System.Guid ParentScope
            {
                get { return (global::System.Guid)this[this.tableUserGroups.ParentScopeColumn]; }
                set { this[this.tableUserGroups.ParentScopeColumn] = value; }
            }

            public bool IsSwUserGroup
            {
                get { return (bool)this[this.tableUserGroups.IsSwUserGroupColumn]; }
                set { this[this.tableUserGroups.IsSwUserGroupColumn] = value; }
            }

            public bool IsIconNull()
            {
                return this.IsNull(this.tableUserGroups.IconColumn);
            }

            public void SetIconNull()
            {
                this[this.tableUserGroups.IconColumn] = global::System.Convert.DBNull;
            }

            public bool IsNameNull()
            {
                return this.IsNull(this.tableUserGroups.NameColumn);
            }

            public void SetNameNull()
            {
                this[this.tableUserGroups.NameColumn] = global::System.Convert.DBNull;
            }

            public bool IsDescriptionNull()
            {
                return this.IsNull(this.tableUserGroups.DescriptionColumn);
            }

            public void SetDescriptionNull()
            {
                this[this.tableUserGroups.DescriptionColumn] = global::System.Convert.DBNull;
            }

            public bool IsParentNull()
            {
                return this.IsNull(this.tableUserGroups.ParentColumn);
            }

            public void SetParentNull()
            {
                this[this.tableUserGroups.ParentColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableUserGroups.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableUserGroups.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table UsersIDs.</summary>
        public partial class UsersIDsDataTable : global::System.Data.TypedTableBase<UsersIDsRow>
        {
            private global::System.Data.DataColumn columnUserID;

            public UsersIDsDataTable()
            {
                this.TableName = "UsersIDs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public UsersIDsRow this[int index] => (UsersIDsRow)this.Rows[index];

            public event UsersIDsRowChangeEventHandler UsersIDsRowChanging;

            public event UsersIDsRowChangeEventHandler UsersIDsRowChanged;

            public event UsersIDsRowChangeEventHandler UsersIDsRowDeleting;

            public event UsersIDsRowChangeEventHandler UsersIDsRowDeleted;

            public void AddUsersIDsRow(UsersIDsRow row)
            {
                this.Rows.Add(row);
            }

            public UsersIDsRow AddUsersIDsRow(global::System.Guid UserID)
            {
                UsersIDsRow row = (UsersIDsRow)this.NewRow();
                row.ItemArray = new object[] { UserID };
                this.Rows.Add(row);
                return row;
            }

            public UsersIDsRow FindByUserID(global::System.Guid UserID)
            {
                return (UsersIDsRow)this.Rows.Find(new object[] { UserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                UsersIDsDataTable cln = (UsersIDsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UsersIDsDataTable();
            }

            internal void InitVars()
            {
                this.columnUserID = base.Columns["UserID"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID }, true));
                this.columnUserID.AllowDBNull = false;
            }

            public UsersIDsRow NewUsersIDsRow()
            {
                return (UsersIDsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UsersIDsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(UsersIDsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.UsersIDsRowChanged?.Invoke(this, new UsersIDsRowChangeEvent((UsersIDsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.UsersIDsRowChanging?.Invoke(this, new UsersIDsRowChangeEvent((UsersIDsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.UsersIDsRowDeleted?.Invoke(this, new UsersIDsRowChangeEvent((UsersIDsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.UsersIDsRowDeleting?.Invoke(this, new UsersIDsRowChangeEvent((UsersIDsRow)e.Row, e.Action));
            }

            public void RemoveUsersIDsRow(UsersIDsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void UsersIDsRowChangeEventHandler(object sender, UsersIDsRowChangeEvent e);

        public class UsersIDsRowChangeEvent : global::System.EventArgs
        {
            public UsersIDsRowChangeEvent(UsersIDsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public UsersIDsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of UsersIDs.</summary>
        public partial class UsersIDsRow : global::System.Data.DataRow
        {
            private UsersIDsDataTable tableUsersIDs;

            internal UsersIDsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableUsersIDs = (UsersIDsDataTable)this.Table;
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableUsersIDs.UserIDColumn]; }
                set { this[this.tableUsersIDs.UserIDColumn] = value; }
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
