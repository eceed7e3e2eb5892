namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDsysLogin: its tables and typed rows.</summary>
    public partial class DataSetDsysLogin : global::System.Data.DataSet
    {
        private DsysLoginDataTable tableDsysLogin;

        public DataSetDsysLogin()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DsysLoginDataTable DsysLogin => this.tableDsysLogin;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDsysLogin cln = (DataSetDsysLogin)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDsysLogin = (DsysLoginDataTable)base.Tables["DsysLogin"];
            if (this.tableDsysLogin != null) this.tableDsysLogin.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDsysLogin";
            this.EnforceConstraints = true;
            this.tableDsysLogin = new DsysLoginDataTable();
            base.Tables.Add(this.tableDsysLogin);
        }

        /// <summary>The table DsysLogin.</summary>
        public partial class DsysLoginDataTable : global::System.Data.TypedTableBase<DsysLoginRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnStartTime;
            private global::System.Data.DataColumn columnLastContact;
            private global::System.Data.DataColumn columnProgramName;
            private global::System.Data.DataColumn columnHostName;
            private global::System.Data.DataColumn columnUserName;
            private global::System.Data.DataColumn columnLocked;

            public DsysLoginDataTable()
            {
                this.TableName = "DsysLogin";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn StartTimeColumn => this.columnStartTime;

            public global::System.Data.DataColumn LastContactColumn => this.columnLastContact;

            public global::System.Data.DataColumn ProgramNameColumn => this.columnProgramName;

            public global::System.Data.DataColumn HostNameColumn => this.columnHostName;

            public global::System.Data.DataColumn UserNameColumn => this.columnUserName;

            public global::System.Data.DataColumn LockedColumn => this.columnLocked;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DsysLoginRow this[int index] => (DsysLoginRow)this.Rows[index];

            public event DsysLoginRowChangeEventHandler DsysLoginRowChanging;

            public event DsysLoginRowChangeEventHandler DsysLoginRowChanged;

            public event DsysLoginRowChangeEventHandler DsysLoginRowDeleting;

            public event DsysLoginRowChangeEventHandler DsysLoginRowDeleted;

            public void AddDsysLoginRow(DsysLoginRow row)
            {
                this.Rows.Add(row);
            }

            public DsysLoginRow AddDsysLoginRow(global::System.Guid ID, global::System.DateTime StartTime, global::System.DateTime LastContact, string ProgramName, string HostName, string UserName, bool Locked)
            {
                DsysLoginRow row = (DsysLoginRow)this.NewRow();
                row.ItemArray = new object[] { ID, StartTime, LastContact, ProgramName, HostName, UserName, Locked };
                this.Rows.Add(row);
                return row;
            }

            public DsysLoginRow FindByID(global::System.Guid ID)
            {
                return (DsysLoginRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DsysLoginDataTable cln = (DsysLoginDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DsysLoginDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnStartTime = base.Columns["StartTime"];
                this.columnLastContact = base.Columns["LastContact"];
                this.columnProgramName = base.Columns["ProgramName"];
                this.columnHostName = base.Columns["HostName"];
                this.columnUserName = base.Columns["UserName"];
                this.columnLocked = base.Columns["Locked"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnStartTime = new global::System.Data.DataColumn("StartTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartTime);
                this.columnLastContact = new global::System.Data.DataColumn("LastContact", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastContact);
                this.columnProgramName = new global::System.Data.DataColumn("ProgramName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProgramName);
                this.columnHostName = new global::System.Data.DataColumn("HostName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHostName);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnLocked = new global::System.Data.DataColumn("Locked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocked);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnStartTime.AllowDBNull = false;
                this.columnLastContact.AllowDBNull = false;
                this.columnProgramName.AllowDBNull = false;
                this.columnHostName.AllowDBNull = false;
                this.columnUserName.AllowDBNull = false;
                this.columnLocked.AllowDBNull = false;
            }

            public DsysLoginRow NewDsysLoginRow()
            {
                return (DsysLoginRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DsysLoginRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DsysLoginRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DsysLoginRowChanged?.Invoke(this, new DsysLoginRowChangeEvent((DsysLoginRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DsysLoginRowChanging?.Invoke(this, new DsysLoginRowChangeEvent((DsysLoginRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DsysLoginRowDeleted?.Invoke(this, new DsysLoginRowChangeEvent((DsysLoginRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DsysLoginRowDeleting?.Invoke(this, new DsysLoginRowChangeEvent((DsysLoginRow)e.Row, e.Action));
            }

            public void RemoveDsysLoginRow(DsysLoginRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DsysLoginRowChangeEventHandler(object sender, DsysLoginRowChangeEvent e);

        public class DsysLoginRowChangeEvent : global::System.EventArgs
        {
            public DsysLoginRowChangeEvent(DsysLoginRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DsysLoginRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DsysLogin.</summary>
        public partial class DsysLoginRow : global::System.Data.DataRow
        {
            private DsysLoginDataTable tableDsysLogin;

            internal DsysLoginRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDsysLogin = (DsysLoginDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDsysLogin.IDColumn]; }
                set { this[this.tableDsysLogin.IDColumn] = value; }
            }

            public global::System.DateTime StartTime
            {
                get { return (global::System.DateTime)this[this.tableDsysLogin.StartTimeColumn]; }
                set { this[this.tableDsysLogin.StartTimeColumn] = value; }
            }

            public global::System.DateTime LastContact
            {
                get { return (global::System.DateTime)this[this.tableDsysLogin.LastContactColumn]; }
                set { this[this.tableDsysLogin.LastContactColumn] = value; }
            }

            public string ProgramName
            {
                get { return (string)this[this.tableDsysLogin.ProgramNameColumn]; }
                set { this[this.tableDsysLogin.ProgramNameColumn] = value; }
            }

            public string HostName
            {
                get { return (string)this[this.tableDsysLogin.HostNameColumn]; }
                set { this[this.tableDsysLogin.HostNameColumn] = value; }
            }

            public string UserName
            {
                get { return (string)this[this.tableDsysLogin.UserNameColumn]; }
                set { this[this.tableDsysLogin.UserNameColumn] = value; }
            }

            public bool Locked
            {
                get { return (bool)this[this.tableDsysLogin.LockedColumn]; }
                set { this[this.tableDsysLogin.LockedColumn] = value; }
            }
        }

    }
}
