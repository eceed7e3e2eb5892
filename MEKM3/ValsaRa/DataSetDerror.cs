namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDerror: its tables and typed rows.</summary>
    public partial class DataSetDerror : global::System.Data.DataSet
    {
        private DerrorErrorLogDataTable tableDerrorErrorLog;
        private DxErrorStatDataTable tableDxErrorStat;
        private DxErrorStat2DataTable tableDxErrorStat2;

        public DataSetDerror()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DerrorErrorLogDataTable DerrorErrorLog => this.tableDerrorErrorLog;

        [global::System.ComponentModel.Browsable(false)]
        public DxErrorStatDataTable DxErrorStat => this.tableDxErrorStat;

        [global::System.ComponentModel.Browsable(false)]
        public DxErrorStat2DataTable DxErrorStat2 => this.tableDxErrorStat2;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDerror cln = (DataSetDerror)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDerrorErrorLog = (DerrorErrorLogDataTable)base.Tables["DerrorErrorLog"];
            if (this.tableDerrorErrorLog != null) this.tableDerrorErrorLog.InitVars();
            this.tableDxErrorStat = (DxErrorStatDataTable)base.Tables["DxErrorStat"];
            if (this.tableDxErrorStat != null) this.tableDxErrorStat.InitVars();
            this.tableDxErrorStat2 = (DxErrorStat2DataTable)base.Tables["DxErrorStat2"];
            if (this.tableDxErrorStat2 != null) this.tableDxErrorStat2.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDerror";
            this.EnforceConstraints = true;
            this.tableDerrorErrorLog = new DerrorErrorLogDataTable();
            base.Tables.Add(this.tableDerrorErrorLog);
            this.tableDxErrorStat = new DxErrorStatDataTable();
            base.Tables.Add(this.tableDxErrorStat);
            this.tableDxErrorStat2 = new DxErrorStat2DataTable();
            base.Tables.Add(this.tableDxErrorStat2);
        }

        /// <summary>The table DerrorErrorLog.</summary>
        public partial class DerrorErrorLogDataTable : global::System.Data.TypedTableBase<DerrorErrorLogRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnErrorType;
            private global::System.Data.DataColumn columnSourceID;
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnSource;
            private global::System.Data.DataColumn columnCompany;
            private global::System.Data.DataColumn columnMessage;
            private global::System.Data.DataColumn columnDetails;
            private global::System.Data.DataColumn columnHash;
            private global::System.Data.DataColumn columnSolution;
            private global::System.Data.DataColumn columnCreated;
            private global::System.Data.DataColumn columnTimestamp;
            private global::System.Data.DataColumn columnComputer;

            public DerrorErrorLogDataTable()
            {
                this.TableName = "DerrorErrorLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn ErrorTypeColumn => this.columnErrorType;

            public global::System.Data.DataColumn SourceIDColumn => this.columnSourceID;

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn SourceColumn => this.columnSource;

            public global::System.Data.DataColumn CompanyColumn => this.columnCompany;

            public global::System.Data.DataColumn MessageColumn => this.columnMessage;

            public global::System.Data.DataColumn DetailsColumn => this.columnDetails;

            public global::System.Data.DataColumn HashColumn => this.columnHash;

            public global::System.Data.DataColumn SolutionColumn => this.columnSolution;

            public global::System.Data.DataColumn CreatedColumn => this.columnCreated;
            public global::System.Data.DataColumn ComputerColumn => this.columnComputer;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DerrorErrorLogRow this[int index] => (DerrorErrorLogRow)this.Rows[index];

            public event DerrorErrorLogRowChangeEventHandler DerrorErrorLogRowChanging;

            public event DerrorErrorLogRowChangeEventHandler DerrorErrorLogRowChanged;

            public event DerrorErrorLogRowChangeEventHandler DerrorErrorLogRowDeleting;

            public event DerrorErrorLogRowChangeEventHandler DerrorErrorLogRowDeleted;

            public void AddDerrorErrorLogRow(DerrorErrorLogRow row)
            {
                this.Rows.Add(row);
            }

            public DerrorErrorLogRow AddDerrorErrorLogRow(byte ErrorType, global::System.Guid SourceID, global::System.Guid ModulID, int Source, byte Company, string Message, string Details, string Hash, string Solution, global::System.DateTime Created, byte[] Timestamp)
            {
                DerrorErrorLogRow row = (DerrorErrorLogRow)this.NewRow();
                row.ItemArray = new object[] { null, ErrorType, SourceID, ModulID, Source, Company, Message, Details, Hash, Solution, Created, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DerrorErrorLogRow FindByID(int ID)
            {
                return (DerrorErrorLogRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DerrorErrorLogDataTable cln = (DerrorErrorLogDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DerrorErrorLogDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnErrorType = base.Columns["ErrorType"];
                this.columnSourceID = base.Columns["SourceID"];
                this.columnModulID = base.Columns["ModulID"];
                this.columnSource = base.Columns["Source"];
                this.columnCompany = base.Columns["Company"];
                this.columnMessage = base.Columns["Message"];
                this.columnDetails = base.Columns["Details"];
                this.columnHash = base.Columns["Hash"];
                this.columnSolution = base.Columns["Solution"];
                this.columnCreated = base.Columns["Created"];
                this.columnComputer = base.Columns["Computer"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnErrorType = new global::System.Data.DataColumn("ErrorType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorType);
                this.columnSourceID = new global::System.Data.DataColumn("SourceID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceID);
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnSource = new global::System.Data.DataColumn("Source", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSource);
                this.columnCompany = new global::System.Data.DataColumn("Company", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany);
                this.columnMessage = new global::System.Data.DataColumn("Message", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessage);
                this.columnDetails = new global::System.Data.DataColumn("Details", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetails);
                this.columnHash = new global::System.Data.DataColumn("Hash", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHash);
                this.columnSolution = new global::System.Data.DataColumn("Solution", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSolution);
                this.columnCreated = new global::System.Data.DataColumn("Created", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreated);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.columnComputer = new global::System.Data.DataColumn("Computer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComputer);
                // The names the error log list binds and sorts by.
                base.Columns.Add(new global::System.Data.DataColumn("ErrorTime", typeof(global::System.DateTime), "Created", global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ErrorModul", typeof(global::System.Guid), "ModulID", global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ErrorSource", typeof(int), "Source", global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ErrorText", typeof(string), "Message", global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("StackTrace", typeof(string), "Details", global::System.Data.MappingType.Element));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnErrorType.AllowDBNull = false;
                this.columnSourceID.AllowDBNull = false;
                this.columnModulID.AllowDBNull = false;
                this.columnSource.AllowDBNull = false;
                this.columnCompany.AllowDBNull = false;
                this.columnMessage.AllowDBNull = false;
                this.columnCreated.AllowDBNull = false;
            }

            public DerrorErrorLogRow NewDerrorErrorLogRow()
            {
                return (DerrorErrorLogRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DerrorErrorLogRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DerrorErrorLogRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DerrorErrorLogRowChanged?.Invoke(this, new DerrorErrorLogRowChangeEvent((DerrorErrorLogRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DerrorErrorLogRowChanging?.Invoke(this, new DerrorErrorLogRowChangeEvent((DerrorErrorLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DerrorErrorLogRowDeleted?.Invoke(this, new DerrorErrorLogRowChangeEvent((DerrorErrorLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DerrorErrorLogRowDeleting?.Invoke(this, new DerrorErrorLogRowChangeEvent((DerrorErrorLogRow)e.Row, e.Action));
            }

            public void RemoveDerrorErrorLogRow(DerrorErrorLogRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DerrorErrorLogRowChangeEventHandler(object sender, DerrorErrorLogRowChangeEvent e);

        public class DerrorErrorLogRowChangeEvent : global::System.EventArgs
        {
            public DerrorErrorLogRowChangeEvent(DerrorErrorLogRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DerrorErrorLogRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DerrorErrorLog.</summary>
        public partial class DerrorErrorLogRow : global::System.Data.DataRow
        {
            private DerrorErrorLogDataTable tableDerrorErrorLog;

            internal DerrorErrorLogRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDerrorErrorLog = (DerrorErrorLogDataTable)this.Table;
            }

            public int ID
            {
                get { return (int)this[this.tableDerrorErrorLog.IDColumn]; }
                set { this[this.tableDerrorErrorLog.IDColumn] = value; }
            }

            public byte ErrorType
            {
                get { return (byte)this[this.tableDerrorErrorLog.ErrorTypeColumn]; }
                set { this[this.tableDerrorErrorLog.ErrorTypeColumn] = value; }
            }

            public global::System.Guid SourceID
            {
                get { return (global::System.Guid)this[this.tableDerrorErrorLog.SourceIDColumn]; }
                set { this[this.tableDerrorErrorLog.SourceIDColumn] = value; }
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDerrorErrorLog.ModulIDColumn]; }
                set { this[this.tableDerrorErrorLog.ModulIDColumn] = value; }
            }

            public int Source
            {
                get { return (int)this[this.tableDerrorErrorLog.SourceColumn]; }
                set { this[this.tableDerrorErrorLog.SourceColumn] = value; }
            }

            public byte Company
            {
                get { return (byte)this[this.tableDerrorErrorLog.CompanyColumn]; }
                set { this[this.tableDerrorErrorLog.CompanyColumn] = value; }
            }

            public string Message
            {
                get { return (string)this[this.tableDerrorErrorLog.MessageColumn]; }
                set { this[this.tableDerrorErrorLog.MessageColumn] = value; }
            }

            public string Details
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDerrorErrorLog.DetailsColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Details' in table 'DerrorErrorLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDerrorErrorLog.DetailsColumn] = value; }
            }

            public string Hash
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDerrorErrorLog.HashColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Hash' in table 'DerrorErrorLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDerrorErrorLog.HashColumn] = value; }
            }

            public string Solution
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDerrorErrorLog.SolutionColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Solution' in table 'DerrorErrorLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDerrorErrorLog.SolutionColumn] = value; }
            }

            public global::System.DateTime Created
            {
                get { return (global::System.DateTime)this[this.tableDerrorErrorLog.CreatedColumn]; }
                set { this[this.tableDerrorErrorLog.CreatedColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDerrorErrorLog.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DerrorErrorLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDerrorErrorLog.TimestampColumn] = value; }
            }

            public bool IsDetailsNull()
            {
                return this.IsNull(this.tableDerrorErrorLog.DetailsColumn);
            }

            public void SetDetailsNull()
            {
                this[this.tableDerrorErrorLog.DetailsColumn] = global::System.Convert.DBNull;
            }

            public bool IsHashNull()
            {
                return this.IsNull(this.tableDerrorErrorLog.HashColumn);
            }

            public void SetHashNull()
            {
                this[this.tableDerrorErrorLog.HashColumn] = global::System.Convert.DBNull;
            }

            public bool IsSolutionNull()
            {
                return this.IsNull(this.tableDerrorErrorLog.SolutionColumn);
            }

            public void SetSolutionNull()
            {
                this[this.tableDerrorErrorLog.SolutionColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDerrorErrorLog.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDerrorErrorLog.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxErrorStat.</summary>
        public partial class DxErrorStatDataTable : global::System.Data.TypedTableBase<DxErrorStatRow>
        {
            private global::System.Data.DataColumn columnSource;
            private global::System.Data.DataColumn columnErrorType;
            private global::System.Data.DataColumn columnErrorCount;
            private global::System.Data.DataColumn columnLastError;
            private global::System.Data.DataColumn columnTimestamp;

            public DxErrorStatDataTable()
            {
                this.TableName = "DxErrorStat";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn SourceColumn => this.columnSource;

            public global::System.Data.DataColumn ErrorTypeColumn => this.columnErrorType;

            public global::System.Data.DataColumn ErrorCountColumn => this.columnErrorCount;

            public global::System.Data.DataColumn LastErrorColumn => this.columnLastError;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxErrorStatRow this[int index] => (DxErrorStatRow)this.Rows[index];

            public event DxErrorStatRowChangeEventHandler DxErrorStatRowChanging;

            public event DxErrorStatRowChangeEventHandler DxErrorStatRowChanged;

            public event DxErrorStatRowChangeEventHandler DxErrorStatRowDeleting;

            public event DxErrorStatRowChangeEventHandler DxErrorStatRowDeleted;

            public void AddDxErrorStatRow(DxErrorStatRow row)
            {
                this.Rows.Add(row);
            }

            public DxErrorStatRow AddDxErrorStatRow(int Source, byte ErrorType, int ErrorCount, global::System.DateTime LastError, byte[] Timestamp)
            {
                DxErrorStatRow row = (DxErrorStatRow)this.NewRow();
                row.ItemArray = new object[] { Source, ErrorType, ErrorCount, LastError, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DxErrorStatRow FindBySourceErrorType(int Source, byte ErrorType)
            {
                return (DxErrorStatRow)this.Rows.Find(new object[] { Source, ErrorType });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxErrorStatDataTable cln = (DxErrorStatDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxErrorStatDataTable();
            }

            internal void InitVars()
            {
                this.columnSource = base.Columns["Source"];
                this.columnErrorType = base.Columns["ErrorType"];
                this.columnErrorCount = base.Columns["ErrorCount"];
                this.columnLastError = base.Columns["LastError"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnSource = new global::System.Data.DataColumn("Source", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSource);
                this.columnErrorType = new global::System.Data.DataColumn("ErrorType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorType);
                this.columnErrorCount = new global::System.Data.DataColumn("ErrorCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorCount);
                this.columnLastError = new global::System.Data.DataColumn("LastError", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastError);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnSource, this.columnErrorType }, true));
                this.columnSource.AllowDBNull = false;
                this.columnErrorType.AllowDBNull = false;
                this.columnErrorCount.AllowDBNull = false;
                this.columnLastError.AllowDBNull = false;
            }

            public DxErrorStatRow NewDxErrorStatRow()
            {
                return (DxErrorStatRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxErrorStatRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxErrorStatRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxErrorStatRowChanged?.Invoke(this, new DxErrorStatRowChangeEvent((DxErrorStatRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxErrorStatRowChanging?.Invoke(this, new DxErrorStatRowChangeEvent((DxErrorStatRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxErrorStatRowDeleted?.Invoke(this, new DxErrorStatRowChangeEvent((DxErrorStatRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxErrorStatRowDeleting?.Invoke(this, new DxErrorStatRowChangeEvent((DxErrorStatRow)e.Row, e.Action));
            }

            public void RemoveDxErrorStatRow(DxErrorStatRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxErrorStatRowChangeEventHandler(object sender, DxErrorStatRowChangeEvent e);

        public class DxErrorStatRowChangeEvent : global::System.EventArgs
        {
            public DxErrorStatRowChangeEvent(DxErrorStatRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxErrorStatRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxErrorStat.</summary>
        public partial class DxErrorStatRow : global::System.Data.DataRow
        {
            private DxErrorStatDataTable tableDxErrorStat;

            internal DxErrorStatRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxErrorStat = (DxErrorStatDataTable)this.Table;
            }

            public int Source
            {
                get { return (int)this[this.tableDxErrorStat.SourceColumn]; }
                set { this[this.tableDxErrorStat.SourceColumn] = value; }
            }

            public byte ErrorType
            {
                get { return (byte)this[this.tableDxErrorStat.ErrorTypeColumn]; }
                set { this[this.tableDxErrorStat.ErrorTypeColumn] = value; }
            }

            public int ErrorCount
            {
                get { return (int)this[this.tableDxErrorStat.ErrorCountColumn]; }
                set { this[this.tableDxErrorStat.ErrorCountColumn] = value; }
            }

            public global::System.DateTime LastError
            {
                get { return (global::System.DateTime)this[this.tableDxErrorStat.LastErrorColumn]; }
                set { this[this.tableDxErrorStat.LastErrorColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxErrorStat.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DxErrorStat' is DBNull.", e);
                    }
                }
                set { this[this.tableDxErrorStat.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDxErrorStat.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDxErrorStat.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DxErrorStat2.</summary>
        public partial class DxErrorStat2DataTable : global::System.Data.TypedTableBase<DxErrorStat2Row>
        {
            private global::System.Data.DataColumn columnModulID;
            private global::System.Data.DataColumn columnErrorType;
            private global::System.Data.DataColumn columnErrorCount;
            private global::System.Data.DataColumn columnLastError;
            private global::System.Data.DataColumn columnTimestamp;

            public DxErrorStat2DataTable()
            {
                this.TableName = "DxErrorStat2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ModulIDColumn => this.columnModulID;

            public global::System.Data.DataColumn ErrorTypeColumn => this.columnErrorType;

            public global::System.Data.DataColumn ErrorCountColumn => this.columnErrorCount;

            public global::System.Data.DataColumn LastErrorColumn => this.columnLastError;

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DxErrorStat2Row this[int index] => (DxErrorStat2Row)this.Rows[index];

            public event DxErrorStat2RowChangeEventHandler DxErrorStat2RowChanging;

            public event DxErrorStat2RowChangeEventHandler DxErrorStat2RowChanged;

            public event DxErrorStat2RowChangeEventHandler DxErrorStat2RowDeleting;

            public event DxErrorStat2RowChangeEventHandler DxErrorStat2RowDeleted;

            public void AddDxErrorStat2Row(DxErrorStat2Row row)
            {
                this.Rows.Add(row);
            }

            public DxErrorStat2Row AddDxErrorStat2Row(global::System.Guid ModulID, byte ErrorType, int ErrorCount, global::System.DateTime LastError, byte[] Timestamp)
            {
                DxErrorStat2Row row = (DxErrorStat2Row)this.NewRow();
                row.ItemArray = new object[] { ModulID, ErrorType, ErrorCount, LastError, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DxErrorStat2Row FindByModulIDErrorType(global::System.Guid ModulID, byte ErrorType)
            {
                return (DxErrorStat2Row)this.Rows.Find(new object[] { ModulID, ErrorType });
            }

            public override global::System.Data.DataTable Clone()
            {
                DxErrorStat2DataTable cln = (DxErrorStat2DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DxErrorStat2DataTable();
            }

            internal void InitVars()
            {
                this.columnModulID = base.Columns["ModulID"];
                this.columnErrorType = base.Columns["ErrorType"];
                this.columnErrorCount = base.Columns["ErrorCount"];
                this.columnLastError = base.Columns["LastError"];
                this.columnTimestamp = base.Columns["Timestamp"];
            }

            private void InitClass()
            {
                this.columnModulID = new global::System.Data.DataColumn("ModulID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModulID);
                this.columnErrorType = new global::System.Data.DataColumn("ErrorType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorType);
                this.columnErrorCount = new global::System.Data.DataColumn("ErrorCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorCount);
                this.columnLastError = new global::System.Data.DataColumn("LastError", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastError);
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnModulID, this.columnErrorType }, true));
                this.columnModulID.AllowDBNull = false;
                this.columnErrorType.AllowDBNull = false;
                this.columnErrorCount.AllowDBNull = false;
                this.columnLastError.AllowDBNull = false;
            }

            public DxErrorStat2Row NewDxErrorStat2Row()
            {
                return (DxErrorStat2Row)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DxErrorStat2Row(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DxErrorStat2Row);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DxErrorStat2RowChanged?.Invoke(this, new DxErrorStat2RowChangeEvent((DxErrorStat2Row)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DxErrorStat2RowChanging?.Invoke(this, new DxErrorStat2RowChangeEvent((DxErrorStat2Row)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DxErrorStat2RowDeleted?.Invoke(this, new DxErrorStat2RowChangeEvent((DxErrorStat2Row)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DxErrorStat2RowDeleting?.Invoke(this, new DxErrorStat2RowChangeEvent((DxErrorStat2Row)e.Row, e.Action));
            }

            public void RemoveDxErrorStat2Row(DxErrorStat2Row row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DxErrorStat2RowChangeEventHandler(object sender, DxErrorStat2RowChangeEvent e);

        public class DxErrorStat2RowChangeEvent : global::System.EventArgs
        {
            public DxErrorStat2RowChangeEvent(DxErrorStat2Row row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DxErrorStat2Row Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DxErrorStat2.</summary>
        public partial class DxErrorStat2Row : global::System.Data.DataRow
        {
            private DxErrorStat2DataTable tableDxErrorStat2;

            internal DxErrorStat2Row(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDxErrorStat2 = (DxErrorStat2DataTable)this.Table;
            }

            public global::System.Guid ModulID
            {
                get { return (global::System.Guid)this[this.tableDxErrorStat2.ModulIDColumn]; }
                set { this[this.tableDxErrorStat2.ModulIDColumn] = value; }
            }

            public byte ErrorType
            {
                get { return (byte)this[this.tableDxErrorStat2.ErrorTypeColumn]; }
                set { this[this.tableDxErrorStat2.ErrorTypeColumn] = value; }
            }

            public int ErrorCount
            {
                get { return (int)this[this.tableDxErrorStat2.ErrorCountColumn]; }
                set { this[this.tableDxErrorStat2.ErrorCountColumn] = value; }
            }

            public global::System.DateTime LastError
            {
                get { return (global::System.DateTime)this[this.tableDxErrorStat2.LastErrorColumn]; }
                set { this[this.tableDxErrorStat2.LastErrorColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDxErrorStat2.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DxErrorStat2' is DBNull.", e);
                    }
                }
                set { this[this.tableDxErrorStat2.TimestampColumn] = value; }
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDxErrorStat2.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDxErrorStat2.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
