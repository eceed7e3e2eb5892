namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDu: its tables and typed rows.</summary>
    public partial class DataSetDu : global::System.Data.DataSet
    {
        private DuTransponderHistDataTable tableDuTransponderHist;
        private DuTransponderHistUserDataTable tableDuTransponderHistUser;
        private UsersDataTable tableUsers;

        public DataSetDu()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DuTransponderHistDataTable DuTransponderHist => this.tableDuTransponderHist;

        [global::System.ComponentModel.Browsable(false)]
        public DuTransponderHistUserDataTable DuTransponderHistUser => this.tableDuTransponderHistUser;

        [global::System.ComponentModel.Browsable(false)]
        public UsersDataTable Users => this.tableUsers;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDu cln = (DataSetDu)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDuTransponderHist = (DuTransponderHistDataTable)base.Tables["DuTransponderHist"];
            if (this.tableDuTransponderHist != null) this.tableDuTransponderHist.InitVars();
            this.tableDuTransponderHistUser = (DuTransponderHistUserDataTable)base.Tables["DuTransponderHistUser"];
            if (this.tableDuTransponderHistUser != null) this.tableDuTransponderHistUser.InitVars();
            this.tableUsers = (UsersDataTable)base.Tables["Users"];
            if (this.tableUsers != null) this.tableUsers.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDu";
            this.EnforceConstraints = true;
            this.tableDuTransponderHist = new DuTransponderHistDataTable();
            base.Tables.Add(this.tableDuTransponderHist);
            this.tableDuTransponderHistUser = new DuTransponderHistUserDataTable();
            base.Tables.Add(this.tableDuTransponderHistUser);
            this.tableUsers = new UsersDataTable();
            base.Tables.Add(this.tableUsers);
        }

        /// <summary>The table DuTransponderHist.</summary>
        public partial class DuTransponderHistDataTable : global::System.Data.TypedTableBase<DuTransponderHistRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnTransponder;
            private global::System.Data.DataColumn columnUserType;
            private global::System.Data.DataColumn columnValidFrom;
            private global::System.Data.DataColumn columnValidTill;
            private global::System.Data.DataColumn columnUserID;

            public DuTransponderHistDataTable()
            {
                this.TableName = "DuTransponderHist";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn TransponderColumn => this.columnTransponder;

            public global::System.Data.DataColumn UserTypeColumn => this.columnUserType;

            public global::System.Data.DataColumn ValidFromColumn => this.columnValidFrom;

            public global::System.Data.DataColumn ValidTillColumn => this.columnValidTill;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DuTransponderHistRow this[int index] => (DuTransponderHistRow)this.Rows[index];

            public event DuTransponderHistRowChangeEventHandler DuTransponderHistRowChanging;

            public event DuTransponderHistRowChangeEventHandler DuTransponderHistRowChanged;

            public event DuTransponderHistRowChangeEventHandler DuTransponderHistRowDeleting;

            public event DuTransponderHistRowChangeEventHandler DuTransponderHistRowDeleted;

            public void AddDuTransponderHistRow(DuTransponderHistRow row)
            {
                this.Rows.Add(row);
            }

            public DuTransponderHistRow AddDuTransponderHistRow(string Transponder, byte UserType, global::System.DateTime ValidFrom, global::System.DateTime ValidTill, global::System.Guid UserID)
            {
                DuTransponderHistRow row = (DuTransponderHistRow)this.NewRow();
                row.ItemArray = new object[] { null, Transponder, UserType, ValidFrom, ValidTill, UserID };
                this.Rows.Add(row);
                return row;
            }

            public DuTransponderHistRow FindByID(int ID)
            {
                return (DuTransponderHistRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DuTransponderHistDataTable cln = (DuTransponderHistDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DuTransponderHistDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnTransponder = base.Columns["Transponder"];
                this.columnUserType = base.Columns["UserType"];
                this.columnValidFrom = base.Columns["ValidFrom"];
                this.columnValidTill = base.Columns["ValidTill"];
                this.columnUserID = base.Columns["UserID"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnTransponder = new global::System.Data.DataColumn("Transponder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponder);
                this.columnUserType = new global::System.Data.DataColumn("UserType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserType);
                this.columnValidFrom = new global::System.Data.DataColumn("ValidFrom", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValidFrom);
                this.columnValidTill = new global::System.Data.DataColumn("ValidTill", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValidTill);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnTransponder.AllowDBNull = false;
                this.columnUserType.AllowDBNull = false;
                this.columnValidFrom.AllowDBNull = false;
                this.columnUserID.AllowDBNull = false;
            }

            public DuTransponderHistRow NewDuTransponderHistRow()
            {
                return (DuTransponderHistRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DuTransponderHistRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DuTransponderHistRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DuTransponderHistRowChanged?.Invoke(this, new DuTransponderHistRowChangeEvent((DuTransponderHistRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DuTransponderHistRowChanging?.Invoke(this, new DuTransponderHistRowChangeEvent((DuTransponderHistRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DuTransponderHistRowDeleted?.Invoke(this, new DuTransponderHistRowChangeEvent((DuTransponderHistRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DuTransponderHistRowDeleting?.Invoke(this, new DuTransponderHistRowChangeEvent((DuTransponderHistRow)e.Row, e.Action));
            }

            public void RemoveDuTransponderHistRow(DuTransponderHistRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DuTransponderHistRowChangeEventHandler(object sender, DuTransponderHistRowChangeEvent e);

        public class DuTransponderHistRowChangeEvent : global::System.EventArgs
        {
            public DuTransponderHistRowChangeEvent(DuTransponderHistRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DuTransponderHistRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DuTransponderHist.</summary>
        public partial class DuTransponderHistRow : global::System.Data.DataRow
        {
            private DuTransponderHistDataTable tableDuTransponderHist;

            internal DuTransponderHistRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDuTransponderHist = (DuTransponderHistDataTable)this.Table;
            }

            public int ID
            {
                get { return (int)this[this.tableDuTransponderHist.IDColumn]; }
                set { this[this.tableDuTransponderHist.IDColumn] = value; }
            }

            public string Transponder
            {
                get { return (string)this[this.tableDuTransponderHist.TransponderColumn]; }
                set { this[this.tableDuTransponderHist.TransponderColumn] = value; }
            }

            public byte UserType
            {
                get { return (byte)this[this.tableDuTransponderHist.UserTypeColumn]; }
                set { this[this.tableDuTransponderHist.UserTypeColumn] = value; }
            }

            public global::System.DateTime ValidFrom
            {
                get { return (global::System.DateTime)this[this.tableDuTransponderHist.ValidFromColumn]; }
                set { this[this.tableDuTransponderHist.ValidFromColumn] = value; }
            }

            public global::System.DateTime ValidTill
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDuTransponderHist.ValidTillColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ValidTill' in table 'DuTransponderHist' is DBNull.", e);
                    }
                }
                set { this[this.tableDuTransponderHist.ValidTillColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableDuTransponderHist.UserIDColumn]; }
                set { this[this.tableDuTransponderHist.UserIDColumn] = value; }
            }

            public bool IsValidTillNull()
            {
                return this.IsNull(this.tableDuTransponderHist.ValidTillColumn);
            }

            public void SetValidTillNull()
            {
                this[this.tableDuTransponderHist.ValidTillColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DuTransponderHistUser.</summary>
        public partial class DuTransponderHistUserDataTable : global::System.Data.TypedTableBase<DuTransponderHistUserRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnTransponder;
            private global::System.Data.DataColumn columnUserType;
            private global::System.Data.DataColumn columnValidFrom;
            private global::System.Data.DataColumn columnValidTill;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnIsBattery;
            private global::System.Data.DataColumn columnIsDeleted;
            private global::System.Data.DataColumn columnUnattached;

            public DuTransponderHistUserDataTable()
            {
                this.TableName = "DuTransponderHistUser";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn TransponderColumn => this.columnTransponder;

            public global::System.Data.DataColumn UserTypeColumn => this.columnUserType;

            public global::System.Data.DataColumn ValidFromColumn => this.columnValidFrom;

            public global::System.Data.DataColumn ValidTillColumn => this.columnValidTill;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn IsBatteryColumn => this.columnIsBattery;

            public global::System.Data.DataColumn IsDeletedColumn => this.columnIsDeleted;

            public global::System.Data.DataColumn UnattachedColumn => this.columnUnattached;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DuTransponderHistUserRow this[int index] => (DuTransponderHistUserRow)this.Rows[index];

            public event DuTransponderHistUserRowChangeEventHandler DuTransponderHistUserRowChanging;

            public event DuTransponderHistUserRowChangeEventHandler DuTransponderHistUserRowChanged;

            public event DuTransponderHistUserRowChangeEventHandler DuTransponderHistUserRowDeleting;

            public event DuTransponderHistUserRowChangeEventHandler DuTransponderHistUserRowDeleted;

            public void AddDuTransponderHistUserRow(DuTransponderHistUserRow row)
            {
                this.Rows.Add(row);
            }

            public DuTransponderHistUserRow AddDuTransponderHistUserRow(int ID, string Transponder, byte UserType, global::System.DateTime ValidFrom, global::System.DateTime ValidTill, global::System.Guid UserID, bool IsBattery, bool IsDeleted, global::System.DateTime Unattached)
            {
                DuTransponderHistUserRow row = (DuTransponderHistUserRow)this.NewRow();
                row.ItemArray = new object[] { ID, Transponder, UserType, ValidFrom, ValidTill, UserID, IsBattery, IsDeleted, Unattached };
                this.Rows.Add(row);
                return row;
            }

            public DuTransponderHistUserRow FindByID(int ID)
            {
                return (DuTransponderHistUserRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DuTransponderHistUserDataTable cln = (DuTransponderHistUserDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DuTransponderHistUserDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnTransponder = base.Columns["Transponder"];
                this.columnUserType = base.Columns["UserType"];
                this.columnValidFrom = base.Columns["ValidFrom"];
                this.columnValidTill = base.Columns["ValidTill"];
                this.columnUserID = base.Columns["UserID"];
                this.columnIsBattery = base.Columns["IsBattery"];
                this.columnIsDeleted = base.Columns["IsDeleted"];
                this.columnUnattached = base.Columns["Unattached"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnTransponder = new global::System.Data.DataColumn("Transponder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponder);
                this.columnUserType = new global::System.Data.DataColumn("UserType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserType);
                this.columnValidFrom = new global::System.Data.DataColumn("ValidFrom", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValidFrom);
                this.columnValidTill = new global::System.Data.DataColumn("ValidTill", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValidTill);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnIsBattery = new global::System.Data.DataColumn("IsBattery", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsBattery);
                this.columnIsDeleted = new global::System.Data.DataColumn("IsDeleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDeleted);
                this.columnUnattached = new global::System.Data.DataColumn("Unattached", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnattached);
                base.Columns.Add(new global::System.Data.DataColumn("Attached", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnTransponder.AllowDBNull = false;
                this.columnUserType.AllowDBNull = false;
                this.columnValidFrom.AllowDBNull = false;
                this.columnUserID.AllowDBNull = false;
            }

            public DuTransponderHistUserRow NewDuTransponderHistUserRow()
            {
                return (DuTransponderHistUserRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DuTransponderHistUserRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DuTransponderHistUserRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DuTransponderHistUserRowChanged?.Invoke(this, new DuTransponderHistUserRowChangeEvent((DuTransponderHistUserRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DuTransponderHistUserRowChanging?.Invoke(this, new DuTransponderHistUserRowChangeEvent((DuTransponderHistUserRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DuTransponderHistUserRowDeleted?.Invoke(this, new DuTransponderHistUserRowChangeEvent((DuTransponderHistUserRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DuTransponderHistUserRowDeleting?.Invoke(this, new DuTransponderHistUserRowChangeEvent((DuTransponderHistUserRow)e.Row, e.Action));
            }

            public void RemoveDuTransponderHistUserRow(DuTransponderHistUserRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DuTransponderHistUserRowChangeEventHandler(object sender, DuTransponderHistUserRowChangeEvent e);

        public class DuTransponderHistUserRowChangeEvent : global::System.EventArgs
        {
            public DuTransponderHistUserRowChangeEvent(DuTransponderHistUserRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DuTransponderHistUserRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DuTransponderHistUser.</summary>
        public partial class DuTransponderHistUserRow : global::System.Data.DataRow
        {
            private DuTransponderHistUserDataTable tableDuTransponderHistUser;

            internal DuTransponderHistUserRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDuTransponderHistUser = (DuTransponderHistUserDataTable)this.Table;
            }

            public int ID
            {
                get { return (int)this[this.tableDuTransponderHistUser.IDColumn]; }
                set { this[this.tableDuTransponderHistUser.IDColumn] = value; }
            }

            public string Transponder
            {
                get { return (string)this[this.tableDuTransponderHistUser.TransponderColumn]; }
                set { this[this.tableDuTransponderHistUser.TransponderColumn] = value; }
            }

            public byte UserType
            {
                get { return (byte)this[this.tableDuTransponderHistUser.UserTypeColumn]; }
                set { this[this.tableDuTransponderHistUser.UserTypeColumn] = value; }
            }

            public global::System.DateTime ValidFrom
            {
                get { return (global::System.DateTime)this[this.tableDuTransponderHistUser.ValidFromColumn]; }
                set { this[this.tableDuTransponderHistUser.ValidFromColumn] = value; }
            }

            public global::System.DateTime ValidTill
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDuTransponderHistUser.ValidTillColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ValidTill' in table 'DuTransponderHistUser' is DBNull.", e);
                    }
                }
                set { this[this.tableDuTransponderHistUser.ValidTillColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableDuTransponderHistUser.UserIDColumn]; }
                set { this[this.tableDuTransponderHistUser.UserIDColumn] = value; }
            }

            public bool IsBattery
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDuTransponderHistUser.IsBatteryColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'IsBattery' in table 'DuTransponderHistUser' is DBNull.", e);
                    }
                }
                set { this[this.tableDuTransponderHistUser.IsBatteryColumn] = value; }
            }

            public bool IsDeleted
            {
                get
                {
                    try
                    {
                        return (bool)this[this.tableDuTransponderHistUser.IsDeletedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'IsDeleted' in table 'DuTransponderHistUser' is DBNull.", e);
                    }
                }
                set { this[this.tableDuTransponderHistUser.IsDeletedColumn] = value; }
            }

            public global::System.DateTime Unattached
            {
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDuTransponderHistUser.UnattachedColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Unattached' in table 'DuTransponderHistUser' is DBNull.", e);
                    }
                }
                set { this[this.tableDuTransponderHistUser.UnattachedColumn] = value; }
            }

            public bool IsValidTillNull()
            {
                return this.IsNull(this.tableDuTransponderHistUser.ValidTillColumn);
            }

            public void SetValidTillNull()
            {
                this[this.tableDuTransponderHistUser.ValidTillColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsBatteryNull()
            {
                return this.IsNull(this.tableDuTransponderHistUser.IsBatteryColumn);
            }

            public void SetIsBatteryNull()
            {
                this[this.tableDuTransponderHistUser.IsBatteryColumn] = global::System.Convert.DBNull;
            }

            public bool IsIsDeletedNull()
            {
                return this.IsNull(this.tableDuTransponderHistUser.IsDeletedColumn);
            }

            public void SetIsDeletedNull()
            {
                this[this.tableDuTransponderHistUser.IsDeletedColumn] = global::System.Convert.DBNull;
            }

            public bool IsUnattachedNull()
            {
                return this.IsNull(this.tableDuTransponderHistUser.UnattachedColumn);
            }

            public void SetUnattachedNull()
            {
                this[this.tableDuTransponderHistUser.UnattachedColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table Users.</summary>
        public partial class UsersDataTable : global::System.Data.TypedTableBase<UsersRow>
        {
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnUserNr;
            private global::System.Data.DataColumn columnUserType;
            private global::System.Data.DataColumn columnTransponder;
            private global::System.Data.DataColumn columnTransponder1;
            private global::System.Data.DataColumn columnTransponder2;
            private global::System.Data.DataColumn columnIsBattery;
            private global::System.Data.DataColumn columnIsDeleted;
            private global::System.Data.DataColumn columnLastname;

            public UsersDataTable()
            {
                this.TableName = "Users";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn UserNrColumn => this.columnUserNr;

            public global::System.Data.DataColumn UserTypeColumn => this.columnUserType;

            public global::System.Data.DataColumn TransponderColumn => this.columnTransponder;

            public global::System.Data.DataColumn Transponder1Column => this.columnTransponder1;

            public global::System.Data.DataColumn Transponder2Column => this.columnTransponder2;

            public global::System.Data.DataColumn IsBatteryColumn => this.columnIsBattery;

            public global::System.Data.DataColumn IsDeletedColumn => this.columnIsDeleted;

            public global::System.Data.DataColumn LastnameColumn => this.columnLastname;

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

            public UsersRow AddUsersRow(global::System.Guid UserID, int UserNr, byte UserType, long Transponder, string Transponder1, string Transponder2, bool IsBattery, bool IsDeleted, string Lastname)
            {
                UsersRow row = (UsersRow)this.NewRow();
                row.ItemArray = new object[] { UserID, UserNr, UserType, Transponder, Transponder1, Transponder2, IsBattery, IsDeleted, Lastname };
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
                this.columnUserType = base.Columns["UserType"];
                this.columnTransponder = base.Columns["Transponder"];
                this.columnTransponder1 = base.Columns["Transponder1"];
                this.columnTransponder2 = base.Columns["Transponder2"];
                this.columnIsBattery = base.Columns["IsBattery"];
                this.columnIsDeleted = base.Columns["IsDeleted"];
                this.columnLastname = base.Columns["Lastname"];
            }

            private void InitClass()
            {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnUserNr = new global::System.Data.DataColumn("UserNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserNr);
                this.columnUserType = new global::System.Data.DataColumn("UserType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserType);
                this.columnTransponder = new global::System.Data.DataColumn("Transponder", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponder);
                this.columnTransponder1 = new global::System.Data.DataColumn("Transponder1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponder1);
                this.columnTransponder2 = new global::System.Data.DataColumn("Transponder2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponder2);
                this.columnIsBattery = new global::System.Data.DataColumn("IsBattery", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsBattery);
                this.columnIsDeleted = new global::System.Data.DataColumn("IsDeleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDeleted);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnUserID }, true));
                this.columnUserID.AllowDBNull = false;
                this.columnUserNr.AllowDBNull = false;
                this.columnUserType.AllowDBNull = false;
                this.columnTransponder.AllowDBNull = false;
                this.columnIsBattery.AllowDBNull = false;
                this.columnIsDeleted.AllowDBNull = false;
                this.columnLastname.AllowDBNull = false;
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

            public byte UserType
            {
                get { return (byte)this[this.tableUsers.UserTypeColumn]; }
                set { this[this.tableUsers.UserTypeColumn] = value; }
            }

            public long Transponder
            {
                get { return (long)this[this.tableUsers.TransponderColumn]; }
                set { this[this.tableUsers.TransponderColumn] = value; }
            }

            public string Transponder1
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.Transponder1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Transponder1' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.Transponder1Column] = value; }
            }

            public string Transponder2
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableUsers.Transponder2Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Transponder2' in table 'Users' is DBNull.", e);
                    }
                }
                set { this[this.tableUsers.Transponder2Column] = value; }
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

            public string Lastname
            {
                get { return (string)this[this.tableUsers.LastnameColumn]; }
                set { this[this.tableUsers.LastnameColumn] = value; }
            }

            public bool IsTransponder1Null()
            {
                return this.IsNull(this.tableUsers.Transponder1Column);
            }

            public void SetTransponder1Null()
            {
                this[this.tableUsers.Transponder1Column] = global::System.Convert.DBNull;
            }

            public bool IsTransponder2Null()
            {
                return this.IsNull(this.tableUsers.Transponder2Column);
            }

            public void SetTransponder2Null()
            {
                this[this.tableUsers.Transponder2Column] = global::System.Convert.DBNull;
            }
        }

    }
}
