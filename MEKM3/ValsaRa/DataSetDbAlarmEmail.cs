namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDbAlarmEmail: its tables and typed rows.</summary>
    public partial class DataSetDbAlarmEmail : global::System.Data.DataSet
    {
        private DbAlarmEmailDataTable tableDbAlarmEmail;
        private CausersDataTable tableCausers;

        public DataSetDbAlarmEmail()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DbAlarmEmailDataTable DbAlarmEmail => this.tableDbAlarmEmail;

        [global::System.ComponentModel.Browsable(false)]
        public CausersDataTable Causers => this.tableCausers;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDbAlarmEmail cln = (DataSetDbAlarmEmail)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDbAlarmEmail = (DbAlarmEmailDataTable)base.Tables["DbAlarmEmail"];
            if (this.tableDbAlarmEmail != null) this.tableDbAlarmEmail.InitVars();
            this.tableCausers = (CausersDataTable)base.Tables["Causers"];
            if (this.tableCausers != null) this.tableCausers.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDbAlarmEmail";
            this.EnforceConstraints = true;
            this.tableDbAlarmEmail = new DbAlarmEmailDataTable();
            base.Tables.Add(this.tableDbAlarmEmail);
            this.tableCausers = new CausersDataTable();
            base.Tables.Add(this.tableCausers);
        }

        /// <summary>The table DbAlarmEmail.</summary>
        public partial class DbAlarmEmailDataTable : global::System.Data.TypedTableBase<DbAlarmEmailRow>
        {
            private global::System.Data.DataColumn columnEmailID;
            private global::System.Data.DataColumn columnAlarmID;
            private global::System.Data.DataColumn columnEmailAddress;
            private global::System.Data.DataColumn columnDoReturnReceipt;
            private global::System.Data.DataColumn columnState;
            private global::System.Data.DataColumn columnEventStateCreateBit;
            private global::System.Data.DataColumn columnEventStateSentBit;
            private global::System.Data.DataColumn columnEventStateReadBit;
            private global::System.Data.DataColumn columnEventStateErrorBit;
            private global::System.Data.DataColumn columnRetries;
            private global::System.Data.DataColumn columnCauser;
            private global::System.Data.DataColumn columnCreated;
            private global::System.Data.DataColumn columnTimestamp;

            public DbAlarmEmailDataTable()
            {
                this.TableName = "DbAlarmEmail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn EmailIDColumn => this.columnEmailID;

            public global::System.Data.DataColumn AlarmIDColumn => this.columnAlarmID;

            public global::System.Data.DataColumn EmailAddressColumn => this.columnEmailAddress;

            public global::System.Data.DataColumn DoReturnReceiptColumn => this.columnDoReturnReceipt;

            public global::System.Data.DataColumn StateColumn => this.columnState;

            public global::System.Data.DataColumn EventStateCreateBitColumn => this.columnEventStateCreateBit;

            public global::System.Data.DataColumn EventStateSentBitColumn => this.columnEventStateSentBit;

            public global::System.Data.DataColumn EventStateReadBitColumn => this.columnEventStateReadBit;

            public global::System.Data.DataColumn EventStateErrorBitColumn => this.columnEventStateErrorBit;

            public global::System.Data.DataColumn RetriesColumn => this.columnRetries;

            public global::System.Data.DataColumn CauserColumn => this.columnCauser;

            public global::System.Data.DataColumn CreatedColumn => this.columnCreated;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DbAlarmEmailRow this[int index] => (DbAlarmEmailRow)this.Rows[index];

            public event DbAlarmEmailRowChangeEventHandler DbAlarmEmailRowChanging;

            public event DbAlarmEmailRowChangeEventHandler DbAlarmEmailRowChanged;

            public event DbAlarmEmailRowChangeEventHandler DbAlarmEmailRowDeleting;

            public event DbAlarmEmailRowChangeEventHandler DbAlarmEmailRowDeleted;

            public void AddDbAlarmEmailRow(DbAlarmEmailRow row)
            {
                this.Rows.Add(row);
            }

            public DbAlarmEmailRow AddDbAlarmEmailRow(global::System.Guid EmailID, int AlarmID, string EmailAddress, bool DoReturnReceipt, byte State, long EventStateCreateBit, long EventStateSentBit, long EventStateReadBit, long EventStateErrorBit, int Retries, global::System.Guid Causer, global::System.DateTime Created, byte[] Timestamp)
            {
                DbAlarmEmailRow row = (DbAlarmEmailRow)this.NewRow();
                row.ItemArray = new object[] { EmailID, AlarmID, EmailAddress, DoReturnReceipt, State, EventStateCreateBit, EventStateSentBit, EventStateReadBit, EventStateErrorBit, Retries, Causer, Created, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DbAlarmEmailRow FindByEmailID(global::System.Guid EmailID)
            {
                return (DbAlarmEmailRow)this.Rows.Find(new object[] { EmailID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DbAlarmEmailDataTable cln = (DbAlarmEmailDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DbAlarmEmailDataTable();
            }

            internal void InitVars()
            {
                this.columnEmailID = base.Columns["EmailID"];
                this.columnAlarmID = base.Columns["AlarmID"];
                this.columnEmailAddress = base.Columns["EmailAddress"];
                this.columnDoReturnReceipt = base.Columns["DoReturnReceipt"];
                this.columnState = base.Columns["State"];
                this.columnEventStateCreateBit = base.Columns["EventStateCreateBit"];
                this.columnEventStateSentBit = base.Columns["EventStateSentBit"];
                this.columnEventStateReadBit = base.Columns["EventStateReadBit"];
                this.columnEventStateErrorBit = base.Columns["EventStateErrorBit"];
                this.columnRetries = base.Columns["Retries"];
                this.columnCauser = base.Columns["Causer"];
                this.columnCreated = base.Columns["Created"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnEmailID = new global::System.Data.DataColumn("EmailID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailID);
                this.columnAlarmID = new global::System.Data.DataColumn("AlarmID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmID);
                this.columnEmailAddress = new global::System.Data.DataColumn("EmailAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailAddress);
                this.columnDoReturnReceipt = new global::System.Data.DataColumn("DoReturnReceipt", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoReturnReceipt);
                this.columnState = new global::System.Data.DataColumn("State", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnEventStateCreateBit = new global::System.Data.DataColumn("EventStateCreateBit", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventStateCreateBit);
                this.columnEventStateSentBit = new global::System.Data.DataColumn("EventStateSentBit", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventStateSentBit);
                this.columnEventStateReadBit = new global::System.Data.DataColumn("EventStateReadBit", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventStateReadBit);
                this.columnEventStateErrorBit = new global::System.Data.DataColumn("EventStateErrorBit", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventStateErrorBit);
                this.columnRetries = new global::System.Data.DataColumn("Retries", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetries);
                this.columnCauser = new global::System.Data.DataColumn("Causer", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCauser);
                this.columnCreated = new global::System.Data.DataColumn("Created", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreated);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnEmailID }, true));
                this.columnEmailID.AllowDBNull = false;
                this.columnAlarmID.AllowDBNull = false;
                this.columnEmailAddress.AllowDBNull = false;
                this.columnDoReturnReceipt.AllowDBNull = false;
                this.columnState.AllowDBNull = false;
                this.columnEventStateCreateBit.AllowDBNull = false;
                this.columnEventStateSentBit.AllowDBNull = false;
                this.columnEventStateReadBit.AllowDBNull = false;
                this.columnEventStateErrorBit.AllowDBNull = false;
                this.columnRetries.AllowDBNull = false;
                this.columnCauser.AllowDBNull = false;
                this.columnCreated.AllowDBNull = false;
            }

            public DbAlarmEmailRow NewDbAlarmEmailRow()
            {
                return (DbAlarmEmailRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DbAlarmEmailRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DbAlarmEmailRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DbAlarmEmailRowChanged?.Invoke(this, new DbAlarmEmailRowChangeEvent((DbAlarmEmailRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DbAlarmEmailRowChanging?.Invoke(this, new DbAlarmEmailRowChangeEvent((DbAlarmEmailRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DbAlarmEmailRowDeleted?.Invoke(this, new DbAlarmEmailRowChangeEvent((DbAlarmEmailRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DbAlarmEmailRowDeleting?.Invoke(this, new DbAlarmEmailRowChangeEvent((DbAlarmEmailRow)e.Row, e.Action));
            }

            public void RemoveDbAlarmEmailRow(DbAlarmEmailRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DbAlarmEmailRowChangeEventHandler(object sender, DbAlarmEmailRowChangeEvent e);

        public class DbAlarmEmailRowChangeEvent : global::System.EventArgs
        {
            public DbAlarmEmailRowChangeEvent(DbAlarmEmailRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DbAlarmEmailRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DbAlarmEmail.</summary>
        public partial class DbAlarmEmailRow : global::System.Data.DataRow
        {
            private DbAlarmEmailDataTable tableDbAlarmEmail;

            internal DbAlarmEmailRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDbAlarmEmail = (DbAlarmEmailDataTable)this.Table;
            }

            public global::System.Guid EmailID
            {
                get { return (global::System.Guid)this[this.tableDbAlarmEmail.EmailIDColumn]; }
                set { this[this.tableDbAlarmEmail.EmailIDColumn] = value; }
            }

            public int AlarmID
            {
                get { return (int)this[this.tableDbAlarmEmail.AlarmIDColumn]; }
                set { this[this.tableDbAlarmEmail.AlarmIDColumn] = value; }
            }

            public string EmailAddress
            {
                get { return (string)this[this.tableDbAlarmEmail.EmailAddressColumn]; }
                set { this[this.tableDbAlarmEmail.EmailAddressColumn] = value; }
            }

            public bool DoReturnReceipt
            {
                get { return (bool)this[this.tableDbAlarmEmail.DoReturnReceiptColumn]; }
                set { this[this.tableDbAlarmEmail.DoReturnReceiptColumn] = value; }
            }

            public byte State
            {
                get { return (byte)this[this.tableDbAlarmEmail.StateColumn]; }
                set { this[this.tableDbAlarmEmail.StateColumn] = value; }
            }

            public long EventStateCreateBit
            {
                get { return (long)this[this.tableDbAlarmEmail.EventStateCreateBitColumn]; }
                set { this[this.tableDbAlarmEmail.EventStateCreateBitColumn] = value; }
            }

            public long EventStateSentBit
            {
                get { return (long)this[this.tableDbAlarmEmail.EventStateSentBitColumn]; }
                set { this[this.tableDbAlarmEmail.EventStateSentBitColumn] = value; }
            }

            public long EventStateReadBit
            {
                get { return (long)this[this.tableDbAlarmEmail.EventStateReadBitColumn]; }
                set { this[this.tableDbAlarmEmail.EventStateReadBitColumn] = value; }
            }

            public long EventStateErrorBit
            {
                get { return (long)this[this.tableDbAlarmEmail.EventStateErrorBitColumn]; }
                set { this[this.tableDbAlarmEmail.EventStateErrorBitColumn] = value; }
            }

            public int Retries
            {
                get { return (int)this[this.tableDbAlarmEmail.RetriesColumn]; }
                set { this[this.tableDbAlarmEmail.RetriesColumn] = value; }
            }

            public global::System.Guid Causer
            {
                get { return (global::System.Guid)this[this.tableDbAlarmEmail.CauserColumn]; }
                set { this[this.tableDbAlarmEmail.CauserColumn] = value; }
            }

            public global::System.DateTime Created
            {
                get { return (global::System.DateTime)this[this.tableDbAlarmEmail.CreatedColumn]; }
                set { this[this.tableDbAlarmEmail.CreatedColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDbAlarmEmail.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DbAlarmEmail' is DBNull.", e);
                    }
                }
                set { this[this.tableDbAlarmEmail.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDbAlarmEmail.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDbAlarmEmail.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table Causers.</summary>
        public partial class CausersDataTable : global::System.Data.TypedTableBase<CausersRow>
        {
            private global::System.Data.DataColumn columnCauserID;
            private global::System.Data.DataColumn columnTransponder;
            private global::System.Data.DataColumn columnFirstname;
            private global::System.Data.DataColumn columnLastname;
            private global::System.Data.DataColumn columnkey1;

            public CausersDataTable()
            {
                this.TableName = "Causers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn CauserIDColumn => this.columnCauserID;

            public global::System.Data.DataColumn TransponderColumn => this.columnTransponder;

            public global::System.Data.DataColumn FirstnameColumn => this.columnFirstname;

            public global::System.Data.DataColumn LastnameColumn => this.columnLastname;

            public global::System.Data.DataColumn key1Column => this.columnkey1;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public CausersRow this[int index] => (CausersRow)this.Rows[index];

            public event CausersRowChangeEventHandler CausersRowChanging;

            public event CausersRowChangeEventHandler CausersRowChanged;

            public event CausersRowChangeEventHandler CausersRowDeleting;

            public event CausersRowChangeEventHandler CausersRowDeleted;

            public void AddCausersRow(CausersRow row)
            {
                this.Rows.Add(row);
            }

            public CausersRow AddCausersRow(global::System.Guid CauserID, long Transponder, string Firstname, string Lastname, byte[] key1)
            {
                CausersRow row = (CausersRow)this.NewRow();
                row.ItemArray = new object[] { CauserID, Transponder, Firstname, Lastname, key1 };
                this.Rows.Add(row);
                return row;
            }

            public CausersRow FindByCauserID(global::System.Guid CauserID)
            {
                return (CausersRow)this.Rows.Find(new object[] { CauserID });
            }

            public override global::System.Data.DataTable Clone()
            {
                CausersDataTable cln = (CausersDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new CausersDataTable();
            }

            internal void InitVars()
            {
                this.columnCauserID = base.Columns["CauserID"];
                this.columnTransponder = base.Columns["Transponder"];
                this.columnFirstname = base.Columns["Firstname"];
                this.columnLastname = base.Columns["Lastname"];
                this.columnkey1 = base.Columns["key1"];
            }

            private void InitClass()
            {
                this.columnCauserID = new global::System.Data.DataColumn("CauserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCauserID);
                this.columnTransponder = new global::System.Data.DataColumn("Transponder", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransponder);
                this.columnFirstname = new global::System.Data.DataColumn("Firstname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstname);
                this.columnLastname = new global::System.Data.DataColumn("Lastname", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastname);
                this.columnkey1 = new global::System.Data.DataColumn("key1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkey1);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnCauserID }, true));
                this.columnCauserID.AllowDBNull = false;
            }

            public CausersRow NewCausersRow()
            {
                return (CausersRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new CausersRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(CausersRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.CausersRowChanged?.Invoke(this, new CausersRowChangeEvent((CausersRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.CausersRowChanging?.Invoke(this, new CausersRowChangeEvent((CausersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.CausersRowDeleted?.Invoke(this, new CausersRowChangeEvent((CausersRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.CausersRowDeleting?.Invoke(this, new CausersRowChangeEvent((CausersRow)e.Row, e.Action));
            }

            public void RemoveCausersRow(CausersRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void CausersRowChangeEventHandler(object sender, CausersRowChangeEvent e);

        public class CausersRowChangeEvent : global::System.EventArgs
        {
            public CausersRowChangeEvent(CausersRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public CausersRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of Causers.</summary>
        public partial class CausersRow : global::System.Data.DataRow
        {
            private CausersDataTable tableCausers;

            internal CausersRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableCausers = (CausersDataTable)this.Table;
            }

            public global::System.Guid CauserID
            {
                get { return (global::System.Guid)this[this.tableCausers.CauserIDColumn]; }
                set { this[this.tableCausers.CauserIDColumn] = value; }
            }

            public long Transponder
            {
                get
                {
                    try
                    {
                        return (long)this[this.tableCausers.TransponderColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Transponder' in table 'Causers' is DBNull.", e);
                    }
                }
                set { this[this.tableCausers.TransponderColumn] = value; }
            }

            public string Firstname
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableCausers.FirstnameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Firstname' in table 'Causers' is DBNull.", e);
                    }
                }
                set { this[this.tableCausers.FirstnameColumn] = value; }
            }

            public string Lastname
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableCausers.LastnameColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Lastname' in table 'Causers' is DBNull.", e);
                    }
                }
                set { this[this.tableCausers.LastnameColumn] = value; }
            }

            public byte[] key1
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableCausers.key1Column];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'key1' in table 'Causers' is DBNull.", e);
                    }
                }
                set { this[this.tableCausers.key1Column] = value; }
            }

            public bool IsTransponderNull()
            {
                return this.IsNull(this.tableCausers.TransponderColumn);
            }

            public void SetTransponderNull()
            {
                this[this.tableCausers.TransponderColumn] = global::System.Convert.DBNull;
            }

            public bool IsFirstnameNull()
            {
                return this.IsNull(this.tableCausers.FirstnameColumn);
            }

            public void SetFirstnameNull()
            {
                this[this.tableCausers.FirstnameColumn] = global::System.Convert.DBNull;
            }

            public bool IsLastnameNull()
            {
                return this.IsNull(this.tableCausers.LastnameColumn);
            }

            public void SetLastnameNull()
            {
                this[this.tableCausers.LastnameColumn] = global::System.Convert.DBNull;
            }

            public bool Iskey1Null()
            {
                return this.IsNull(this.tableCausers.key1Column);
            }

            public void Setkey1Null()
            {
                this[this.tableCausers.key1Column] = global::System.Convert.DBNull;
            }
        }

    }
}
