namespace MekmReportTreeView
{
    /// <summary>Typed DataSet DataSet1: its tables and typed rows.</summary>
    public partial class DataSet1 : global::System.Data.DataSet
    {
        private DrReportsDataTable tableDrReports;

        public DataSet1()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public DrReportsDataTable DrReports => this.tableDrReports;

        public override global::System.Data.DataSet Clone()
        {
            DataSet1 cln = (DataSet1)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableDrReports = (DrReportsDataTable)base.Tables["DrReports"];
            if (this.tableDrReports != null) this.tableDrReports.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSet1";
            this.EnforceConstraints = true;
            this.tableDrReports = new DrReportsDataTable();
            base.Tables.Add(this.tableDrReports);
        }

        /// <summary>The table DrReports.</summary>
        public partial class DrReportsDataTable : global::System.Data.TypedTableBase<DrReportsRow>
        {
            private global::System.Data.DataColumn columnReportID;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnReportType;

            public DrReportsDataTable()
            {
                this.TableName = "DrReports";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn ReportIDColumn => this.columnReportID;

            public global::System.Data.DataColumn NameColumn => this.columnName;

            public global::System.Data.DataColumn ReportTypeColumn => this.columnReportType;

            [global::System.ComponentModel.Browsable(false)]
            public int Count => this.Rows.Count;

            public DrReportsRow this[int index] => (DrReportsRow)this.Rows[index];

            public event DrReportsRowChangeEventHandler DrReportsRowChanging;

            public event DrReportsRowChangeEventHandler DrReportsRowChanged;

            public event DrReportsRowChangeEventHandler DrReportsRowDeleting;

            public event DrReportsRowChangeEventHandler DrReportsRowDeleted;

            public void AddDrReportsRow(DrReportsRow row)
            {
                this.Rows.Add(row);
            }

            public DrReportsRow AddDrReportsRow(global::System.Guid ReportID, string Name, int ReportType)
            {
                DrReportsRow row = (DrReportsRow)this.NewRow();
                row.ItemArray = new object[] { ReportID, Name, ReportType };
                this.Rows.Add(row);
                return row;
            }

            public DrReportsRow FindByReportID(global::System.Guid ReportID)
            {
                return (DrReportsRow)this.Rows.Find(new object[] { ReportID });
            }

            public override global::System.Data.DataTable Clone()
            {
                DrReportsDataTable cln = (DrReportsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DrReportsDataTable();
            }

            internal void InitVars()
            {
                this.columnReportID = base.Columns["ReportID"];
                this.columnName = base.Columns["Name"];
                this.columnReportType = base.Columns["ReportType"];
            }

            private void InitClass()
            {
                this.columnReportID = new global::System.Data.DataColumn("ReportID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnReportType = new global::System.Data.DataColumn("ReportType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnReportID }, true));
                this.columnReportID.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnReportType.AllowDBNull = false;
            }

            public DrReportsRow NewDrReportsRow()
            {
                return (DrReportsRow)this.NewRow();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DrReportsRow(builder);
            }

            protected override global::System.Type GetRowType()
            {
                return typeof(DrReportsRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.DrReportsRowChanged?.Invoke(this, new DrReportsRowChangeEvent((DrReportsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                this.DrReportsRowChanging?.Invoke(this, new DrReportsRowChangeEvent((DrReportsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.DrReportsRowDeleted?.Invoke(this, new DrReportsRowChangeEvent((DrReportsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.DrReportsRowDeleting?.Invoke(this, new DrReportsRowChangeEvent((DrReportsRow)e.Row, e.Action));
            }

            public void RemoveDrReportsRow(DrReportsRow row)
            {
                this.Rows.Remove(row);
            }
        }

        public delegate void DrReportsRowChangeEventHandler(object sender, DrReportsRowChangeEvent e);

        public class DrReportsRowChangeEvent : global::System.EventArgs
        {
            public DrReportsRowChangeEvent(DrReportsRow row, global::System.Data.DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public DrReportsRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>A row of DrReports.</summary>
        public partial class DrReportsRow : global::System.Data.DataRow
        {
            private DrReportsDataTable tableDrReports;

            internal DrReportsRow(global::System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableDrReports = (DrReportsDataTable)this.Table;
            }

            public global::System.Guid ReportID
            {
                get { return (global::System.Guid)this[this.tableDrReports.ReportIDColumn]; }
                set { this[this.tableDrReports.ReportIDColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableDrReports.NameColumn]; }
                set { this[this.tableDrReports.NameColumn] = value; }
            }

            public int ReportType
            {
                get { return (int)this[this.tableDrReports.ReportTypeColumn]; }
                set { this[this.tableDrReports.ReportTypeColumn] = value; }
            }
        }

    }
}
