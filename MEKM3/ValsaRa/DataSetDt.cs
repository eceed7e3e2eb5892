namespace ValsaRa
{
    /// <summary>Typed DataSet DataSetDt: its tables and typed rows.</summary>
    public partial class DataSetDt : global::System.Data.DataSet
    {
        private DtTraceStepsDataTable tableDtTraceSteps;
        private DtTraceLogDataTable tableDtTraceLog;
        private DtTraceStepsLogDataTable tableDtTraceStepsLog;
        private DtDeletedElementsDataTable tableDtDeletedElements;

        public DataSetDt()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DtTraceStepsDataTable DtTraceSteps => this.tableDtTraceSteps;

        [global::System.ComponentModel.Browsable(false)]
        public DtTraceLogDataTable DtTraceLog => this.tableDtTraceLog;

        [global::System.ComponentModel.Browsable(false)]
        public DtTraceStepsLogDataTable DtTraceStepsLog => this.tableDtTraceStepsLog;

        [global::System.ComponentModel.Browsable(false)]
        public DtDeletedElementsDataTable DtDeletedElements => this.tableDtDeletedElements;

        public override global::System.Data.DataSet Clone()
        {
            DataSetDt cln = (DataSetDt)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDtTraceSteps = (DtTraceStepsDataTable)base.Tables["DtTraceSteps"];
            if (this.tableDtTraceSteps != null) this.tableDtTraceSteps.InitVars();
            this.tableDtTraceLog = (DtTraceLogDataTable)base.Tables["DtTraceLog"];
            if (this.tableDtTraceLog != null) this.tableDtTraceLog.InitVars();
            this.tableDtTraceStepsLog = (DtTraceStepsLogDataTable)base.Tables["DtTraceStepsLog"];
            if (this.tableDtTraceStepsLog != null) this.tableDtTraceStepsLog.InitVars();
            this.tableDtDeletedElements = (DtDeletedElementsDataTable)base.Tables["DtDeletedElements"];
            if (this.tableDtDeletedElements != null) this.tableDtDeletedElements.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSetDt";
            this.EnforceConstraints = true;
            this.tableDtTraceSteps = new DtTraceStepsDataTable();
            base.Tables.Add(this.tableDtTraceSteps);
            this.tableDtTraceLog = new DtTraceLogDataTable();
            base.Tables.Add(this.tableDtTraceLog);
            this.tableDtTraceStepsLog = new DtTraceStepsLogDataTable();
            base.Tables.Add(this.tableDtTraceStepsLog);
            this.tableDtDeletedElements = new DtDeletedElementsDataTable();
            base.Tables.Add(this.tableDtDeletedElements);
        }

        /// <summary>The table DtTraceSteps.</summary>
        public partial class DtTraceStepsDataTable : global::System.Data.TypedTableBase<DtTraceStepsRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnTimeStamp;
            private global::System.Data.DataColumn columnSubTime;
            private global::System.Data.DataColumn columnActualUser;
            private global::System.Data.DataColumn columnAction;
            private global::System.Data.DataColumn columnTableNr;
            private global::System.Data.DataColumn columnActualPC;

            public DtTraceStepsDataTable()
            {
                this.TableName = "DtTraceSteps";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn TimeStampColumn => this.columnTimeStamp;

            public global::System.Data.DataColumn SubTimeColumn => this.columnSubTime;

            public global::System.Data.DataColumn ActualUserColumn => this.columnActualUser;

            public global::System.Data.DataColumn ActionColumn => this.columnAction;

            public global::System.Data.DataColumn TableNrColumn => this.columnTableNr;

            public global::System.Data.DataColumn ActualPCColumn => this.columnActualPC;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DtTraceStepsRow this[int index] => (DtTraceStepsRow)this.Rows[index];

            public event DtTraceStepsRowChangeEventHandler DtTraceStepsRowChanging;

            public event DtTraceStepsRowChangeEventHandler DtTraceStepsRowChanged;

            public event DtTraceStepsRowChangeEventHandler DtTraceStepsRowDeleting;

            public event DtTraceStepsRowChangeEventHandler DtTraceStepsRowDeleted;

            public void AddDtTraceStepsRow(DtTraceStepsRow row)
            {
                this.Rows.Add(row);
            }

            public DtTraceStepsRow AddDtTraceStepsRow(global::System.Guid ID, global::System.DateTime TimeStamp, int SubTime, global::System.Guid ActualUser, short Action, short TableNr, string ActualPC)
            {
                DtTraceStepsRow row = (DtTraceStepsRow)this.NewRow();
                row.ItemArray = new object[] { ID, TimeStamp, SubTime, ActualUser, Action, TableNr, ActualPC };
                this.Rows.Add(row);
                return row;
            }

            public DtTraceStepsRow FindByID(global::System.Guid ID)
            {
                return (DtTraceStepsRow)this.Rows.Find(new object[] { ID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DtTraceStepsDataTable cln = (DtTraceStepsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DtTraceStepsDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnTimeStamp = base.Columns["TimeStamp"];
                this.columnSubTime = base.Columns["SubTime"];
                this.columnActualUser = base.Columns["ActualUser"];
                this.columnAction = base.Columns["Action"];
                this.columnTableNr = base.Columns["TableNr"];
                this.columnActualPC = base.Columns["ActualPC"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnTimeStamp = new global::System.Data.DataColumn("TimeStamp", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeStamp);
                this.columnSubTime = new global::System.Data.DataColumn("SubTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubTime);
                this.columnActualUser = new global::System.Data.DataColumn("ActualUser", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActualUser);
                this.columnAction = new global::System.Data.DataColumn("Action", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAction);
                this.columnTableNr = new global::System.Data.DataColumn("TableNr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableNr);
                this.columnActualPC = new global::System.Data.DataColumn("ActualPC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActualPC);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnTimeStamp.AllowDBNull = false;
                this.columnSubTime.AllowDBNull = false;
                this.columnActualUser.AllowDBNull = false;
                this.columnAction.AllowDBNull = false;
                this.columnTableNr.AllowDBNull = false;
            }

            public DtTraceStepsRow NewDtTraceStepsRow()
            {
                return (DtTraceStepsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DtTraceStepsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DtTraceStepsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DtTraceStepsRowChanged?.Invoke(this, new DtTraceStepsRowChangeEvent((DtTraceStepsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DtTraceStepsRowChanging?.Invoke(this, new DtTraceStepsRowChangeEvent((DtTraceStepsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DtTraceStepsRowDeleted?.Invoke(this, new DtTraceStepsRowChangeEvent((DtTraceStepsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DtTraceStepsRowDeleting?.Invoke(this, new DtTraceStepsRowChangeEvent((DtTraceStepsRow)e.Row, e.Action));
            }

            public void RemoveDtTraceStepsRow(DtTraceStepsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DtTraceStepsRowChangeEventHandler(object sender, DtTraceStepsRowChangeEvent e);

        public class DtTraceStepsRowChangeEvent : global::System.EventArgs
        {
            public DtTraceStepsRowChangeEvent(DtTraceStepsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DtTraceStepsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DtTraceSteps.</summary>
        public partial class DtTraceStepsRow : global::System.Data.DataRow
        {
            private DtTraceStepsDataTable tableDtTraceSteps;

            internal DtTraceStepsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDtTraceSteps = (DtTraceStepsDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDtTraceSteps.IDColumn]; }
                set { this[this.tableDtTraceSteps.IDColumn] = value; }
            }

            public global::System.DateTime TimeStamp
            {
                get { return (global::System.DateTime)this[this.tableDtTraceSteps.TimeStampColumn]; }
                set { this[this.tableDtTraceSteps.TimeStampColumn] = value; }
            }

            public int SubTime
            {
                get { return (int)this[this.tableDtTraceSteps.SubTimeColumn]; }
                set { this[this.tableDtTraceSteps.SubTimeColumn] = value; }
            }

            public global::System.Guid ActualUser
            {
                get { return (global::System.Guid)this[this.tableDtTraceSteps.ActualUserColumn]; }
                set { this[this.tableDtTraceSteps.ActualUserColumn] = value; }
            }

            public short Action
            {
                get { return (short)this[this.tableDtTraceSteps.ActionColumn]; }
                set { this[this.tableDtTraceSteps.ActionColumn] = value; }
            }

            public short TableNr
            {
                get { return (short)this[this.tableDtTraceSteps.TableNrColumn]; }
                set { this[this.tableDtTraceSteps.TableNrColumn] = value; }
            }

            public string ActualPC
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableDtTraceSteps.ActualPCColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'ActualPC' in table 'DtTraceSteps' is DBNull.", e);
                    }
                }
                set { this[this.tableDtTraceSteps.ActualPCColumn] = value; }
            }

            public bool IsActualPCNull()
            {
                return this.IsNull(this.tableDtTraceSteps.ActualPCColumn);
            }

            public void SetActualPCNull()
            {
                this[this.tableDtTraceSteps.ActualPCColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DtTraceLog.</summary>
        public partial class DtTraceLogDataTable : global::System.Data.TypedTableBase<DtTraceLogRow>
        {
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnStep;
            private global::System.Data.DataColumn columnRowID;
            private global::System.Data.DataColumn columnRowID2;
            private global::System.Data.DataColumn columnRowID3;
            private global::System.Data.DataColumn columnColumnNr;
            private global::System.Data.DataColumn columnColumnName;
            private global::System.Data.DataColumn columnOldValue;
            private global::System.Data.DataColumn columnNewValue;
            private global::System.Data.DataColumn columnHidden;
            private global::System.Data.DataColumn columnConfidential;

            public DtTraceLogDataTable()
            {
                this.TableName = "DtTraceLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn => this.columnID;

            public global::System.Data.DataColumn StepColumn => this.columnStep;

            public global::System.Data.DataColumn RowIDColumn => this.columnRowID;

            public global::System.Data.DataColumn RowID2Column => this.columnRowID2;

            public global::System.Data.DataColumn RowID3Column => this.columnRowID3;

            public global::System.Data.DataColumn ColumnNrColumn => this.columnColumnNr;

            public global::System.Data.DataColumn ColumnNameColumn => this.columnColumnName;

            public global::System.Data.DataColumn OldValueColumn => this.columnOldValue;

            public global::System.Data.DataColumn NewValueColumn => this.columnNewValue;

            public global::System.Data.DataColumn HiddenColumn => this.columnHidden;

            public global::System.Data.DataColumn ConfidentialColumn => this.columnConfidential;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DtTraceLogRow this[int index] => (DtTraceLogRow)this.Rows[index];

            public event DtTraceLogRowChangeEventHandler DtTraceLogRowChanging;

            public event DtTraceLogRowChangeEventHandler DtTraceLogRowChanged;

            public event DtTraceLogRowChangeEventHandler DtTraceLogRowDeleting;

            public event DtTraceLogRowChangeEventHandler DtTraceLogRowDeleted;

            public void AddDtTraceLogRow(DtTraceLogRow row)
            {
                this.Rows.Add(row);
            }

            public DtTraceLogRow AddDtTraceLogRow(global::System.Guid ID, int Step, global::System.Guid RowID, global::System.Guid RowID2, global::System.Guid RowID3, int ColumnNr, string ColumnName, object OldValue, object NewValue, bool Hidden, bool Confidential)
            {
                DtTraceLogRow row = (DtTraceLogRow)this.NewRow();
                row.ItemArray = new object[] { ID, Step, RowID, RowID2, RowID3, ColumnNr, ColumnName, OldValue, NewValue, Hidden, Confidential };
                this.Rows.Add(row);
                return row;
            }

            public DtTraceLogRow FindByIDStep(global::System.Guid ID, int Step)
            {
                return (DtTraceLogRow)this.Rows.Find(new object[] { ID, Step });
            }

            public override global::System.Data.DataTable Clone()
            {
                DtTraceLogDataTable cln = (DtTraceLogDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DtTraceLogDataTable();
            }

            internal void InitVars()
            {
                this.columnID = base.Columns["ID"];
                this.columnStep = base.Columns["Step"];
                this.columnRowID = base.Columns["RowID"];
                this.columnRowID2 = base.Columns["RowID2"];
                this.columnRowID3 = base.Columns["RowID3"];
                this.columnColumnNr = base.Columns["ColumnNr"];
                this.columnColumnName = base.Columns["ColumnName"];
                this.columnOldValue = base.Columns["OldValue"];
                this.columnNewValue = base.Columns["NewValue"];
                this.columnHidden = base.Columns["Hidden"];
                this.columnConfidential = base.Columns["Confidential"];
            }

            private void InitClass()
            {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnStep = new global::System.Data.DataColumn("Step", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStep);
                this.columnRowID = new global::System.Data.DataColumn("RowID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowID);
                this.columnRowID2 = new global::System.Data.DataColumn("RowID2", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowID2);
                this.columnRowID3 = new global::System.Data.DataColumn("RowID3", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowID3);
                this.columnColumnNr = new global::System.Data.DataColumn("ColumnNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnNr);
                this.columnColumnName = new global::System.Data.DataColumn("ColumnName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnName);
                this.columnOldValue = new global::System.Data.DataColumn("OldValue", typeof(object), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldValue);
                this.columnNewValue = new global::System.Data.DataColumn("NewValue", typeof(object), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewValue);
                this.columnHidden = new global::System.Data.DataColumn("Hidden", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHidden);
                this.columnConfidential = new global::System.Data.DataColumn("Confidential", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfidential);
                // Whether RowID is a link of a module or user into a group (read by the trace log; false where not read).
                base.Columns.Add(new global::System.Data.DataColumn("Row1IsLink", typeof(bool), null, global::System.Data.MappingType.Element) { DefaultValue = false });
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID, this.columnStep }, true));
                this.columnID.AllowDBNull = false;
                this.columnStep.AllowDBNull = false;
                this.columnRowID.AllowDBNull = false;
                this.columnRowID2.AllowDBNull = false;
                this.columnRowID3.AllowDBNull = false;
                this.columnColumnNr.AllowDBNull = false;
                this.columnColumnName.AllowDBNull = false;
                this.columnHidden.AllowDBNull = false;
                this.columnConfidential.AllowDBNull = false;
            }

            public DtTraceLogRow NewDtTraceLogRow()
            {
                return (DtTraceLogRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DtTraceLogRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DtTraceLogRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DtTraceLogRowChanged?.Invoke(this, new DtTraceLogRowChangeEvent((DtTraceLogRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DtTraceLogRowChanging?.Invoke(this, new DtTraceLogRowChangeEvent((DtTraceLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DtTraceLogRowDeleted?.Invoke(this, new DtTraceLogRowChangeEvent((DtTraceLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DtTraceLogRowDeleting?.Invoke(this, new DtTraceLogRowChangeEvent((DtTraceLogRow)e.Row, e.Action));
            }

            public void RemoveDtTraceLogRow(DtTraceLogRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DtTraceLogRowChangeEventHandler(object sender, DtTraceLogRowChangeEvent e);

        public class DtTraceLogRowChangeEvent : global::System.EventArgs
        {
            public DtTraceLogRowChangeEvent(DtTraceLogRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DtTraceLogRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DtTraceLog.</summary>
        public partial class DtTraceLogRow : global::System.Data.DataRow
        {
            private DtTraceLogDataTable tableDtTraceLog;

            internal DtTraceLogRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDtTraceLog = (DtTraceLogDataTable)this.Table;
            }

            public global::System.Guid ID
            {
                get { return (global::System.Guid)this[this.tableDtTraceLog.IDColumn]; }
                set { this[this.tableDtTraceLog.IDColumn] = value; }
            }

            public int Step
            {
                get { return (int)this[this.tableDtTraceLog.StepColumn]; }
                set { this[this.tableDtTraceLog.StepColumn] = value; }
            }

            public global::System.Guid RowID
            {
                get { return (global::System.Guid)this[this.tableDtTraceLog.RowIDColumn]; }
                set { this[this.tableDtTraceLog.RowIDColumn] = value; }
            }

            public global::System.Guid RowID2
            {
                get { return (global::System.Guid)this[this.tableDtTraceLog.RowID2Column]; }
                set { this[this.tableDtTraceLog.RowID2Column] = value; }
            }

            public global::System.Guid RowID3
            {
                get { return (global::System.Guid)this[this.tableDtTraceLog.RowID3Column]; }
                set { this[this.tableDtTraceLog.RowID3Column] = value; }
            }

            public int ColumnNr
            {
                get { return (int)this[this.tableDtTraceLog.ColumnNrColumn]; }
                set { this[this.tableDtTraceLog.ColumnNrColumn] = value; }
            }

            public string ColumnName
            {
                get { return (string)this[this.tableDtTraceLog.ColumnNameColumn]; }
                set { this[this.tableDtTraceLog.ColumnNameColumn] = value; }
            }

            public object OldValue
            {
                get
                {
                    try
                    {
                        return (object)this[this.tableDtTraceLog.OldValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OldValue' in table 'DtTraceLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDtTraceLog.OldValueColumn] = value; }
            }

            public object NewValue
            {
                get
                {
                    try
                    {
                        return (object)this[this.tableDtTraceLog.NewValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NewValue' in table 'DtTraceLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDtTraceLog.NewValueColumn] = value; }
            }

            public bool Hidden
            {
                get { return (bool)this[this.tableDtTraceLog.HiddenColumn]; }
                set { this[this.tableDtTraceLog.HiddenColumn] = value; }
            }

            public bool Confidential
            {
                get { return (bool)this[this.tableDtTraceLog.ConfidentialColumn]; }
                set { this[this.tableDtTraceLog.ConfidentialColumn] = value; }
            }

            public bool IsOldValueNull()
            {
                return this.IsNull(this.tableDtTraceLog.OldValueColumn);
            }

            public void SetOldValueNull()
            {
                this[this.tableDtTraceLog.OldValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsNewValueNull()
            {
                return this.IsNull(this.tableDtTraceLog.NewValueColumn);
            }

            public void SetNewValueNull()
            {
                this[this.tableDtTraceLog.NewValueColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>The table DtTraceStepsLog.</summary>
        public partial class DtTraceStepsLogDataTable : global::System.Data.TypedTableBase<DtTraceStepsLogRow>
        {
            private global::System.Data.DataColumn columnStepID;
            private global::System.Data.DataColumn columnStepTime;
            private global::System.Data.DataColumn columnStepNr;
            private global::System.Data.DataColumn columnUserID;
            private global::System.Data.DataColumn columnAction;
            private global::System.Data.DataColumn columnTableNr;
            private global::System.Data.DataColumn columnTraceID;
            private global::System.Data.DataColumn columnElementID;
            private global::System.Data.DataColumn columnColumnNr;
            private global::System.Data.DataColumn columnColumnName;
            private global::System.Data.DataColumn columnOldValue;
            private global::System.Data.DataColumn columnNewValue;

            public DtTraceStepsLogDataTable()
            {
                this.TableName = "DtTraceStepsLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn StepIDColumn => this.columnStepID;

            public global::System.Data.DataColumn StepTimeColumn => this.columnStepTime;

            public global::System.Data.DataColumn StepNrColumn => this.columnStepNr;

            public global::System.Data.DataColumn UserIDColumn => this.columnUserID;

            public global::System.Data.DataColumn ActionColumn => this.columnAction;

            public global::System.Data.DataColumn TableNrColumn => this.columnTableNr;

            public global::System.Data.DataColumn TraceIDColumn => this.columnTraceID;

            public global::System.Data.DataColumn ElementIDColumn => this.columnElementID;

            public global::System.Data.DataColumn ColumnNrColumn => this.columnColumnNr;

            public global::System.Data.DataColumn ColumnNameColumn => this.columnColumnName;

            public global::System.Data.DataColumn OldValueColumn => this.columnOldValue;

            public global::System.Data.DataColumn NewValueColumn => this.columnNewValue;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DtTraceStepsLogRow this[int index] => (DtTraceStepsLogRow)this.Rows[index];

            public event DtTraceStepsLogRowChangeEventHandler DtTraceStepsLogRowChanging;

            public event DtTraceStepsLogRowChangeEventHandler DtTraceStepsLogRowChanged;

            public event DtTraceStepsLogRowChangeEventHandler DtTraceStepsLogRowDeleting;

            public event DtTraceStepsLogRowChangeEventHandler DtTraceStepsLogRowDeleted;

            public void AddDtTraceStepsLogRow(DtTraceStepsLogRow row)
            {
                this.Rows.Add(row);
            }

            public DtTraceStepsLogRow AddDtTraceStepsLogRow(global::System.Guid StepID, global::System.DateTime StepTime, int StepNr, global::System.Guid UserID, short Action, short TableNr, int TraceID, global::System.Guid ElementID, int ColumnNr, string ColumnName, object OldValue, object NewValue)
            {
                DtTraceStepsLogRow row = (DtTraceStepsLogRow)this.NewRow();
                row.ItemArray = new object[] { StepID, StepTime, StepNr, UserID, Action, TableNr, TraceID, ElementID, ColumnNr, ColumnName, OldValue, NewValue };
                this.Rows.Add(row);
                return row;
            }

            public DtTraceStepsLogRow FindByStepIDTraceID(global::System.Guid StepID, int TraceID)
            {
                return (DtTraceStepsLogRow)this.Rows.Find(new object[] { StepID, TraceID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DtTraceStepsLogDataTable cln = (DtTraceStepsLogDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DtTraceStepsLogDataTable();
            }

            internal void InitVars()
            {
                this.columnStepID = base.Columns["StepID"];
                this.columnStepTime = base.Columns["StepTime"];
                this.columnStepNr = base.Columns["StepNr"];
                this.columnUserID = base.Columns["UserID"];
                this.columnAction = base.Columns["Action"];
                this.columnTableNr = base.Columns["TableNr"];
                this.columnTraceID = base.Columns["TraceID"];
                this.columnElementID = base.Columns["ElementID"];
                this.columnColumnNr = base.Columns["ColumnNr"];
                this.columnColumnName = base.Columns["ColumnName"];
                this.columnOldValue = base.Columns["OldValue"];
                this.columnNewValue = base.Columns["NewValue"];
            }

            private void InitClass()
            {
                this.columnStepID = new global::System.Data.DataColumn("StepID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStepID);
                this.columnStepTime = new global::System.Data.DataColumn("StepTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStepTime);
                this.columnStepNr = new global::System.Data.DataColumn("StepNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStepNr);
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnAction = new global::System.Data.DataColumn("Action", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAction);
                this.columnTableNr = new global::System.Data.DataColumn("TableNr", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableNr);
                this.columnTraceID = new global::System.Data.DataColumn("TraceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTraceID);
                this.columnElementID = new global::System.Data.DataColumn("ElementID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElementID);
                this.columnColumnNr = new global::System.Data.DataColumn("ColumnNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnNr);
                this.columnColumnName = new global::System.Data.DataColumn("ColumnName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumnName);
                this.columnOldValue = new global::System.Data.DataColumn("OldValue", typeof(object), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldValue);
                this.columnNewValue = new global::System.Data.DataColumn("NewValue", typeof(object), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnStepID, this.columnTraceID }, true));
                this.columnStepID.AllowDBNull = false;
                this.columnStepTime.AllowDBNull = false;
                this.columnStepNr.AllowDBNull = false;
                this.columnUserID.AllowDBNull = false;
                this.columnAction.AllowDBNull = false;
                this.columnTableNr.AllowDBNull = false;
                this.columnTraceID.AllowDBNull = false;
                this.columnElementID.AllowDBNull = false;
                this.columnColumnNr.AllowDBNull = false;
                this.columnColumnName.AllowDBNull = false;
            }

            public DtTraceStepsLogRow NewDtTraceStepsLogRow()
            {
                return (DtTraceStepsLogRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DtTraceStepsLogRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DtTraceStepsLogRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DtTraceStepsLogRowChanged?.Invoke(this, new DtTraceStepsLogRowChangeEvent((DtTraceStepsLogRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DtTraceStepsLogRowChanging?.Invoke(this, new DtTraceStepsLogRowChangeEvent((DtTraceStepsLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DtTraceStepsLogRowDeleted?.Invoke(this, new DtTraceStepsLogRowChangeEvent((DtTraceStepsLogRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DtTraceStepsLogRowDeleting?.Invoke(this, new DtTraceStepsLogRowChangeEvent((DtTraceStepsLogRow)e.Row, e.Action));
            }

            public void RemoveDtTraceStepsLogRow(DtTraceStepsLogRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DtTraceStepsLogRowChangeEventHandler(object sender, DtTraceStepsLogRowChangeEvent e);

        public class DtTraceStepsLogRowChangeEvent : global::System.EventArgs
        {
            public DtTraceStepsLogRowChangeEvent(DtTraceStepsLogRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DtTraceStepsLogRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DtTraceStepsLog.</summary>
        public partial class DtTraceStepsLogRow : global::System.Data.DataRow
        {
            private DtTraceStepsLogDataTable tableDtTraceStepsLog;

            internal DtTraceStepsLogRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDtTraceStepsLog = (DtTraceStepsLogDataTable)this.Table;
            }

            public global::System.Guid StepID
            {
                get { return (global::System.Guid)this[this.tableDtTraceStepsLog.StepIDColumn]; }
                set { this[this.tableDtTraceStepsLog.StepIDColumn] = value; }
            }

            public global::System.DateTime StepTime
            {
                get { return (global::System.DateTime)this[this.tableDtTraceStepsLog.StepTimeColumn]; }
                set { this[this.tableDtTraceStepsLog.StepTimeColumn] = value; }
            }

            public int StepNr
            {
                get { return (int)this[this.tableDtTraceStepsLog.StepNrColumn]; }
                set { this[this.tableDtTraceStepsLog.StepNrColumn] = value; }
            }

            public global::System.Guid UserID
            {
                get { return (global::System.Guid)this[this.tableDtTraceStepsLog.UserIDColumn]; }
                set { this[this.tableDtTraceStepsLog.UserIDColumn] = value; }
            }

            public short Action
            {
                get { return (short)this[this.tableDtTraceStepsLog.ActionColumn]; }
                set { this[this.tableDtTraceStepsLog.ActionColumn] = value; }
            }

            public short TableNr
            {
                get { return (short)this[this.tableDtTraceStepsLog.TableNrColumn]; }
                set { this[this.tableDtTraceStepsLog.TableNrColumn] = value; }
            }

            public int TraceID
            {
                get { return (int)this[this.tableDtTraceStepsLog.TraceIDColumn]; }
                set { this[this.tableDtTraceStepsLog.TraceIDColumn] = value; }
            }

            public global::System.Guid ElementID
            {
                get { return (global::System.Guid)this[this.tableDtTraceStepsLog.ElementIDColumn]; }
                set { this[this.tableDtTraceStepsLog.ElementIDColumn] = value; }
            }

            public int ColumnNr
            {
                get { return (int)this[this.tableDtTraceStepsLog.ColumnNrColumn]; }
                set { this[this.tableDtTraceStepsLog.ColumnNrColumn] = value; }
            }

            public string ColumnName
            {
                get { return (string)this[this.tableDtTraceStepsLog.ColumnNameColumn]; }
                set { this[this.tableDtTraceStepsLog.ColumnNameColumn] = value; }
            }

            public object OldValue
            {
                get
                {
                    try
                    {
                        return (object)this[this.tableDtTraceStepsLog.OldValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'OldValue' in table 'DtTraceStepsLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDtTraceStepsLog.OldValueColumn] = value; }
            }

            public object NewValue
            {
                get
                {
                    try
                    {
                        return (object)this[this.tableDtTraceStepsLog.NewValueColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'NewValue' in table 'DtTraceStepsLog' is DBNull.", e);
                    }
                }
                set { this[this.tableDtTraceStepsLog.NewValueColumn] = value; }
            }

            public bool IsOldValueNull()
            {
                return this.IsNull(this.tableDtTraceStepsLog.OldValueColumn);
            }

            public void SetOldValueNull()
            {
                this[this.tableDtTraceStepsLog.OldValueColumn] = global::System.Convert.DBNull;
            }

            public bool IsNewValueNull()
            {
                return this.IsNull(this.tableDtTraceStepsLog.NewValueColumn);
            }

            public void SetNewValueNull()
            {
                this[this.tableDtTraceStepsLog.NewValueColumn] = global::System.Convert.DBNull;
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
            private global::System.Data.DataColumn columnTimestamp;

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

            public global::System.Data.DataColumn TimestampColumn => this.columnTimestamp;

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

            public DtDeletedElementsRow AddDtDeletedElementsRow(global::System.Guid ID, string Name, global::System.Guid Icon, short TableNr, global::System.Guid Scope, global::System.DateTime DelTime, byte[] Timestamp)
            {
                DtDeletedElementsRow row = (DtDeletedElementsRow)this.NewRow();
                row.ItemArray = new object[] { ID, Name, Icon, TableNr, Scope, DelTime, Timestamp };
                this.Rows.Add(row);
                return row;
            }

            public DtDeletedElementsRow FindByID(global::System.Guid ID)
            {
                return (DtDeletedElementsRow)this.Rows.Find(new object[] { ID });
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
                this.columnTimestamp = base.Columns["Timestamp"];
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
                this.columnTimestamp = new global::System.Data.DataColumn("Timestamp", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimestamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnID }, true));
                this.columnID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnIcon.AllowDBNull = false;
                this.columnTableNr.AllowDBNull = false;
                this.columnScope.AllowDBNull = false;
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
                get
                {
                    try
                    {
                        return (global::System.DateTime)this[this.tableDtDeletedElements.DelTimeColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'DelTime' in table 'DtDeletedElements' is DBNull.", e);
                    }
                }
                set { this[this.tableDtDeletedElements.DelTimeColumn] = value; }
            }

            public byte[] Timestamp
            {
                get
                {
                    try
                    {
                        return (byte[])this[this.tableDtDeletedElements.TimestampColumn];
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column 'Timestamp' in table 'DtDeletedElements' is DBNull.", e);
                    }
                }
                set { this[this.tableDtDeletedElements.TimestampColumn] = value; }
            }

            public bool IsDelTimeNull()
            {
                return this.IsNull(this.tableDtDeletedElements.DelTimeColumn);
            }

            public void SetDelTimeNull()
            {
                this[this.tableDtDeletedElements.DelTimeColumn] = global::System.Convert.DBNull;
            }

            public bool IsTimestampNull()
            {
                return this.IsNull(this.tableDtDeletedElements.TimestampColumn);
            }

            public void SetTimestampNull()
            {
                this[this.tableDtDeletedElements.TimestampColumn] = global::System.Convert.DBNull;
            }
        }

    }
}
